/*
 * Builds the control tree of the column detail page, in a page class that extends the hand-written
 * detail class and serves requests as an HTTP handler with session state. FrameworkInitialize
 * calls __BuildControlTree, which sets the master page, theme and culture and registers four
 * content templates. Those templates run their builders only when the master page instantiates
 * them, so the page members stay null until then. Most builders create one control, store it in a
 * page member, configure it and return it to a parent, which appends it between literal markup in
 * render order. Displayed texts are set inline and then replaced from local resources.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// columnclassdefdetail_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class columnclassdefdetail_aspx : global::Com.SelveDex.ColumnClassDefDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Reads the profile of the current request on every access and caches nothing. The
            // explicit cast passes a null profile through as null and throws InvalidCastException
            // if the context holds a profile of another type.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            // Gives typed access to the application object of the current request by casting
            // Context.ApplicationInstance to global_asax. Like Profile, it is evaluated again on
            // every read, and the same cast rules apply to null or to a foreign type.
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlbackToListButton() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton() {
            // Creates the back-to-list button for the toolbar template. It is stored in
            // backToListButton before its properties are set, so the base class can reach it
            // through that member once the cpTb template has run; until then the member is still
            // null.
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            // Makes this page the button's template control, so relative paths that the control
            // resolves are taken from this page's directory rather than from the master page's.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            // Relative target of the list page. The same string is given as NavigateBackUrl to the
            // save and delete buttons, so renaming the list page means changing all three toolbar
            // buttons.
            @__ctrl.NavigateUrl = "ColumnClassDefs.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlnewButton() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton() {
            // Creates the toolbar button that leads to the creation page rather than back to this
            // detail page, and keeps it in newButton for the base class.
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "ColumnClassDefNew.aspx";
            // Among the toolbar buttons built here, this is the only one whose AddIdToUrl is set,
            // and it is switched off; the others keep whatever default their class gives them.
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlsaveButton() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            // Creates the save button and keeps it in saveButton. Unlike the back button it gets a
            // NavigateBackUrl instead of a NavigateUrl, pointing to the same list page.
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "ColumnClassDefs.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldeleteButton() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton __BuildControldeleteButton() {
            // Creates the delete button with the same NavigateBackUrl as the save button and
            // stores it in deleteButton; it is appended fourth, between save and documentation.
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "ColumnClassDefs.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldocumentationButton() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Buttons.DocumentationButton __BuildControldocumentationButton() {
            // Builds the help button, which points at the documentation of the edited column.
            global::Com.SelveDex.Common.Controls.Buttons.DocumentationButton @__ctrl;
            // This builder gives the documentation button no URL at all; the only setting beyond
            // ID and template control is the DocumentationType assigned below.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DocumentationButton();
            this.documentationButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "documentationButton";
            // The ColumnClassDef entry of DocumentationType is the choice made for this page; the
            // object reference and archive buttons in the cpQn template use the matching entry of
            // AllObjectType.
            @__ctrl.DocumentationType = global::Com.SelveDex.Common.Entities.DocumentationType.ColumnClassDef;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            // Fills the toolbar template registered under cpTb. The container passed in is the
            // placeholder instance made by the master page; casting it to IParserAccessor lets the
            // builder append children the way the markup parser would, and the order of appends is
            // the render order: back, new, save, delete, documentation.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literals reproduce the spacing of the markup between the buttons; they
            // change only the emitted text, not the set of controls or their order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbackToListButton();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2;
            @__ctrl2 = this.__BuildControlnewButton();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl3;
            @__ctrl3 = this.__BuildControlsaveButton();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl4;
            @__ctrl4 = this.__BuildControldeleteButton();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The documentation button goes last, followed by a final newline literal that closes
            // the template's text.
            global::Com.SelveDex.Common.Controls.Buttons.DocumentationButton @__ctrl5;
            @__ctrl5 = this.__BuildControldocumentationButton();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControldnModel() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Controls.Dns.DnModel __BuildControldnModel() {
            // Creates the dnModel control of the cpDn template and stores it in dnModel.
            // ShowSeznam and ShowDetail are both set to true, the same pair of settings that the
            // other three dn controls in this file receive.
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnClassDef() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Controls.Dns.DnClassDef __BuildControldnClassDef() {
            // Second entry of the cpDn template, built with the same two flags as dnModel; only
            // the type and the ID differ, and the ID must stay unique among the page's controls.
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnQuery() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Controls.Dns.DnQuery __BuildControldnQuery() {
            // Third dn control, configured like its siblings; it is appended after dnClassDef and
            // before dnColumnClassDef, which fixes its position in the output.
            global::Com.SelveDex.Controls.Dns.DnQuery @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnQuery();
            this.dnQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnQuery";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnColumnClassDef() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Controls.Dns.DnColumnClassDef __BuildControldnColumnClassDef() {
            // Last dn control, for the column class definition; like the others it gets this page
            // as template control and both Show flags turned on.
            global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnColumnClassDef();
            this.dnColumnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnColumnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent4() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            // Fills the cpDn template with the four dn controls in fixed order, model first and
            // column class definition last, separated by newline-and-indent literals.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1;
            @__ctrl1 = this.__BuildControldnModel();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2;
            @__ctrl2 = this.__BuildControldnClassDef();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnQuery @__ctrl3;
            @__ctrl3 = this.__BuildControldnQuery();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl4;
            @__ctrl4 = this.__BuildControldnColumnClassDef();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControldnNextDatasText() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Localize __BuildControldnNextDatasText() {
            // Builds the text part of the data link. The inline value is overwritten at once from
            // the local resource key dnNextDatasText.Text, so the resource file decides what is
            // shown. The key follows the ID.Property pattern but is a literal string, so renaming
            // the ID does not rename the key.
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.dnNextDatasText = @__ctrl;
            @__ctrl.ID = "dnNextDatasText";
            @__ctrl.Text = "Data";
            // GetLocalResourceObject reads this page's local resources for the current UI culture;
            // Convert.ToString with the current culture turns the returned object into the Text
            // string.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("dnNextDatasText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnNextDatasA() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextDatasA() {
            // Builds the anchor that links to Datas.aspx and holds an image and the localized
            // text. Unlike its list-item wrapper it gets no template control, and its href is the
            // relative path exactly as written.
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextDatasA = @__ctrl;
            @__ctrl.HRef = "Datas.aspx";
            @__ctrl.ID = "dnNextDatasA";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The image markup is a literal added before the Localize control, so the icon comes
            // ahead of the text inside the same link; its title attribute is fixed markup and is
            // not localized.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"Images/system/database.png\" title=\"Data\" border=\"0\" />"));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.__BuildControldnNextDatasText();
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldnNextDatas() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextDatas() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Builds the li element wrapping the data link for the cpQn template. Keeping it in
            // dnNextDatas lets the base class reach the whole entry, link and text included, as
            // one control.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextDatas = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextDatas";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            @__ctrl1 = this.__BuildControldnNextDatasA();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbObjRef() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton __BuildControltbObjRef() {
            // Builds the object reference button of the cpQn template. ObjectType is set to the
            // ColumnClassDef entry of AllObjectType, the same value the archive button receives.
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.ColumnClassDef;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbArchive() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton __BuildControlbArchive() {
            // Builds the archive button and stores it in bArchive; it is configured with the same
            // object type as tbObjRef and is the last control of the cpQn template.
            global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton();
            this.bArchive = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "bArchive";
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.ColumnClassDef;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent5() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            // Fills the cpQn template: the data link entry, then the object reference button, then
            // the archive button, in that render order, with whitespace literals between them.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldnNextDatas();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl2;
            @__ctrl2 = this.__BuildControltbObjRef();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl3;
            @__ctrl3 = this.__BuildControlbArchive();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControltParentId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltParentId() {
            // Builds the label of the class dropdown. Like the other TitleItems here it receives
            // the same constructor string, an ID, an inline Text and then Text again from the
            // resource keyed by its ID; this label is also marked mandatory.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tParentId = @__ctrl;
            @__ctrl.ID = "tParentId";
            @__ctrl.Text = "Třída";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tParentId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlParentId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlParentId() {
            // Builds the class dropdown bound to the ParentId field; DataField names the field the
            // item reads and writes. Mandatory is set on the editor as well as on its tParentId
            // label, and this builder adds no list items to it.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ParentId = @__ctrl;
            @__ctrl.ID = "ParentId";
            @__ctrl.DataField = "ParentId";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltId() {
            // Label of the identifier field; unlike tParentId it sets no Mandatory flag, and its
            // text comes from tId.Text.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tId = @__ctrl;
            @__ctrl.ID = "tId";
            @__ctrl.Text = "Id";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlId() {
            // Builds the identifier editor bound to Id with ReadOnly set, so the value is shown in
            // the form while the item is configured against editing.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Id = @__ctrl;
            @__ctrl.ID = "Id";
            @__ctrl.DataField = "Id";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltCode() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode() {
            // Label of the code field, marked mandatory; its text is taken from tCode.Text after
            // the inline default.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlCode() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode() {
            // Code editor bound to Code, limited by MaxLength to 100 characters and flagged
            // mandatory. It is placed in the first cell of a small nested table so that the tdCode
            // cell can sit beside it on the same line.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            @__ctrl.DataField = "Code";
            @__ctrl.MaxLength = 100;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltdCodeImg() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControltdCodeImg() {
            // Builds the image inside the code-change link. Border is set to 0 so the browser
            // draws no frame around an image inside a link, and the alternate text is replaced
            // from tdCodeImg.Alt after the inline default.
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.tdCodeImg = @__ctrl;
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "tdCodeImg";
            @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = global::System.Convert.ToString(this.GetLocalResourceObject("tdCodeImg.Alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcodeChange() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControlcodeChange() {
            // Builds the code-change anchor around the image and keeps it in codeChange; this
            // builder sets no href on it.
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            // The image is built before the anchor's parser accessor is taken; only the order of
            // appends matters, and the image is the anchor's only child.
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            @__ctrl1 = this.__BuildControltdCodeImg();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltdCode() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdCode() {
            // Builds the table cell that holds the code-change link next to the code editor. The
            // class attribute is written raw through IAttributeAccessor rather than through a
            // typed property, and the tdCode member lets the base class address the whole cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "r25");
            @__ctrl.ID = "tdCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            @__ctrl1 = this.__BuildControlcodeChange();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltName() {
            // Label of the name field, marked mandatory; the Name editor refers to it by the ID
            // string tName.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            @__ctrl.Text = "Název";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem __BuildControlName() {
            // Name editor bound to Name_Loc, which differs from the control ID Name; MaxLength is
            // 50 and the item is mandatory. TitleItemId must equal the label's ID, so renaming the
            // label without updating this string breaks the link between them.
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            @__ctrl.DataField = "Name_Loc";
            @__ctrl.MaxLength = 50;
            @__ctrl.Mandatory = true;
            @__ctrl.TitleItemId = "tName";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltDescription() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDescription() {
            // Label of the description, not marked mandatory; Description refers to it through
            // TitleItemId.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Popis";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlDescription() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem __BuildControlDescription() {
            // Description editor bound to Description_Loc with Rows set to 3 and no MaxLength,
            // unlike Name with its limit of 50; Mandatory is set to false explicitly, and the
            // surrounding literal cell spans three columns.
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description_Loc";
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 3;
            @__ctrl.TitleItemId = "tDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltColumnType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColumnType() {
            // Label of the column type dropdown; it carries no Mandatory flag, although the
            // dropdown it labels does.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnType = @__ctrl;
            @__ctrl.ID = "tColumnType";
            @__ctrl.Text = "Typ sloupce";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColumnType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlColumnTypeDDI() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlColumnTypeDDI() {
            // Builds the column type dropdown bound to ColumnType. AutoPostBack is set and
            // SelectedIndexChanged is wired to Type_SelectedIndexChanged of the base class, so a
            // change of type is handled on the server by that handler.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnTypeDDI = @__ctrl;
            @__ctrl.ID = "ColumnTypeDDI";
            @__ctrl.DataField = "ColumnType";
            @__ctrl.Mandatory = true;
            @__ctrl.AutoPostBack = true;
            // Removing the same delegate before adding it guarantees a single subscription; on
            // this freshly created control the removal matches nothing and changes nothing.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.Type_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.Type_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltMandatory() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltMandatory() {
            // Label of the Mandatory checkbox; it has only its text, taken from tMandatory.Text.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tMandatory = @__ctrl;
            @__ctrl.ID = "tMandatory";
            @__ctrl.Text = "Povinné";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tMandatory.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMandatory() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlMandatory() {
            // Checkbox bound to Mandatory, placed to the right of the column type dropdown in the
            // same table row.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Mandatory = @__ctrl;
            @__ctrl.ID = "Mandatory";
            @__ctrl.DataField = "Mandatory";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFormatValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFormatValue() {
            // Label of the display format, with Help. Both Text and Help are set inline first and
            // then replaced from tFormatValue.Text and tFormatValue.Help, so editing the inline
            // Help string does not change what is shown once the resources are read.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFormatValue = @__ctrl;
            @__ctrl.ID = "tFormatValue";
            @__ctrl.Text = "Formát zobrazení";
            // Help values in this file share one shape: a short text, a vertical bar, then longer
            // text with HTML tags; the label receives it as a single string.
            @__ctrl.Help = "Formát zobrazení|Hodnotu sloupce zobrazovanou v seznamu lze pomocí této vlastnosti naformátovat.<br /><br />Formát zadejte ve tvaru <b>{0:xxx}</b> kde <b>xxx</b> je požadovaný formát. Detailní popis možného formátování naleznete na webu <a href=\'http://msdn.microsoft.com\'>msdn.microsoft.com</a> pod <a href=\'http://msdn.microsoft.com/en-us/library/26etazsy(v=vs.71).aspx\'>Formatting types</a>.";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFormatValue.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tFormatValue.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltdFormatValue1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdFormatValue1() {
            // Builds a spacer cell holding a non-breaking space. Its ID and member let the base
            // class reach this cell, while the other empty cells in the same row are plain literal
            // markup that cannot be addressed.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdFormatValue1 = @__ctrl;
            @__ctrl.ID = "tdFormatValue1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFormatValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlFormatValue() {
            // Format editor bound to FormatValue with MaxLength 50; it sits in the last cell of
            // the row that starts with two literal empty cells.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.FormatValue = @__ctrl;
            @__ctrl.ID = "FormatValue";
            @__ctrl.DataField = "FormatValue";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltShowSumRowInGrid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowSumRowInGrid() {
            // Label of the sum-row switch; it is the first cell of the trSumNo row.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowSumRowInGrid = @__ctrl;
            @__ctrl.ID = "tShowSumRowInGrid";
            @__ctrl.Text = "V seznamu zobrazit součtové informace";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tShowSumRowInGrid.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlShowSumRowInGrid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowSumRowInGrid() {
            // Checkbox bound to ShowSumRowInGrid. It is wrapped in the tdSum server cell rather
            // than in literal td markup, so its cell can be reached as a control.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowSumRowInGrid = @__ctrl;
            @__ctrl.ID = "ShowSumRowInGrid";
            @__ctrl.DataField = "ShowSumRowInGrid";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltdSum() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdSum() {
            // Builds the tdSum cell around the sum-row checkbox; the class data50 is written raw,
            // matching the literal cells of this form, and whitespace literals surround the
            // checkbox.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdSum = @__ctrl;
            @__ctrl.ID = "tdSum";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "data50");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl1;
            @__ctrl1 = this.__BuildControlShowSumRowInGrid();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFormatValueSumRow() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFormatValueSumRow() {
            // Label of the sum-row format, with its own inline Help and the matching resource keys
            // tFormatValueSumRow.Text and tFormatValueSumRow.Help.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFormatValueSumRow = @__ctrl;
            @__ctrl.ID = "tFormatValueSumRow";
            @__ctrl.Text = "Formát zobrazení Sum řádku";
            @__ctrl.Help = "Formát zobrazení|Hodnotu sloupce zobrazovanou v součtovém řádku lze pomocí této vlastnosti naformátovat.<br /><br />Formát zadejte ve tvaru <b>{0:xxx}</b> kde <b>xxx</b> je požadovaný formát. Detailní popis možného formátování naleznete na webu <a href=\'http://msdn.microsoft.com\'>msdn.microsoft.com</a> pod <a href=\'http://msdn.microsoft.com/en-us/library/26etazsy(v=vs.71).aspx\'>Formatting types</a>.";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFormatValueSumRow.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tFormatValueSumRow.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFormatValueSumRow() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlFormatValueSumRow() {
            // Sum-row format editor bound to FormatValueSumRow, with the same 50-character limit
            // as FormatValue.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.FormatValueSumRow = @__ctrl;
            @__ctrl.ID = "FormatValueSumRow";
            @__ctrl.DataField = "FormatValueSumRow";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltrSumNo() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrSumNo() {
            // Builds the trSumNo row: label and tdSum cell for the switch, then the format label
            // and a literal data50 cell around the format editor. ApplyStyleSheetSkin runs before
            // the ID and the content are set, so explicit settings made afterwards take precedence
            // over any skin values.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trSumNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trSumNo";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltShowSumRowInGrid();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControltdSum();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltFormatValueSumRow();
            __parser.AddParsedSubObject(@__ctrl3);
            // This literal opens a td that the literal after FormatValueSumRow closes; the two
            // must stay paired around the editor, or the row's HTML becomes unbalanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.__BuildControlFormatValueSumRow();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltShowFullRow() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowFullRow() {
            // Label of the row display type dropdown, marked mandatory.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowFullRow = @__ctrl;
            @__ctrl.ID = "tShowFullRow";
            @__ctrl.Text = "Zobrazit přes celý řádek";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tShowFullRow.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlShowRowType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlShowRowType() {
            // Dropdown bound to ShowRowType and flagged mandatory; it is given no AutoPostBack and
            // no change handler.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ShowRowType = @__ctrl;
            @__ctrl.ID = "ShowRowType";
            @__ctrl.DataField = "ShowRowType";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltControlRows() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltControlRows() {
            // Label of the control row count, mandatory and with Help. Here Help is read from
            // resources before Text, the reverse of the order in tFormatValue; the two assignments
            // are independent, so the order has no effect.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tControlRows = @__ctrl;
            @__ctrl.ID = "tControlRows";
            @__ctrl.Text = "Počet řádek na zobrazení";
            @__ctrl.Mandatory = true;
            @__ctrl.Help = "Počet řádek na zobrazení|Počet řádek, na kterých bude ovládací control sloupce zobrazen. Ostatní ovládací prvky budou moci být zobrazeny kolem tohoto a tak lépe vyplnit obrazovku.";
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tControlRows.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tControlRows.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlControlRows() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlControlRows() {
            // Row count editor bound to ControlRows with MinValue 1, MaxValue 30 and Mandatory on;
            // for example 1 and 30 are the bounds themselves, while 0 and 31 lie outside them.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.ControlRows = @__ctrl;
            @__ctrl.ID = "ControlRows";
            @__ctrl.DataField = "ControlRows";
            @__ctrl.MinValue = 1;
            @__ctrl.MaxValue = 30;
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltShowInForm() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowInForm() {
            // Label of the show-in-form checkbox; text only, from tShowInForm.Text.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowInForm = @__ctrl;
            @__ctrl.ID = "tShowInForm";
            @__ctrl.Text = "Zobrazit na formuláři";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tShowInForm.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlShowInForm() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowInForm() {
            // Checkbox bound to ShowInForm; its ID and DataField carry the same name, as for most
            // checkboxes of the first group.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowInForm = @__ctrl;
            @__ctrl.ID = "ShowInForm";
            @__ctrl.DataField = "ShowInForm";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltEditInInsert() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEditInInsert() {
            // Label of the edit-on-insert checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEditInInsert = @__ctrl;
            @__ctrl.ID = "tEditInInsert";
            @__ctrl.Text = "Povolit editaci při vytváření";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEditInInsert.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlEditInInsert() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEditInInsert() {
            // Checkbox bound to EditInInsert, sharing a row with ShowInForm.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EditInInsert = @__ctrl;
            @__ctrl.ID = "EditInInsert";
            @__ctrl.DataField = "EditInInsert";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltShowInList() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowInList() {
            // Label of the show-in-list checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowInList = @__ctrl;
            @__ctrl.ID = "tShowInList";
            @__ctrl.Text = "Zobrazit v seznamu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tShowInList.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlShowInList() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowInList() {
            // Checkbox bound to ShowInList, in the first cell pair of its row.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowInList = @__ctrl;
            @__ctrl.ID = "ShowInList";
            @__ctrl.DataField = "ShowInList";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltEditInUpdate() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEditInUpdate() {
            // Label of the edit-on-update checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEditInUpdate = @__ctrl;
            @__ctrl.ID = "tEditInUpdate";
            @__ctrl.Text = "Povolit editaci při změně";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEditInUpdate.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlEditInUpdate() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEditInUpdate() {
            // Checkbox bound to EditInUpdate, to the right of ShowInList.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EditInUpdate = @__ctrl;
            @__ctrl.ID = "EditInUpdate";
            @__ctrl.DataField = "EditInUpdate";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltShowInDetailList() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowInDetailList() {
            // Label of the detail-list checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowInDetailList = @__ctrl;
            @__ctrl.ID = "tShowInDetailList";
            @__ctrl.Text = "Zobrazit v detailním seznamu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tShowInDetailList.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlShowInDetailList() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowInDetailList() {
            // Checkbox bound to ShowInDetailList, placed in the same row as the read-only database
            // column name.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowInDetailList = @__ctrl;
            @__ctrl.ID = "ShowInDetailList";
            @__ctrl.DataField = "ShowInDetailList";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltDBColumnName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDBColumnName() {
            // Label of the database column name; Mandatory is set to false explicitly.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDBColumnName = @__ctrl;
            @__ctrl.ID = "tDBColumnName";
            @__ctrl.Text = "Sloupec v DB";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDBColumnName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlDBColumnName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDBColumnName() {
            // Editor bound to DBColumnName with ReadOnly set, like Id; it carries no MaxLength.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.DBColumnName = @__ctrl;
            @__ctrl.ID = "DBColumnName";
            @__ctrl.DataField = "DBColumnName";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltShowInFilter() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowInFilter() {
            // Label of the filter checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowInFilter = @__ctrl;
            @__ctrl.ID = "tShowInFilter";
            @__ctrl.Text = "Zobrazit ve filtru";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tShowInFilter.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlShowInFilter() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlShowInFilter() {
            // Checkbox bound to ShowInFilter; its row is completed by two literal empty cells, so
            // it has the same four cells as the rows above it.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ShowInFilter = @__ctrl;
            @__ctrl.ID = "ShowInFilter";
            @__ctrl.DataField = "ShowInFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltHelpText() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltHelpText() {
            // Label of the help text editor; its inline Help is replaced from tHelpText.Help after
            // Text is replaced from tHelpText.Text.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tHelpText = @__ctrl;
            @__ctrl.ID = "tHelpText";
            @__ctrl.Text = "Text nápovědy";
            @__ctrl.Help = "Text nápovědy|Text můžete formátovat pomocí HTML značek. Např:<br /><br /><b>Text</b> - popis";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tHelpText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tHelpText.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlHelpText() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem __BuildControlHelpText() {
            // Help text editor bound to HelpText_Loc with Rows 3; TitleItemId names tHelpText and
            // must follow any rename of that label.
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.HelpText = @__ctrl;
            @__ctrl.ID = "HelpText";
            @__ctrl.DataField = "HelpText_Loc";
            @__ctrl.Rows = 3;
            @__ctrl.TitleItemId = "tHelpText";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTrItem1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlTrItem1() {
            // Builds TrItem1, the row of the help text label and editor; the editor sits in a
            // literal td spanning three columns, so the row still covers four columns in total.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.TrItem1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TrItem1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltHelpText();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlHelpText();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlGroupItem1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem1() {
            // Builds the first settings group of the main tab. It mixes plain tr markup carried in
            // literals with label and editor controls and with two separately built server rows,
            // trSumNo and TrItem1. Because the literals carry the row and cell tags, the order of
            // the literals and of the appends must change together.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            @__ctrl.Title = "Nastavení";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the first row; every tr opened in a literal here is closed by a later literal
            // of this same method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltParentId();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlParentId();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltId();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.__BuildControlId();
            __parser.AddParsedSubObject(@__ctrl4);
            // Closes the identifier row and opens the code-and-name row in a single literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5;
            @__ctrl5 = this.__BuildControltCode();
            __parser.AddParsedSubObject(@__ctrl5);
            // Opens a data50 cell holding a nested table, so the code editor and the tdCode cell
            // share one line inside it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            <table class=\"item\">\r\n                                <tr>\r\n                                    <td>"));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl6;
            @__ctrl6 = this.__BuildControlCode();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControltdCode();
            __parser.AddParsedSubObject(@__ctrl7);
            // Closes the nested table and its cell; the name pair then fills the second half of
            // the row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl8;
            @__ctrl8 = this.__BuildControltName();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl9;
            @__ctrl9 = this.__BuildControlName();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl10;
            @__ctrl10 = this.__BuildControltDescription();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl11;
            @__ctrl11 = this.__BuildControlDescription();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl12;
            @__ctrl12 = this.__BuildControltColumnType();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl13;
            @__ctrl13 = this.__BuildControlColumnTypeDDI();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl14;
            @__ctrl14 = this.__BuildControltMandatory();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl15;
            @__ctrl15 = this.__BuildControlMandatory();
            __parser.AddParsedSubObject(@__ctrl15);
            // Starts a row with two literal empty cells; the format label, the tdFormatValue1
            // spacer and the format editor complete it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl16;
            @__ctrl16 = this.__BuildControltFormatValue();
            __parser.AddParsedSubObject(@__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17;
            @__ctrl17 = this.__BuildControltdFormatValue1();
            __parser.AddParsedSubObject(@__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl18;
            @__ctrl18 = this.__BuildControlFormatValue();
            __parser.AddParsedSubObject(@__ctrl18);
            // After this literal closes the format row, trSumNo is appended as a server row, so no
            // literal may leave a tr open at this point.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl19;
            @__ctrl19 = this.__BuildControltrSumNo();
            __parser.AddParsedSubObject(@__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl20;
            @__ctrl20 = this.__BuildControltShowFullRow();
            __parser.AddParsedSubObject(@__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl21;
            @__ctrl21 = this.__BuildControlShowRowType();
            __parser.AddParsedSubObject(@__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl22;
            @__ctrl22 = this.__BuildControltControlRows();
            __parser.AddParsedSubObject(@__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl23;
            @__ctrl23 = this.__BuildControlControlRows();
            __parser.AddParsedSubObject(@__ctrl23);
            // The blank line inside this literal only affects the emitted text, not the table
            // structure.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl24;
            @__ctrl24 = this.__BuildControltShowInForm();
            __parser.AddParsedSubObject(@__ctrl24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl25;
            @__ctrl25 = this.__BuildControlShowInForm();
            __parser.AddParsedSubObject(@__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl26;
            @__ctrl26 = this.__BuildControltEditInInsert();
            __parser.AddParsedSubObject(@__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl27;
            @__ctrl27 = this.__BuildControlEditInInsert();
            __parser.AddParsedSubObject(@__ctrl27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl28;
            @__ctrl28 = this.__BuildControltShowInList();
            __parser.AddParsedSubObject(@__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl29;
            @__ctrl29 = this.__BuildControlShowInList();
            __parser.AddParsedSubObject(@__ctrl29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl30;
            @__ctrl30 = this.__BuildControltEditInUpdate();
            __parser.AddParsedSubObject(@__ctrl30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl31;
            @__ctrl31 = this.__BuildControlEditInUpdate();
            __parser.AddParsedSubObject(@__ctrl31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl32;
            @__ctrl32 = this.__BuildControltShowInDetailList();
            __parser.AddParsedSubObject(@__ctrl32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl33;
            @__ctrl33 = this.__BuildControlShowInDetailList();
            __parser.AddParsedSubObject(@__ctrl33);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl34;
            @__ctrl34 = this.__BuildControltDBColumnName();
            __parser.AddParsedSubObject(@__ctrl34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl35;
            @__ctrl35 = this.__BuildControlDBColumnName();
            __parser.AddParsedSubObject(@__ctrl35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl36;
            @__ctrl36 = this.__BuildControltShowInFilter();
            __parser.AddParsedSubObject(@__ctrl36);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl37;
            @__ctrl37 = this.__BuildControlShowInFilter();
            __parser.AddParsedSubObject(@__ctrl37);
            // Two empty literal cells pad the filter row, then TrItem1 is appended as the last row
            // of the group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    </tr>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl38;
            @__ctrl38 = this.__BuildControlTrItem1();
            __parser.AddParsedSubObject(@__ctrl38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // The group title set inline at the start is replaced here from GroupItem1.Title; it
            // is assigned after the children are added and does not depend on them.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltDateTimeType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDateTimeType() {
            // Label of the date-time format dropdown, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDateTimeType = @__ctrl;
            @__ctrl.ID = "tDateTimeType";
            @__ctrl.Text = "Formát zobrazení";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDateTimeType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlDateTimeType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlDateTimeType() {
            // Dropdown bound to DateTimeType; no Mandatory, AutoPostBack or handler is set on it
            // here.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.DateTimeType = @__ctrl;
            @__ctrl.ID = "DateTimeType";
            @__ctrl.DataField = "DateTimeType";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrDateTimeType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrDateTimeType() {
            // Builds rDateTimeType, the first of the rows in the type-specific group; its label
            // and dropdown fill two cells, and two literal cells pad the row. The row is kept in a
            // member, so it can be addressed as one control.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rDateTimeType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rDateTimeType";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltDateTimeType();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlDateTimeType();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>&nbsp;</td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltDefaultValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDefaultValue() {
            // Label of the default value text field, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDefaultValue = @__ctrl;
            @__ctrl.ID = "tDefaultValue";
            @__ctrl.Text = "Výchozí hodnota";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDefaultValue.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlDefaultValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDefaultValue() {
            // Default value editor bound to DefaultValue with MaxLength 50; a separate yes-no
            // variant for the boolean default follows below.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.DefaultValue = @__ctrl;
            @__ctrl.ID = "DefaultValue";
            @__ctrl.DataField = "DefaultValue";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrDefaultValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrDefaultValue() {
            // Builds rDefaultValue with its padding cells in the order plain cell, then data50
            // cell.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rDefaultValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rDefaultValue";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltDefaultValue();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlDefaultValue();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>&nbsp;</td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltDefaultValueBoolean() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDefaultValueBoolean() {
            // Label of the boolean default; it has the same inline text as tDefaultValue but its
            // own resource key, tDefaultValueBoolean.Text.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDefaultValueBoolean = @__ctrl;
            @__ctrl.ID = "tDefaultValueBoolean";
            @__ctrl.Text = "Výchozí hodnota";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tDefaultValueBoolean.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlDefaultValueBoolean() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.YesNoDropDownItem __BuildControlDefaultValueBoolean() {
            // YesNoDropDownItem bound to DefaultValueBoolean; its type, not any setting made here,
            // sets it apart from the text variant.
            global::Com.SelveDex.Common.Controls.Items.YesNoDropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.YesNoDropDownItem();
            this.DefaultValueBoolean = @__ctrl;
            @__ctrl.ID = "DefaultValueBoolean";
            @__ctrl.DataField = "DefaultValueBoolean";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrDefaultValueBoolean() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrDefaultValueBoolean() {
            // Builds rDefaultValueBoolean; its padding cells come in the opposite order to
            // rDefaultValue, data50 first.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rDefaultValueBoolean = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rDefaultValueBoolean";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltDefaultValueBoolean();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.YesNoDropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlDefaultValueBoolean();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltMinValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltMinValue() {
            // Label of the lower bound, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tMinValue = @__ctrl;
            @__ctrl.ID = "tMinValue";
            @__ctrl.Text = "MinValue";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tMinValue.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMinValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlMinValue() {
            // MinValue editor, a text item with MaxLength 50 rather than a numeric item, so the
            // bound is entered as a string.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.MinValue = @__ctrl;
            @__ctrl.ID = "MinValue";
            @__ctrl.DataField = "MinValue";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltMaxValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltMaxValue() {
            // Label of the upper bound, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tMaxValue = @__ctrl;
            @__ctrl.ID = "tMaxValue";
            @__ctrl.Text = "MaxValue";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tMaxValue.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlMaxValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlMaxValue() {
            // MaxValue editor, configured the same way as MinValue.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.MaxValue = @__ctrl;
            @__ctrl.ID = "MaxValue";
            @__ctrl.DataField = "MaxValue";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrMinMaxValue() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrMinMaxValue() {
            // Builds rMinMaxValue with the two bound editors side by side; the four cells are
            // filled by the two pairs, so no padding is needed.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rMinMaxValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rMinMaxValue";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltMinValue();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlMinValue();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltMaxValue();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.__BuildControlMaxValue();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltUseAsLink() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltUseAsLink() {
            // Label of the use-as-link checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tUseAsLink = @__ctrl;
            @__ctrl.ID = "tUseAsLink";
            @__ctrl.Text = "Použít jako odkaz";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tUseAsLink.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlUseAsLink() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlUseAsLink() {
            // Checkbox bound to UseAsLink.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.UseAsLink = @__ctrl;
            @__ctrl.ID = "UseAsLink";
            @__ctrl.DataField = "UseAsLink";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrUseAsLink() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrUseAsLink() {
            // Builds rUseAsLink, the first of three link rows; after the checkbox two literal
            // cells pad the row.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rUseAsLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rUseAsLink";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltUseAsLink();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl2;
            @__ctrl2 = this.__BuildControlUseAsLink();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltLinkFormat() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltLinkFormat() {
            // Label of the link format with a longer inline Help; Mandatory is set to false
            // explicitly, and both Text and Help are replaced from the tLinkFormat resource keys.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLinkFormat = @__ctrl;
            @__ctrl.ID = "tLinkFormat";
            @__ctrl.Text = "Formát odkazu";
            @__ctrl.Mandatory = false;
            @__ctrl.Help = "Nápověda|Odkaz lze zadat celý nebo jako část odkazu:<br /><b>{#}</b> - pro celý odkaz<br /><b>http://www.firma.cz/index.aspx?text={#}</b> - do sloupce se zadává jen část odkazu<br /><br />Text <b>{#}</b> je nahrazen hodnotou ze sloupce.";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tLinkFormat.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tLinkFormat.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLinkFormat() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlLinkFormat() {
            // Link format editor bound to LinkFormat with MaxLength 300, the same limit as the two
            // formula editors.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.LinkFormat = @__ctrl;
            @__ctrl.ID = "LinkFormat";
            @__ctrl.DataField = "LinkFormat";
            @__ctrl.MaxLength = 300;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrUseAsLink3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrUseAsLink3() {
            // Builds rUseAsLink3, whose editor cell spans three columns; it is appended before
            // rUseAsLink2 in the group, whatever the numbers in the names suggest.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rUseAsLink3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rUseAsLink3";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltLinkFormat();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlLinkFormat();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltLinkTarget() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltLinkTarget() {
            // Label of the link target window name, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLinkTarget = @__ctrl;
            @__ctrl.ID = "tLinkTarget";
            @__ctrl.Text = "Název okna pro odkaz";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tLinkTarget.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLinkTarget() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlLinkTarget() {
            // Editor bound to LinkTarget with MaxLength 50.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.LinkTarget = @__ctrl;
            @__ctrl.ID = "LinkTarget";
            @__ctrl.DataField = "LinkTarget";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltLinkClickableInGrid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltLinkClickableInGrid() {
            // Label of the checkbox that allows opening the link from the list, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLinkClickableInGrid = @__ctrl;
            @__ctrl.ID = "tLinkClickableInGrid";
            @__ctrl.Text = "Umožnit otevření odkazu v seznamu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tLinkClickableInGrid.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLinkClickableInGrid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlLinkClickableInGrid() {
            // Checkbox bound to LinkClickableInGrid.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.LinkClickableInGrid = @__ctrl;
            @__ctrl.ID = "LinkClickableInGrid";
            @__ctrl.DataField = "LinkClickableInGrid";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrUseAsLink2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrUseAsLink2() {
            // Builds rUseAsLink2 with the target editor and the grid checkbox side by side,
            // filling the row without padding.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rUseAsLink2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rUseAsLink2";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltLinkTarget();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlLinkTarget();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltLinkClickableInGrid();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4;
            @__ctrl4 = this.__BuildControlLinkClickableInGrid();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkType() {
            // Label of the link type dropdown, marked mandatory.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkType = @__ctrl;
            @__ctrl.ID = "tClassLinkType";
            @__ctrl.Text = "Typ vazby";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassLinkType() {
            // Dropdown bound to ClassLinkType with AutoPostBack set; this builder attaches no
            // SelectedIndexChanged handler to it.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassLinkType = @__ctrl;
            @__ctrl.ID = "ClassLinkType";
            @__ctrl.DataField = "ClassLinkType";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrClassLinkType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrClassLinkType() {
            // Builds rClassLinkType with the type dropdown and two literal padding cells.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rClassLinkType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rClassLinkType";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkType();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlClassLinkType();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkIsPerson() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkIsPerson() {
            // Label of the person-link checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkIsPerson = @__ctrl;
            @__ctrl.ID = "tClassLinkIsPerson";
            @__ctrl.Text = "Odkaz na uživatele";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkIsPerson.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkIsPerson() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlClassLinkIsPerson() {
            // Checkbox bound to ClassLinkIsPerson with AutoPostBack set.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ClassLinkIsPerson = @__ctrl;
            @__ctrl.ID = "ClassLinkIsPerson";
            @__ctrl.DataField = "ClassLinkIsPerson";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrClassLinkType3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrClassLinkType3() {
            // Builds rClassLinkType3 around the person-link checkbox; it is appended after
            // rClassLinkType and before rClassLinkType2.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rClassLinkType3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rClassLinkType3";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkIsPerson();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl2;
            @__ctrl2 = this.__BuildControlClassLinkIsPerson();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkForeingClassDefId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkForeingClassDefId() {
            // Label of the referenced class dropdown, marked mandatory.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkForeingClassDefId = @__ctrl;
            @__ctrl.ID = "tClassLinkForeingClassDefId";
            @__ctrl.Text = "Referencovaná třída";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkForeingClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkForeingClassDefId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassLinkForeingClassDefId() {
            // Dropdown bound to ClassLinkForeingClassDefId with AutoPostBack set and its change
            // event wired to ClassLinkForeingClassDefId_SelectedIndexChanged in the base class, so
            // a new choice of referenced class is processed on the server.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassLinkForeingClassDefId = @__ctrl;
            @__ctrl.ID = "ClassLinkForeingClassDefId";
            @__ctrl.DataField = "ClassLinkForeingClassDefId";
            @__ctrl.AutoPostBack = true;
            // Same single-subscription pattern as on the column type dropdown: remove, then add.
            @__ctrl.SelectedIndexChanged -= new global::System.EventHandler(this.ClassLinkForeingClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ClassLinkForeingClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkRestrictColumnClassDefId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkRestrictColumnClassDefId() {
            // Label of the restricting class dropdown, with inline Help that is replaced from
            // tClassLinkRestrictColumnClassDefId.Help.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkRestrictColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tClassLinkRestrictColumnClassDefId";
            @__ctrl.Text = "Třída pro omezení záznamů";
            @__ctrl.Help = "Nápověda|Na stránce s detailem záznamu budou hodnoty zobrazené v tomto ovládacím prvku omezeny podle hodnoty zadané z této vybrané třídy.<br /><br />Např: Pokud se tato třída bude jmenovat <b>Města</b> a třída pro omezení <b>Státy</b>, pak se v detailu záznamu zobrazí pouze města vybraného státu.";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkRestrictColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkRestrictColumnClassDefId.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkRestrictColumnClassDefId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassLinkRestrictColumnClassDefId() {
            // Dropdown bound to ClassLinkRestrictColumnClassDefId; it has no postback or handler
            // set here.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassLinkRestrictColumnClassDefId = @__ctrl;
            @__ctrl.ID = "ClassLinkRestrictColumnClassDefId";
            @__ctrl.DataField = "ClassLinkRestrictColumnClassDefId";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrClassLinkType2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrClassLinkType2() {
            // Builds rClassLinkType2 with the referenced class and the restricting class dropdowns
            // side by side.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rClassLinkType2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rClassLinkType2";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkForeingClassDefId();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlClassLinkForeingClassDefId();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltClassLinkRestrictColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4;
            @__ctrl4 = this.__BuildControlClassLinkRestrictColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkSortColumnClassDefId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkSortColumnClassDefId() {
            // Label of the sort column dropdown, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkSortColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tClassLinkSortColumnClassDefId";
            @__ctrl.Text = "Řadit dle sloupce";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkSortColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkSortColumnClassDefId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassLinkSortColumnClassDefId() {
            // Dropdown bound to ClassLinkSortColumnClassDefId.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassLinkSortColumnClassDefId = @__ctrl;
            @__ctrl.ID = "ClassLinkSortColumnClassDefId";
            @__ctrl.DataField = "ClassLinkSortColumnClassDefId";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkSortAscending() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkSortAscending() {
            // Label of the ascending-sort checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkSortAscending = @__ctrl;
            @__ctrl.ID = "tClassLinkSortAscending";
            @__ctrl.Text = "Řadit vzestupně";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkSortAscending.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkSortAscending() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlClassLinkSortAscending() {
            // Checkbox bound to ClassLinkSortAscending.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ClassLinkSortAscending = @__ctrl;
            @__ctrl.ID = "ClassLinkSortAscending";
            @__ctrl.DataField = "ClassLinkSortAscending";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrClassLinkSort() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrClassLinkSort() {
            // Builds rClassLinkSort with the sort column and the sort direction side by side.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rClassLinkSort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rClassLinkSort";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkSortColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlClassLinkSortColumnClassDefId();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltClassLinkSortAscending();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4;
            @__ctrl4 = this.__BuildControlClassLinkSortAscending();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkRedirectContentPageId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkRedirectContentPageId() {
            // Label of the redirect page dropdown, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkRedirectContentPageId = @__ctrl;
            @__ctrl.ID = "tClassLinkRedirectContentPageId";
            @__ctrl.Text = "Přesměrovat na stránku";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkRedirectContentPageId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkRedirectContentPageId() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassLinkRedirectContentPageId() {
            // Dropdown bound to ClassLinkRedirectContentPageId.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassLinkRedirectContentPageId = @__ctrl;
            @__ctrl.ID = "ClassLinkRedirectContentPageId";
            @__ctrl.DataField = "ClassLinkRedirectContentPageId";
            // Display text of the list items is read from ModelPageDisplayText; it is the only
            // dropdown in this file with DataTextField set, so its items show that field rather
            // than the default one.
            @__ctrl.DataTextField = "ModelPageDisplayText";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkRedirectUrlIdName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkRedirectUrlIdName() {
            // Label of the URL variable name for the ID, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkRedirectUrlIdName = @__ctrl;
            @__ctrl.ID = "tClassLinkRedirectUrlIdName";
            @__ctrl.Text = "Název proměnné pro ID v url";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkRedirectUrlIdName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkRedirectUrlIdName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlClassLinkRedirectUrlIdName() {
            // Editor bound to ClassLinkRedirectUrlIdName with MaxLength 20, the shortest text
            // limit in this file.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.ClassLinkRedirectUrlIdName = @__ctrl;
            @__ctrl.ID = "ClassLinkRedirectUrlIdName";
            @__ctrl.DataField = "ClassLinkRedirectUrlIdName";
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrClassLinkRedirect() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrClassLinkRedirect() {
            // Builds rClassLinkRedirect with the target page dropdown and the URL variable name
            // side by side.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rClassLinkRedirect = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rClassLinkRedirect";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkRedirectContentPageId();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlClassLinkRedirectContentPageId();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltClassLinkRedirectUrlIdName();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.__BuildControlClassLinkRedirectUrlIdName();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkRows() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkRows() {
            // Label of the displayed record count, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkRows = @__ctrl;
            @__ctrl.ID = "tClassLinkRows";
            @__ctrl.Text = "Počet zobrazených záznamů";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkRows.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkRows() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlClassLinkRows() {
            // IntegerItem bound to ClassLinkRows with the same bounds 1 and 30 as ControlRows, but
            // with Mandatory set to false instead of true.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.ClassLinkRows = @__ctrl;
            @__ctrl.ID = "ClassLinkRows";
            @__ctrl.DataField = "ClassLinkRows";
            @__ctrl.MinValue = 1;
            @__ctrl.MaxValue = 30;
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrClassLinkType4() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrClassLinkType4() {
            // Builds rClassLinkType4 around the record count editor, padded by two literal cells.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rClassLinkType4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rClassLinkType4";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkRows();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl2;
            @__ctrl2 = this.__BuildControlClassLinkRows();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltShowRowsForText() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltShowRowsForText() {
            // Label of the text row count, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowRowsForText = @__ctrl;
            @__ctrl.ID = "tShowRowsForText";
            @__ctrl.Text = "Počet řádek";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tShowRowsForText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlShowRowsForText() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlShowRowsForText() {
            // IntegerItem bound to ShowRowsForText with no MinValue or MaxValue set, unlike the
            // two row-count items above.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.ShowRowsForText = @__ctrl;
            @__ctrl.ID = "ShowRowsForText";
            @__ctrl.DataField = "ShowRowsForText";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltLongTextIsCommented() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltLongTextIsCommented() {
            // Label of the comment-mode checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tLongTextIsCommented = @__ctrl;
            @__ctrl.ID = "tLongTextIsCommented";
            @__ctrl.Text = "Režim přidávaných komentářů";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tLongTextIsCommented.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLongTextIsCommented() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlLongTextIsCommented() {
            // Checkbox bound to LongTextIsCommented.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.LongTextIsCommented = @__ctrl;
            @__ctrl.ID = "LongTextIsCommented";
            @__ctrl.DataField = "LongTextIsCommented";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlem1a() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlem1a() {
            // Spacer cell em1a holding a non-breaking space; as a server cell with an ID it can be
            // reached on its own, unlike the literal padding cells.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.em1a = @__ctrl;
            @__ctrl.ID = "em1a";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlem1b() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlem1b() {
            // Spacer cell em1b, like em1a but with the class data50 written raw through
            // IAttributeAccessor.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.em1b = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "data50");
            @__ctrl.ID = "em1b";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrLongText() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrLongText() {
            // Builds rLongText: the row count pair, the comment-mode pair, then the em1a and em1b
            // server cells appended last.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rLongText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rLongText";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltShowRowsForText();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl2;
            @__ctrl2 = this.__BuildControlShowRowsForText();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltLongTextIsCommented();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4;
            @__ctrl4 = this.__BuildControlLongTextIsCommented();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControlem1a();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControlem1b();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltTextAsHtml() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTextAsHtml() {
            // Label of the HTML checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTextAsHtml = @__ctrl;
            @__ctrl.ID = "tTextAsHtml";
            @__ctrl.Text = "Jako HTML";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tTextAsHtml.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTextAsHtml() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlTextAsHtml() {
            // Checkbox bound to TextAsHtml.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.TextAsHtml = @__ctrl;
            @__ctrl.ID = "TextAsHtml";
            @__ctrl.DataField = "TextAsHtml";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltHtmlBodyClass() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltHtmlBodyClass() {
            // Label of the content CSS class, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tHtmlBodyClass = @__ctrl;
            @__ctrl.ID = "tHtmlBodyClass";
            @__ctrl.Text = "Css třída obsahu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tHtmlBodyClass.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlHtmlBodyClass() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlHtmlBodyClass() {
            // Editor bound to HtmlBodyClass, Mandatory false and no MaxLength.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.HtmlBodyClass = @__ctrl;
            @__ctrl.ID = "HtmlBodyClass";
            @__ctrl.DataField = "HtmlBodyClass";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrLongText2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrLongText2() {
            // Builds rLongText2 with the HTML checkbox and the CSS class editor side by side.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rLongText2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rLongText2";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltTextAsHtml();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl2;
            @__ctrl2 = this.__BuildControlTextAsHtml();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltHtmlBodyClass();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.__BuildControlHtmlBodyClass();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltHtmlStyleFileName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltHtmlStyleFileName() {
            // Label of the style file URL, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tHtmlStyleFileName = @__ctrl;
            @__ctrl.ID = "tHtmlStyleFileName";
            @__ctrl.Text = "Url souboru se styly";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tHtmlStyleFileName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlHtmlStyleFileName() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlHtmlStyleFileName() {
            // Editor bound to HtmlStyleFileName, Mandatory false and no MaxLength.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.HtmlStyleFileName = @__ctrl;
            @__ctrl.ID = "HtmlStyleFileName";
            @__ctrl.DataField = "HtmlStyleFileName";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrLongText3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrLongText3() {
            // Builds rLongText3, which starts with a literal cell spanning two columns so the
            // style file pair lines up under the CSS class pair of the row above.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rLongText3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rLongText3";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The colspan of 2 takes the place of a label and an editor cell; changing it shifts
            // the following pair to another column.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"2\">&nbsp;</td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltHtmlStyleFileName();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlHtmlStyleFileName();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltTextMinLength() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTextMinLength() {
            // Label of the minimum text length, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTextMinLength = @__ctrl;
            @__ctrl.ID = "tTextMinLength";
            @__ctrl.Text = "Min. délka textu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tTextMinLength.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTextMinLength() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlTextMinLength() {
            // IntegerItem bound to TextMinLength, Mandatory false, no bounds set.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.TextMinLength = @__ctrl;
            @__ctrl.ID = "TextMinLength";
            @__ctrl.DataField = "TextMinLength";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltTextMaxLength() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTextMaxLength() {
            // Label of the maximum text length, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTextMaxLength = @__ctrl;
            @__ctrl.ID = "tTextMaxLength";
            @__ctrl.Text = "Max. délka textu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tTextMaxLength.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTextMaxLength() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlTextMaxLength() {
            // IntegerItem bound to TextMaxLength, configured like TextMinLength.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.TextMaxLength = @__ctrl;
            @__ctrl.ID = "TextMaxLength";
            @__ctrl.DataField = "TextMaxLength";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrTextMaxMin() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrTextMaxMin() {
            // Builds rTextMaxMin with the minimum and maximum length editors side by side.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rTextMaxMin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rTextMaxMin";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltTextMinLength();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl2;
            @__ctrl2 = this.__BuildControlTextMinLength();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltTextMaxLength();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl4;
            @__ctrl4 = this.__BuildControlTextMaxLength();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFileMaxFiles() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFileMaxFiles() {
            // Label of the maximum file count, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFileMaxFiles = @__ctrl;
            @__ctrl.ID = "tFileMaxFiles";
            @__ctrl.Text = "Max. počet souborů";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFileMaxFiles.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFileMaxFiles() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlFileMaxFiles() {
            // IntegerItem bound to FileMaxFiles, Mandatory false, no bounds set.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.FileMaxFiles = @__ctrl;
            @__ctrl.ID = "FileMaxFiles";
            @__ctrl.DataField = "FileMaxFiles";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFileMaxLength() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFileMaxLength() {
            // Label of the maximum file size; it labels two editors that share one cell.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFileMaxLength = @__ctrl;
            @__ctrl.ID = "tFileMaxLength";
            @__ctrl.Text = "Max. velikost souboru";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFileMaxLength.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFileMaxLength1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControlFileMaxLength1() {
            // IntegerItem bound to FileMaxLength1, the number part of the size.
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.FileMaxLength1 = @__ctrl;
            @__ctrl.ID = "FileMaxLength1";
            @__ctrl.DataField = "FileMaxLength1";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFileMaxLength2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlFileMaxLength2() {
            // Dropdown bound to FileMaxLength2, the second part of the size, shown beside
            // FileMaxLength1.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.FileMaxLength2 = @__ctrl;
            @__ctrl.ID = "FileMaxLength2";
            @__ctrl.DataField = "FileMaxLength2";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrFileMaxFiles() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrFileMaxFiles() {
            // Builds rFileMaxFiles: the file count pair, then the size label and one data50 cell
            // whose nested table holds the two size editors.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rFileMaxFiles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rFileMaxFiles";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltFileMaxFiles();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl2;
            @__ctrl2 = this.__BuildControlFileMaxFiles();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltFileMaxLength();
            __parser.AddParsedSubObject(@__ctrl3);
            // Opens a nested table whose two cells each take 50 percent width, so the size number
            // and its dropdown split the cell evenly.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            <table>\r\n                                <tr>\r\n                                    <td width=\"50%\">"));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl4;
            @__ctrl4 = this.__BuildControlFileMaxLength1();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td width=\"50%\">"));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl5;
            @__ctrl5 = this.__BuildControlFileMaxLength2();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFileDeleteType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFileDeleteType() {
            // Label of the file delete type dropdown, marked mandatory.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFileDeleteType = @__ctrl;
            @__ctrl.ID = "tFileDeleteType";
            @__ctrl.Text = "Typ mazání souborů";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFileDeleteType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFileDeleteType() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlFileDeleteType() {
            // Dropdown bound to FileDeleteType.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.FileDeleteType = @__ctrl;
            @__ctrl.ID = "FileDeleteType";
            @__ctrl.DataField = "FileDeleteType";
            // AddNullRow is set to false only on this dropdown; the other dropdowns here keep
            // their class default for it.
            @__ctrl.AddNullRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFileShowAsGallery() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFileShowAsGallery() {
            // Label of the gallery checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFileShowAsGallery = @__ctrl;
            @__ctrl.ID = "tFileShowAsGallery";
            @__ctrl.Text = "Zobrazit obrázky v galerii";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("rFileShowAsGallery.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFileShowAsGallery() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlFileShowAsGallery() {
            // Checkbox bound to FileShowAsGallery.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.FileShowAsGallery = @__ctrl;
            @__ctrl.ID = "FileShowAsGallery";
            @__ctrl.DataField = "FileShowAsGallery";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrFile2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrFile2() {
            // Builds rFile2 with the delete type dropdown and the gallery checkbox side by side.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rFile2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rFile2";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltFileDeleteType();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.__BuildControlFileDeleteType();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltFileShowAsGallery();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4;
            @__ctrl4 = this.__BuildControlFileShowAsGallery();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltEnabledFileExtensions() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnabledFileExtensions() {
            // Label of the allowed file extensions, with Mandatory set to false explicitly.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabledFileExtensions = @__ctrl;
            @__ctrl.ID = "tEnabledFileExtensions";
            @__ctrl.Text = "Seznam povolených příloh";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEnabledFileExtensions.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlEnabledFileExtensions() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlEnabledFileExtensions() {
            // Editor bound to EnabledFileExtensions with MaxLength 200.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.EnabledFileExtensions = @__ctrl;
            @__ctrl.ID = "EnabledFileExtensions";
            @__ctrl.DataField = "EnabledFileExtensions";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrFile3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrFile3() {
            // Builds rFile3 with the extensions editor in one wide cell.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rFile3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rFile3";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltEnabledFileExtensions();
            __parser.AddParsedSubObject(@__ctrl1);
            // The cell has class data100 and spans three columns, the only cell in this file with
            // that class.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data100\" colspan=\"3\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlEnabledFileExtensions();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltColorShowHexa() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltColorShowHexa() {
            // Label of the hexadecimal color checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColorShowHexa = @__ctrl;
            @__ctrl.ID = "tColorShowHexa";
            @__ctrl.Text = "Zobrazit Hexa kód";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tColorShowHexa.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlColorShowHexa() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlColorShowHexa() {
            // Checkbox bound to ColorShowHexa.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ColorShowHexa = @__ctrl;
            @__ctrl.ID = "ColorShowHexa";
            @__ctrl.DataField = "ColorShowHexa";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrColorShowRGB() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControlrColorShowRGB() {
            // TitleItem stored in rColorShowRGB and labelling the RGB checkbox; its resource key
            // follows its ID, rColorShowRGB.Text.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.rColorShowRGB = @__ctrl;
            @__ctrl.ID = "rColorShowRGB";
            @__ctrl.Text = "Zobrazit RGB kód";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("rColorShowRGB.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlColorShowRGB() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlColorShowRGB() {
            // Checkbox bound to ColorShowRGB.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ColorShowRGB = @__ctrl;
            @__ctrl.ID = "ColorShowRGB";
            @__ctrl.DataField = "ColorShowRGB";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrColor() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControlrColor() {
            // Builds rColor with the two color display checkboxes side by side.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.rColor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rColor";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltColorShowHexa();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl2;
            @__ctrl2 = this.__BuildControlColorShowHexa();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControlrColorShowRGB();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4;
            @__ctrl4 = this.__BuildControlColorShowRGB();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltSequenceEnabled() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSequenceEnabled() {
            // Label of the sequence checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSequenceEnabled = @__ctrl;
            @__ctrl.ID = "tSequenceEnabled";
            @__ctrl.Text = "Povolit sekvence";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tSequenceEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlSequenceEnabled() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlSequenceEnabled() {
            // Checkbox bound to SequenceEnabled.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.SequenceEnabled = @__ctrl;
            @__ctrl.ID = "SequenceEnabled";
            @__ctrl.DataField = "SequenceEnabled";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltSequenceFormat() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltSequenceFormat() {
            // Label of the sequence format, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tSequenceFormat = @__ctrl;
            @__ctrl.ID = "tSequenceFormat";
            @__ctrl.Text = "Formát sekvence";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tSequenceFormat.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlSequenceFormat() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlSequenceFormat() {
            // Editor bound to SequenceFormat, Mandatory false and no MaxLength.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.SequenceFormat = @__ctrl;
            @__ctrl.ID = "SequenceFormat";
            @__ctrl.DataField = "SequenceFormat";
            @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlempSeq() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlempSeq() {
            // Spacer cell empSeq spanning two columns through ColSpan rather than a raw attribute,
            // holding a non-breaking space.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.empSeq = @__ctrl;
            @__ctrl.ID = "empSeq";
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltrSeq() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrSeq() {
            // Builds trSeq: the sequence checkbox pair, the format pair, then the empSeq spacer
            // appended last.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trSeq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trSeq";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltSequenceEnabled();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl2;
            @__ctrl2 = this.__BuildControlSequenceEnabled();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltSequenceFormat();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.__BuildControlSequenceFormat();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControlempSeq();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltGuidCreateNewForNewRow() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltGuidCreateNewForNewRow() {
            // Label of the checkbox that creates a new value for a new record; Text and Help are
            // both replaced from the tGuidCreateNewForNewRow keys.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGuidCreateNewForNewRow = @__ctrl;
            @__ctrl.ID = "tGuidCreateNewForNewRow";
            @__ctrl.Text = "Vytvořit novou hodnotu";
            @__ctrl.Help = "Nápověda|Pro nový záznam se vytvoří nová hodnota";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tGuidCreateNewForNewRow.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tGuidCreateNewForNewRow.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlGuidCreateNewForNewRow() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlGuidCreateNewForNewRow() {
            // Checkbox bound to GuidCreateNewForNewRow.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.GuidCreateNewForNewRow = @__ctrl;
            @__ctrl.ID = "GuidCreateNewForNewRow";
            @__ctrl.DataField = "GuidCreateNewForNewRow";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltrGuid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrGuid() {
            // Builds trGuid around that checkbox, padded by two literal cells.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trGuid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trGuid";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltGuidCreateNewForNewRow();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl2;
            @__ctrl2 = this.__BuildControlGuidCreateNewForNewRow();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltEnableGlobalSearch() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltEnableGlobalSearch() {
            // Label of the global search checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableGlobalSearch = @__ctrl;
            @__ctrl.ID = "tEnableGlobalSearch";
            @__ctrl.Text = "Povolit pro globální hledání";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tEnableGlobalSearch.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlEnableGlobalSearch() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlEnableGlobalSearch() {
            // Checkbox bound to EnableGlobalSearch.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableGlobalSearch = @__ctrl;
            @__ctrl.ID = "EnableGlobalSearch";
            @__ctrl.DataField = "EnableGlobalSearch";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltrSearch() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TrItem __BuildControltrSearch() {
            // Builds trSearch, the last row of the type-specific group, padded by two literal
            // cells.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trSearch";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltEnableGlobalSearch();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl2;
            @__ctrl2 = this.__BuildControlEnableGlobalSearch();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>&nbsp;</td>\r\n                        <td class=\"data50\">&nbsp;</td>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlGroupItem3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlGroupItem3() {
            // Builds the type-specific settings group, made only of server rows separated by
            // whitespace literals, so unlike the first group no tr markup lives in its literals.
            // The rows are appended in the listed order, and that order is the display order.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem3";
            @__ctrl.Title = "Nastavení dle typu sloupce";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl1;
            @__ctrl1 = this.__BuildControlrDateTimeType();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl2;
            @__ctrl2 = this.__BuildControlrDefaultValue();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl3;
            @__ctrl3 = this.__BuildControlrDefaultValueBoolean();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl4;
            @__ctrl4 = this.__BuildControlrMinMaxValue();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl5;
            @__ctrl5 = this.__BuildControlrUseAsLink();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl6;
            @__ctrl6 = this.__BuildControlrUseAsLink3();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl7;
            @__ctrl7 = this.__BuildControlrUseAsLink2();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl8;
            @__ctrl8 = this.__BuildControlrClassLinkType();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl9;
            @__ctrl9 = this.__BuildControlrClassLinkType3();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl10;
            @__ctrl10 = this.__BuildControlrClassLinkType2();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl11;
            @__ctrl11 = this.__BuildControlrClassLinkSort();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl12;
            @__ctrl12 = this.__BuildControlrClassLinkRedirect();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl13;
            @__ctrl13 = this.__BuildControlrClassLinkType4();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl14;
            @__ctrl14 = this.__BuildControlrLongText();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl15;
            @__ctrl15 = this.__BuildControlrLongText2();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl16;
            @__ctrl16 = this.__BuildControlrLongText3();
            __parser.AddParsedSubObject(@__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl17;
            @__ctrl17 = this.__BuildControlrTextMaxMin();
            __parser.AddParsedSubObject(@__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl18;
            @__ctrl18 = this.__BuildControlrFileMaxFiles();
            __parser.AddParsedSubObject(@__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl19;
            @__ctrl19 = this.__BuildControlrFile2();
            __parser.AddParsedSubObject(@__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl20;
            @__ctrl20 = this.__BuildControlrFile3();
            __parser.AddParsedSubObject(@__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl21;
            @__ctrl21 = this.__BuildControlrColor();
            __parser.AddParsedSubObject(@__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl22;
            @__ctrl22 = this.__BuildControltrSeq();
            __parser.AddParsedSubObject(@__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl23;
            @__ctrl23 = this.__BuildControltrGuid();
            __parser.AddParsedSubObject(@__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl24;
            @__ctrl24 = this.__BuildControltrSearch();
            __parser.AddParsedSubObject(@__ctrl24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // Replaces the inline group title with GroupItem3.Title, after all rows have been
            // added.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("GroupItem3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFormulaForInsert() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFormulaForInsert() {
            // Label of the insert formula, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFormulaForInsert = @__ctrl;
            @__ctrl.ID = "tFormulaForInsert";
            @__ctrl.Text = "Vzorec pro nový záznam";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFormulaForInsert.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFormulaForInsert() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlFormulaForInsert() {
            // Editor bound to FormulaForInsert with MaxLength 300.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.FormulaForInsert = @__ctrl;
            @__ctrl.ID = "FormulaForInsert";
            @__ctrl.DataField = "FormulaForInsert";
            @__ctrl.MaxLength = 300;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltFormulaForUpdate() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltFormulaForUpdate() {
            // Label of the update formula, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFormulaForUpdate = @__ctrl;
            @__ctrl.ID = "tFormulaForUpdate";
            @__ctrl.Text = "Vzorec pro změnu záznamu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tFormulaForUpdate.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFormulaForUpdate() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlFormulaForUpdate() {
            // Editor bound to FormulaForUpdate with MaxLength 300, the same limit as the insert
            // formula.
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.FormulaForUpdate = @__ctrl;
            @__ctrl.ID = "FormulaForUpdate";
            @__ctrl.DataField = "FormulaForUpdate";
            @__ctrl.MaxLength = 300;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlgiFormulas() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiFormulas() {
            // Builds the formula group with two literal rows, the editor of each spanning three
            // columns; the title is replaced from giFormulas.Title at the end.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giFormulas = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giFormulas";
            @__ctrl.Title = "Vzorce pro počítaný sloupec";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltFormulaForInsert();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.__BuildControlFormulaForInsert();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.__BuildControltFormulaForUpdate();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4;
            @__ctrl4 = this.__BuildControlFormulaForUpdate();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giFormulas.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkShowLinkInGrid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkShowLinkInGrid() {
            // Label of the multi-link display mode, marked mandatory.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkShowLinkInGrid = @__ctrl;
            @__ctrl.ID = "tClassLinkShowLinkInGrid";
            @__ctrl.Text = "Způsob zobrazení více odkazů v seznamech";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkShowLinkInGrid.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkShowLinkInGrid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem __BuildControlClassLinkShowLinkInGrid() {
            // Dropdown bound to ClassLinkShowLinkInGrid.
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassLinkShowLinkInGrid = @__ctrl;
            @__ctrl.ID = "ClassLinkShowLinkInGrid";
            @__ctrl.DataField = "ClassLinkShowLinkInGrid";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            // Wraps the display mode dropdown in a plain td cell that gets no ID and no member, so
            // it can only be reached through its row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl1;
            @__ctrl1 = this.__BuildControlClassLinkShowLinkInGrid();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills the row's Cells collection directly. HtmlTableCellCollection accepts only
            // HtmlTableCell, so the TitleItem goes in as a cell, and no whitespace literals can be
            // placed between the cells.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkShowLinkInGrid();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControlrClassLinkShowLinkInGrid() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrClassLinkShowLinkInGrid() {
            // Builds rClassLinkShowLinkInGrid as a standard HtmlTableRow, not a TrItem, so no
            // style-sheet skin is applied to it; its cells come from the helper that receives the
            // Cells collection.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rClassLinkShowLinkInGrid = @__ctrl;
            @__ctrl.ID = "rClassLinkShowLinkInGrid";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkInGridIsClickable() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkInGridIsClickable() {
            // Label of the clickable-in-list checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkInGridIsClickable = @__ctrl;
            @__ctrl.ID = "tClassLinkInGridIsClickable";
            @__ctrl.Text = "Odkazy v seznamech jsou klikací";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkInGridIsClickable.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkInGridIsClickable() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlClassLinkInGridIsClickable() {
            // Checkbox bound to ClassLinkInGridIsClickable.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ClassLinkInGridIsClickable = @__ctrl;
            @__ctrl.ID = "ClassLinkInGridIsClickable";
            @__ctrl.DataField = "ClassLinkInGridIsClickable";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            // Anonymous td cell around the clickable-in-list checkbox, with whitespace literals
            // inside it.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl1;
            @__ctrl1 = this.__BuildControlClassLinkInGridIsClickable();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds the label and the anonymous cell to the row's Cells collection in that order.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkInGridIsClickable();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControlrClassLinkInGridIsClickable() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrClassLinkInGridIsClickable() {
            // Builds rClassLinkInGridIsClickable, the second row of the default display group.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rClassLinkInGridIsClickable = @__ctrl;
            @__ctrl.ID = "rClassLinkInGridIsClickable";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkInDetailIsClickable() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkInDetailIsClickable() {
            // Label of the clickable-in-detail checkbox, text only.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkInDetailIsClickable = @__ctrl;
            @__ctrl.ID = "tClassLinkInDetailIsClickable";
            @__ctrl.Text = "Odkazy v detailu jsou klikací";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkInDetailIsClickable.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkInDetailIsClickable() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlClassLinkInDetailIsClickable() {
            // Checkbox bound to ClassLinkInDetailIsClickable.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ClassLinkInDetailIsClickable = @__ctrl;
            @__ctrl.ID = "ClassLinkInDetailIsClickable";
            @__ctrl.DataField = "ClassLinkInDetailIsClickable";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            // Anonymous td cell around the clickable-in-detail checkbox.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl1;
            @__ctrl1 = this.__BuildControlClassLinkInDetailIsClickable();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds the label and the anonymous cell to the Cells collection of the detail row.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkInDetailIsClickable();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControlrClassLinkInDetailIsClickable() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrClassLinkInDetailIsClickable() {
            // Builds rClassLinkInDetailIsClickable, the third row of the default display group.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rClassLinkInDetailIsClickable = @__ctrl;
            @__ctrl.ID = "rClassLinkInDetailIsClickable";
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltClassLinkUseSelectForm() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltClassLinkUseSelectForm() {
            // Label of the search form option, with inline Help.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassLinkUseSelectForm = @__ctrl;
            @__ctrl.ID = "tClassLinkUseSelectForm";
            @__ctrl.Text = "Výběr ve vyhledávacím formuláři";
            @__ctrl.Help = "Nápověda|Tuto volbu použijte, pokud očekáváte výběr z hodnot v řádu stovek záznamů či větším. V takovém případě je výběr formou comboboxu nepohodlný a může způsobovat přílišnou zátěž serveru.";
            // Help is replaced before Text here; the two resource reads are independent, so their
            // order has no effect.
            @__ctrl.Help = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkUseSelectForm.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("tClassLinkUseSelectForm.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlClassLinkUseSelectForm() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlClassLinkUseSelectForm() {
            // Checkbox bound to ClassLinkUseSelectForm.
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.ClassLinkUseSelectForm = @__ctrl;
            @__ctrl.ID = "ClassLinkUseSelectForm";
            @__ctrl.DataField = "ClassLinkUseSelectForm";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            // Anonymous td cell around the search form checkbox.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl1;
            @__ctrl1 = this.__BuildControlClassLinkUseSelectForm();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Adds the label and the anonymous cell to the Cells collection of the last row.
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.__BuildControltClassLinkUseSelectForm();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// __BuildControlrClassLinkUseSelectForm() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrClassLinkUseSelectForm() {
            // Builds rClassLinkUseSelectForm, the last row of the default display group.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rClassLinkUseSelectForm = @__ctrl;
            @__ctrl.ID = "rClassLinkUseSelectForm";
            this.__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlgiDefaultShow() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiDefaultShow() {
            // Builds the default display group from four HtmlTableRow controls; the last literal
            // adds trailing whitespace only, and the title is replaced from giDefaultShow.Title at
            // the end.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giDefaultShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giDefaultShow";
            @__ctrl.Title = "Výchozí zobrazení";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControlrClassLinkShowLinkInGrid();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrClassLinkInGridIsClickable();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControlrClassLinkInDetailIsClickable();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControlrClassLinkUseSelectForm();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giDefaultShow.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlAuditItemUC1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.AuditItem __BuildControlAuditItemUC1() {
            // Builds the audit item shown at the bottom of the main tab, with ShowDeleteRow set to
            // false.
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltp1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.TabPage __BuildControltp1() {
            // Builds the main tab page: the first settings group, the type-specific group, the
            // formula group, the default display group, then the audit item. The tab title is
            // replaced from the key tab1.Title, which does not follow the ID tp1, so renaming the
            // tab leaves the key unchanged.
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Základní vlastnosti";
            @__ctrl.ID = "tp1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1;
            @__ctrl1 = this.__BuildControlGroupItem1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2;
            @__ctrl2 = this.__BuildControlGroupItem3();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl3;
            @__ctrl3 = this.__BuildControlgiFormulas();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl4;
            @__ctrl4 = this.__BuildControlgiDefaultShow();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl5;
            @__ctrl5 = this.__BuildControlAuditItemUC1();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("tab1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFileScriptBeforeReadContent() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.ScriptItem __BuildControlFileScriptBeforeReadContent() {
            // ScriptItem bound to FileScriptBeforeReadContent; RootValue receives a fixed string
            // that this builder does not otherwise use.
            global::Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ScriptItem();
            this.FileScriptBeforeReadContent = @__ctrl;
            @__ctrl.ID = "FileScriptBeforeReadContent";
            @__ctrl.DataField = "FileScriptBeforeReadContent";
            @__ctrl.RootValue = "root-col-file";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlgiFileScript() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiFileScript() {
            // Builds the script group with one full-width literal cell around the script item; the
            // title is replaced from giFileScript.Title.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giFileScript = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "giFileScript";
            @__ctrl.Title = "Skript před čtením obsahu souboru";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td style=\"width: 100%\">\r\n                            "));
            global::Com.SelveDex.Common.Controls.Items.ScriptItem @__ctrl1;
            @__ctrl1 = this.__BuildControlFileScriptBeforeReadContent();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("giFileScript.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltpScript() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.TabPage __BuildControltpScript() {
            // Builds the script tab page holding only giFileScript; its title comes from
            // tab2.Title, again a key that does not follow the ID.
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabPage();
            this.tpScript = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Title = "Skripty";
            @__ctrl.ID = "tpScript";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1;
            @__ctrl1 = this.__BuildControlgiFileScript();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("tab2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlt1() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.TabControl __BuildControlt1() {
            // Builds the tab control t1 with the main tab first and the script tab second; the
            // order of appends is the order of the tabs.
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.TabControl();
            this.t1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "t1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl1;
            @__ctrl1 = this.__BuildControltp1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl2;
            @__ctrl2 = this.__BuildControltpScript();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlentityForm() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.EntityForm __BuildControlentityForm() {
            // Builds the entity form, the only control of the cpC template, holding the tab
            // control with every editor of the page. The template control and the style-sheet skin
            // are set before the content is added, and the events are wired after the tab control
            // has been appended.
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "entityForm";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl1;
            @__ctrl1 = this.__BuildControlt1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            // The seven EntityForm events are wired to handlers of the base class whose names must
            // match exactly; the remove-then-add pairs keep one subscription per event on this new
            // form.
            @__ctrl.CreateBL -= new global::Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new global::Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new global::Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new global::Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateFilter -= new global::Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new global::Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.BeforeBinding -= new global::Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new global::Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.AfterBinding -= new global::Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterBinding += new global::Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterSave -= new global::System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new global::System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.SaveEntity -= new global::Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.SaveEntity += new global::Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent3() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            // Fills the cpC template with the entity form between whitespace literals; this runs
            // only when the master page instantiates the template.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl1;
            @__ctrl1 = this.__BuildControlentityForm();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControlTree() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControlTree(columnclassdefdetail_aspx @__ctrl) {
            // Configures the page itself: title, help page name, master page and theme, then
            // culture, then the four content templates.
            @__ctrl.Title = "Sloupec třídy";
            @__ctrl.HelpPageUrl = "ColumnClassDefDetail";
            // MasterPageFile and Theme can be changed only up to PreInit; setting them here,
            // during FrameworkInitialize, comes before that point, so PreInit code can still
            // replace them.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Runs InitializeCulture before the first resource lookup of this method, so the title
            // lookup at the end uses the culture chosen there, including by an override in the
            // base class.
            this.InitializeCulture();
            // Content templates are registered by key, and ASP.NET matches each key against a
            // ContentPlaceHolder ID of the master page, so these four keys must stay in step with
            // the placeholder IDs there.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent4));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent5));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent3));
            // A page with a master page may hold only content templates and whitespace at its top
            // level, so only whitespace literals are added directly to the page.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the inline title with pageTitle.Title after InitializeCulture has run.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Set once by the first constructor that finds it false; it is static, so it is shared by
        /// every instance of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped file dependencies computed by the first instance and reused by the
        /// instances that follow.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public columnclassdefdetail_aspx() {
            // Lists the page, a user control and the master page as the files this page depends
            // on.
            string[] fileDependencies = new string[] {
                    "~/ColumnClassDefDetail.aspx",
                    "~/Controls/ScriptsAndStyles.ascx",
                    "~/Site.Master"};
            // Sets the page's app-relative virtual path on every instance, before the flag check.
            this.AppRelativeVirtualPath = "~/ColumnClassDefDetail.aspx";
            // Only the first instance computes the wrapped dependencies; later instances skip this
            // block and reuse the static value.
            if ((global::ASP.columnclassdefdetail_aspx.@__initialized == false)) {
                global::ASP.columnclassdefdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.columnclassdefdetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// FrameworkInitialize() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Calls the base first, then builds the control tree, then registers the shared file
            // dependencies; the tree must be built here, because the master page and theme it sets
            // are still changeable at this point.
            base.FrameworkInitialize();
            // Passes this page to the tree builder, which configures it and registers the content
            // templates.
            this.__BuildControlTree(this);
            // Registers the dependencies computed in the constructor; this relies on the
            // constructor having run first, which is guaranteed for every instance.
            this.AddWrappedFileDependencies(global::ASP.columnclassdefdetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Overrides GetTypeHashCode with a constant, so every instance of this page type
            // reports the same value; it is not derived from instance data.
            return -987259444;
        }
        
        /// <summary>
        /// ProcessRequest() method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Delegates to Page.ProcessRequest, which runs the page lifecycle for the request,
            // including FrameworkInitialize above.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
