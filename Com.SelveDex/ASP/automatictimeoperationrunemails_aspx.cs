/*
 * Builds the page that lists the messages sent by runs of an automatic time operation, placing its
 * content into ~/Site.Master. It has three content areas: a back button in cpTb, and in cpDn a row
 * of four Dn controls followed by "> " and a link back to this same page. The third area, cpC,
 * holds a GridViewFce whose four hyperlink columns each pair a display field with an Id field for
 * EmailDetail.aspx. The constructor fills three static fields once per type, and
 * FrameworkInitialize reads them on every request, so construction must come before the tree is
 * built. Each control builder creates its control, stores it in the matching page field and sets
 * the markup values; localizable text is then overwritten from local resources for the current
 * culture.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page handler for AutomaticTimeOperationRunEmails.aspx. It inherits from
    /// Com.SelveDex.AutomaticTimeOperationRunEmails and needs session state.
    /// </summary>
    public class automatictimeoperationrunemails_aspx : Com.SelveDex.AutomaticTimeOperationRunEmails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type; once true, later constructions skip the
        /// resource read and dependency setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Filled in the first constructor call and passed to SetStringResourcePointer in
        /// FrameworkInitialize, so it must be set before any tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three dependency paths, built once and then added to every instance
        /// through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public automatictimeoperationrunemails_aspx() {
            string[] dependencies;
            // Set on every instance, outside the once-only block, because each page object needs
            // its own virtual path, which local resource lookups are resolved against.
            this.AppRelativeVirtualPath = "~/AutomaticTimeOperationRunEmails.aspx";
            if ((ASP.automatictimeoperationrunemails_aspx.@__initialized == false)) {
                ASP.automatictimeoperationrunemails_aspx.@__stringResource = this.ReadStringResource();
                // Three entries, in this order: the page itself, the ScriptsAndStyles user control
                // and the master page it uses.
                dependencies = new string[3];
                dependencies[0] = "~/AutomaticTimeOperationRunEmails.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.automatictimeoperationrunemails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.automatictimeoperationrunemails_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile of any other type makes the
        /// cast throw, while null passes through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax for typed access; any other
        /// application type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the back button and stores it in the backButton field. The literal alternate
        /// text is assigned first, then replaced by the backButton.AlternateText resource for the
        /// current culture, so the resource value is what renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backButton";
            @__ctrl.AlternateText = "Zpět na časové operace";
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("backButton.AlternateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder with the back button between whitespace literals. It runs
        /// only when the master page instantiates the template, so backButton stays null until
        /// then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// dnModel is the only one of the four Dn controls that also sets ShowDetailNew; the other
        /// three set just ShowSeznam and ShowDetail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as dnModel, without ShowDetailNew; the control is kept in the dnClassDef
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnClassDef @__BuildControldnClassDef() {
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern again for dnQuery, stored in its own field so page code can reach it after
        /// the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnQuery @__BuildControldnQuery() {
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnQuery();
            this.dnQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Last of the four Dn controls; it is the one placed immediately before the "&gt; "
        /// separator in cpDn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__BuildControldnAutomaticTimeOperation() {
            Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation();
            this.dnAutomaticTimeOperation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnAutomaticTimeOperation";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// This Localize has no ID and no field, so it can be reached only as the child of the
        /// dnATORunEmail anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Odeslané zprávy z časové operace";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnATORunEmail.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor whose HRef points to this same page. Its visible text comes from the Localize
        /// child added through the parser, not from a text property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnATORunEmail() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnATORunEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "AutomaticTimeOperationRunEmails.aspx";
            @__ctrl.ID = "dnATORunEmail";
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpDn in markup order: dnModel, dnClassDef, dnQuery, dnAutomaticTimeOperation, then
        /// "&gt; " and the self link. Changing the order of the AddParsedSubObject calls changes
        /// the rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2 = this.@__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnQuery @__ctrl3 = this.@__BuildControldnQuery();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnAutomaticTimeOperation @__ctrl4 = this.@__BuildControldnAutomaticTimeOperation();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl5 = this.@__BuildControldnATORunEmail();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// First recipient column. The link text comes from DisplayName and the Id value from
        /// DisplayName2; a row with DisplayName2 = 42 links to EmailDetail.aspx?Id=42.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control4() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "DisplayName2"};
            @__ctrl.DataNavigateUrlFormatString = "EmailDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "DisplayName";
            @__ctrl.HeaderText = "Příjemce";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRecipient.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same shape as the first column, bound to DisplayName3 for the text and DisplayName4 for
        /// the Id. All four columns read dfRecipient.HeaderText, so they share one header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control5() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "DisplayName4"};
            @__ctrl.DataNavigateUrlFormatString = "EmailDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "DisplayName3";
            @__ctrl.HeaderText = "Příjemce";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRecipient.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third recipient column, with text from DisplayName5 and Id from DisplayName6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control6() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "DisplayName6"};
            @__ctrl.DataNavigateUrlFormatString = "EmailDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "DisplayName5";
            @__ctrl.HeaderText = "Příjemce";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRecipient.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth recipient column, with text from DisplayName7 and Id from DisplayName8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField @__BuildControl__control7() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "DisplayName8"};
            @__ctrl.DataNavigateUrlFormatString = "EmailDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "DisplayName7";
            @__ctrl.HeaderText = "Příjemce";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRecipient.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns in a fixed order, so column index 0 is the
        /// DisplayName/DisplayName2 pair and index 3 is DisplayName7/DisplayName8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.HyperLinkField @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.HyperLinkField @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.HyperLinkField @__ctrl4 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the result grid and stores it in gvData. Each row's data key comes from the Id
        /// field. Because view state is off, the grid is not restored on postback, so rows appear
        /// only when it is bound again during the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.EmptyDataText = "Časové operace ještě nebyly spuštěny.";
            // Both the delete and the select index point at column 0, the first recipient column
            // built below.
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.EnableViewState = false;
            // Columns are added after the grid properties and before the empty-data text is
            // replaced from resources.
            this.@__BuildControl__control3(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpC with the grid between whitespace literals; gvData stays null until the master
        /// page instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the page-level values and registers one template per placeholder. The IDs cpTb,
        /// cpDn and cpC must match ContentPlaceHolder IDs in ~/Site.Master for the content to
        /// appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(automatictimeoperationrunemails_aspx @__ctrl) {
            @__ctrl.Title = "Odeslané zprávy z časové operace";
            @__ctrl.HelpPageUrl = "AutomaticTimeOperationRunEmails";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Runs before every GetLocalResourceObject call in this method and in the template
            // builders, so those lookups use the request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            // Replaces the literal title with the pageTitle.Title resource; this is the last step,
            // so the resource value is the one kept.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The shared string resource pointer is set before the tree is built, and the dependencies
        /// are added after it. Both values come from the static fields that the constructor fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.automatictimeoperationrunemails_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.automatictimeoperationrunemails_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that is the same for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1607091524;
        }
        
        /// <summary>
        /// Passes the context to the base page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
