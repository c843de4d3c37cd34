/*
 * Assembles the organisational-structure detail form as a tree of server controls, beginning when
 * ASP.NET calls FrameworkInitialize on each request. The tree builder sets the page title, help
 * key, master page and theme, then registers four content templates, for the toolbar buttons, the
 * two Dn panels, the reference and archive buttons, and the entity form. Each per-control builder
 * creates one control, stores it in the inherited field of the same name, sets its properties and
 * returns it, and the container builders add those results between literal HTML in render order.
 * Static fields shared by every instance hold the file dependency list that the first constructor
 * prepares.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for the organisational structure detail form. It builds the full control tree for
    /// OrgStructureDetail.aspx and inherits its behaviour and event handlers from
    /// Com.SelveDex.OrgStructureDetail.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class orgstructuredetail_aspx : Com.SelveDex.OrgStructureDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance of this page type; the first constructor call sets it to true
        /// so that later instances reuse the cached dependency list instead of rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first instance; FrameworkInitialize
        /// passes it to AddWrappedFileDependencies for every request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path on each instance, and the first time only, records the
        /// markup, user control and master page files the page depends on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public orgstructuredetail_aspx() {
            string[] dependencies;
            // The app-relative path is set before anything else so that later lookups relative to
            // this page, such as the local resources behind GetLocalResourceObject, resolve
            // against OrgStructureDetail.aspx.
            this.AppRelativeVirtualPath = "~/OrgStructureDetail.aspx";
            // The check and the two assignments below are not locked, so two instances constructed
            // at the same moment can both build the list; the last one to finish replaces the
            // stored value.
            if ((ASP.orgstructuredetail_aspx.@__initialized == false)) {
                dependencies = new string[] {
                        "~/OrgStructureDetail.aspx",
                        "~/Controls/ScriptsAndStyles.ascx",
                        "~/Site.Master",
                        "~/Controls/NotificationSetUC.ascx"};
                // The four paths cover the page markup, the scripts-and-styles user control, the
                // master page and the notification user control; a new user control or master
                // referenced by the markup would have to appear here as well for ASP.NET to track
                // it.
                ASP.orgstructuredetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.orgstructuredetail_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile cast to DefaultProfile; the cast throws
        /// InvalidCastException if the configured profile type is not DefaultProfile or derived
        /// from it.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the current HttpApplication cast to the application class global_asax, so page
        /// code can reach its members without casting; the cast throws if a different application
        /// type is running.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the button that leads back to the list page and stores it in the inherited
        /// backToListButton field before configuring it, so the field and the tree hold the same
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            #line 8 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "backToListButton";
            #line 8 "OrgStructureDetail.aspx"
            // The save and delete buttons also return to OrgStructures.aspx, so renaming the list
            // page means changing all three of these URLs.
            @__ctrl.NavigateUrl = "OrgStructures.aspx";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button for creating a new record; its target is this same detail page rather
        /// than the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            #line 7 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "newButton";
            #line 7 "OrgStructureDetail.aspx"
            // The target is the page's own address, and AddIdToUrl is set to false only on this
            // button; none of the other buttons in this file set that property.
            @__ctrl.NavigateUrl = "OrgStructureDetail.aspx";
            #line default
            #line hidden
            #line 7 "OrgStructureDetail.aspx"
            @__ctrl.AddIdToUrl = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button and wires it to the list page through NavigateBackUrl; its click
        /// handling lives in the SaveButton class, not in this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            #line 2 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "saveButton";
            #line 2 "OrgStructureDetail.aspx"
            // Uses the same list page as the back and delete buttons.
            @__ctrl.NavigateBackUrl = "OrgStructures.aspx";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete button; like save, it is configured only with the page it returns to
        /// afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            #line 3 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "deleteButton";
            #line 3 "OrgStructureDetail.aspx"
            @__ctrl.NavigateBackUrl = "OrgStructures.aspx";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content region registered as cpTb with the four buttons in display order: back
        /// to list, new, save, delete, each separated by a literal line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal whitespace is added as separate LiteralControl children so that the rendered
            // HTML keeps the spacing between buttons; moving a button means moving its surrounding
            // literals along with it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlnewButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl4;
            @__ctrl4 = this.@__BuildControldeleteButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the dnModel panel with list and detail display turned on and new-detail display
        /// turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            #line 12 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "dnModel";
            #line 12 "OrgStructureDetail.aspx"
            // ShowSeznam is set on both Dn panels in this file; the name is used as it stands.
            @__ctrl.ShowSeznam = true;
            #line default
            #line hidden
            #line 12 "OrgStructureDetail.aspx"
            @__ctrl.ShowDetail = true;
            #line default
            #line hidden
            #line 12 "OrgStructureDetail.aspx"
            // ShowDetailNew is set to false only on dnModel; dnOrgstrucure leaves that property at
            // its class default.
            @__ctrl.ShowDetailNew = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the dnOrgstrucure panel and stores it in the field of that exact spelling, which
        /// code in the base class must use to reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnOrgStructure @__BuildControldnOrgstrucure() {
            global::Com.SelveDex.Controls.Dns.DnOrgStructure @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnOrgStructure();
            this.dnOrgstrucure = @__ctrl;
            #line 13 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "dnOrgstrucure";
            #line 13 "OrgStructureDetail.aspx"
            @__ctrl.ShowSeznam = true;
            #line default
            #line hidden
            #line 13 "OrgStructureDetail.aspx"
            @__ctrl.ShowDetail = true;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn region with the two Dn panels, dnModel first and dnOrgstrucure second,
        /// separated by literal whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1;
            @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnOrgStructure @__ctrl2;
            @__ctrl2 = this.@__BuildControldnOrgstrucure();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the object reference button for the cpQn region; its object type is given as an
        /// enum value cast from an integer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__BuildControltbObjRef() {
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            this.tbObjRef = @__ctrl;
            #line 3 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "tbObjRef";
            #line 3 "OrgStructureDetail.aspx"
            // The same integer cast is used for the archive button below, so both buttons refer to
            // the same AllObjectType; if one is changed, the other should match.
            @__ctrl.ObjectType = ((Com.SelveDex.Common.Entities.AllObjectType)(14));
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the archive button, configured only by ID and object type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__BuildControlbArchive() {
            global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton();
            this.bArchive = @__ctrl;
            #line 4 "OrgStructureDetail.aspx"
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            @__ctrl.ID = "bArchive";
            #line 4 "OrgStructureDetail.aspx"
            // Matches the ObjectType given to tbObjRef above.
            @__ctrl.ObjectType = ((Com.SelveDex.Common.Entities.AllObjectType)(14));
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpQn region with the object reference button followed by the archive button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl1;
            @__ctrl1 = this.@__BuildControltbObjRef();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.ArchiveButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbArchive();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the caption for the Code field; the literal Text assigned first is replaced by
        /// the localized resource value before the method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltCode() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // TitleItem is given the tag name og:TitleItem through its constructor, which is how
            // every caption in this file is created.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.ID = "tCode";
            #line 26 "OrgStructureDetail.aspx"
            // This literal is only the initial value; the resource assignment below always
            // overwrites it. Convert.ToString on a null object returns an empty string, so a
            // missing tCode.Text resource leaves the caption empty rather than showing this text.
            @__ctrl.Text = "Kód";
            #line default
            #line hidden
            #line 26 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 26 "OrgStructureDetail.aspx"
            // Resources are read with the current culture, which InitializeCulture has already set
            // by the time the content templates are instantiated.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text input bound to the Code data field, limited to 50 characters and marked
        /// mandatory to match its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.ID = "Code";
            #line 27 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "Code";
            #line default
            #line hidden
            #line 27 "OrgStructureDetail.aspx"
            // A limit of 50 characters; the Name field uses the same limit.
            @__ctrl.MaxLength = 50;
            #line default
            #line hidden
            #line 27 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit icon shown inside the Code cell; its Src is relative to the page, so
        /// Images/edit.png resolves from the application folder of OrgStructureDetail.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlcodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.codeChangeImg = @__ctrl;
            // Border 0 keeps the image from drawing a frame inside the anchor that wraps it.
            @__ctrl.Border = 0;
            @__ctrl.Src = "Images/edit.png";
            @__ctrl.ID = "codeChangeImg";
            #line 37 "OrgStructureDetail.aspx"
            @__ctrl.Alt = "Změna kódu";
            #line default
            #line hidden
            #line 37 "OrgStructureDetail.aspx"
            // Replaces the literal Alt text with the tChange.alt resource; as with the captions, a
            // missing resource leaves Alt empty.
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("tChange.alt"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the anchor that wraps the edit image; it has no href set here, so any link target
        /// or click behaviour must be assigned elsewhere through the codeChange field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlcodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.codeChange = @__ctrl;
            @__ctrl.ID = "codeChange";
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1;
            @__ctrl1 = this.@__BuildControlcodeChangeImg();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The image is the anchor's only child, so the rendered structure is an a element
            // containing an img element.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the table cell holding the code-change link, giving the nesting td, then a, then
        /// img; it is exposed as tdCode so the whole cell can be reached from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The class attribute r25 is written through IAttributeAccessor because HtmlTableCell
            // has no typed property for CSS class.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdCode = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "r25");
            @__ctrl.ID = "tdCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1;
            @__ctrl1 = this.@__BuildControlcodeChange();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the Name field; the literal text is overwritten by the tName.Text
        /// resource in the same way as the Code caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tName = @__ctrl;
            @__ctrl.ID = "tName";
            #line 47 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Název";
            #line default
            #line hidden
            #line 47 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 47 "OrgStructureDetail.aspx"
            // Final value of the caption; an absent resource key yields an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tName.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the mandatory Name text input bound to the Name data field, with a limit of 50
        /// characters like Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlName() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Name = @__ctrl;
            @__ctrl.ID = "Name";
            #line 48 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "Name";
            #line default
            #line hidden
            #line 48 "OrgStructureDetail.aspx"
            @__ctrl.MaxLength = 50;
            #line default
            #line hidden
            #line 48 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the Description field; unlike Code and Name it is not marked
        /// mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            #line 53 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Poznámka";
            #line default
            #line hidden
            #line 53 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Description input bound to the Description data field and marked not
        /// mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlDescription() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            #line 54 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "Description";
            #line default
            #line hidden
            #line 54 "OrgStructureDetail.aspx"
            // Rows is set to 5 only on this text item, so Description is the one multi-line input
            // in the form.
            @__ctrl.Rows = 5;
            #line default
            #line hidden
            #line 54 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the Enabled checkbox, localized from tEnabled.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnabled() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            #line 59 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Povoleno";
            #line default
            #line hidden
            #line 59 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox bound to the Enabled data field; no mandatory flag is set on either
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnabled() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            #line 60 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "Enabled";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the Global checkbox; the control ID and field are rGlobal, while
        /// the resource key it reads is tGlobal.Text, so a rename must keep those two names apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControlrGlobal() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.rGlobal = @__ctrl;
            @__ctrl.ID = "rGlobal";
            #line 62 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Globální";
            #line default
            #line hidden
            #line 62 "OrgStructureDetail.aspx"
            // The resource key does not follow the control ID here, unlike the other captions.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tGlobal.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox bound to the Global data field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlGlobal() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Global = @__ctrl;
            @__ctrl.ID = "Global";
            #line 63 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "Global";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first group of the form: five rows pairing a caption with its input, for
        /// code, name, description, enabled and global.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem1() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem1 = @__ctrl;
            // The stylesheet skin is applied before the ID and title are set so that values set
            // here override any values coming from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem1";
            #line 8 "OrgStructureDetail.aspx"
            // The literal title is replaced at the end of this method by the GroupItem1.Title
            // resource.
            @__ctrl.Title = "Základní vlastnosti";
            #line default
            #line hidden
            // Children are added in render order; each literal carries the surrounding table
            // markup, so the caption and input pairs only line up in rows if the literals and
            // controls stay in this sequence.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the first row; the next literal opens a cell and a nested table whose single
            // row holds the Code input and the tdCode cell side by side.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The Code input sits in its own cell of the nested item table, next to tdCode, so the
            // edit icon appears to the right of the text box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    <table class=\"item\">\r\n                        <tr>\r\n                            <td>"));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControltdCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the nested table and the Code row, then opens the Name row; each following
            // literal pair wraps one input in its own td and tr.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl4;
            @__ctrl4 = this.@__BuildControltName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl5;
            @__ctrl5 = this.@__BuildControlName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6;
            @__ctrl6 = this.@__BuildControltDescription();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl7;
            @__ctrl7 = this.@__BuildControlDescription();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl8;
            @__ctrl8 = this.@__BuildControltEnabled();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl9;
            @__ctrl9 = this.@__BuildControlEnabled();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl10;
            @__ctrl10 = this.@__BuildControlrGlobal();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl11;
            @__ctrl11 = this.@__BuildControlGlobal();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
            #line default
            #line hidden
            #line 8 "OrgStructureDetail.aspx"
            // The title is localized only after every child has been added; the result is the same
            // as assigning it first, since the children do not read the group title.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the structure type drop-down, localized from tType.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltType() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tType = @__ctrl;
            @__ctrl.ID = "tType";
            #line 76 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Typ struktury";
            #line default
            #line hidden
            #line 76 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 76 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tType.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Type drop-down bound to the Type data field; it posts back as soon as the
        /// selection changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlType() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Type = @__ctrl;
            @__ctrl.ID = "Type";
            #line 77 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "Type";
            #line default
            #line hidden
            #line 77 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 77 "OrgStructureDetail.aspx"
            // AutoPostBack makes a change of selection submit the form immediately instead of
            // waiting for save, which is what lets the handler below run while the user is still
            // editing.
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 77 "OrgStructureDetail.aspx"
            // On that postback the inherited Type_SelectedIndexChanged handler runs; renaming or
            // removing it in the base class breaks this wiring.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.Type_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the model drop-down, localized from tModelId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltModelId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tModelId = @__ctrl;
            @__ctrl.ID = "tModelId";
            #line 80 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Model";
            #line default
            #line hidden
            #line 80 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 80 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tModelId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ModelId drop-down; unlike the other drop-downs in this file it is given no
        /// DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            #line 81 "OrgStructureDetail.aspx"
            // It posts back on change and calls the inherited ModelId_SelectedIndexChanged
            // handler, in the same way as Type.
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 81 "OrgStructureDetail.aspx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 81 "OrgStructureDetail.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the class drop-down, localized from tClassDefId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tClassDefId = @__ctrl;
            @__ctrl.ID = "tClassDefId";
            #line 86 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Třída";
            #line default
            #line hidden
            #line 86 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 86 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ClassDefId drop-down bound to the ClassDefId field; it posts back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassDefId = @__ctrl;
            @__ctrl.ID = "ClassDefId";
            #line 87 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "ClassDefId";
            #line default
            #line hidden
            #line 87 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 87 "OrgStructureDetail.aspx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 87 "OrgStructureDetail.aspx"
            // Change of class triggers the inherited ClassDefId_SelectedIndexChanged handler on
            // the postback.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ClassDefId_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the parent column drop-down; this caption sets no resource
        /// lookup, so the literal text below is what is displayed in every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltParentColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tParentColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tParentColumnClassDefId";
            #line 92 "OrgStructureDetail.aspx"
            // Stays as the shown text, because nothing replaces it later in this method.
            @__ctrl.Text = "Sloupec s nadřízeným uživatelem";
            #line default
            #line hidden
            #line 92 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ParentColumnClassDefId drop-down, bound to its data field and not mandatory;
        /// it does not post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlParentColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ParentColumnClassDefId = @__ctrl;
            @__ctrl.ID = "ParentColumnClassDefId";
            #line 93 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "ParentColumnClassDefId";
            #line default
            #line hidden
            #line 93 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the maximum recursion level, localized from
        /// tMaxLevelRecursion.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltMaxLevelRecursion() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tMaxLevelRecursion = @__ctrl;
            @__ctrl.ID = "tMaxLevelRecursion";
            #line 96 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Max. úroveň zanoření";
            #line default
            #line hidden
            #line 96 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            #line 96 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tMaxLevelRecursion.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the integer input bound to MaxLevelRecursion, optional, with a range of 1 to 30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlMaxLevelRecursion() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.MaxLevelRecursion = @__ctrl;
            @__ctrl.ID = "MaxLevelRecursion";
            #line 97 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "MaxLevelRecursion";
            #line default
            #line hidden
            #line 97 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            #line 97 "OrgStructureDetail.aspx"
            // The bounds are nullable ints; both are set, so a value such as 0 or 31 falls outside
            // the range given to the control, while 1 and 30 lie at its ends.
            @__ctrl.MinValue = ((System.Nullable<int>)(1));
            #line default
            #line hidden
            #line 97 "OrgStructureDetail.aspx"
            @__ctrl.MaxValue = ((System.Nullable<int>)(30));
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the person class drop-down, localized from
        /// tPersonClassDefId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltPersonClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tPersonClassDefId = @__ctrl;
            @__ctrl.ID = "tPersonClassDefId";
            #line 100 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Třída uživatelů";
            #line default
            #line hidden
            #line 100 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 100 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tPersonClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the PersonClassDefId drop-down bound to its data field; it posts back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlPersonClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.PersonClassDefId = @__ctrl;
            @__ctrl.ID = "PersonClassDefId";
            #line 101 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "PersonClassDefId";
            #line default
            #line hidden
            #line 101 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            #line 101 "OrgStructureDetail.aspx"
            // Like Type, ModelId and ClassDefId, a change posts back and runs the inherited
            // PersonClassDefId_SelectedIndexChanged handler.
            @__ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 101 "OrgStructureDetail.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.PersonClassDefId_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trUnit1 row holding the person class caption and drop-down; putting them in a
        /// TrItem with its own ID lets the base class reach the whole row through the trUnit1
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrUnit1() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trUnit1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trUnit1";
            // The TrItem supplies the row itself, so the literals here add only the td around the
            // drop-down, not tr tags.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltPersonClassDefId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlPersonClassDefId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the person column drop-down; it carries help text and has no
        /// resource lookup, so the literal text and help stay as set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltPersonColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tPersonColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tPersonColumnClassDefId";
            #line 105 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Vstupní sloupec s uživatelem/li";
            #line default
            #line hidden
            #line 105 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 105 "OrgStructureDetail.aspx"
            // The help string holds a title and a body joined by a vertical bar; the TitleItem
            // class is what splits and displays them.
            @__ctrl.Help = "Nápověda|Přes tento sloupec bude organizační struktura napojena na data ze třídy/dotazu.";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the PersonColumnClassDefId drop-down bound to its data field; it does not post
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlPersonColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.PersonColumnClassDefId = @__ctrl;
            @__ctrl.ID = "PersonColumnClassDefId";
            #line 106 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "PersonColumnClassDefId";
            #line default
            #line hidden
            #line 106 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the unit column drop-down, localized from
        /// tUnitColumnClassDefId.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltUnitColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem(@"og:TitleItem");
            this.tUnitColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tUnitColumnClassDefId";
            #line 109 "OrgStructureDetail.aspx"
            @__ctrl.Text = "Sloupec s útvarem";
            #line default
            #line hidden
            #line 109 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = true;
            #line default
            #line hidden
            #line 109 "OrgStructureDetail.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tUnitColumnClassDefId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UnitColumnClassDefId drop-down bound to its data field; it does not post
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlUnitColumnClassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.UnitColumnClassDefId = @__ctrl;
            @__ctrl.ID = "UnitColumnClassDefId";
            #line 110 "OrgStructureDetail.aspx"
            @__ctrl.DataField = "UnitColumnClassDefId";
            #line default
            #line hidden
            #line 110 "OrgStructureDetail.aspx"
            @__ctrl.Mandatory = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the trUnit2 row for the unit column caption and drop-down, so the base class can
        /// reach the row as one control through trUnit2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrUnit2() {
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TrItem();
            this.trUnit2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "trUnit2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltUnitColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlUnitColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second group, for structure settings: type, model, class, parent column,
        /// maximum level, then the trUnit1 row, the person column row and the trUnit2 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlGroupItem2() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.GroupItem2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupItem2";
            #line 66 "OrgStructureDetail.aspx"
            @__ctrl.Title = "Nastavení struktury";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literals again carry the tr and td markup in render order; the rows for trUnit1 and
            // trUnit2 are added without tr literals because those items provide their own rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1;
            @__ctrl1 = this.@__BuildControltType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3;
            @__ctrl3 = this.@__BuildControltModelId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5;
            @__ctrl5 = this.@__BuildControltClassDefId();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6;
            @__ctrl6 = this.@__BuildControlClassDefId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7;
            @__ctrl7 = this.@__BuildControltParentColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl8;
            @__ctrl8 = this.@__BuildControlParentColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9;
            @__ctrl9 = this.@__BuildControltMaxLevelRecursion();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl10;
            @__ctrl10 = this.@__BuildControlMaxLevelRecursion();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            // The person class row sits between maximum level and person column, so the order
            // shown on screen is fixed by the order of these additions.
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl11;
            @__ctrl11 = this.@__BuildControltrUnit1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl12;
            @__ctrl12 = this.@__BuildControltPersonColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <td>\r\n                    "));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl13;
            @__ctrl13 = this.@__BuildControlPersonColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl14;
            @__ctrl14 = this.@__BuildControltrUnit2();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            #line default
            #line hidden
            #line 66 "OrgStructureDetail.aspx"
            // Replaces the literal group title with the GroupItem2.Title resource.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("GroupItem2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the audit block shown at the end of the form, with its delete row switched off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlAuditItemUC1() {
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.AuditItem();
            this.AuditItemUC1 = @__ctrl;
            @__ctrl.ID = "AuditItemUC1";
            #line 115 "OrgStructureDetail.aspx"
            // ShowDeleteRow is false, so the audit block is told not to show its delete row.
            @__ctrl.ShowDeleteRow = false;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the entity form that holds both groups and the audit block, and connects its
        /// lifecycle events to handlers in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityForm @__BuildControlentityForm() {
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            #line 4 "OrgStructureDetail.aspx"
            // TemplateControl points at the page so that the form resolves relative paths and
            // resources against it.
            @__ctrl.TemplateControl = this;
            #line default
            #line hidden
            #line 4 "OrgStructureDetail.aspx"
            // As with the groups, the skin is applied first so that values set afterwards win over
            // it.
            @__ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            @__ctrl.ID = "entityForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children go in as group one, group two, then audit; this is the order in which the
            // sections render.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1;
            @__ctrl1 = this.@__BuildControlGroupItem1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlGroupItem2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl3;
            @__ctrl3 = this.@__BuildControlAuditItemUC1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            #line default
            #line hidden
            #line 4 "OrgStructureDetail.aspx"
            // The five event handlers are attached only after the child controls are in place; all
            // of them are inherited, so their names must exist in the base class or this class
            // will not compile.
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            #line default
            #line hidden
            #line 4 "OrgStructureDetail.aspx"
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            #line default
            #line hidden
            #line 4 "OrgStructureDetail.aspx"
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            #line default
            #line hidden
            #line 4 "OrgStructureDetail.aspx"
            // AfterSave is a plain EventHandler, while the other four use the form's own delegate
            // types.
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            #line default
            #line hidden
            #line 4 "OrgStructureDetail.aspx"
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC region with the entity form alone, between literal blank lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlentityForm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the page-level settings and registers one template builder for each content region
        /// of the master page; the templates are only instantiated later, when the master page
        /// creates its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(orgstructuredetail_aspx @__ctrl) {
            #line 1 "OrgStructureDetail.aspx"
            // This literal title is replaced at the end of the method by the pageTitle.Title
            // resource.
            @__ctrl.Title = "Detail organizační struktury";
            #line default
            #line hidden
            #line 1 "OrgStructureDetail.aspx"
            ((Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "OrgStructureDetail";
            #line default
            #line hidden
            #line 1 "OrgStructureDetail.aspx"
            // MasterPageFile and Theme are set here, before PreInit ends, which is as late as
            // ASP.NET allows; setting MasterPageFile after that point throws. The help key is set
            // just above through a cast to PageBase.
            @__ctrl.MasterPageFile = "~/Site.Master";
            #line default
            #line hidden
            #line 1 "OrgStructureDetail.aspx"
            // The Theme must match a folder under App_Themes; ASP.NET throws when it cannot find a
            // theme with this name.
            @__ctrl.Theme = "Theme_Black";
            #line default
            #line hidden
            // Culture is set before the content templates run and before the final title lookup,
            // so every GetLocalResourceObject call reads resources for the request's culture.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in Site.Master; ASP.NET throws if a
            // content template names a placeholder the master does not have. cpTb, cpDn, cpQn and
            // cpC are used as they stand.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            // A content page may hold only whitespace outside its content regions, so these four
            // literals are the whitespace between the Content blocks of the markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line 1 "OrgStructureDetail.aspx"
            // Final title of the page; an absent pageTitle.Title resource gives an empty title.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Called by ASP.NET before the page lifecycle starts; it builds the whole tree and then
        /// registers the files the page depends on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first so the page is initialized before any child or template is
            // added.
            base.FrameworkInitialize();
            // The page passes itself as the root, so the directive settings and content templates
            // land on this instance.
            this.@__BuildControlTree(this);
            // Uses the static list prepared by the first constructor; it is registered on every
            // request, not just the first.
            this.AddWrappedFileDependencies(ASP.orgstructuredetail_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same type hash to
        /// ASP.NET.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2012679450;
        }
        
        /// <summary>
        /// Hands the request straight to the Page implementation; IRequiresSessionState on the
        /// class gives the handler read and write session access during it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
