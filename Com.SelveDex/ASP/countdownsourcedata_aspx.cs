/*
 * Builds the server-control tree for the ~/CountDownSourceData.aspx edit form and runs it as an
 * HTTP handler with session access. FrameworkInitialize calls __BuildControlTree, which sets the
 * title, master page and theme, applies the request culture and registers three content templates
 * under the keys "cpTb", "cpDn" and "cpC". The master page later runs those templates. Each
 * builder method creates one control, stores it in a page field and appends it to its parent
 * through IParserAccessor.AddParsedSubObject, so call order is render order. The file-dependency
 * list is computed once per AppDomain in static fields and attached to every instance during
 * FrameworkInitialize.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls.Dns;

    
    /// <summary>
    /// The page type served for ~/CountDownSourceData.aspx. On top of CountDownSourceData it adds
    /// only control construction; the fields the builders fill and the handlers they wire
    /// (bSave_Click, ddlClassDef_SelectedIndexChanged, ddlQuery_SelectedIndexChanged) are not
    /// declared in this class, so they come from that base. IRequiresSessionState gives each
    /// request read-write session state, and IHttpHandler lets the runtime call ProcessRequest
    /// directly.
    /// </summary>
    public class countdownsourcedata_aspx : Com.SelveDex.CountDownSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        
        
        /// <summary>
        /// Becomes true after the first constructor has filled __fileDependencies. Because it is
        /// static, every instance of this page in the AppDomain shares it, so later constructors
        /// skip the dependency setup entirely.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths as returned by
        /// GetWrappedFileDependencies. It is typed as object and handed back unchanged to
        /// AddWrappedFileDependencies in FrameworkInitialize, so its inner shape never matters to
        /// this class.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public countdownsourcedata_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/CountDownSourceData.aspx";
            // Only a constructor that finds the flag still false builds the list. Every other
            // constructor reuses the static value, so the three paths are wrapped once rather than
            // per request.
            if ((global::ASP.countdownsourcedata_aspx.@__initialized == false)) {
                // Three entries: the page markup, the ScriptsAndStyles user control and the master
                // page. An edit to any of these files invalidates this page type. A new markup
                // dependency would need its own slot here and a larger array size.
                dependencies = new string[3];
                dependencies[0] = "~/CountDownSourceData.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.countdownsourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after __fileDependencies holds its value. A later
                // constructor on the same thread that sees true therefore also finds the list in
                // place.
                global::ASP.countdownsourcedata_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of Context.Profile. The cast throws InvalidCastException if the profile
        /// object for the request is not a DefaultProfile, so code using this property depends on
        /// the default profile provider setup.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the HttpApplication handling this request. The cast succeeds only when
        /// that object is a global_asax or derives from it; otherwise reading the property throws
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // Removing bSave_Click before adding it leaves exactly one subscription. On this
            // freshly created button the removal finds nothing, so the pair acts like a single +=.
            // The handler then runs during postback event processing when this button caused the
            // submit.
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPage @__BuildControldnContentPage() {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__BuildControldnPageDesign() {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Úprava webpartu";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnWebPart.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWebPart() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnWebPart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ContentPageDesign.aspx";
            @__ctrl.ID = "dnWebPart";
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlLocalize2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1;
            @__ctrl1 = this.@__BuildControldnContentPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2;
            @__ctrl2 = this.@__BuildControldnPageDesign();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3;
            @__ctrl3 = this.@__BuildControldnWebPart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód webpartu";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.@Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.Mandatory = true;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";
            @__ctrl.Text = "Nadpis webpartu";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlcTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.@cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";
            @__ctrl.DataField = "Title";
            @__ctrl.Mandatory = false;
            @__ctrl.MaxLength = 150;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltMaxColumnCount() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tMaxColumnCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tMaxColumnCount";
            @__ctrl.Text = "Počet sloupců";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tMaxColumnCount.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlMaxColumnCount() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.@MaxColumnCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MaxColumnCount";
            @__ctrl.Mandatory = true;
            @__ctrl.MinValue = 1;
            @__ctrl.MaxValue = 20;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataAscending() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataAscending = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tDataAscending";
            @__ctrl.Text = "Zvyšovat odpočet";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataAscending.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlDataAscending() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.@DataAscending = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DataAscending";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataTitle() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tDataTitle";
            @__ctrl.Text = "Nadpis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataTitle.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDataTitle() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.@DataTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DataTitle";
            @__ctrl.Mandatory = false;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataDescription() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tDataDescription";
            @__ctrl.Text = "Popis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDataDescription() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.@DataDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DataDescription";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataDate() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tDataDate";
            @__ctrl.Text = "Datum";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataDate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControlDataDate() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.@DataDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DataDate";
            @__ctrl.Mandatory = false;
            @__ctrl.DateTimeType = Com.SelveDex.Common.Entities.DateTimeType.Date;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataShowType() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataShowType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tDataShowType";
            @__ctrl.Text = "Typ zobrazení";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataShowType.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataShowType() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@DataShowType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DataShowType";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltddlClassDef() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tddlClassDef = @__ctrl;
            @__ctrl.ID = "tddlClassDef";
            @__ctrl.Text = "Třída";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tddlClassDef.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlddlClassDef() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlClassDef = @__ctrl;
            @__ctrl.ID = "ddlClassDef";
            @__ctrl.AddNullRow = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlClassDef_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlClassDef_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrClassDef() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trClassDef";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltddlClassDef();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltddlQuery() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tddlQuery = @__ctrl;
            @__ctrl.ID = "tddlQuery";
            @__ctrl.Text = "Dotaz";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tddlQuery.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlddlQuery() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@ddlQuery = @__ctrl;
            @__ctrl.ID = "ddlQuery";
            @__ctrl.AddNullRow = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlQuery_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlQuery_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrQuery() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trQuery";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltddlQuery();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlQuery();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltFilter() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tFilter = @__ctrl;
            @__ctrl.ID = "tFilter";
            @__ctrl.Text = "Filtr záznamů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tFilters.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlFilter() {
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.@Filter = @__ctrl;
            @__ctrl.ID = "Filter";
            @__ctrl.DataField = "Filter";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrFilter() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trFilter";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataTitleColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataTitleColumnId = @__ctrl;
            @__ctrl.ID = "tDataTitleColumnId";
            @__ctrl.Text = "Sloupec s nadpisem";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataTitleColumnId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataTitleColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@DataTitleColumnId = @__ctrl;
            @__ctrl.ID = "DataTitleColumnId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrTitle() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trTitle";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltDataTitleColumnId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlDataTitleColumnId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataDescriptionColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataDescriptionColumnId = @__ctrl;
            @__ctrl.ID = "tDataDescriptionColumnId";
            @__ctrl.Text = "Sloupec s popisem";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataDescriptionColumnId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataDescriptionColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@DataDescriptionColumnId = @__ctrl;
            @__ctrl.ID = "DataDescriptionColumnId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrDescription() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trDescription";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltDataDescriptionColumnId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlDataDescriptionColumnId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDataDateColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tDataDateColumnId = @__ctrl;
            @__ctrl.ID = "tDataDateColumnId";
            @__ctrl.Text = "Sloupec s datumem";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDataDateColumnId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataDateColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@DataDateColumnId = @__ctrl;
            @__ctrl.ID = "DataDateColumnId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrEndDate() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trEndDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltDataDateColumnId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlDataDateColumnId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltOrderColumnId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.@tOrderColumnId = @__ctrl;
            @__ctrl.ID = "tOrderColumnId";
            @__ctrl.Text = "Řadit vzestupně dle sloupce";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tOrderColumnId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlDataOrderColumnId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.@DataOrderColumnId = @__ctrl;
            @__ctrl.ID = "DataOrderColumnId";
            @__ctrl.AddNullRow = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrOrder() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.@trOrder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trOrder";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltOrderColumnId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlDataOrderColumnId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the div, the table and the first row. The Code label is placed right after
            // <tr> with no literal <td> around it, while the literal supplies the <td> for the
            // input.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div class=\"block\">\r\n    <table>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.@__BuildControltTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlcTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n         <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5;
            @__ctrl5 = this.@__BuildControltMaxColumnCount();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl6;
            @__ctrl6 = this.@__BuildControlMaxColumnCount();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7;
            @__ctrl7 = this.@__BuildControltDataAscending();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl8;
            @__ctrl8 = this.@__BuildControlDataAscending();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the ascending row and writes the first blank spacer row before the data-title
            // row begins.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9;
            @__ctrl9 = this.@__BuildControltDataTitle();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl10;
            @__ctrl10 = this.@__BuildControlDataTitle();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11;
            @__ctrl11 = this.@__BuildControltDataDescription();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl12;
            @__ctrl12 = this.@__BuildControlDataDescription();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n         <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl13;
            @__ctrl13 = this.@__BuildControltDataDate();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl14;
            @__ctrl14 = this.@__BuildControlDataDate();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n         <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl15;
            @__ctrl15 = this.@__BuildControltDataShowType();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl16;
            @__ctrl16 = this.@__BuildControlDataShowType();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Closes the display-type row and writes the second spacer row. After it come only
            // TrItem rows, with whitespace literals between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n\r\n        <tr>\r\n            <td colspan=\"2\">&nbsp;</td>\r\n        </tr>\r\n\r\n       "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl17;
            @__ctrl17 = this.@__BuildControltrClassDef();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl18;
            @__ctrl18 = this.@__BuildControltrQuery();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl19;
            @__ctrl19 = this.@__BuildControltrFilter();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl20;
            @__ctrl20 = this.@__BuildControltrTitle();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl21;
            @__ctrl21 = this.@__BuildControltrDescription();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl22;
            @__ctrl22 = this.@__BuildControltrEndDate();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl23;
            @__ctrl23 = this.@__BuildControltrOrder();
            @__parser.AddParsedSubObject(@__ctrl23);
            // Closes the table and the div. A control appended after this literal would render
            // outside the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </table>\r\n    </div>\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(countdownsourcedata_aspx @__ctrl) {
            @__ctrl.Title = "Úprava webpartu Počítadlo konce termínu";
            @__ctrl.HelpPageUrl = "CountDownSourceData";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Called before any resource lookup that this method and the later templates make, so
            // GetLocalResourceObject returns entries for the culture it sets.
            this.InitializeCulture();
            // The keys must match ContentPlaceHolder IDs in ~/Site.Master. Registration only
            // stores a builder; the __BuildControlContent methods run when the master page
            // instantiates each placeholder, and that is when the control fields get their values.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace text that sits between the content blocks in the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the literal title set at the top of this method with the localized value,
            // using the current culture.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.countdownsourcedata_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1408111144;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
