/*
 * Builds the control tree of the data scheme detail page in code, on top of the DataSchemeDetail
 * base page that owns the control fields and event handlers. FrameworkInitialize calls
 * __BuildControlTree, which sets the page title, master page and theme and registers four content
 * templates: toolbar buttons, the Dn controls, the dsb/design-link/object-reference group and the
 * main entity form. The main form nests a tab control whose first tab holds the scheme's editable
 * fields and audit block, and whose second tab holds a role picker and a role grid. Each build
 * method stores its control in the matching page field before returning it, so the base page's
 * handlers can reach it. A static flag and a static dependency list are filled by the first
 * constructor call and shared by every later instance.
 */
namespace ASP {
    public class dataschemedetail_aspx : Com.SelveDex.DataSchemeDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; it turns true once
        /// the first constructor has computed the dependency list, and later constructors skip that
        /// work.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Wrapped file dependency list computed once by the constructor and handed to
        /// AddWrappedFileDependencies in FrameworkInitialize on every request.
        /// </summary>
        private static object __fileDependencies;
        /// <summary>
        /// Sets the page's app-relative path on every instance, and on the first instance only
        /// builds the dependency list from the page, its user control and its master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public dataschemedetail_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DataSchemeDetail.aspx";
            if ((ASP.dataschemedetail_aspx.__initialized == false)) {
                // The array size must match the number of paths assigned below; a file referenced
                // by the markup but missing here would not be tracked as a dependency.
                dependencies = new string[3];
                dependencies[0] = "~/DataSchemeDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                ASP.dataschemedetail_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after the list is stored, so a later instance that sees the flag
                // as true also finds the list already assigned.
                ASP.dataschemedetail_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Typed view of the running application object; the cast fails if the application instance
        /// is not of the global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates the back-to-list button, stores it in the backToListButton field before
        /// returning it, and sets TemplateControl to this page so the control resolves relative
        /// paths and resources against the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }
        /// <summary>
        /// Same pattern as the other toolbar buttons, except that AddIdToUrl is turned off for this
        /// one button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        /// <summary>
        /// Creates the save button and stores it in the saveButton field; it carries no extra
        /// settings besides its ID and template owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            return @__ctrl;
        }
        /// <summary>
        /// Creates the delete button and stores it in the deleteButton field; it carries no extra
        /// settings besides its ID and template owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.DeleteButton __BuildControldeleteButton() {
            Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            return @__ctrl;
        }
        /// <summary>
        /// Fills the cpTb content template: the back, new, save and delete buttons in that order,
        /// with whitespace literals between them, so the order of these calls is the on-screen
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton1 = this.__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(backToListButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton newButton1 = this.__BuildControlnewButton();
            @__parser.AddParsedSubObject(newButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton1 = this.__BuildControlsaveButton();
            @__parser.AddParsedSubObject(saveButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton1 = this.__BuildControldeleteButton();
            @__parser.AddParsedSubObject(deleteButton1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        /// <summary>
        /// Creates dnModel with both ShowSeznam and ShowDetail set to true; the two Dn controls
        /// below get the same pair of settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        /// <summary>
        /// Creates dnClassDef with ShowSeznam and ShowDetail both true, stored in the dnClassDef
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnClassDef __BuildControldnClassDef() {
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
        /// Creates dnDataScheme with ShowSeznam and ShowDetail both true, stored in the
        /// dnDataScheme field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnDataScheme __BuildControldnDataScheme() {
            Com.SelveDex.Controls.Dns.DnDataScheme @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnDataScheme();
            this.dnDataScheme = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnDataScheme";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        /// <summary>
        /// Fills the cpDn content template with dnModel, dnClassDef and dnDataScheme in that order,
        /// separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnModel dnModel1 = this.__BuildControldnModel();
            @__parser.AddParsedSubObject(dnModel1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnClassDef dnClassDef1 = this.__BuildControldnClassDef();
            @__parser.AddParsedSubObject(dnClassDef1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Controls.Dns.DnDataScheme dnDataScheme1 = this.__BuildControldnDataScheme();
            @__parser.AddParsedSubObject(dnDataScheme1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        /// <summary>
        /// Creates the dsb button with a relative image path, which the browser resolves against
        /// the URL of the current page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.DataSchemeButton __BuildControldsb() {
            Com.SelveDex.Common.Controls.Buttons.DataSchemeButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.DataSchemeButton();
            this.dsb = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dsb";
            @__ctrl.ImageUrl = "images/system/next.png";
            return @__ctrl;
        }
        /// <summary>
        /// Creates the icon inside the design link: its title attribute keeps the literal text for
        /// every culture, while the local resource value is written into a separate Text attribute
        /// of the img element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextDesignImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextDesignImg = @__ctrl;
            @__ctrl.Src = "Images/system/contentPage.png";
            @__ctrl.ID = "dnNextDesignImg";
            @__ctrl.Attributes["title"] = "Návrh schématu";
            @__ctrl.Border = 0;
            // Convert.ToString turns a null resource value into an empty string, so a missing
            // value yields an empty attribute rather than an exception here.
            @__ctrl.Attributes["Text"] = System.Convert.ToString(this.GetLocalResourceObject("dnNextDesignImg.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the caption of the design link; the literal Text is replaced at once by the
        /// resource value, so the literal only serves as the markup default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnNextDesignALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextDesignALink = @__ctrl;
            @__ctrl.ID = "dnNextDesignALink";
            @__ctrl.Text = "Návrh schématu";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextDesignALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the design anchor with a fixed HRef and no query string, then adds the icon and
        /// then the caption, so the icon renders before the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextDesignA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextDesignA = @__ctrl;
            @__ctrl.HRef = "DataSchemDesign.aspx";
            @__ctrl.ID = "dnNextDesignA";
            System.Web.UI.HtmlControls.HtmlImage dnNextDesignImg1 = this.__BuildControldnNextDesignImg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(dnNextDesignImg1);
            System.Web.UI.WebControls.Localize dnNextDesignALink1 = this.__BuildControldnNextDesignALink();
            @__parser.AddParsedSubObject(dnNextDesignALink1);
            return @__ctrl;
        }
        /// <summary>
        /// Wraps the design anchor in an li element held in the dnNextDesign field; unlike the
        /// anchor and image, this element gets TemplateControl set to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextDesign() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextDesign";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlAnchor dnNextDesignA1 = this.__BuildControldnNextDesignA();
            @__parser.AddParsedSubObject(dnNextDesignA1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        /// <summary>
        /// Creates the object reference button and fixes its ObjectType to
        /// AllObjectType.DataScheme, the only property set besides the ID and template owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton __BuildControltbObjRef() {
            Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            @__ctrl.ObjectType = Com.SelveDex.Common.Entities.AllObjectType.DataScheme;
            return @__ctrl;
        }
        /// <summary>
        /// Fills the cpQn content template with dsb, the dnNextDesign list item and tbObjRef, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.DataSchemeButton dsb1 = this.__BuildControldsb();
            @__parser.AddParsedSubObject(dsb1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl dnNextDesign1 = this.__BuildControldnNextDesign();
            @__parser.AddParsedSubObject(dnNextDesign1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton tbObjRef1 = this.__BuildControltbObjRef();
            @__parser.AddParsedSubObject(tbObjRef1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        /// <summary>
        /// Each TitleItem is built with the tag name string "og:TitleItem"; this one's text comes
        /// from the tParentId.Text resource and labels the ClassDefId dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltParentId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tParentId = @__ctrl;
            @__ctrl.ID = "tParentId";
            @__ctrl.Text = "Třída";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tParentId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the class dropdown bound to the ClassDefId field; AutoPostBack makes each
        /// selection change post back and raise ClassDefId_SelectedIndexChanged, and AddNullRow
        /// false means no empty choice is offered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassDefId = @__ctrl;
            @__ctrl.ID = "ClassDefId";
            @__ctrl.DataField = "ClassDefId";
            @__ctrl.AutoPostBack = true;
            @__ctrl.AddNullRow = false;
            // Removing the handler before adding it keeps the subscription count at one even if
            // this method runs again for the same control.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        /// <summary>
        /// The only title item here with no resource lookup, so its text stays "Id" in every
        /// culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tId = @__ctrl;
            @__ctrl.ID = "tId";
            @__ctrl.Text = "Id";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlId() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Id = @__ctrl;
            @__ctrl.ID = "Id";
            @__ctrl.DataField = "Id";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        /// <summary>
        /// Marks the code title as mandatory as well as the Code text item below, so the label and
        /// the input both carry the flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Binds to the Code field, limits input to 50 characters and marks it mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        /// <summary>
        /// Creates the edit icon for the code-change link; its Alt literal is replaced by the
        /// codeChangeImg.alt resource value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlcodeChangeImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("codeChangeImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the code-change anchor with no HRef set here; it wraps only the edit icon, so
        /// the icon alone is the visible link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlcodeChange() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            System.Web.UI.HtmlControls.HtmlImage codeChangeImg1 = this.__BuildControlcodeChangeImg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(codeChangeImg1);
            return @__ctrl;
        }
        /// <summary>
        /// Puts the code-change link in a server-side table cell with class r25, held in the tdCode
        /// field so page code can reach the whole cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCode() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            @__ctrl.Attributes["class"] = "r25";
            @__ctrl.ID = "tdCode";
            System.Web.UI.HtmlControls.HtmlAnchor codeChange1 = this.__BuildControlcodeChange();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(codeChange1);
            return @__ctrl;
        }
        /// <summary>
        /// Title for the Name item, flagged mandatory like the item it labels; text comes from the
        /// tName.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltName() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            @__ctrl.Text = "Název";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Binds to the Name_Loc field, not to a field named after the control ID, and links to its
        /// label through the string "tName"; renaming the tName title item requires changing this
        /// string too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem __BuildControlName() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            @__ctrl.DataField = "Name_Loc";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            @__ctrl.TitleItemId = "tName";
            return @__ctrl;
        }
        /// <summary>
        /// Title for the DefaultScheme checkbox; the literal text is replaced by the
        /// tDefaultScheme.Text resource value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDefaultScheme() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDefaultScheme = @__ctrl;
            @__ctrl.ID = "tDefaultScheme";
            @__ctrl.Text = "Výchozí";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDefaultScheme.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Checkbox bound to the DefaultScheme data field; it sets no other properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlDefaultScheme() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.DefaultScheme = @__ctrl;
            @__ctrl.ID = "DefaultScheme";
            @__ctrl.DataField = "DefaultScheme";
            return @__ctrl;
        }
        /// <summary>
        /// Title for the Description field; text comes from the tDescription.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Popis";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Binds to Description, shows three rows and is explicitly not mandatory, unlike Code and
        /// Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDescription() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description";
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 3;
            return @__ctrl;
        }
        /// <summary>
        /// Builds the "settings" group as a table whose rows alternate title item and value cell;
        /// the literal strings hold the row and cell markup, so tags opened in one literal are
        /// closed in a later one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Nastavení";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first row pairs the class dropdown with the read-only Id.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tParentId1 = this.__BuildControltParentId();
            @__parser.AddParsedSubObject(tParentId1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId1 = this.__BuildControlClassDefId();
            @__parser.AddParsedSubObject(ClassDefId1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tId1 = this.__BuildControltId();
            @__parser.AddParsedSubObject(tId1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem Id1 = this.__BuildControlId();
            @__parser.AddParsedSubObject(Id1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tCode1 = this.__BuildControltCode();
            @__parser.AddParsedSubObject(tCode1);
            // Opens a nested table so the Code input and the tdCode cell sit side by side; the
            // matching closing tags are in the literal added after tdCode.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    <table class=\"item\">\r\n                        <tr>\r\n                            <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem Code1 = this.__BuildControlCode();
            @__parser.AddParsedSubObject(Code1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell tdCode1 = this.__BuildControltdCode();
            @__parser.AddParsedSubObject(tdCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tName1 = this.__BuildControltName();
            @__parser.AddParsedSubObject(tName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem Name1 = this.__BuildControlName();
            @__parser.AddParsedSubObject(Name1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDefaultScheme1 = this.__BuildControltDefaultScheme();
            @__parser.AddParsedSubObject(tDefaultScheme1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td class=\"data50\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.CheckboxItem DefaultScheme1 = this.__BuildControlDefaultScheme();
            @__parser.AddParsedSubObject(DefaultScheme1);
            // The two non-breaking-space cells pad the DefaultScheme row to the width of the rows
            // that hold two title/value pairs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>&nbsp;</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n            <tr>\r\n                "));
            Com.SelveDex.Common.Controls.Items.TitleItem tDescription1 = this.__BuildControltDescription();
            @__parser.AddParsedSubObject(tDescription1);
            // colspan 3 lets the description cell span the three columns that follow its title in
            // the other rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td colspan=\"3\">\r\n                    "));
            Com.SelveDex.Common.Controls.Items.TextItem Description1 = this.__BuildControlDescription();
            @__parser.AddParsedSubObject(Description1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            // The title is replaced only after the children are built; the literal assigned
            // earlier is just the default.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the audit block with ShowDeleteRow turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.AuditItem __BuildControlAuditItemUC1() {
            Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        /// <summary>
        /// Builds the first tab from the settings group and the audit block; its title resource key
        /// is tab1.Title, which does not follow the control ID tp1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControltp1() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = @__ctrl;
            // ApplyStyleSheetSkin runs before the properties are set, so values assigned below
            // take precedence over the same properties from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Základní vlastnosti";
            @__ctrl.ID = "tp1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Com.SelveDex.Common.Controls.Items.GroupItem GroupItem11 = this.__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(GroupItem11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC11 = this.__BuildControlAuditItemUC1();
            @__parser.AddParsedSubObject(AuditItemUC11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("tab1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocRole() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locRole = @__ctrl;
            @__ctrl.ID = "locRole";
            @__ctrl.Text = "Role:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locRole.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlnewRole() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.newRole = @__ctrl;
            @__ctrl.ID = "newRole";
            @__ctrl.DataTextField = "RoleName";
            @__ctrl.DataValueField = "RoleId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocOperation() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locOperation = @__ctrl;
            @__ctrl.ID = "locOperation";
            @__ctrl.Text = "Operace:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locOperation.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchbOperShow() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chbOperShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chbOperShow";
            @__ctrl.Text = "Zobrazit (bez ohledu na práva ke třídám)";
            @__ctrl.Attributes["class"] = "checkbox";
            @__ctrl.Checked = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("chbOperShow.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControladdNewRole() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.addNewRole = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "addNewRole";
            @__ctrl.Text = "Přidat";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("addNewRole.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.addNewRole_Click);
            @__ctrl.Click += new System.EventHandler(this.addNewRole_Click);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLinkField __BuildControl__control3() {
            System.Web.UI.WebControls.HyperLinkField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLinkField();
            string[] navigateUrlFields = new string[1];
            navigateUrlFields[0] = "RoleId";
            @__ctrl.DataNavigateUrlFields = navigateUrlFields;
            @__ctrl.DataNavigateUrlFormatString = "RoleDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "RoleName";
            @__ctrl.HeaderText = "Název role";
            @__ctrl.SortExpression = "RoleName";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfRoleName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.DataSchemeRoleOperationBoundField __BuildControl__control4() {
            Com.SelveDex.Controls.DataSchemeRoleOperationBoundField @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.DataSchemeRoleOperationBoundField();
            @__ctrl.DataField = "Operation";
            @__ctrl.HeaderText = "Operace";
            @__ctrl.SortExpression = "Operation";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfOperation.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control5() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.HyperLinkField __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
            Com.SelveDex.Controls.DataSchemeRoleOperationBoundField __ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.CommandField __ctrl3 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl3);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvRoles() {
            Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
            this.gvRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvRoles";
            string[] dataKeyNames = new string[1];
            dataKeyNames[0] = "Id";
            @__ctrl.DataKeyNames = dataKeyNames;
            @__ctrl.EmptyDataText = "Nebyla nalezena žádná role.";
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            @__ctrl.ShowRowCount = false;
            @__ctrl.ShowDeleteQuestionWithId = false;
            // Columns are added to the grid's Columns collection before the empty-data text and
            // event handlers are set.
            this.__BuildControl__control2(@__ctrl.Columns);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvRoles.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            // Row binding goes to gvRoles_RowDataBound and deletions to gvRoles_RowDeleting, each
            // subscribed once.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvRoles_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvRoles_RowDataBound);
            @__ctrl.RowDeleting -= new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvRoles_RowDeleting);
            @__ctrl.RowDeleting += new System.Web.UI.WebControls.GridViewDeleteEventHandler(this.gvRoles_RowDeleting);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocTip() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locTip = @__ctrl;
            @__ctrl.ID = "locTip";
            @__ctrl.Text = "Kurzívou zvýrazněné role jsou zakázané na modelu nebo u vlastní role.";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("locTip.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiRoles() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giRoles";
            @__ctrl.Title = "Seznam rolí";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        <table>\r\n                            <tr>\r\n                                <th class=\"fTitle\">"));
            System.Web.UI.WebControls.Localize locRole1 = this.__BuildControllocRole();
            @__parser.AddParsedSubObject(locRole1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                                <td>"));
            Com.SelveDex.Common.Controls.Items.DropDownItem newRole1 = this.__BuildControlnewRole();
            @__parser.AddParsedSubObject(newRole1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                            <tr>\r\n                                <th class=\"fTitle\">"));
            System.Web.UI.WebControls.Localize locOperation1 = this.__BuildControllocOperation();
            @__parser.AddParsedSubObject(locOperation1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.CheckBox chbOperShow1 = this.__BuildControlchbOperShow();
            @__parser.AddParsedSubObject(chbOperShow1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>&nbsp;</td>\r\n                                <td>"));
            System.Web.UI.WebControls.Button addNewRole1 = this.__BuildControladdNewRole();
            @__parser.AddParsedSubObject(addNewRole1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                    <td style=\"padding-left: 20px\">\r\n                        "));
            Com.SelveDex.Common.Controls.GridViewFce gvRoles1 = this.__BuildControlgvRoles();
            @__parser.AddParsedSubObject(gvRoles1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"tip\">"));
            System.Web.UI.WebControls.Localize locTip1 = this.__BuildControllocTip();
            @__parser.AddParsedSubObject(locTip1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                    </td>\r\n                </tr>\r\n            "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giRoles.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage __BuildControlTabPage1() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.TabPage1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Role a zobrazení";
            @__ctrl.ID = "TabPage1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Com.SelveDex.Common.Controls.Items.GroupItem giRoles1 = this.__BuildControlgiRoles();
            @__parser.AddParsedSubObject(giRoles1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("tab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabControl __BuildControlt1() {
            Com.SelveDex.Common.Controls.TabControl @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabControl();
            this.t1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.TabPage tp11 = this.__BuildControltp1();
            @__parser.AddParsedSubObject(tp11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Com.SelveDex.Common.Controls.TabPage TabPage11 = this.__BuildControlTabPage1();
            @__parser.AddParsedSubObject(TabPage11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityForm __BuildControlentityForm() {
            Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            Com.SelveDex.Common.Controls.TabControl t11 = this.__BuildControlt1();
            @__parser.AddParsedSubObject(t11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            // Each handler is removed before being added, so building the form twice would still
            // leave one subscription per event.
            @__ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.AfterBinding -= new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterBinding += new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.SaveEntity -= new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.SaveEntity += new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.EntityForm entityForm1 = this.__BuildControlentityForm();
            @__parser.AddParsedSubObject(entityForm1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(dataschemedetail_aspx @__ctrl) {
            @__ctrl.Title = "Detail schématu";
            @__ctrl.HelpPageUrl = "DataSchemeDetail";
            // MasterPageFile and Theme are set during FrameworkInitialize, before the PreInit
            // stage after which ASP.NET no longer accepts changes to them.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before the content templates are instantiated, so the culture
            // it sets is already in place when their resource lookups run.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master; the build methods are
            // only stored as templates here and run when the master page instantiates them.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals stand between the content sections at the page root.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// The base initialization runs first, then the control tree is built, and only then are
        /// the shared file dependencies attached to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.dataschemedetail_aspx.__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 584067495;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
