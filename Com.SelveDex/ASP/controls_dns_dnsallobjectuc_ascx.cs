/*
 * Builds the child control tree of this user control when ASP.NET initialises it.
 * FrameworkInitialize first runs the base setup and then __BuildControlTree, which calls each of
 * the 21 private builder methods in a fixed order. Each builder creates one navigation control,
 * stores it in the matching field inherited from the code-behind, gives it an ID and, in all but
 * one case, turns on ShowSeznam and ShowDetail. The tree method adds each returned control to this
 * control's children, followed by a line-break literal. In the code shown, the inherited fields
 * are assigned only by these builders, so they stay unset until FrameworkInitialize has run.
 */
namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/Controls/Dns/DnsAllObjectUC.ascx, whose markup is not in the tree: it
    /// holds just the navigation controls that the code-behind DnsAllObjectUC uses, each showing its
    /// list and detail link; the code-behind shows the ones of the loaded object.
    /// </summary>
    public class controls_dns_dnsallobjectuc_ascx : global::Com.SelveDex.Controls.Dns.DnsAllObjectUC {
        
        /// <summary>
        /// The DebuggerNonUserCode attribute on this and every other member makes the debugger step
        /// over them and treat them as outside user code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_dns_dnsallobjectuc_ascx() {
            // ASP.NET reads this app-relative path to resolve relative URLs inside the control and
            // to locate its template. It must stay equal to the .ascx location, or those lookups
            // point to the wrong folder.
            this.AppRelativeVirtualPath = "~/Controls/Dns/DnsAllObjectUC.ascx";
        }
        
        /// <summary>
        /// Each builder follows the same steps: create the control, assign it to the inherited
        /// field, set its ID, set its flags, and return it without adding it to the tree. Adding it
        /// is left to __BuildControlTree, which decides the child order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControlDnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            // The field is assigned before the ID and flags are set, so the code-behind always
            // reaches this same instance through DnModel once the tree exists.
            this.DnModel = @__ctrl;
            // The ID has to be unique among the children of this naming container. It also becomes
            // part of the client IDs of whatever DnModel renders, so renaming it changes those
            // IDs.
            @__ctrl.ID = "DnModel";
            // Both flags are set to true here. The code-behind then decides which of these
            // controls are shown for the loaded object.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef @__BuildControlDnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnClassDef();
            this.DnClassDef = @__ctrl;
            @__ctrl.ID = "DnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnQuery @__BuildControlDnQuery() {
            global::Com.SelveDex.Controls.Dns.DnQuery @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnQuery();
            this.DnQuery = @__ctrl;
            @__ctrl.ID = "DnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__BuildControlDnColumnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnColumnClassDef();
            this.DnColumnClassDef = @__ctrl;
            @__ctrl.ID = "DnColumnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnDataScheme @__BuildControlDnDataScheme() {
            global::Com.SelveDex.Controls.Dns.DnDataScheme @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnDataScheme();
            this.DnDataScheme = @__ctrl;
            @__ctrl.ID = "DnDataScheme";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnRole @__BuildControlDnRole() {
            global::Com.SelveDex.Controls.Dns.DnRole @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnRole();
            this.DnRole = @__ctrl;
            @__ctrl.ID = "DnRole";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage @__BuildControlDnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            this.DnContentPage = @__ctrl;
            @__ctrl.ID = "DnContentPage";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnControlOperation @__BuildControlDnControlOperation() {
            global::Com.SelveDex.Controls.Dns.DnControlOperation @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnControlOperation();
            this.DnControlOperation = @__ctrl;
            @__ctrl.ID = "DnControlOperation";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnDataParameter @__BuildControlDnDataParameter() {
            global::Com.SelveDex.Controls.Dns.DnDataParameter @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnDataParameter();
            this.DnDataParameter = @__ctrl;
            @__ctrl.ID = "DnDataParameter";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnJob @__BuildControlDnJob() {
            global::Com.SelveDex.Controls.Dns.DnJob @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnJob();
            this.DnJob = @__ctrl;
            @__ctrl.ID = "DnJob";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnImport @__BuildControlDnImport() {
            global::Com.SelveDex.Controls.Dns.DnImport @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnImport();
            this.DnImport = @__ctrl;
            @__ctrl.ID = "DnImport";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnExport @__BuildControlDnExport() {
            global::Com.SelveDex.Controls.Dns.DnExport @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnExport();
            this.DnExport = @__ctrl;
            @__ctrl.ID = "DnExport";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnDistributionGroup @__BuildControlDnDistributionGroup() {
            global::Com.SelveDex.Controls.Dns.DnDistributionGroup @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnDistributionGroup();
            this.DnDistributionGroup = @__ctrl;
            @__ctrl.ID = "DnDistributionGroup";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnRule @__BuildControlDnRule() {
            global::Com.SelveDex.Controls.Dns.DnRule @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnRule();
            this.DnRule = @__ctrl;
            @__ctrl.ID = "DnRule";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// The builder name, the field and the ID all use the spelling dnOrgstrucure, while the
        /// type is DnOrgStructure. Any code that looks the control up by ID or by field must use
        /// dnOrgstrucure exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnOrgStructure @__BuildControldnOrgstrucure() {
            global::Com.SelveDex.Controls.Dns.DnOrgStructure @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnOrgStructure();
            this.dnOrgstrucure = @__ctrl;
            @__ctrl.ID = "dnOrgstrucure";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// From here on, the fields and IDs begin with a lowercase "dn", unlike the "Dn" names
        /// above. FindControl compares IDs case-sensitively, so a lookup must match that case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnWFSeq @__BuildControldnWFSeq() {
            global::Com.SelveDex.Controls.Dns.DnWFSeq @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnWFSeq();
            this.dnWFSeq = @__ctrl;
            @__ctrl.ID = "dnWFSeq";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other 20 builders, this one sets neither ShowSeznam nor ShowDetail. The
        /// control keeps whatever values those properties have by default in DnWFSeqProperty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnWFSeqProperty @__BuildControldnWFSeqProperty() {
            global::Com.SelveDex.Controls.Dns.DnWFSeqProperty @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnWFSeqProperty();
            this.dnWFSeqProperty = @__ctrl;
            @__ctrl.ID = "dnWFSeqProperty";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnScriptCall @__BuildControldnScriptCall() {
            global::Com.SelveDex.Controls.Dns.DnScriptCall @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnScriptCall();
            this.dnScriptCall = @__ctrl;
            @__ctrl.ID = "dnScriptCall";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnScriptBlock @__BuildControldnScriptBlock() {
            global::Com.SelveDex.Controls.Dns.DnScriptBlock @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnScriptBlock();
            this.dnScriptBlock = @__ctrl;
            @__ctrl.ID = "dnScriptBlock";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__BuildControldnAutomaticTimeOperation() {
            global::Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation();
            this.dnAutomaticTimeOperation = @__ctrl;
            @__ctrl.ID = "dnAutomaticTimeOperation";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnMailbox @__BuildControldnMailbox() {
            global::Com.SelveDex.Controls.Dns.DnMailbox @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnMailbox();
            this.dnMailbox = @__ctrl;
            @__ctrl.ID = "dnMailbox";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// The order of the AddParsedSubObject calls is the order of the children, and so the
        /// render order. Counting from the first child this method adds, control k (starting at 0)
        /// sits at index 2k and its line break at 2k+1. For example, DnModel is at 0, DnClassDef at
        /// 2, dnMailbox at 40, and the last literal at 41, which makes 42 children in all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_dns_dnsallobjectuc_ascx @__ctrl) {
            // Adding through IParserAccessor lets the control's own AddParsedSubObject handle each
            // child, the same way it handles objects parsed from markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each builder call runs right before its result is added, so fields are assigned in
            // this same order. If the method throws midway, the later fields remain unset.
            @__parser.AddParsedSubObject(this.@__BuildControlDnModel());
            // A new LiteralControl is created for each break, because one control instance can
            // have only one parent. The "\r\n" text shows up between the rendered navigation
            // controls.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnClassDef());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnQuery());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnColumnClassDef());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnDataScheme());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnRole());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnContentPage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnControlOperation());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnDataParameter());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnJob());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnImport());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnExport());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnDistributionGroup());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlDnRule());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            // The builder names here keep the same casing as their fields, so they read
            // __BuildControldn… rather than __BuildControlDn….
            @__parser.AddParsedSubObject(this.@__BuildControldnOrgstrucure());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControldnWFSeq());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControldnWFSeqProperty());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControldnScriptCall());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControldnScriptBlock());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControldnAutomaticTimeOperation());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControldnMailbox());
            // The trailing literal after dnMailbox means the output also ends with a line break.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// ASP.NET calls this override while setting up the control, before its Init event. Because
        /// of that, the code-behind's Init and Load handlers can already use the fields set by the
        /// builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first so that the inherited setup is finished before any children
            // are added.
            base.FrameworkInitialize();
            // This control passes itself in as the parent, so every child, together with its
            // builder-assigned field, belongs to this instance only.
            this.@__BuildControlTree(this);
        }
    }
}
