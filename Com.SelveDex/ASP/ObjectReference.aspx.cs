/*
 * Builds the control tree of the object reference page and attaches it to the site master page.
 * FrameworkInitialize calls __BuildControlTree, which sets title, theme and master page and then
 * registers three content templates. When those templates run, each calls small builder methods
 * that create a control, store it in its named member, set its properties and localized text, and
 * add it to the parent in markup order. The grid gets three columns, and its first column renders
 * a per-row link through a data-binding handler. The list of file dependencies is computed once
 * per type in the constructor and is then added to each instance.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    public class objectreference_aspx : global::Com.SelveDex.ObjectReference, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {

        /// <summary>
        /// Set by the first constructor run, so the dependency array is built only once for the
        /// whole type and later instances skip that block.
        /// </summary>
        private static bool @__initialized;

        #region Závislé soubory
        /// <summary>
        /// Závislé soubory.
        /// </summary>
        private static object @__fileDependencies;
        #endregion

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public objectreference_aspx() {
            string[] dependencies;
            // The app-relative path is set on every instance before anything else. Relative
            // resources and the local resource lookups below resolve against it.
            this.AppRelativeVirtualPath = "~/ObjectReference.aspx";
            if ((global::ASP.objectreference_aspx.@__initialized == false)) {
                // The array size must match the four assignments that follow: the page itself, the
                // two controls and the master page it uses.
                dependencies = new string[4];
                dependencies[0] = "~/ObjectReference.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                dependencies[3] = "~/Controls/Dns/DnsAllObjectUC.ascx";
                // The wrapped list is stored in a static field, so every later instance shares
                // this one object instead of rebuilding it.
                global::ASP.objectreference_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.objectreference_aspx.@__initialized = true;
            }
        }

        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // A direct cast, so it throws InvalidCastException if the request's profile is not
                // a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global::global_asax ApplicationInstance
        {
            get
            {
                // A direct cast of the request's application instance to the global_asax type, so
                // any other type makes it throw.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_dns_dnsallobjectuc_ascx @__BuildControldnAll() {
            global::ASP.controls_dns_dnsallobjectuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_dns_dnsallobjectuc_ascx();
            this.dnAll = @__ctrl;
            // The user control is initialized against the owning page before it is added to the
            // tree, so it builds its own children first.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dnAll";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            @__ctrl.Text = "Přehled vazeb objektu";
            // The resource value replaces the literal default that is set just before it.
            // Convert.ToString turns a null resource into an empty string, so the literal never
            // survives this step.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnRef.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnRef() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ObjectReference.aspx";
            @__ctrl.ID = "dnRef";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the caption as a parsed sub-object makes it the anchor's child, so it renders
            // between the opening and closing a tags.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.controls_dns_dnsallobjectuc_ascx @__ctrl1 = this.@__BuildControldnAll();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnRef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltObjectType() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tObjectType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tObjectType";

            @__ctrl.Text = "Objekt";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tObjectType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlObjectType() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.ObjectType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectType";
            // Read-only, so the object type is shown but cannot be edited; the same holds for
            // ObjectName below.
            @__ctrl.ReadOnly = true;

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltObjectName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tObjectName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tObjectName";

            @__ctrl.Text = "Název";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tObjectName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlObjectName() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.ObjectName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectName";
            @__ctrl.ReadOnly = true;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        <table style=\"width: 400px\">\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltObjectType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td style=\"width: 300px\">\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.@__BuildControlObjectType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.@__BuildControltObjectName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.@__BuildControlObjectName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two bound strings. At render they interleave as static 0,
            // bound 0, static 1, bound 1, static 2, so the output becomes
            // ObjectReference.aspx?Id=<Int01>&Type=<DisplayName> wrapped around the relationships
            // image.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <a href=\"ObjectReference.aspx?Id=");
            @__ctrl.SetStaticString(1, "&Type=");
            @__ctrl.SetStaticString(2, "\"><img src=\"Images/relationships.png\" border=\"0\" /></a>\r\n                " +
                    "");
            // The bound slots are empty until the DataBinding event fires for each grid row and
            // runs __DataBind__control6.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the two bound slots from the row's current data item. With Int01 = 42 and
        /// DisplayName = "Host", the link becomes ObjectReference.aspx?Id=42&amp;Type=Host.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Int01"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("DisplayName"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The template builder stores the build method, so each row gets its own link control
            // instead of sharing one instance.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.HeaderText = "Reference";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The localized header replaces the default, as with the other captions. The 60px
            // width and centred alignment still apply.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("tReference.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // This column shows DisplayName as plain text, and the link column uses the same field
            // as its Type parameter.
            @__ctrl.DataField = "DisplayName";
            @__ctrl.HeaderText = "Typ";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfType.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            // The row's DisplayName3 value becomes the URL. With the format "{0}", it is used as
            // is; for example "Detail.aspx?Id=7" links exactly there, while DisplayName2 supplies
            // the visible text.
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "DisplayName3"};
            @__ctrl.DataNavigateUrlFormatString = "{0}";
            @__ctrl.DataTextField = "DisplayName2";
            @__ctrl.HeaderText = "Název";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.HyperLinkField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet theme skin is applied before the properties below are set, so values
            // set here override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            @__ctrl.AllowSorting = false;
            @__ctrl.EmptyDataText = "Nebyla nalezena žádná vazba.";
            @__ctrl.DeleteColumnIndex = 0;
            @__ctrl.SelectColumnIndex = 0;
            // With view state off, the rows are not restored on postback, so the grid shows data
            // only when it is bound again on that request.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control3(@__ctrl.Columns);
            // The localized empty-data text replaces the literal default that is set a few lines
            // above.
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The handler is removed and then added, so it is attached exactly once even if this
            // builder runs again on the same control; on a new control the removal does nothing.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvData_RowDataBound);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(objectreference_aspx @__ctrl) {
            // Default title that the resource lookup at the end of this method replaces.
            @__ctrl.Title = "Přehled vazeb objektu";
            @__ctrl.HelpPageUrl = "ObjectReference";

            // The master page must be set here, during tree building, because ASP.NET allows
            // changing it only up to the page's PreInit stage.
            @__ctrl.MasterPageFile = "~/Site.Master";

            ((global::System.Web.UI.Page)(@__ctrl)).Theme = "Theme_Black";

            // Runs before any GetLocalResourceObject call below, so any culture it sets for the
            // request is in place when the localized texts are resolved.
            this.InitializeCulture();
            // The keys must match the IDs of ContentPlaceHolder controls in Site.Master. The
            // master instantiates each template inside the placeholder with that ID, and a
            // template only runs then, so its controls exist only after the master is applied.
            this.AddContentTemplate("cpDn", new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Whitespace literals that stand between content blocks in the markup. With a master
            // page, content page text outside the content blocks is not rendered.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            // Done last so the localized page title replaces the default that was set at the start
            // of this method.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Metoda, kterou modul ASP.NET volá k vytvoření stromu ovládacích prvků pro tuto stránku.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, then the shared
            // dependency list is attached to this instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.objectreference_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that ASP.NET uses as the page type's hash code. It stays the
            // same for every instance of this page.
            return 922524086;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing to the request handling; the whole page life cycle runs in the base
            // implementation.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
