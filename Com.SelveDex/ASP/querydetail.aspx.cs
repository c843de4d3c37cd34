/*
 * Builds the query detail screen in code and takes every event handler it wires from the base
 * class Com.SelveDex.QueryDetail. FrameworkInitialize calls __BuildControlTree, which sets the
 * master page, theme and title and registers four content templates that the master page later
 * fills into its placeholders: toolbar buttons, the two Dn controls, the query-button strip and
 * the main entity form. The form template nests an EntityForm that holds tab control t1 with seven
 * tab pages. Each tab is built from group items that pair a TitleItem label with a data-bound
 * input item, while literal strings between the controls carry the table markup around them. Every
 * builder stores its new control in the page field of the same name before returning it, and
 * replaces literal default texts with values from local page resources. A static list of file
 * dependencies is built by the first instance and attached to every instance during
 * initialization.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Page class for the query detail screen. It builds the whole control tree in code and
    /// inherits its behaviour, including every event handler wired below, from
    /// Com.SelveDex.QueryDetail. IRequiresSessionState gives the handler read/write access to
    /// session state.
    /// </summary>
    public class querydetail_aspx : Com.SelveDex.QueryDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances in the application domain. The first constructor call sets it
        /// after storing the dependency list, and from then on later instances skip the dependency
        /// setup.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Wrapped form of the four virtual paths this page depends on. The constructor fills it
        /// once, and FrameworkInitialize attaches it to every instance so ASP.NET can track changes
        /// to any of those files.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Every instance gets its app-relative path, but only an instance that finds the static
        /// flag false builds the dependency list. That list holds the page markup, the
        /// ScriptsAndStyles and ClassDefTimeUC user controls and the master page.
        /// DebuggerNonUserCode, which also marks every builder below, makes the debugger step over
        /// these members.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public querydetail_aspx() {
            string[] dependencies;
            // Relative URLs on controls whose TemplateControl is this page, such as ClassDefs.aspx
            // on the back button or images/system/next.png on qb, are resolved against the folder
            // of this path. The path must therefore match where the page really lives.
            this.AppRelativeVirtualPath = "~/QueryDetail.aspx";
            if ((querydetail_aspx.__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/QueryDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                dependencies[3] = "~/Controls/ClassDefTimeUC.ascx";
                // GetWrappedFileDependencies converts the plain virtual paths into the object that
                // AddWrappedFileDependencies accepts in FrameworkInitialize. The flag is set only
                // after this assignment has completed.
                querydetail_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                querydetail_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the current request's profile. It reads Context on every access, and the
        /// cast throws InvalidCastException if the configured profile object is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Hides the inherited ApplicationInstance with a version typed as global_asax, reading the
        /// current context each time. The cast throws InvalidCastException if the running
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Toolbar button that leads back to ClassDefs.aspx. Like the other builders, it assigns
        /// the new control to its page field first, so code in the base class can reach the button
        /// through backToListButton once the cpTb template has been instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = __ctrl;
            // Setting TemplateControl to this page makes relative values such as NavigateUrl
            // resolve against this page's folder, not the master page's. The master page is the
            // container that instantiates the content template.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "backToListButton";
            __ctrl.NavigateUrl = "ClassDefs.aspx";
            return __ctrl;
        }

        /// <summary>
        /// Toolbar button that navigates to this same page, QueryDetail.aspx. It is the only
        /// toolbar button here that sets AddIdToUrl, and it sets it to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton() {
            Com.SelveDex.Common.Controls.Buttons.NewButton __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "newButton";
            __ctrl.NavigateUrl = "QueryDetail.aspx";
            __ctrl.AddIdToUrl = false;
            return __ctrl;
        }

        /// <summary>
        /// Save button whose NavigateBackUrl is Queries.aspx, the same target as the delete button.
        /// The back-to-list button points at ClassDefs.aspx instead, so each of these URLs has to
        /// be changed on its own button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "saveButton";
            __ctrl.NavigateBackUrl = "Queries.aspx";
            return __ctrl;
        }

        /// <summary>
        /// Delete button with the same Queries.aspx back URL as the save button. No confirmation
        /// text or target id is configured here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.DeleteButton __BuildControldeleteButton() {
            Com.SelveDex.Common.Controls.Buttons.DeleteButton __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "deleteButton";
            __ctrl.NavigateBackUrl = "Queries.aspx";
            return __ctrl;
        }

        /// <summary>
        /// Documentation button that is tied to DocumentationType.Query and given no NavigateUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.DocumentationButton __BuildControldocumentationButton() {
            Com.SelveDex.Common.Controls.Buttons.DocumentationButton __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Buttons.DocumentationButton();
            this.documentationButton = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "documentationButton";
            __ctrl.DocumentationType = Com.SelveDex.Common.Entities.DocumentationType.Query;
            return __ctrl;
        }

        /// <summary>
        /// Fills the cpTb placeholder with five buttons in the order back, new, save, delete,
        /// documentation, with whitespace literals between them. The order of the
        /// AddParsedSubObject calls is the render order, so moving a call moves the button on
        /// screen. The container comes from the CompiledTemplateBuilder registered in
        /// __BuildControlTree, and children are added through IParserAccessor just as parsed markup
        /// would add them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton __ctrl1 = this.__BuildControlbackToListButton();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton __ctrl2 = this.__BuildControlnewButton();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton __ctrl3 = this.__BuildControlsaveButton();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.DeleteButton __ctrl4 = this.__BuildControldeleteButton();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.DocumentationButton __ctrl5 = this.__BuildControldocumentationButton();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// DnModel control with both ShowSeznam and ShowDetail switched on. DnQuery below has the
        /// same two settings. TemplateControl is set to this page, as it is for the toolbar
        /// buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel __ctrl;
            __ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dnModel";
            __ctrl.ShowSeznam = true;
            __ctrl.ShowDetail = true;
            return __ctrl;
        }

        /// <summary>
        /// DnQuery control, configured exactly like DnModel above and stored in the dnQuery field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnQuery __BuildControldnQuery() {
            Com.SelveDex.Controls.Dns.DnQuery __ctrl;
            __ctrl = new Com.SelveDex.Controls.Dns.DnQuery();
            this.dnQuery = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dnQuery";
            __ctrl.ShowSeznam = true;
            __ctrl.ShowDetail = true;
            return __ctrl;
        }

        /// <summary>
        /// Fills the cpDn placeholder with DnModel followed by DnQuery, separated and closed by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel __ctrl1 = this.__BuildControldnModel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnQuery __ctrl2 = this.__BuildControldnQuery();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Query button stored in qb. Its relative ImageUrl images/system/next.png is resolved
        /// against this page because TemplateControl is set to this page just above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.QueryButton __BuildControlqb() {
            Com.SelveDex.Common.Controls.Buttons.QueryButton __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Buttons.QueryButton();
            this.qb = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "qb";
            __ctrl.ImageUrl = "images/system/next.png";
            return __ctrl;
        }

        /// <summary>
        /// Icon for the Data link, with Border 0 on the image. The title attribute is first set to
        /// the literal default and then set again from the dnNextDatasImg.Title resource, converted
        /// to a string with the current culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextDatasImg() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextDatasImg = __ctrl;
            __ctrl.Src = "Images/system/database.png";
            __ctrl.ID = "dnNextDatasImg";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("title", "Model");
            __ctrl.Border = ((int)(0));
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnNextDatasImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return __ctrl;
        }

        /// <summary>
        /// Anchor to Datas.aspx. Its children are the image first and then the literal text Data,
        /// so the icon renders before the word.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextDatasA() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextDatasA = __ctrl;
            __ctrl.HRef = "Datas.aspx";
            __ctrl.ID = "dnNextDatasA";
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControldnNextDatasImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Data"));
            return __ctrl;
        }

        /// <summary>
        /// Server-side li element that wraps the Data link. Because it has an ID and a page field,
        /// code can act on the whole list item, link included, through dnNextDatas. The constructor
        /// argument li sets the tag name, and TemplateControl points at this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextDatas() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextDatas = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dnNextDatas";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControldnNextDatasA();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// Icon for the columns link. Like the Data icon, it gets a literal title and then the
        /// dnColumnClassDefsImg.Title resource value, and it has Border 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnColumnClassDefsImg() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnColumnClassDefsImg = __ctrl;
            __ctrl.Src = "Images/system/application_view_columns.png";
            __ctrl.ID = "dnColumnClassDefsImg";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("title", "Sloupce");
            __ctrl.Border = ((int)(0));
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnColumnClassDefsImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return __ctrl;
        }

        /// <summary>
        /// Anchor to ColumnClassDefs.aspx. It holds the columns icon followed by the literal link
        /// text, in the same structure as the Data anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnColumnClassDefsA() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnColumnClassDefsA = __ctrl;
            __ctrl.HRef = "ColumnClassDefs.aspx";
            __ctrl.ID = "dnColumnClassDefsA";
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControldnColumnClassDefsImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sloupce"));
            return __ctrl;
        }

        /// <summary>
        /// Server-side li that wraps the columns link and is reachable through dnColumnClassDefs.
        /// It is built exactly like dnNextDatas, with its own ID, tag and TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnColumnClassDefs() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnColumnClassDefs = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dnColumnClassDefs";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControldnColumnClassDefsA();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// Archive button stored in bArchive, with its ObjectType set to AllObjectType.ClassDef.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ArchiveButton __BuildControlbArchive() {
            Com.SelveDex.Common.Controls.Buttons.ArchiveButton __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Buttons.ArchiveButton();
            this.bArchive = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "bArchive";
            __ctrl.ObjectType = Com.SelveDex.Common.Entities.AllObjectType.ClassDef;
            return __ctrl;
        }

        /// <summary>
        /// Fills the cpQn placeholder in this order: the qb query button, the Data list item, the
        /// columns list item and the archive button. Rendered output follows this order, and each
        /// item is followed by a whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.QueryButton __ctrl1 = this.__BuildControlqb();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControldnNextDatas();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this.__BuildControldnColumnClassDefs();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.ArchiveButton __ctrl4 = this.__BuildControlbArchive();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Label for the model drop-down. The TitleItem constructor gets the tag string shown.
        /// Mandatory is set on both this label and the ModelId item, so the two flags should change
        /// together. The literal Text Model is replaced at once by the tModelId.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltModelId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelId = __ctrl;
            __ctrl.ID = "tModelId";
            __ctrl.Text = "Model";
            __ctrl.Mandatory = true;
            // Every label below follows this pattern: a literal default assignment followed by a
            // resource lookup, converted with the current culture, that overwrites it. Editing
            // only the literal therefore does not change what the page shows.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tModelId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Required drop-down bound to the ModelId field, with AddNullRow off. AutoPostBack makes a
        /// change of selection post the form at once, and that postback raises
        /// SelectedIndexChanged, handled by ModelId_SelectedIndexChanged from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlModelId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = __ctrl;
            __ctrl.ID = "ModelId";
            __ctrl.DataField = "ModelId";
            __ctrl.AutoPostBack = true;
            __ctrl.Mandatory = true;
            __ctrl.AddNullRow = false;
            // Removing the handler before adding it leaves exactly one subscription of
            // ModelId_SelectedIndexChanged on the control. The same remove-then-add pair is used
            // for every event wired below.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            return __ctrl;
        }

        /// <summary>
        /// Label for the code text box, marked Mandatory like the box itself. The tCode.Text
        /// resource replaces the literal default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = __ctrl;
            __ctrl.ID = "tCode";
            __ctrl.Text = "Kód";
            __ctrl.Mandatory = true;
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Required text item bound to Code and limited to 50 characters. In the group layout it
        /// sits in the first cell of a nested one-row table, with the tdCode cell to its right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = __ctrl;
            __ctrl.ID = "Code";
            __ctrl.DataField = "Code";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = true;
            return __ctrl;
        }

        /// <summary>
        /// Edit icon inside the code-change link. Alt is set to a literal and then to the resource
        /// codeChangeImg.alt, and the key uses lower-case alt, unlike the Title and Text keys
        /// elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlcodeChangeImg() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = __ctrl;
            __ctrl.Border = ((int)(0));
            __ctrl.Src = "Images/edit.png";
            __ctrl.ID = "codeChangeImg";
            __ctrl.Alt = "Změna kódu";
            __ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("codeChangeImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Anchor whose only content is the edit icon. Being a server control with an ID, it can be
        /// configured at run time through the codeChange field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlcodeChange() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = __ctrl;
            __ctrl.ID = "codeChange";
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControlcodeChangeImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Server-side td with CSS class r25 that holds the code-change link. The class is written
        /// through IAttributeAccessor as a raw attribute. Because the cell itself is a server
        /// control, the cell and the link inside it can be handled together through tdCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCode() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "r25");
            __ctrl.ID = "tdCode";
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControlcodeChange();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Label for the localized name, marked Mandatory. The text comes from the tName.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltName() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = __ctrl;
            __ctrl.ID = "tName";
            __ctrl.Text = "Name";
            __ctrl.Mandatory = true;
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Localizable text item whose ID is Name but whose DataField is Name_Loc, so code that
        /// works by field name must use Name_Loc. TitleItemId refers by string to the label tName
        /// built above, so renaming either ID means editing this string, since nothing checks it at
        /// compile time. The item is required and limited to 50 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem __BuildControlName() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.Name = __ctrl;
            __ctrl.ID = "Name";
            __ctrl.DataField = "Name_Loc";
            __ctrl.MaxLength = 50;
            __ctrl.Mandatory = true;
            __ctrl.TitleItemId = "tName";
            return __ctrl;
        }

        /// <summary>
        /// Label for the description. Unlike the three labels above it, it does not set Mandatory,
        /// which matches the optional Description item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = __ctrl;
            __ctrl.ID = "tDescription";
            __ctrl.Text = "Poznámka";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Optional text item bound to Description, shown with 5 rows and given no MaxLength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDescription() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = __ctrl;
            __ctrl.ID = "Description";
            __ctrl.DataField = "Description";
            __ctrl.Mandatory = false;
            __ctrl.Rows = ((int)(5));
            return __ctrl;
        }

        /// <summary>
        /// First group of the general tab, with rows for model, code, name and description. The
        /// literals between controls open and close the rows and cells, and several of them carry
        /// the end of one row and the start of the next. For example, the literal after ModelId
        /// closes its cell and row and opens the code row. Adding or removing a field therefore
        /// means editing the neighbouring literals so that tr and td stay balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = __ctrl;
            // Applies any style-sheet skin of the page before the properties below are assigned,
            // so values set explicitly here take precedence over the skin. Every control that
            // calls ApplyStyleSheetSkin does so right after construction for the same reason.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GroupItem1";
            __ctrl.Title = "Základní vlastnosti";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltModelId();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlModelId();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltCode();
            __parser.AddParsedSubObject(__ctrl3);
            // Opens a nested table with class item, whose single row puts the Code text box and
            // the tdCode cell side by side. The literal after tdCode closes that inner table
            // together with the outer cell and row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                <table class=\"item\">\r\n                    <tr>\r\n                        <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl4 = this.__BuildControlCode();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControltdCode();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl6 = this.__BuildControltName();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem __ctrl7 = this.__BuildControlName();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl8 = this.__BuildControltDescription();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl9 = this.__BuildControlDescription();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    "));
            // The group title is replaced from the GroupItem1.Title resource only after every
            // child has been added. The literal title set at the top applies only until this line
            // runs.
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Label for the list-display checkbox. The text comes from the tEnableShowList.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnableShowList() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableShowList = __ctrl;
            __ctrl.ID = "tEnableShowList";
            __ctrl.Text = "Povolit zobrazení seznamu dat";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnableShowList.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to EnableShowList, with no Mandatory flag and no handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableShowList() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableShowList = __ctrl;
            __ctrl.ID = "EnableShowList";
            __ctrl.DataField = "EnableShowList";
            return __ctrl;
        }

        /// <summary>
        /// Label for the detail-display checkbox. The text comes from tEnableShowDetail.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnableShowDetail() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableShowDetail = __ctrl;
            __ctrl.ID = "tEnableShowDetail";
            __ctrl.Text = "Povolit zobrazení detailu dat";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnableShowDetail.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to EnableShowDetail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableShowDetail() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableShowDetail = __ctrl;
            __ctrl.ID = "EnableShowDetail";
            __ctrl.DataField = "EnableShowDetail";
            return __ctrl;
        }

        /// <summary>
        /// Label for the detail-in-list checkbox. The text comes from tEnableShowDetailInList.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnableShowDetailInList() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableShowDetailInList = __ctrl;
            __ctrl.ID = "tEnableShowDetailInList";
            __ctrl.Text = "Povolit zobrazení detailu dat v seznamu";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnableShowDetailInList.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to EnableShowDetailInList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableShowDetailInList() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableShowDetailInList = __ctrl;
            __ctrl.ID = "EnableShowDetailInList";
            __ctrl.DataField = "EnableShowDetailInList";
            return __ctrl;
        }

        /// <summary>
        /// Label for the default list type. The text comes from tDefaultShowListType.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDefaultShowListType() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDefaultShowListType = __ctrl;
            __ctrl.ID = "tDefaultShowListType";
            __ctrl.Text = "Výchozí zobrazení seznamu záznamů";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDefaultShowListType.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down bound to DefaultShowListType, with AddNullRow off so no empty entry is added.
        /// Its items are not set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDefaultShowListType() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DefaultShowListType = __ctrl;
            __ctrl.ID = "DefaultShowListType";
            __ctrl.DataField = "DefaultShowListType";
            __ctrl.AddNullRow = false;
            return __ctrl;
        }

        /// <summary>
        /// Second group of the general tab, laid out as two rows of two label and value pairs, each
        /// value in a data50 cell. The first row holds the list and detail flags, and the second
        /// holds the detail-in-list flag and the default list type. The title is replaced from
        /// GroupItem3.Title after the children are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem3() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GroupItem3";
            __ctrl.Title = "Správa záznamů";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltEnableShowList();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td class=\"data50\">\r\n                "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl2 = this.__BuildControlEnableShowList();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltEnableShowDetail();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td class=\"data50\">\r\n                "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl4 = this.__BuildControlEnableShowDetail();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl5 = this.__BuildControltEnableShowDetailInList();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td class=\"data50\">\r\n                "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl6 = this.__BuildControlEnableShowDetailInList();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl7 = this.__BuildControltDefaultShowListType();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td class=\"data50\">\r\n                "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl8 = this.__BuildControlDefaultShowListType();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem3.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Audit item shown at the bottom of the general tab, with ShowDeleteRow set to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.AuditItem __BuildControlAuditItemUC1() {
            Com.SelveDex.Common.Controls.Items.AuditItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = __ctrl;
            __ctrl.ID = "AuditItemUC1";
            __ctrl.ShowDeleteRow = false;
            return __ctrl;
        }

        /// <summary>
        /// First tab, holding GroupItem1, GroupItem3 and the audit item in that order, separated by
        /// blank-line literals. Its title comes from the locTab1.Title resource rather than a key
        /// named after tp1. The other tabs likewise use locTab2 to locTab6 and tab7, which do not
        /// follow their control IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControltp1() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Základní vlastnosti";
            __ctrl.ID = "tp1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1 = this.__BuildControlGroupItem1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl2 = this.__BuildControlGroupItem3();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.Items.AuditItem __ctrl3 = this.__BuildControlAuditItemUC1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Label for the SQL definition, marked Mandatory. Both Text and Help get literal defaults
        /// and are then replaced by the tSqlClass.Text and tSqlClass.Help resources. The literal
        /// help contains HTML such as b and br tags and shows class references written inside {{:
        /// and :}} markers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSqlClass() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSqlClass = __ctrl;
            __ctrl.ID = "tSqlClass";
            __ctrl.Text = "Sql";
            __ctrl.Mandatory = true;
            __ctrl.Help = "Sql|Formát definice dotazu vychází z SQL pro Sql Server, jen místo názvů tříd a dotazů použijte formát <b>{{: class.kod_tridy :}}</b>. Pokud chcete použít třídu z jiného modelu, pak použijte následující formát <b>{{: model.kod_modelu.class.kod_tridy: }}</b>.<br /><br />Příklad:<br /><b>select * from {{: class.typ :}} a</b><br /><br />Po zadání třídy je třeba ji pojmenovat.";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSqlClass.Text"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tSqlClass.Help"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Required text item bound to SqlClass with 25 rows. No MaxLength is set, unlike Code or
        /// Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlSqlClass() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.SqlClass = __ctrl;
            __ctrl.ID = "SqlClass";
            __ctrl.DataField = "SqlClass";
            __ctrl.Rows = ((int)(25));
            __ctrl.Mandatory = true;
            return __ctrl;
        }

        /// <summary>
        /// Group with the single SQL row, its label in the first cell and the SqlClass item in the
        /// second. The literal title is replaced by the GroupItem5.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem5() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GroupItem5";
            __ctrl.Title = "Definice dotazu";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltSqlClass();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl2 = this.__BuildControlSqlClass();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem5.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Second tab, holding only the SQL definition group. Its title comes from the
        /// locTab2.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage3() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Definice dotazu";
            __ctrl.ID = "TabPage3";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1 = this.__BuildControlGroupItem5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Label for the web services checkbox. Its generic ID TitleItem3 is also the resource key
        /// prefix, so the text comes from TitleItem3.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem3() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.TitleItem3 = __ctrl;
            __ctrl.ID = "TitleItem3";
            __ctrl.Text = "Povolit přístup přes webové služby";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem3.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to EnableWebServices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableWebServices() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableWebServices = __ctrl;
            __ctrl.ID = "EnableWebServices";
            __ctrl.DataField = "EnableWebServices";
            return __ctrl;
        }

        /// <summary>
        /// Access group made of one row: the web services label and checkbox, then an empty data50
        /// cell spanning two columns that fills out the row. The title comes from GroupItem4.Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem4() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GroupItem4";
            __ctrl.Title = "Povolení přístupu";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControlTitleItem3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl2 = this.__BuildControlEnableWebServices();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"data50\" colspan=\"2\">&nbsp;</td>\r\n            </tr>\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem4.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Label for the default-menu checkbox. The text comes from tShowInDefaultMenu.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowInDefaultMenu() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowInDefaultMenu = __ctrl;
            __ctrl.ID = "tShowInDefaultMenu";
            __ctrl.Text = "Zobrazit ve výchozím menu";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tShowInDefaultMenu.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to ShowInDefaultMenu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowInDefaultMenu() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowInDefaultMenu = __ctrl;
            __ctrl.ID = "ShowInDefaultMenu";
            __ctrl.DataField = "ShowInDefaultMenu";
            return __ctrl;
        }

        /// <summary>
        /// Label for the navigation-in-detail checkbox. The text comes from
        /// tAllowNavigationInDetail.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltAllowNavigationInDetail() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tAllowNavigationInDetail = __ctrl;
            __ctrl.ID = "tAllowNavigationInDetail";
            __ctrl.Text = "Povolit navigaci na formuláři";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tAllowNavigationInDetail.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to AllowNavigationInDetail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlAllowNavigationInDetail() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.AllowNavigationInDetail = __ctrl;
            __ctrl.ID = "AllowNavigationInDetail";
            __ctrl.DataField = "AllowNavigationInDetail";
            return __ctrl;
        }

        /// <summary>
        /// Label for the first sort column. The text comes from tSortColumnId1.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSortColumnId1() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSortColumnId1 = __ctrl;
            __ctrl.ID = "tSortColumnId1";
            __ctrl.Text = "Řadit dle sloupce 1";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSortColumnId1.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down bound to SortColumnId1. It leaves AddNullRow untouched, unlike ModelId and
        /// DefaultShowListType, so it keeps whatever default DropDownItem has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlSortColumnId1() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.SortColumnId1 = __ctrl;
            __ctrl.ID = "SortColumnId1";
            __ctrl.DataField = "SortColumnId1";
            return __ctrl;
        }

        /// <summary>
        /// Label for the first ascending flag. Its resource key tSortColumnAsc1.Text differs from
        /// those of the other two ascending labels even though the three share the same literal
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSortColumnAsc1() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSortColumnAsc1 = __ctrl;
            __ctrl.ID = "tSortColumnAsc1";
            __ctrl.Text = "Vzestupně";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSortColumnAsc1.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to SortColumnAsc1. It is paired with SortColumnId1 in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlSortColumnAsc1() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.SortColumnAsc1 = __ctrl;
            __ctrl.ID = "SortColumnAsc1";
            __ctrl.DataField = "SortColumnAsc1";
            return __ctrl;
        }

        /// <summary>
        /// Label for the second sort column. The text comes from tSortColumnId2.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSortColumnId2() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSortColumnId2 = __ctrl;
            __ctrl.ID = "tSortColumnId2";
            __ctrl.Text = "Řadit dle sloupce 2";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSortColumnId2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down bound to SortColumnId2, configured exactly like SortColumnId1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlSortColumnId2() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.SortColumnId2 = __ctrl;
            __ctrl.ID = "SortColumnId2";
            __ctrl.DataField = "SortColumnId2";
            return __ctrl;
        }

        /// <summary>
        /// Label for the second ascending flag. The text comes from tSortColumnAsc2.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSortColumnAsc2() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSortColumnAsc2 = __ctrl;
            __ctrl.ID = "tSortColumnAsc2";
            __ctrl.Text = "Vzestupně";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSortColumnAsc2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to SortColumnAsc2. It is paired with SortColumnId2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlSortColumnAsc2() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.SortColumnAsc2 = __ctrl;
            __ctrl.ID = "SortColumnAsc2";
            __ctrl.DataField = "SortColumnAsc2";
            return __ctrl;
        }

        /// <summary>
        /// Label for the third sort column. The text comes from tSortColumnId3.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSortColumnId3() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSortColumnId3 = __ctrl;
            __ctrl.ID = "tSortColumnId3";
            __ctrl.Text = "Řadit dle sloupce 3";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSortColumnId3.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down bound to SortColumnId3, configured like the other two sort drop-downs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlSortColumnId3() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.SortColumnId3 = __ctrl;
            __ctrl.ID = "SortColumnId3";
            __ctrl.DataField = "SortColumnId3";
            return __ctrl;
        }

        /// <summary>
        /// Label for the third ascending flag. The text comes from tSortColumnAsc3.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSortColumnAsc3() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSortColumnAsc3 = __ctrl;
            __ctrl.ID = "tSortColumnAsc3";
            __ctrl.Text = "Vzestupně";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tSortColumnAsc3.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to SortColumnAsc3. It is paired with SortColumnId3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlSortColumnAsc3() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.SortColumnAsc3 = __ctrl;
            __ctrl.ID = "SortColumnAsc3";
            __ctrl.DataField = "SortColumnAsc3";
            return __ctrl;
        }

        /// <summary>
        /// Label for the row-numbering checkbox. The text comes from tShowRowIndex.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowRowIndex() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowRowIndex = __ctrl;
            __ctrl.ID = "tShowRowIndex";
            __ctrl.Text = "Zobrazit číslování řádek v seznamu";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tShowRowIndex.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to ShowRowIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowRowIndex() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowRowIndex = __ctrl;
            __ctrl.ID = "ShowRowIndex";
            __ctrl.DataField = "ShowRowIndex";
            return __ctrl;
        }

        /// <summary>
        /// Display-defaults group with five rows. The rows are the menu and navigation flags, three
        /// sort levels and the row-index flag. Sort level N pairs SortColumnIdN with SortColumnAscN
        /// in one row. For example, level 2 is the third row: tSortColumnId2, SortColumnId2,
        /// tSortColumnAsc2, SortColumnAsc2. The last row holds only the row-index pair and pads
        /// with two colspan=2 empty cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem2() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GroupItem2";
            __ctrl.Title = "Výchozí zobrazení";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltShowInDefaultMenu();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl2 = this.__BuildControlShowInDefaultMenu();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltAllowNavigationInDetail();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl4 = this.__BuildControlAllowNavigationInDetail();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl5 = this.__BuildControltSortColumnId1();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl6 = this.__BuildControlSortColumnId1();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl7 = this.__BuildControltSortColumnAsc1();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl8 = this.__BuildControlSortColumnAsc1();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl9 = this.__BuildControltSortColumnId2();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl10 = this.__BuildControlSortColumnId2();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl11 = this.__BuildControltSortColumnAsc2();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl12 = this.__BuildControlSortColumnAsc2();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl13 = this.__BuildControltSortColumnId3();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl14 = this.__BuildControlSortColumnId3();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl15 = this.__BuildControltSortColumnAsc3();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl16 = this.__BuildControlSortColumnAsc3();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl17 = this.__BuildControltShowRowIndex();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl18 = this.__BuildControlShowRowIndex();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td colspan=\"2\">&nbsp;</td><td colspan=\"2\">&nbsp;</td>\r\n            </tr>\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Localize control for the role picker label, its text taken from the locRole.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocRole() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locRole = __ctrl;
            __ctrl.ID = "locRole";
            __ctrl.Text = "Role:";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locRole.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Role picker placed next to the grid. It shows RoleName and uses RoleId as each item's
        /// value, at a fixed 200-pixel width. It sets DataTextField and DataValueField but no
        /// DataField, so it is not one of the record's bound fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlnewRole() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.newRole = __ctrl;
            __ctrl.ID = "newRole";
            __ctrl.DataTextField = "RoleName";
            __ctrl.DataValueField = "RoleId";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return __ctrl;
        }

        /// <summary>
        /// Localize control for the operations label, its text taken from locOperace.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocOperace() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locOperace = __ctrl;
            __ctrl.ID = "locOperace";
            __ctrl.Text = "Operace:";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locOperace.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Plain ASP.NET CheckBox, not a CheckboxItem, with no data field. It carries a raw class
        /// attribute of checkbox, and its text is replaced from chbOperReadList.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchbOperReadList() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chbOperReadList = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chbOperReadList";
            __ctrl.Text = "Čtení dat v seznam";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "checkbox");
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbOperReadList.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Second plain operation checkbox, built like chbOperReadList, with its text from
        /// chbOperReadDetail.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchbOperReadDetail() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chbOperReadDetail = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chbOperReadDetail";
            __ctrl.Text = "Čtení dat v detailu";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "checkbox");
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbOperReadDetail.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Add button styled with the CSS classes gofilter and button. Its Click is handled by
        /// addNewRole_Click from the base class, wired once through the remove-then-add pair, and
        /// its text comes from addNewRole.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControladdNewRole() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.addNewRole = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "addNewRole";
            __ctrl.Text = "Přidat";
            __ctrl.CssClass = "gofilter button";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("addNewRole.Text"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Click -= new System.EventHandler(this.addNewRole_Click);
            __ctrl.Click += new System.EventHandler(this.addNewRole_Click);
            return __ctrl;
        }

        /// <summary>
        /// First grid column, a link per role whose text is RoleName and whose URL fills {0} of the
        /// format with RoleId. A row with RoleId 12 links to RoleDetail.aspx?Id=12.
        /// DataNavigateUrlFields is assigned through __tmp1, which is the same object as __ctrl.
        /// Sorting by this header uses the RoleName expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLinkField();
            System.Web.UI.WebControls.HyperLinkField __tmp1;
            string[] __tmp2 = new string[1];
            __tmp2[0] = "RoleId";
            __tmp1 = __ctrl;
            __tmp1.DataNavigateUrlFields = __tmp2;
            __ctrl.DataNavigateUrlFormatString = "RoleDetail.aspx?Id={0}";
            __ctrl.DataTextField = "RoleName";
            __ctrl.HeaderText = "Název role";
            __ctrl.SortExpression = "RoleName";
            __ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRoleName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Second grid column, using the ClassDefRoleOperationBoundField type to show the Operation
        /// field, sortable by Operation. The header text comes from dfOperation.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.ClassDefRoleOperationBoundField __BuildControl__control4() {
            Com.SelveDex.Controls.ClassDefRoleOperationBoundField __ctrl;
            __ctrl = new Com.SelveDex.Controls.ClassDefRoleOperationBoundField();
            __ctrl.DataField = "Operation";
            __ctrl.HeaderText = "Operace";
            __ctrl.SortExpression = "Operation";
            __ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfOperation.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Third grid column, an image delete button per row drawn from ~/Images/del.png and
        /// centred in a 20-pixel column. With ButtonType.Image, the DeleteText from
        /// dfDelete.DeleteText becomes the image's alternate text. A click raises the grid's
        /// RowDeleting event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control5() {
            System.Web.UI.WebControls.CommandField __ctrl;
            __ctrl = new System.Web.UI.WebControls.CommandField();
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            __ctrl.DeleteImageUrl = "~/Images/del.png";
            __ctrl.DeleteText = "Smazat";
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            __ctrl.ShowDeleteButton = true;
            __ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Adds the three columns in display order: link, operation, delete. Their indexes 0, 1 and
        /// 2 follow from this order, which matters for index-based settings such as the grid's
        /// SelectColumnIndex of 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.HyperLinkField __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            Com.SelveDex.Controls.ClassDefRoleOperationBoundField __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.CommandField __ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Grid of roles for the record, keyed on Id through DataKeyNames. That key is a different
        /// field from the RoleId used in the link URL. The row count display and the delete
        /// question with id are both off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvRoles() {
            Com.SelveDex.Common.Controls.GridViewFce __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvRoles = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "gvRoles";
            Com.SelveDex.Common.Controls.GridViewFce __tmp1;
            string[] __tmp2 = new string[1];
            __tmp2[0] = "Id";
            __tmp1 = __ctrl;
            __tmp1.DataKeyNames = __tmp2;
            __ctrl.EmptyDataText = "Nebyla nalezena žádná role.";
            __ctrl.DeleteColumnIndex = 999;
            __ctrl.SelectColumnIndex = ((int)(0));
            __ctrl.ShowRowCount = false;
            __ctrl.ShowDeleteQuestionWithId = false;
            // Columns are added before the EmptyDataText resource override and before the
            // RowDataBound and RowDeleting handlers from the base class are attached, all before
            // the grid is returned to its parent group.
            this.__BuildControl__control2(__ctrl.Columns);
            __ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvRoles.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvRoles_RowDataBound);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvRoles_RowDataBound);
            __ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvRoles_RowDeleting);
            __ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvRoles_RowDeleting);
            return __ctrl;
        }

        /// <summary>
        /// Tip text shown under the role grid, replaced from the locTip.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocTip() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locTip = __ctrl;
            __ctrl.ID = "locTip";
            __ctrl.Text = "Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role.";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locTip.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Role group built as one row of two cells. The left cell holds a small table with the
        /// role picker, the two operation checkboxes and the add button. The right cell, padded
        /// 20px, holds the grid with a tip div beneath it. The th cells use class fTitle, and the
        /// title comes from giRoles.Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiRoles() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giRoles = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "giRoles";
            __ctrl.Title = "Seznam rolí";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td>\r\n                    <table>\r\n                        <tr>\r\n                            <th class=\"fTitle\">"));
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControllocRole();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                            <td>"));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl2 = this.__BuildControlnewRole();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <th class=\"fTitle\">"));
            System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControllocOperace();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.CheckBox __ctrl4 = this.__BuildControlchbOperReadList();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                "));
            System.Web.UI.WebControls.CheckBox __ctrl5 = this.__BuildControlchbOperReadDetail();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>&nbsp;</td>\r\n                            <td>"));
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControladdNewRole();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td style=\"padding-left: 20px\">\r\n                    "));
            Com.SelveDex.Common.Controls.GridViewFce __ctrl7 = this.__BuildControlgvRoles();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"tip\">\r\n                         "));
            System.Web.UI.WebControls.Localize __ctrl8 = this.__BuildControllocTip();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>                \r\n                </td>\r\n            </tr>\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giRoles.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Third tab, holding in this order the web services group, the display defaults and the
        /// role group. Its title comes from the locTab3.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage4() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Role a zobrazení";
            __ctrl.ID = "TabPage4";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1 = this.__BuildControlGroupItem4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl2 = this.__BuildControlGroupItem2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl3 = this.__BuildControlgiRoles();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab3.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Label for the RSS checkbox. The text comes from tRssEnable.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRssEnable() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRssEnable = __ctrl;
            __ctrl.ID = "tRssEnable";
            __ctrl.Text = "Povolit RSS";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRssEnable.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to RssEnable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRssEnable() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RssEnable = __ctrl;
            __ctrl.ID = "RssEnable";
            __ctrl.DataField = "RssEnable";
            return __ctrl;
        }

        /// <summary>
        /// Label for the RSS record count. Here Help is replaced before Text, the reverse of the
        /// other help labels; this changes nothing because the two are separate properties. The
        /// literal help says that an empty value or 0 returns every record, ordered newest to
        /// oldest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRssLastRowCount() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRssLastRowCount = __ctrl;
            __ctrl.ID = "tRssLastRowCount";
            __ctrl.Text = "Počet záznamů";
            __ctrl.Help = "Nápověda|Hodnota udává počet záznamů, které budou vloženy do Rss feedu. Záznamy budou seřazeny od nejnovějšího k nejstaršímu.<br /><br />Při zadání prázdné hodnoty nebo 0 budou vráceny záznamy všechny.";
            __ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tRssLastRowCount.Help"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRssLastRowCount.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Optional integer item bound to RssLastRowCount. MinValue is a nullable int set to 0, so
        /// 0 is the lowest value the item is configured to accept, and no maximum is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlRssLastRowCount() {
            Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.RssLastRowCount = __ctrl;
            __ctrl.ID = "RssLastRowCount";
            __ctrl.DataField = "RssLastRowCount";
            __ctrl.Mandatory = false;
            __ctrl.MinValue = new System.Nullable<int>(0);
            return __ctrl;
        }

        /// <summary>
        /// Label for the RSS title column. The text comes from tRssTitleColumnClassDefId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRssTitleColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRssTitleColumnClassDefId = __ctrl;
            __ctrl.ID = "tRssTitleColumnClassDefId";
            __ctrl.Text = "Sloupec pro nadpis";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRssTitleColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Drop-down bound to RssTitleColumnClassDefId. Its items are not set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlRssTitleColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.RssTitleColumnClassDefId = __ctrl;
            __ctrl.ID = "RssTitleColumnClassDefId";
            __ctrl.DataField = "RssTitleColumnClassDefId";
            return __ctrl;
        }

        /// <summary>
        /// Label for the RSS description column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRssDescriptionColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRssDescriptionColumnClassDefId = __ctrl;
            __ctrl.ID = "tRssDescriptionColumnClassDefId";
            __ctrl.Text = "Sloupec pro popis";
            return __ctrl;
        }

        /// <summary>
        /// Drop-down bound to RssDescriptionColumnClassDefId, configured like the title column
        /// drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlRssDescriptionColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.RssDescriptionColumnClassDefId = __ctrl;
            __ctrl.ID = "RssDescriptionColumnClassDefId";
            __ctrl.DataField = "RssDescriptionColumnClassDefId";
            return __ctrl;
        }

        /// <summary>
        /// Label for the RSS title format. The literal help describes expressions of the form
        /// {{Column.xxx}}, where xxx is a column code, and gives Titulek {{Column.name}} as an
        /// example. Both Text and Help are then replaced from resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRssTitleText() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRssTitleText = __ctrl;
            __ctrl.ID = "tRssTitleText";
            __ctrl.Text = "Formát nadpisu RSS";
            __ctrl.Help = "Nápověda|Textové pole pro zadání nadpisu RSS s možností definice výrazů. Výraz zadávejte v následujícím tvaru<br/ ><br/ ><b>{{Column.xxx}}</b> kde <b>xxx</b> je kód sloupce.<br /><br />Příklad:<br />Titulek {{Column.name}}";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRssTitleText.Text"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tRssTitleText.Help"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Text item bound to RssTitleText and limited to 100 characters. It is the field that the
        /// {{Column.xxx}} help text refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlRssTitleText() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.RssTitleText = __ctrl;
            __ctrl.ID = "RssTitleText";
            __ctrl.DataField = "RssTitleText";
            __ctrl.MaxLength = 100;
            return __ctrl;
        }

        /// <summary>
        /// Label for the RSS description format. Its literal help uses the same {{Column.xxx}}
        /// syntax, with a two-line example that adds a date column. Text and Help are replaced from
        /// resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRssDescriptionText() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRssDescriptionText = __ctrl;
            __ctrl.ID = "tRssDescriptionText";
            __ctrl.Text = "Formát popisu obsahu RSS";
            __ctrl.Help = "Nápověda|Textové pole pro zadání popisu RSS s možností definice výrazů. Výraz zadávejte v následujícím tvaru<br/ ><br/ ><b>{{Column.xxx}}</b> kde <b>xxx</b> je kód sloupce.<br /><br />Příklad:<br />Obsah {{Column.name}}<br />Datum: {{Column.date}}";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRssDescriptionText.Text"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Help = System.Convert.ToString(this.GetLocalResourceObject("tRssDescriptionText.Help"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Text item bound to RssDescriptionText, limited to 1000 characters and shown with 5 rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlRssDescriptionText() {
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.RssDescriptionText = __ctrl;
            __ctrl.ID = "RssDescriptionText";
            __ctrl.DataField = "RssDescriptionText";
            __ctrl.MaxLength = 1000;
            __ctrl.Rows = ((int)(5));
            return __ctrl;
        }

        /// <summary>
        /// Label for the public RSS checkbox. The text comes from tRssIsPublic.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltRssIsPublic() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tRssIsPublic = __ctrl;
            __ctrl.ID = "tRssIsPublic";
            __ctrl.Text = "Veřejně dostupné";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tRssIsPublic.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Checkbox item bound to RssIsPublic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlRssIsPublic() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.RssIsPublic = __ctrl;
            __ctrl.ID = "RssIsPublic";
            __ctrl.DataField = "RssIsPublic";
            return __ctrl;
        }

        /// <summary>
        /// Label for the RSS link row. Its generic ID TitleItem2 is also its resource key prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlTitleItem2() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.TitleItem2 = __ctrl;
            __ctrl.ID = "TitleItem2";
            __ctrl.Text = "Odkaz na RSS kanál";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TitleItem2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// RSS icon inside the aRss link, with Border 0. Alt is replaced from the lower-case key
        /// aRssImg.alt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlaRssImg() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.aRssImg = __ctrl;
            __ctrl.Alt = "RSS kanál";
            __ctrl.ID = "aRssImg";
            __ctrl.Src = "Images/rss.png";
            __ctrl.Border = ((int)(0));
            __ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("aRssImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Anchor whose only content is the RSS icon. It is reachable through the aRss field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlaRss() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.aRss = __ctrl;
            __ctrl.ID = "aRss";
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControlaRssImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Tip text shown under the RSS link, replaced from the locTip2.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocTip2() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locTip2 = __ctrl;
            __ctrl.ID = "locTip2";
            __ctrl.Text = "Kliknutím na odkaz si zobrazíte záznamy tak jak budou uživatelům zobrazeny. Pokud jste zrovna udělali změny v nastavení RSS, pak nejdříve třídu uložte.";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locTip2.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// RSS group with six rows. The first row holds the enable flag and record count, the
        /// second the title and description columns, and the third and fourth the two format texts,
        /// each in a data100 cell spanning three columns. The fifth holds the public flag padded
        /// with two empty cells, and the last holds the link and the tip. The title comes from
        /// giRss.Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiRss() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giRss = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "giRss";
            __ctrl.Title = "RSS";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltRssEnable();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl2 = this.__BuildControlRssEnable();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltRssLastRowCount();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.IntegerItem __ctrl4 = this.__BuildControlRssLastRowCount();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl5 = this.__BuildControltRssTitleColumnClassDefId();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl6 = this.__BuildControlRssTitleColumnClassDefId();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl7 = this.__BuildControltRssDescriptionColumnClassDefId();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem __ctrl8 = this.__BuildControlRssDescriptionColumnClassDefId();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl9 = this.__BuildControltRssTitleText();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data100\" colspan=\"3\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl10 = this.__BuildControlRssTitleText();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl11 = this.__BuildControltRssDescriptionText();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data100\" colspan=\"3\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem __ctrl12 = this.__BuildControlRssDescriptionText();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl13 = this.__BuildControltRssIsPublic();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl14 = this.__BuildControlRssIsPublic();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>&nbsp;</td>\r\n                <td class=\"data50\">&nbsp;</td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl15 = this.__BuildControlTitleItem2();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data100\" colspan=\"3\">"));
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl16 = this.__BuildControlaRss();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br /><br />\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl17 = this.__BuildControllocTip2();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giRss.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Label for the list info text. The LocalizeTextItem below refers to its ID string through
        /// TitleItemId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltListInfoDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tListInfoDescription = __ctrl;
            __ctrl.ID = "tListInfoDescription";
            __ctrl.Text = "Informační text na seznamu záznamů";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tListInfoDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Optional localizable text item with 5 rows, bound to ListInfoDescription. TitleItemId
        /// must match the ID of the label above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem __BuildControlListInfoDescription() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.ListInfoDescription = __ctrl;
            __ctrl.ID = "ListInfoDescription";
            __ctrl.DataField = "ListInfoDescription";
            __ctrl.Mandatory = false;
            __ctrl.Rows = ((int)(5));
            __ctrl.TitleItemId = "tListInfoDescription";
            return __ctrl;
        }

        /// <summary>
        /// Label for the detail info text, referenced by ID from DetailInfoDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDetailInfoDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDetailInfoDescription = __ctrl;
            __ctrl.ID = "tDetailInfoDescription";
            __ctrl.Text = "Informační text v detailu záznamu";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDetailInfoDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Optional localizable text item with 5 rows, bound to DetailInfoDescription and tied to
        /// its label by the ID string tDetailInfoDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem __BuildControlDetailInfoDescription() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.DetailInfoDescription = __ctrl;
            __ctrl.ID = "DetailInfoDescription";
            __ctrl.DataField = "DetailInfoDescription";
            __ctrl.Mandatory = false;
            __ctrl.Rows = ((int)(5));
            __ctrl.TitleItemId = "tDetailInfoDescription";
            return __ctrl;
        }

        /// <summary>
        /// Info text group with two rows, the list text and then the detail text, each value in a
        /// plain td. The title comes from giInfoDescription.Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiInfoDescription() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giInfoDescription = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "giInfoDescription";
            __ctrl.Title = "Informační text";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltListInfoDescription();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem __ctrl2 = this.__BuildControlListInfoDescription();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltDetailInfoDescription();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem __ctrl4 = this.__BuildControlDetailInfoDescription();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giInfoDescription.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Fourth tab, holding the RSS group and the info text group in that order. Its title comes
        /// from the locTab4.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage5() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Doplňující nastavení";
            __ctrl.ID = "TabPage5";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1 = this.__BuildControlgiRss();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl2 = this.__BuildControlgiInfoDescription();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab4.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Label for the query image. The text comes from tImageUrl.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltImageUrl() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tImageUrl = __ctrl;
            __ctrl.ID = "tImageUrl";
            __ctrl.Text = "Obrázek dotazu";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tImageUrl.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Server image item bound to ImageUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ServerImageItem __BuildControlImageUrl() {
            Com.SelveDex.Common.Controls.Items.ServerImageItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.ServerImageItem();
            this.ImageUrl = __ctrl;
            __ctrl.ID = "ImageUrl";
            __ctrl.DataField = "ImageUrl";
            return __ctrl;
        }

        /// <summary>
        /// Label for the large query image. The text comes from tImageUrlBig.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltImageUrlBig() {
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tImageUrlBig = __ctrl;
            __ctrl.ID = "tImageUrlBig";
            __ctrl.Text = "Velký obrázek dotazu";
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tImageUrlBig.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Server image item bound to ImageUrlBig.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ServerImageItem __BuildControlImageUrlBig() {
            Com.SelveDex.Common.Controls.Items.ServerImageItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.ServerImageItem();
            this.ImageUrlBig = __ctrl;
            __ctrl.ID = "ImageUrlBig";
            __ctrl.DataField = "ImageUrlBig";
            return __ctrl;
        }

        /// <summary>
        /// Image group with one row of two label and image pairs, each image in a data50 cell. Its
        /// title is read from the giPicture.Title resource, not from a key named after GroupItem7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem7() {
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GroupItem7";
            __ctrl.Title = "Obrázky";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltImageUrl();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.ServerImageItem __ctrl2 = this.__BuildControlImageUrl();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltImageUrlBig();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            Com.SelveDex.Common.Controls.Items.ServerImageItem __ctrl4 = this.__BuildControlImageUrlBig();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giPicture.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Fifth tab, holding only the image group. Its title comes from the locTab5.Title
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage6() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Obrázky";
            __ctrl.ID = "TabPage6";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.Items.GroupItem __ctrl1 = this.__BuildControlGroupItem7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab5.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Script item for lists whose ID is ScriptList2 while its DataField is ScriptList, so the
        /// bound field name differs from the control name. It has the RootValue shown and a height
        /// of 600.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlScriptList2() {
            Com.SelveDex.Common.Controls.Items.ScriptItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.ScriptList2 = __ctrl;
            __ctrl.ID = "ScriptList2";
            __ctrl.DataField = "ScriptList";
            __ctrl.RootValue = "root-q-list";
            __ctrl.Height = ((int)(600));
            return __ctrl;
        }

        /// <summary>
        /// Inner tab that wraps the list script item in a one-cell table. Its title comes from the
        /// sctab1.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage1() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Seznam záznamů";
            __ctrl.ID = "TabPage1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            Com.SelveDex.Common.Controls.Items.ScriptItem __ctrl1 = this.__BuildControlScriptList2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("sctab1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Script item for details whose ID is ScriptDetail2 while its DataField is ScriptDetail.
        /// It is otherwise configured like ScriptList2, with its own RootValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlScriptDetail2() {
            Com.SelveDex.Common.Controls.Items.ScriptItem __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.ScriptDetail2 = __ctrl;
            __ctrl.ID = "ScriptDetail2";
            __ctrl.DataField = "ScriptDetail";
            __ctrl.RootValue = "root-q-det";
            __ctrl.Height = ((int)(600));
            return __ctrl;
        }

        /// <summary>
        /// Inner tab that wraps the detail script item in a one-cell table. Its title comes from
        /// sctab2.Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage2() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Detail záznamu";
            __ctrl.ID = "TabPage2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            Com.SelveDex.Common.Controls.Items.ScriptItem __ctrl1 = this.__BuildControlScriptDetail2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("sctab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Nested tab control holding the two script tabs, list first and detail second. It sets
        /// StartIndex to 50, while the outer control t1 leaves StartIndex unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabControl __BuildControltc2() {
            Com.SelveDex.Common.Controls.TabControl __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabControl();
            this.tc2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tc2";
            __ctrl.StartIndex = ((int)(50));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Com.SelveDex.Common.Controls.TabPage __ctrl1 = this.__BuildControlTabPage1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Com.SelveDex.Common.Controls.TabPage __ctrl2 = this.__BuildControlTabPage2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }

        /// <summary>
        /// Sixth outer tab, whose only content is the nested tab control tc2. Its title comes from
        /// locTab6.Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage7() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Skripty";
            __ctrl.ID = "TabPage7";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.TabControl __ctrl1 = this.__BuildControltc2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("locTab6.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Creates the ClassDefTimeUC user control with new. InitializeAsUserControl(this.Page)
        /// must run before the control is used so that it builds its own control tree and joins
        /// this page, a step LoadControl would otherwise perform. The markup file of this control
        /// is one of the four dependencies listed in the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_classdeftimeuc_ascx __BuildControltimeUC() {
            controls_classdeftimeuc_ascx __ctrl;
            __ctrl = new controls_classdeftimeuc_ascx();
            this.timeUC = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "timeUC";
            return __ctrl;
        }

        /// <summary>
        /// Seventh outer tab, holding only the time user control. Its title comes from the
        /// tab7.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage8() {
            Com.SelveDex.Common.Controls.TabPage __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage8 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Title = "Čas";
            __ctrl.ID = "TabPage8";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            controls_classdeftimeuc_ascx __ctrl1 = this.__BuildControltimeUC();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("tab7.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Outer tab control in the entity form. It adds tp1, TabPage3, TabPage4, TabPage5,
        /// TabPage6, TabPage7 and TabPage8 in that order, which is the visible tab order, so for
        /// example the SQL definition tab is second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabControl __BuildControlt1() {
            Com.SelveDex.Common.Controls.TabControl __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.TabControl();
            this.t1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "t1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl1 = this.__BuildControltp1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl2 = this.__BuildControlTabPage3();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl3 = this.__BuildControlTabPage4();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl4 = this.__BuildControlTabPage5();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl5 = this.__BuildControlTabPage6();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl6 = this.__BuildControlTabPage7();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.TabPage __ctrl7 = this.__BuildControlTabPage8();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// Main record form, keyed on Id through DataKeyNames, with the tab control t1 as its only
        /// control child. __tmp1 and __tmp2 are the same object as __ctrl, seen through different
        /// types. Seven form events are wired to handlers from the base class, each through
        /// remove-then-add. The order of wiring here does not determine the order in which
        /// EntityForm raises the events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityForm __BuildControlentityForm() {
            Com.SelveDex.Common.Controls.EntityForm __ctrl;
            __ctrl = new Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "entityForm";
            Com.SelveDex.Common.Controls.EntityForm __tmp1;
            System.Web.UI.IParserAccessor __tmp2;
            Com.SelveDex.Common.Controls.TabControl __tmp3;
            string[] __tmp4 = new string[1];
            __tmp4[0] = "Id";
            __tmp1 = __ctrl;
            __tmp1.DataKeyNames = __tmp4;
            __tmp2 = ((System.Web.UI.IParserAccessor)(__ctrl));
            __tmp2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            __tmp3 = this.__BuildControlt1();
            __tmp2.AddParsedSubObject(__tmp3);
            __tmp2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            __ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            __ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            __ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            __ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            __ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            __ctrl.AfterBinding -= new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            __ctrl.AfterBinding += new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            __ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            __ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            __ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            __ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            __ctrl.SaveEntity -= new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            __ctrl.SaveEntity += new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            return __ctrl;
        }

        /// <summary>
        /// Fills the cpC placeholder with the entity form between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.EntityForm __ctrl1 = this.__BuildControlentityForm();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Configures the page itself before any child control exists. MasterPageFile and Theme are
        /// set here because ASP.NET accepts them only up to PreInit, and FrameworkInitialize runs
        /// before that. The four AddContentTemplate calls only register builders; the master page
        /// runs them later when it creates its placeholders, so none of the template controls exist
        /// when this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(querydetail_aspx __ctrl) {
            // Temporary title, overwritten at the end of this method by the pageTitle.Title
            // resource.
            __ctrl.Title = "Dotaz";
            __ctrl.HelpPageUrl = "QueryDetail";
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // InitializeCulture, which a page class can override to set the request's culture,
            // runs before the resource read at the end of this method. That order makes
            // pageTitle.Title resolve in the request's culture.
            this.InitializeCulture();
            // Each ID must match a ContentPlaceHolder in Site.Master. cpTb gets the toolbar
            // buttons, cpDn the two Dn controls, cpQn the query strip and cpC the entity form.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            // The page's own direct children are only whitespace literals, because all visible
            // content arrives through the content templates above.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Runs at the start of the page life cycle, before PreInit. It calls the base first, then
        /// builds the page tree so the master page, theme and templates are in place, and then
        /// attaches the shared dependency list from the constructor to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(querydetail_aspx.__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed number for this page type. ASP.NET uses the type hash when it validates
        /// view state, so view state posted back is accepted only by a page type that reports the
        /// same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1427637847;
        }

        /// <summary>
        /// Forwards to the base ProcessRequest unchanged, which runs the whole page life cycle for
        /// the request, FrameworkInitialize included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
