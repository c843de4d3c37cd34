/*
 * Builds the whole data detail page in code: a toolbar, a status literal, a row of navigation
 * links, a navigation user control, and a main area that holds a task box, three hidden panels and
 * the entity form. FrameworkInitialize drives the build. It calls __BuildControlTree, which sets
 * the title, master page and theme, calls InitializeCulture and registers one template builder per
 * content placeholder. Those builders run later, when the master page fills its placeholders, and
 * each one calls a chain of small factory methods. Every factory stores its control in a page
 * field before returning it, so the base class works on the same instance that gets rendered.
 */
namespace ASP {
    
    /// <summary>
    /// Page class for DataDetail.aspx. It builds the whole control tree in code and plugs it into
    /// the five content placeholders of Site.Master. Event handlers and the behaviour of the entity
    /// form come from the base class Com.SelveDex.DataDetail.
    /// </summary>
    public class datadetail_aspx : Com.SelveDex.DataDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static flag shared by every instance in the application domain. The first constructor
        /// sets it after it has stored the dependency list, so later instances do not build the
        /// list again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returns. It is typed as object because it is
        /// only ever passed back unchanged to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's own virtual path on every instance, and builds the shared file
        /// dependency list on the first instance only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public datadetail_aspx() {
            string[] dependencies;
            // This runs before the static check, so each instance gets its path even when the
            // dependency list already exists.
            this.AppRelativeVirtualPath = "~/DataDetail.aspx";
            if ((global::ASP.datadetail_aspx.__initialized == false)) {
                // The list has four entries: the page markup, both user controls it uses, and the
                // master page. The array size must grow if a fifth file is added.
                dependencies = new string[4];
                dependencies[0] = "~/DataDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                dependencies[3] = "~/Controls/NavigationUC.ascx";
                global::ASP.datadetail_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the wrapped list has been stored. If
                // GetWrappedFileDependencies throws, the flag stays false and the next instance
                // tries again.
                global::ASP.datadetail_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile cast to DefaultProfile. If the profile object is of
        /// another type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the request's application object cast to global_asax. As with Profile, an
        /// application object of any other type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the back-to-list button. Its NavigateUrl points at Datas.aspx, the same page
        /// saveButton uses as NavigateBackUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            // The field is assigned before any property is set. That way, the control the base
            // class reaches through backButton is the one placed in the tree by
            // __BuildControlContent2.
            this.backButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backButton";
            @__ctrl.NavigateUrl = "Datas.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the plain new button. NavigateUrl points back to DataDetail.aspx itself, and
        /// AddIdToUrl is turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButton() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "DataDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second NewButton with the same NavigateUrl and AddIdToUrl settings as
        /// newButton. It differs only in its Text and AlternateText, which come from the page's
        /// local resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton __BuildControlnewButtonAsNew() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButtonAsNew = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButtonAsNew";
            @__ctrl.NavigateUrl = "DataDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            // Resource keys follow the pattern control ID plus property name, here
            // newButtonAsNew.Text. Renaming the control without renaming the resource entries
            // breaks the lookup.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("newButtonAsNew.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("newButtonAsNew.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the save button. NavigateBackUrl is Datas.aspx, and both AddSaveAndNew and
        /// AddSaveAndStay are switched on. How the entity is actually stored is handled by
        /// entityForm's SaveEntity and AfterSave handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "Datas.aspx";
            @__ctrl.AddSaveAndNew = true;
            @__ctrl.AddSaveAndStay = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete button. Among the toolbar controls in cpTb, it is the only one with a
        /// server-side Click handler attached in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarButton __BuildControldeleteButton() {
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.Css = "nsp";
            @__ctrl.ImageUrl = "images/system/delete.png";
            // In the browser, the handler returns false when DR() yields a falsy value. That
            // cancels the postback, so deleteButton_Click never runs. Otherwise SpinStart(event)
            // is called and the postback goes ahead.
            @__ctrl.OnClientClick = "javascript:if (!DR()) return false; SpinStart(event);";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("deleteButton.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("deleteButton.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding leaves exactly one subscription. On a control that was just
            // created, the removal finds nothing to remove.
            @__ctrl.Click -= new System.EventHandler(this.deleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.deleteButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the archive link with its image and localized text. No NavigateUrl is set in this
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.HyperLinkButton __BuildControlarchive() {
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            this.archive = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "archive";
            @__ctrl.ImageUrl = "images/system/archive.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("archive.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("archive.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the archiveDetail link, using the same image as archive. Its AlternateText is set
        /// before Text, but the two lookups do not depend on each other, so their order has no
        /// effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.HyperLinkButton __BuildControlarchiveDetail() {
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.HyperLinkButton();
            this.archiveDetail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "archiveDetail";
            @__ctrl.ImageUrl = "images/system/archive.png";
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("archiveDetail.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("archiveDetail.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpTb. It adds the seven toolbar controls in a fixed order with whitespace
        /// literals between them. Each control is rendered in the order AddParsedSubObject receives
        /// it, so reordering these calls reorders the toolbar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton = this.__BuildControlbackButton();
            __parser.AddParsedSubObject(backButton);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton newButton = this.__BuildControlnewButton();
            __parser.AddParsedSubObject(newButton);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.NewButton newButtonAsNew = this.__BuildControlnewButtonAsNew();
            __parser.AddParsedSubObject(newButtonAsNew);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton = this.__BuildControlsaveButton();
            __parser.AddParsedSubObject(saveButton);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton deleteButton = this.__BuildControldeleteButton();
            __parser.AddParsedSubObject(deleteButton);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton archive = this.__BuildControlarchive();
            __parser.AddParsedSubObject(archive);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Com.SelveDex.Common.Controls.Buttons.HyperLinkButton archiveDetail = this.__BuildControlarchiveDetail();
            __parser.AddParsedSubObject(archiveDetail);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds dnLit with view state switched off. Text set on one request is not restored on
        /// postback, so the literal shows something only on requests where code sets it again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControldnLit() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.dnLit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnLit";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpDn. It holds nothing but dnLit surrounded by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Literal dnLit = this.__BuildControldnLit();
            __parser.AddParsedSubObject(dnLit);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds tbNext. It starts hidden and renders only if something sets Visible to true later
        /// in the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarListButton __BuildControltbNext() {
            Com.SelveDex.Common.Controls.Buttons.ToolbarListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarListButton();
            this.tbNext = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbNext";
            @__ctrl.ImageUrl = "images/system/next.png";
            @__ctrl.Visible = false;
            // EntityId starts as a nullable int holding 0, not as null. Code that tests HasValue
            // will therefore see a value.
            @__ctrl.EntityId = new System.Nullable<int>(0);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tbNext.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("tbNext.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon inside the Model link. The Title comes from resources and is written as
        /// a raw attribute through IAttributeAccessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextModelAImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextModelAImg = @__ctrl;
            @__ctrl.Src = "Images/system/plugin.png";
            @__ctrl.ID = "dnNextModelAImg";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnNextModelAImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// The Text is set twice. The resource value assigned second always replaces the literal
        /// default, so the default never reaches the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnNextModelALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextModelALink = @__ctrl;
            @__ctrl.ID = "dnNextModelALink";
            @__ctrl.Text = "Model";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextModelALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Model anchor, which points at ModelDetail.aspx. The image is added before the
        /// label, so the icon renders to the left of the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextModelA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextModelA = @__ctrl;
            @__ctrl.HRef = "ModelDetail.aspx";
            @__ctrl.ID = "dnNextModelA";
            System.Web.UI.HtmlControls.HtmlImage dnNextModelAImg = this.__BuildControldnNextModelAImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(dnNextModelAImg);
            System.Web.UI.WebControls.Localize dnNextModelALink = this.__BuildControldnNextModelALink();
            __parser.AddParsedSubObject(dnNextModelALink);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Model anchor in an li element. The li is the control carrying the dnNextModel
        /// ID, so hiding or showing the whole entry means targeting this control, not the anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextModel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextModel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor dnNextModelA = this.__BuildControldnNextModelA();
            __parser.AddParsedSubObject(dnNextModelA);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon for the ClassDefs link. It follows the same image pattern as the Model
        /// entry, with classdef.png and its own Title resource key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextClassDefsAImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextClassDefsAImg = @__ctrl;
            @__ctrl.Src = "Images/system/classdef.png";
            @__ctrl.ID = "dnNextClassDefsAImg";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnNextClassDefsAImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the ClassDefs link. As in the other labels, the resource text overwrites the
        /// default assigned just before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnNextClassDefsALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextClassDefsALink = @__ctrl;
            @__ctrl.ID = "dnNextClassDefsALink";
            @__ctrl.Text = "Třídy";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextClassDefsALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ClassDefs anchor, which targets ClassDefs.aspx and holds the image followed
        /// by the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextClassDefsA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextClassDefsA = @__ctrl;
            @__ctrl.HRef = "ClassDefs.aspx";
            @__ctrl.ID = "dnNextClassDefsA";
            System.Web.UI.HtmlControls.HtmlImage dnNextClassDefsAImg = this.__BuildControldnNextClassDefsAImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(dnNextClassDefsAImg);
            System.Web.UI.WebControls.Localize dnNextClassDefsALink = this.__BuildControldnNextClassDefsALink();
            __parser.AddParsedSubObject(dnNextClassDefsALink);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the ClassDefs anchor in its own li, using the same whitespace literals as the
        /// other entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextClassDefs() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextClassDefs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextClassDefs";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor dnNextClassDefsA = this.__BuildControldnNextClassDefsA();
            __parser.AddParsedSubObject(dnNextClassDefsA);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon for the single ClassDef link. It reuses classdef.png, the same file as
        /// the ClassDefs entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextClassDefAImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextClassDefAImg = @__ctrl;
            @__ctrl.Src = "Images/system/classdef.png";
            @__ctrl.ID = "dnNextClassDefAImg";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnNextClassDefAImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the ClassDef link. The resource key is dnNextClassDefALink.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnNextClassDefALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextClassDefALink = @__ctrl;
            @__ctrl.ID = "dnNextClassDefALink";
            @__ctrl.Text = "Třída";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextClassDefALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ClassDef anchor, which targets ClassDefDetail.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextClassDefA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextClassDefA = @__ctrl;
            @__ctrl.HRef = "ClassDefDetail.aspx";
            @__ctrl.ID = "dnNextClassDefA";
            System.Web.UI.HtmlControls.HtmlImage dnNextClassDefAImg = this.__BuildControldnNextClassDefAImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(dnNextClassDefAImg);
            System.Web.UI.WebControls.Localize dnNextClassDefALink = this.__BuildControldnNextClassDefALink();
            __parser.AddParsedSubObject(dnNextClassDefALink);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the ClassDef anchor in an li element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextClassDef() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextClassDef";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor dnNextClassDefA = this.__BuildControldnNextClassDefA();
            __parser.AddParsedSubObject(dnNextClassDefA);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon for the Querys link from query.png.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextQuerysAImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextQuerysAImg = @__ctrl;
            @__ctrl.Src = "Images/system/query.png";
            @__ctrl.ID = "dnNextQuerysAImg";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnNextQuerysAImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Querys link. The resource text replaces the default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnNextQuerysALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextQuerysALink = @__ctrl;
            @__ctrl.ID = "dnNextQuerysALink";
            @__ctrl.Text = "Dotazy";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextQuerysALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Querys anchor. The ID is spelled Querys, while the target is Queries.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextQuerysA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextQuerysA = @__ctrl;
            @__ctrl.HRef = "Queries.aspx";
            @__ctrl.ID = "dnNextQuerysA";
            System.Web.UI.HtmlControls.HtmlImage dnNextQuerysAImg = this.__BuildControldnNextQuerysAImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(dnNextQuerysAImg);
            System.Web.UI.WebControls.Localize dnNextQuerysALink = this.__BuildControldnNextQuerysALink();
            __parser.AddParsedSubObject(dnNextQuerysALink);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Querys anchor in an li element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextQuerys() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextQuerys = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextQuerys";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor dnNextQuerysA = this.__BuildControldnNextQuerysA();
            __parser.AddParsedSubObject(dnNextQuerysA);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon for the Query link. It reuses query.png, the same file as the Querys
        /// entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextQueryAImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextQueryAImg = @__ctrl;
            @__ctrl.Src = "Images/system/query.png";
            @__ctrl.ID = "dnNextQueryAImg";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnNextQueryAImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Query link. The resource key is dnNextQueryALink.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnNextQueryALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextQueryALink = @__ctrl;
            @__ctrl.ID = "dnNextQueryALink";
            @__ctrl.Text = "Dotaz";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextQueryALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Query anchor, which targets QueryDetail.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextQueryA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextQueryA = @__ctrl;
            @__ctrl.HRef = "QueryDetail.aspx";
            @__ctrl.ID = "dnNextQueryA";
            System.Web.UI.HtmlControls.HtmlImage dnNextQueryAImg = this.__BuildControldnNextQueryAImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(dnNextQueryAImg);
            System.Web.UI.WebControls.Localize dnNextQueryALink = this.__BuildControldnNextQueryALink();
            __parser.AddParsedSubObject(dnNextQueryALink);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Query anchor in an li element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextQuery() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextQuery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextQuery";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor dnNextQueryA = this.__BuildControldnNextQueryA();
            __parser.AddParsedSubObject(dnNextQueryA);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon for the Column link from application_view_columns.png.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControldnNextColumnAImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.dnNextColumnAImg = @__ctrl;
            @__ctrl.Src = "Images/system/application_view_columns.png";
            @__ctrl.ID = "dnNextColumnAImg";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Title", System.Convert.ToString(this.GetLocalResourceObject("dnNextColumnAImg.Title"), System.Globalization.CultureInfo.CurrentCulture));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Column link. The resource text replaces the default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControldnNextColumnALink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnNextColumnALink = @__ctrl;
            @__ctrl.ID = "dnNextColumnALink";
            @__ctrl.Text = "Sloupce";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnNextColumnALink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Column anchor. Its HRef is ClassDefDetail.aspx, the same target as
        /// dnNextClassDefA, so only the icon and label tell these two entries apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnNextColumnA() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnNextColumnA = @__ctrl;
            @__ctrl.HRef = "ClassDefDetail.aspx";
            @__ctrl.ID = "dnNextColumnA";
            System.Web.UI.HtmlControls.HtmlImage dnNextColumnAImg = this.__BuildControldnNextColumnAImg();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(dnNextColumnAImg);
            System.Web.UI.WebControls.Localize dnNextColumnALink = this.__BuildControldnNextColumnALink();
            __parser.AddParsedSubObject(dnNextColumnALink);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Column anchor in an li element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldnNextColumn() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.dnNextColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnNextColumn";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlAnchor dnNextColumnA = this.__BuildControldnNextColumnA();
            __parser.AddParsedSubObject(dnNextColumnA);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpQn. It adds the hidden tbNext button first, then the six li entries in
        /// this order: Model, ClassDefs, ClassDef, Querys, Query, Column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.ToolbarListButton tbNext = this.__BuildControltbNext();
            __parser.AddParsedSubObject(tbNext);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl dnNextModel = this.__BuildControldnNextModel();
            __parser.AddParsedSubObject(dnNextModel);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl dnNextClassDefs = this.__BuildControldnNextClassDefs();
            __parser.AddParsedSubObject(dnNextClassDefs);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl dnNextClassDef = this.__BuildControldnNextClassDef();
            __parser.AddParsedSubObject(dnNextClassDef);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl dnNextQuerys = this.__BuildControldnNextQuerys();
            __parser.AddParsedSubObject(dnNextQuerys);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl dnNextQuery = this.__BuildControldnNextQuery();
            __parser.AddParsedSubObject(dnNextQuery);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl dnNextColumn = this.__BuildControldnNextColumn();
            __parser.AddParsedSubObject(dnNextColumn);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the navigation user control. It calls InitializeAsUserControl with the page
        /// instead of setting TemplateControl, so that the user control's own content gets built
        /// and attached to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_navigationuc_ascx __BuildControlnavigationUC() {
            controls_navigationuc_ascx @__ctrl;
            @__ctrl = new controls_navigationuc_ascx();
            this.navigationUC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "navigationUC";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpF. It holds only navigationUC, surrounded by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_navigationuc_ascx navigationUC = this.__BuildControlnavigationUC();
            __parser.AddParsedSubObject(navigationUC);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds infoDesc. Apart from its ID and TemplateControl, nothing about it is configured
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.LiteralMore __BuildControlinfoDesc() {
            Com.SelveDex.Common.Controls.LiteralMore @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.LiteralMore();
            this.infoDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "infoDesc";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that completes the task. As with the Localize labels, the resource
        /// Text overwrites the default Text set two lines earlier. Clicks go to taskSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarButton __BuildControltaskSave() {
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            this.taskSave = @__ctrl;
            @__ctrl.ID = "taskSave";
            @__ctrl.Text = "Dokončit úkol";
            @__ctrl.ImageUrl = "Images/system/tick.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("taskSave.Text"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.taskSave_Click);
            @__ctrl.Click += new System.EventHandler(this.taskSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label beside the task button. The resource key is loc1.Text rather than
        /// loc.Text, so the key does not follow the control ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc = @__ctrl;
            @__ctrl.ID = "loc";
            @__ctrl.Text = "xxx";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("loc1.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divTask and gives it the CSS class divTask. The literal strings open a table and
        /// a td cell. taskSave is placed before the cell opens and loc inside it. This markup is
        /// passed through as text and is not checked on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTask() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTask = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divTask";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "divTask");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            "));
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton taskSave = this.__BuildControltaskSave();
            __parser.AddParsedSubObject(taskSave);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td class=\"toolText\">\r\n                <br />\r\n                "));
            System.Web.UI.WebControls.Localize loc = this.__BuildControlloc();
            __parser.AddParsedSubObject(loc);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of three panels, all of which start hidden. While a panel is invisible,
        /// neither it nor any children added to it render. ApplyStyleSheetSkin applies the matching
        /// skin from the page theme set in __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlmdRelTop() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.mdRelTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mdRelTop";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the entity form and wires eight of its events to handlers in the base class. When
        /// each event fires is decided by DataRowEntityForm, not by the order of subscription here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.DataRowEntityForm __BuildControlentityForm() {
            Com.SelveDex.Common.Controls.DataRowEntityForm @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.DataRowEntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "entityForm";
            @__ctrl.BeforeOnInit -= new Com.SelveDex.Common.Controls.BeforeOnInitEventHandler(this.entityForm_BeforeOnInit);
            @__ctrl.BeforeOnInit += new Com.SelveDex.Common.Controls.BeforeOnInitEventHandler(this.entityForm_BeforeOnInit);
            @__ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.SaveEntity -= new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.SaveEntity += new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.AfterBinding -= new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.AfterBinding += new Com.SelveDex.Common.Controls.AfterBindingEventHandler(this.entityForm_AfterBinding);
            @__ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.AfterLoadEntity -= new Com.SelveDex.Common.Controls.AfterLoadEntityEventHandler(this.entityForm_AfterLoadEntity);
            @__ctrl.AfterLoadEntity += new Com.SelveDex.Common.Controls.AfterLoadEntityEventHandler(this.entityForm_AfterLoadEntity);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.NotLoadEntity -= new System.EventHandler(this.entityForm_NotLoadEntity);
            @__ctrl.NotLoadEntity += new System.EventHandler(this.entityForm_NotLoadEntity);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden panel. It is placed directly after entityForm, with the same skin and
        /// visibility setup as mdRelTop.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlmdRelMiddle() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.mdRelMiddle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mdRelMiddle";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third hidden panel. It follows mdRelMiddle below the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlmdRelBottom() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.mdRelBottom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mdRelBottom";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lSchemeCM. Unlike dnLit, it keeps the default view state setting, so text set on
        /// it is carried across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllSchemeCM() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lSchemeCM = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lSchemeCM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for cpC. The order here fixes the layout: infoDesc, divTask, mdRelTop,
        /// entityForm, mdRelMiddle, mdRelBottom, lSchemeCM. mdRelTop is the only panel above the
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.LiteralMore infoDesc = this.__BuildControlinfoDesc();
            __parser.AddParsedSubObject(infoDesc);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl divTask = this.__BuildControldivTask();
            __parser.AddParsedSubObject(divTask);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.WebControls.Panel mdRelTop = this.__BuildControlmdRelTop();
            __parser.AddParsedSubObject(mdRelTop);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.DataRowEntityForm entityForm = this.__BuildControlentityForm();
            __parser.AddParsedSubObject(entityForm);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Panel mdRelMiddle = this.__BuildControlmdRelMiddle();
            __parser.AddParsedSubObject(mdRelMiddle);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Panel mdRelBottom = this.__BuildControlmdRelBottom();
            __parser.AddParsedSubObject(mdRelBottom);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.WebControls.Literal lSchemeCM = this.__BuildControllSchemeCM();
            __parser.AddParsedSubObject(lSchemeCM);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Configures the page and registers the content templates. Nothing inside the placeholders
        /// is built here; the template builders run only when the master page instantiates them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(datadetail_aspx __ctrl) {
            // This title is temporary. The assignment at the end of the method always replaces it
            // with the resource value.
            __ctrl.Title = "Data";
            __ctrl.HelpPageUrl = "DataDetail";
            // The master page and theme have to be known before PreInit finishes, and setting them
            // here during FrameworkInitialize meets that requirement.
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before any resource lookup in this method, so the title read
            // at the end uses the culture it sets.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master, or building the master
            // fails. The method numbers do not follow placeholder order: Content2 maps to cpTb, 4
            // to cpDn, 6 to cpQn, 5 to cpF and 3 to cpC.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent6)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            // Only whitespace literals are added to the page itself. All visible content reaches
            // the output through the content templates registered above.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The static list is always ready at this point, because the constructor ran before
            // FrameworkInitialize could be called on this instance.
            this.AddWrappedFileDependencies(global::ASP.datadetail_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing a hash, so every instance and every
        /// request report the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1468715480;
        }
        
        /// <summary>
        /// Adds nothing of its own and passes the context straight to the base implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
