/*
 * Builds the page for choosing how long old data is kept, on top of a base page class that
 * supplies the fields these builders fill and the click and selection handlers. The constructor
 * reads the page's string resource and file dependency list once into static fields, and
 * FrameworkInitialize attaches both to each instance and runs the tree builder. The tree builder
 * sets page properties, the master page and the theme, then registers three content templates: a
 * toolbar with a save button, a breadcrumb link, and a main area with two grouped sections. Most
 * localizable texts get a default value first, which the local resource entry for their key then
 * replaces.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Com.SelveDex;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read-write session access for each
    /// request, and IHttpHandler lets it serve requests for its path through ProcessRequest.
    /// </summary>
    public class deleteolddata_aspx : Com.SelveDex.DeleteOldData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance: the first constructed page sets it, and later
        /// instances skip the one-time setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static string resource read by the first instance; FrameworkInitialize passes it to
        /// SetStringResourcePointer on every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Static wrapped form of the four dependency paths below, built once and added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public deleteolddata_aspx() {
            System.Web.UI.TemplateControl @__ctrl = this;
            // Set on every instance, not only the first, because local resource lookups through
            // GetLocalResourceObject depend on the page's virtual path.
            @__ctrl.AppRelativeVirtualPath = "~/DeleteOldData.aspx";
            if ((ASP.deleteolddata_aspx.@__initialized == false)) {
                ASP.deleteolddata_aspx.@__stringResource = @__ctrl.ReadStringResource();
                // The page itself, the scripts-and-styles control, the master page and the row
                // user control: the four files this page is built from.
                string[] @__values = new string[4];
                @__values[0] = "~/DeleteOldData.aspx";
                @__values[1] = "~/Controls/ScriptsAndStyles.ascx";
                @__values[2] = "~/Site.Master";
                @__values[3] = "~/Controls/DeleteOldDataRowUC.ascx";
                ASP.deleteolddata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__values);
                ASP.deleteolddata_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast of the context profile, so it throws InvalidCastException if the configured
        /// profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same cast pattern as Profile, giving typed access to the application instance; a
        /// different application type would throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "ApplicationInfo.aspx";
            // Removing before adding keeps exactly one subscription of the base click handler,
            // even if this builder runs more than once on the same control.
            @__ctrl.Click -= new System.EventHandler(base.saveButton_Click);
            @__ctrl.Click += new System.EventHandler(base.saveButton_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl1 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControldnDeleteOldData() {
            System.Web.UI.WebControls.Localize @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnDeleteOldData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnDeleteOldData";
            string @__keyPath = "dnDeleteOldData.Text";
            @__ctrl.Text = "Nastavení smazání starých dat";
            // Replaces the default text assigned just above with the resource entry for
            // "dnDeleteOldData.Text", formatted for the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@__keyPath), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > <a href=\"DeleteOldData.aspx\">"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControldnDeleteOldData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControldnAppEvents() {
            System.Web.UI.WebControls.Localize @__ctrl = new System.Web.UI.WebControls.Localize();
            this.dnAppEvents = @__ctrl;
            @__ctrl.ID = "dnAppEvents";
            string @__keyPath = "tName.Text";
            @__ctrl.Text = "Název";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@__keyPath), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            string @__keyPath = "tEnabled.Text";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@__keyPath), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            string @__keyPath = "tLastDay.Text";
            @__ctrl.Text = "Ponechat posledních dní";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject(@__keyPath), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrErrorLog() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rErrorLog = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rErrorLog";
            @__ctrl.Title = "Error log";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrPageAccess() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rPageAccess = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rPageAccess";
            @__ctrl.Title = "Přístup uživatelů do systému OG";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrJobStartLogow() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rJobStartLogow = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rJobStartLogow";
            @__ctrl.Title = "Spouštění jobů";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrEmailSend() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rEmailSend = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rEmailSend";
            @__ctrl.Title = "Odeslané emaily";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrWorkflowRun() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rWorkflowRun = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rWorkflowRun";
            @__ctrl.Title = "Spuštění workflow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrExportRun() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rExportRun = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rExportRun";
            @__ctrl.Title = "Spuštění  exportů";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrImportRun() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rImportRun = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rImportRun";
            @__ctrl.Title = "Spuštění importů";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_deleteolddatarowuc_ascx @__BuildControlrDeleteOldData() {
            controls_deleteolddatarowuc_ascx @__ctrl = new controls_deleteolddatarowuc_ascx();
            this.rDeleteOldData = @__ctrl;
            @__ctrl.InitializeAsUserControl(base.Page);
            @__ctrl.ID = "rDeleteOldData";
            @__ctrl.Title = "Spuštění smazání starých dat";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiAdmin() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giAdmin = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin from the page theme is applied before the ID and title are set
            // and before any children are added.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "giAdmin";
            @__ctrl.Title = "Systémové logy";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <th style=\"width: 70px\">"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControldnAppEvents();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n            <th style=\"width: 100px\">"));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n            <th style=\"width: 350px\">"));
            System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n            <td>&nbsp;</td>\r\n        </tr>\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl4 = this.@__BuildControlrErrorLog();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl5 = this.@__BuildControlrPageAccess();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl6 = this.@__BuildControlrJobStartLogow();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl7 = this.@__BuildControlrEmailSend();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl8 = this.@__BuildControlrWorkflowRun();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl9 = this.@__BuildControlrExportRun();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl10 = this.@__BuildControlrImportRun();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            controls_deleteolddatarowuc_ascx @__ctrl11 = this.@__BuildControlrDeleteOldData();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            string @__keyPath = "giSystemLog.Title";
            // The default title set at the start is replaced here by the resource
            // "giSystemLog.Title", after all children have been added.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@__keyPath), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltModelId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tModelId = @__ctrl;
            @__ctrl.ID = "tModelId";
            @__ctrl.Text = "Model";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            @__ctrl.ID = "ModelId";
            @__ctrl.AutoPostBack = true;
            @__ctrl.AddNullRow = true;
            // Remove-then-add keeps the base class selection handler subscribed once.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiModels() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giModels = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "giModels";
            @__ctrl.Title = "Archivní tabulky v modelu";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.@__BuildControltModelId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    "));
            string @__keyPath = "giArchiveTables.Title";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@__keyPath), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl1 = this.@__BuildControlgiAdmin();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2 = this.@__BuildControlgiModels();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.deleteolddata_aspx @__ctrl) {
            @__ctrl.Title = "Nastavení smazání starých dat";
            @__ctrl.HelpPageUrl = "DeleteOldData";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            base.InitializeCulture();
            // Each placeholder name must match a content placeholder in Site.Master; the builder
            // delegates run only when the master instantiates those templates.
            @__ctrl.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            @__ctrl.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            @__ctrl.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace between the content blocks in the page markup, added to the page as
            // literal children.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            string @__keyPath = "pageTitle.Title";
            // Overwrites the default title set at the start with the resource "pageTitle.Title"
            // for the current culture.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject(@__keyPath), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.deleteolddata_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            base.AddWrappedFileDependencies(ASP.deleteolddata_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1522902533;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
