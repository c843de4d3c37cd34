/*
 * Builds the control tree for the master-detail relation detail page on top of
 * ClassDefMDRelationDetail, which supplies the fields these builders fill and the event handlers
 * they wire up. FrameworkInitialize runs __BuildControlTree, which sets the master page, theme and
 * culture and registers three content templates: toolbar buttons for cpTb, three Dn controls for
 * cpDn and the entity form for cpC. Each builder creates one control, stores it in its page field,
 * sets its properties and appends its children in markup order through IParserAccessor. The
 * nesting runs entity form, tab control, two tab pages, group items, table rows, and finally label
 * and editor pairs bound by DataField. Static fields hold the string resource and file
 * dependencies that the first instance computes and every later instance reuses.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Controls.Dns;
    
    
    /// <summary>
    /// Page handler class that derives from ClassDefMDRelationDetail and adds only tree-building
    /// code. Implementing IRequiresSessionState gives the request read and write access to session
    /// state. ProcessRequest passes straight to the base implementation, so request handling stays
    /// in the Page pipeline.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class classdefmdrelationdetail_aspx : Com.SelveDex.ClassDefMDRelationDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set only at the end of the constructor's first-run block, after both other statics are
        /// assigned. While it is false, each new instance repeats that block.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// String resource object read once by the first constructed instance and shared by all of
        /// them. FrameworkInitialize hands it to SetStringResourcePointer on every request, before
        /// the control tree is built.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the page's file dependency list, built once in the constructor.
        /// FrameworkInitialize registers it on each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request's page instance. It always sets the virtual path, but it fills
        /// the shared statics only until one instance has completed that work.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public classdefmdrelationdetail_aspx() {
            string[] dependencies;
            // Assigned before the static check, so every instance gets its path, not only the
            // first. The newButton builder navigates to this same file name.
            this.AppRelativeVirtualPath = "~/ClassDefMDRelationDetail.aspx";
            // The flag is the last value written inside the block. An instance that sees true
            // therefore finds __stringResource and __fileDependencies already assigned by an
            // earlier run.
            if ((classdefmdrelationdetail_aspx.@__initialized == false)) {
                classdefmdrelationdetail_aspx.@__stringResource = this.ReadStringResource();
                // The array is sized to hold exactly the three paths assigned below. Adding a
                // fourth assignment without enlarging it would throw IndexOutOfRangeException the
                // first time the page is constructed.
                dependencies = new string[3];
                // The page itself, the ScriptsAndStyles user control and the master page named in
                // __BuildControlTree make up the dependency set.
                dependencies[0] = "~/ClassDefMDRelationDetail.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // Wrapping happens once and the result is stored. FrameworkInitialize reads the
                // stored object instead of rebuilding the list on each request.
                classdefmdrelationdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                classdefmdrelationdetail_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile. A profile object of another type makes
        /// the cast throw InvalidCastException, while a null profile simply yields null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Exposes the current application object typed as global_asax. If the running application
        /// object is of another type, the cast throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the toolbar button that leads back to the list page ClassDefMDRelations.aspx. The
        /// instance is stored in backToListButton before it is configured, so the field and the
        /// control tree hold the same object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            // Relative URL. The save and delete buttons use this same list page as their
            // NavigateBackUrl, so all three lead to one place.
            @__ctrl.NavigateUrl = "ClassDefMDRelations.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the button that opens this same detail page, the file set as
        /// AppRelativeVirtualPath in the constructor. It is the only button here that sets
        /// AddIdToUrl, and that value is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.NewButton @__BuildControlnewButton() {
            Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.NewButton();
            this.newButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "newButton";
            @__ctrl.NavigateUrl = "ClassDefMDRelationDetail.aspx";
            @__ctrl.AddIdToUrl = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the save button. Its NavigateBackUrl is the list page, the same target the back
        /// and delete buttons use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.SaveButton @__BuildControlsaveButton() {
            Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            @__ctrl.NavigateBackUrl = "ClassDefMDRelations.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the delete button with the same list-page NavigateBackUrl as the save button.
        /// Unlike the new button, it leaves AddIdToUrl unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Buttons.DeleteButton @__BuildControldeleteButton() {
            Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Buttons.DeleteButton();
            this.deleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deleteButton";
            @__ctrl.NavigateBackUrl = "ClassDefMDRelations.aspx";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the cpTb content template. Children are appended in the order back, new, save,
        /// delete, with whitespace literals between them, and that append order is the order they
        /// render in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The whitespace literals only reproduce the markup's line breaks and indentation.
            // Removing them changes the emitted HTML text but not the controls.
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlnewButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Com.SelveDex.Common.Controls.Buttons.DeleteButton @__ctrl8;
            @__ctrl8 = this.@__BuildControldeleteButton();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        /// <summary>
        /// Builds the DnModel control. Of the three Dn controls it is the only one with
        /// ShowDetailNew set to true; all three set ShowSeznam and ShowDetail.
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
        /// Builds the DnClassDef control with ShowSeznam and ShowDetail enabled and ShowDetailNew
        /// left unset.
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
        /// Builds the DnClassDefMasterDetailRelation control under the shorter ID dnMDRelation. The
        /// field name matches that ID, not the type name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Controls.Dns.DnClassDefMasterDetailRelation @__BuildControldnMDRelation() {
            Com.SelveDex.Controls.Dns.DnClassDefMasterDetailRelation @__ctrl;
            @__ctrl = new Com.SelveDex.Controls.Dns.DnClassDefMasterDetailRelation();
            this.dnMDRelation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnMDRelation";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the cpDn content template with the model, class definition and relation Dn
        /// controls, in that order and separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl2;
            @__ctrl2 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl4;
            @__ctrl4 = this.@__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Com.SelveDex.Controls.Dns.DnClassDefMasterDetailRelation @__ctrl6;
            @__ctrl6 = this.@__BuildControldnMDRelation();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl7);
        }

        /// <summary>
        /// Builds the label for the Type dropdown. It is the only label in this page whose text is
        /// never replaced by a local resource lookup, so it keeps the literal text in every
        /// culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltType() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tType = @__ctrl;
            @__ctrl.ID = "tType";
            @__ctrl.Text = "Typ";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Type dropdown, bound to the Type data field. AutoPostBack makes a changed
        /// selection post back at once, which raises SelectedIndexChanged and runs
        /// Type_SelectedIndexChanged from the base class. Mandatory is set only on its label tType,
        /// not on the dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlType() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Type = @__ctrl;
            @__ctrl.ID = "Type";
            @__ctrl.DataField = "Type";
            @__ctrl.AutoPostBack = true;
            // The control is brand new, so the removal finds nothing to remove. Together the two
            // lines leave exactly one subscription of the handler.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.Type_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.Type_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the column dropdown. The literal text set first is always replaced
        /// by the resource value a few lines below, after Mandatory has been set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tColumnClassDefId = @__ctrl;
            @__ctrl.ID = "tColumnClassDefId";
            @__ctrl.Text = "Sloupec";
            @__ctrl.Mandatory = true;
            // The resource value replaces the literal unconditionally. If the lookup gives null,
            // Convert.ToString returns an empty string, so the label becomes blank rather than
            // keeping the literal text.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tColumnClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the column dropdown, bound to ColumnClassDefId. It is the only dropdown that is
        /// both Mandatory and AutoPostBack, and a changed selection posts back to
        /// ColumnClassDefId_SelectedIndexChanged in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlColumnClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ColumnClassDefId = @__ctrl;
            @__ctrl.ID = "ColumnClassDefId";
            @__ctrl.DataField = "ColumnClassDefId";
            @__ctrl.Mandatory = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ColumnClassDefId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ColumnClassDefId_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the class label. The literal text is overwritten by the tClassDefId.Text resource
        /// before the control is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltClassDefId() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tClassDefId = @__ctrl;
            @__ctrl.ID = "tClassDefId";
            @__ctrl.Text = "Třída";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tClassDefId.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the class dropdown, bound to ClassDefId. It is the only dropdown set ReadOnly,
        /// and it has no AutoPostBack and no change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlClassDefId() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ClassDefId = @__ctrl;
            @__ctrl.ID = "ClassDefId";
            @__ctrl.DataField = "ClassDefId";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first TrItem row, holding the column pair and the class pair. Each editor
        /// sits inside a td with class data50, and each label is placed directly in the row. The
        /// skin is applied before the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow1() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The opening td is in this literal and the closing tag is in the literal after the
            // editor. Editing one without the other leaves unbalanced table markup.
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlColumnClassDefId();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6;
            @__ctrl6 = this.@__BuildControltClassDefId();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl8;
            @__ctrl8 = this.@__BuildControlClassDefId();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl9);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the tab name label with Mandatory false. Its text is then replaced by the
        /// tTabName.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltTabName() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTabName = @__ctrl;
            @__ctrl.ID = "tTabName";
            @__ctrl.Text = "Název záložky";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tTabName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the localizable tab name editor, bound to TabName_Loc rather than TabName.
        /// TitleItemId links it to its label only through the ID string tTabName, so renaming
        /// either control's ID requires changing this value too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlTabName() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.TabName = @__ctrl;
            @__ctrl.ID = "TabName";
            @__ctrl.DataField = "TabName_Loc";
            @__ctrl.Mandatory = false;
            @__ctrl.TitleItemId = "tTabName";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the group name label, not mandatory. Its text is taken from the tGroupName.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltGroupName() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tGroupName = @__ctrl;
            @__ctrl.ID = "tGroupName";
            @__ctrl.Text = "Název skupiny";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tGroupName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the localizable group name editor, bound to GroupName_Loc. It is linked to the
        /// tGroupName label by the same ID-string rule as the tab name editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlGroupName() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.GroupName = @__ctrl;
            @__ctrl.ID = "GroupName";
            @__ctrl.DataField = "GroupName_Loc";
            @__ctrl.Mandatory = false;
            @__ctrl.TitleItemId = "tGroupName";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second row with the tab name and group name pairs. It follows the same label,
        /// td, editor, closing td pattern as trRow1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow2() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltTabName();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlTabName();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            // Beyond closing the first editor's cell, this literal adds only whitespace, including
            // a blank line, before the next label.
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        \r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6;
            @__ctrl6 = this.@__BuildControltGroupName();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl8;
            @__ctrl8 = this.@__BuildControlGroupName();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl9);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the position label, marked Mandatory, with its text taken from the tPosition.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltPosition() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tPosition = @__ctrl;
            @__ctrl.ID = "tPosition";
            @__ctrl.Text = "Umístění";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tPosition.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Position dropdown with only its ID and data field set. Neither Mandatory nor
        /// AutoPostBack is set here, unlike the other dropdowns on this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlPosition() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.Position = @__ctrl;
            @__ctrl.ID = "Position";
            @__ctrl.DataField = "Position";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the enabled label. Mandatory is not assigned, so it keeps whatever default
        /// TitleItem has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnabled() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnabled = @__ctrl;
            @__ctrl.ID = "tEnabled";
            @__ctrl.Text = "Povoleno";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnabled.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Enabled checkbox bound to the Enabled data field, with no other properties
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnabled() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.Enabled = @__ctrl;
            @__ctrl.ID = "Enabled";
            @__ctrl.DataField = "Enabled";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the third row, pairing position with enabled in the same two-pair layout as the
        /// rows above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow3() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltPosition();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlPosition();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6;
            @__ctrl6 = this.@__BuildControltEnabled();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl8;
            @__ctrl8 = this.@__BuildControlEnabled();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl9);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the show-as label, marked Mandatory, with its text from the tShowAs.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltShowAs() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tShowAs = @__ctrl;
            @__ctrl.ID = "tShowAs";
            @__ctrl.Text = "Zobrazit jako";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tShowAs.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ShowAs dropdown, bound to ShowAs and Mandatory, with no postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlShowAs() {
            Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ShowAs = @__ctrl;
            @__ctrl.ID = "ShowAs";
            @__ctrl.DataField = "ShowAs";
            @__ctrl.Mandatory = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fourth row. It holds a single label and editor pair, so the closing literal
        /// adds an empty two-column cell to keep the row four columns wide like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow4() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow4";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltShowAs();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlShowAs();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            // The colspan 2 cell stands in for the missing second pair. Removing it leaves this
            // row two cells shorter than its neighbours.
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">&nbsp;</td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the EnableNew checkbox. Its literal text is replaced by the
        /// tEnableNew.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnableNew() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableNew = @__ctrl;
            @__ctrl.ID = "tEnableNew";
            @__ctrl.Text = "Zobrazit tlačítko Nový";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnableNew.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the EnableNew checkbox, bound to EnableNew.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnableNew() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableNew = @__ctrl;
            @__ctrl.ID = "EnableNew";
            @__ctrl.DataField = "EnableNew";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the NewReturnUrlPart text box, with its text from the
        /// tNewReturnUrlPart.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltNewReturnUrlPart() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tNewReturnUrlPart = @__ctrl;
            @__ctrl.ID = "tNewReturnUrlPart";
            @__ctrl.Text = "Url proměnné pro nový záznam";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tNewReturnUrlPart.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the only plain TextItem on the form, bound to NewReturnUrlPart, optional and
        /// limited by MaxLength to 50 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlNewReturnUrlPart() {
            Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
            this.NewReturnUrlPart = @__ctrl;
            @__ctrl.ID = "NewReturnUrlPart";
            @__ctrl.DataField = "NewReturnUrlPart";
            @__ctrl.Mandatory = false;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fifth row, pairing the EnableNew checkbox with the NewReturnUrlPart text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow5() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow5";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltEnableNew();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlEnableNew();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl6;
            @__ctrl6 = this.@__BuildControltNewReturnUrlPart();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl8;
            @__ctrl8 = this.@__BuildControlNewReturnUrlPart();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl9);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the EnableDelete checkbox, with its text from the
        /// tEnableDelete.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltEnableDelete() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tEnableDelete = @__ctrl;
            @__ctrl.ID = "tEnableDelete";
            @__ctrl.Text = "Povolit smazání záznamů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tEnableDelete.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the EnableDelete checkbox, bound to EnableDelete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.CheckboxItem @__BuildControlEnableDelete() {
            Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.EnableDelete = @__ctrl;
            @__ctrl.ID = "EnableDelete";
            @__ctrl.DataField = "EnableDelete";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the sixth row. Like trRow4 it has one pair and fills the remaining width with an
        /// empty colspan 2 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow6() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow6";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltEnableDelete();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlEnableDelete();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td colspan=\"2\">&nbsp;</td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the Filter editor. The literal text is replaced by a local resource
        /// value before the control is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltFilter() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tFilter = @__ctrl;
            @__ctrl.ID = "tFilter";
            @__ctrl.Text = "Filtr záznamů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tFilters.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the DataFilterItem bound to the Filter data field, with no other properties set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.Filter = @__ctrl;
            @__ctrl.ID = "Filter";
            @__ctrl.DataField = "Filter";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the seventh row. The filter editor's td spans three columns, taking the whole
        /// width after the label instead of the data50 half-width cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow7() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow7";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlFilter();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the user filter, with its text from the tUserFilter.Text resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltUserFilter() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tUserFilter = @__ctrl;
            @__ctrl.ID = "tUserFilter";
            @__ctrl.Text = "Uživatelský filtr záznamů";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tUserFilter.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second DataFilterItem, bound to UserFilter and configured like Filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.DataFilterItem @__BuildControlUserFilter() {
            Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.DataFilterItem();
            this.UserFilter = @__ctrl;
            @__ctrl.ID = "UserFilter";
            @__ctrl.DataField = "UserFilter";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the row holding the user filter, again with a three-column editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow9() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow9";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltUserFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.DataFilterItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlUserFilter();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the description label, not mandatory, with its text from the tDescription.Text
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltDescription() {
            Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDescription = @__ctrl;
            @__ctrl.ID = "tDescription";
            @__ctrl.Text = "Popis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the localizable description editor, bound to Description_Loc and set to 5 rows.
        /// It is linked to its label through the ID string tDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__BuildControlDescription() {
            Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.Description = @__ctrl;
            @__ctrl.ID = "Description";
            @__ctrl.DataField = "Description_Loc";
            @__ctrl.Mandatory = false;
            @__ctrl.Rows = 5;
            @__ctrl.TitleItemId = "tDescription";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the description row, whose editor spans three columns like the two filter rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.TrItem @__BuildControltrRow8() {
            Com.SelveDex.Common.Controls.Items.TrItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.TrItem();
            this.trRow8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "trRow8";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltDescription();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlDescription();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the settings group. Its first row is literal tr markup around tType and Type, so
        /// that row has no TrItem field. The group then appends trRow1 through trRow7, trRow9 and
        /// trRow8, and this append order is the display order. The Title literal is replaced by a
        /// resource after all children are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiSettings() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "giSettings";
            @__ctrl.Title = "Nastavení";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // This tr is opened in plain markup and closed in the literal after the Type dropdown,
            // so the Type row cannot be reached as a control the way the TrItem rows can.
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2;
            @__ctrl2 = this.@__BuildControltType();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                        <td class=\"data50\">\r\n                            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlType();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            // Closes the Type cell, then adds two empty cells so that this row also spans four
            // columns before the tr closes.
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>&nbsp;</td>\r\n                        <td>&nbsp;</td>\r\n                    </tr>\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl6;
            @__ctrl6 = this.@__BuildControltrRow1();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl8;
            @__ctrl8 = this.@__BuildControltrRow2();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl9);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl10;
            @__ctrl10 = this.@__BuildControltrRow3();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl11);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl12;
            @__ctrl12 = this.@__BuildControltrRow4();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl13);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl14;
            @__ctrl14 = this.@__BuildControltrRow5();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl15);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl16;
            @__ctrl16 = this.@__BuildControltrRow6();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl17);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl18;
            @__ctrl18 = this.@__BuildControltrRow7();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl19);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl20;
            // trRow9 is appended before trRow8, so the user filter row shows above the description
            // row despite its higher number.
            @__ctrl20 = this.@__BuildControltrRow9();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl21);
            global::Com.SelveDex.Common.Controls.Items.TrItem @__ctrl22;
            @__ctrl22 = this.@__BuildControltrRow8();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = new global::System.Web.UI.LiteralControl("\r\n               ");
            @__parser.AddParsedSubObject(@__ctrl23);
            // Runs after the children are built. The literal Title set above is therefore always
            // overwritten by the giSettings.Title resource value, or by an empty string if the
            // lookup gives null.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giSettings.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the audit item shown under the settings group, with ShowDeleteRow set to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.AuditItem @__BuildControlauditItemUC() {
            Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.AuditItem();
            this.auditItemUC = @__ctrl;
            @__ctrl.ID = "auditItemUC";
            @__ctrl.ShowDeleteRow = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first tab page: the settings group, then the audit item. The literal Title is
        /// set before the ID and later replaced by the tab1.Title resource, a key not derived from
        /// the ID tp1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage @__BuildControltp1() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tp1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Title = "Základní vlastnosti";
            @__ctrl.ID = "tp1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlgiSettings();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.Items.AuditItem @__ctrl4;
            @__ctrl4 = this.@__BuildControlauditItemUC();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("tab1.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds a server-side td with no children. The tdColumns field is the only handle for
        /// putting content into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdColumns() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdColumns = @__ctrl;
            @__ctrl.ID = "tdColumns";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the columns group. Its single literal tr wraps the tdColumns cell, and its Title
        /// comes from the giColumns.Title resource at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgiColumns() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giColumns = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "giColumns";
            @__ctrl.Title = "Sloupce";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltdColumns();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n                    </tr>\r\n               ");
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("giColumns.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second tab page around the columns group, with its Title replaced by the
        /// tab2.Title resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabPage @__BuildControltpColumns() {
            Com.SelveDex.Common.Controls.TabPage @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabPage();
            this.tpColumns = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.Title = "Sloupce";
            @__ctrl.ID = "tpColumns";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl2;
            @__ctrl2 = this.@__BuildControlgiColumns();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("tab2.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the tab control with tp1 first and tpColumns second. Append order decides the tab
        /// order. Unlike the pages, the control itself gets no resource lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.TabControl @__BuildControlt1() {
            Com.SelveDex.Common.Controls.TabControl @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.TabControl();
            this.t1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "t1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl2;
            @__ctrl2 = this.@__BuildControltp1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Com.SelveDex.Common.Controls.TabPage @__ctrl4;
            @__ctrl4 = this.@__BuildControltpColumns();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the entity form that wraps the tab control. Its children are added first, then
        /// its six events are wired to handlers in the base class: CreateBL, CreateEntity,
        /// BeforeBinding, CreateFilter, AfterSave and SaveEntity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.EntityForm @__BuildControlentityForm() {
            Com.SelveDex.Common.Controls.EntityForm @__ctrl;
            @__ctrl = new Com.SelveDex.Common.Controls.EntityForm();
            this.entityForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "entityForm";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.TabControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlt1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl3);
            // Each event uses the same remove-then-add pair as the dropdowns. On this fresh form
            // the removal is a no-op, so every handler ends up subscribed exactly once.
            @__ctrl.CreateBL -= new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateBL += new Com.SelveDex.Common.Controls.CreateBLEventHandler(this.entityForm_CreateBL);
            @__ctrl.CreateEntity -= new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.CreateEntity += new Com.SelveDex.Common.Controls.CreateEntityEventHandler(this.entityForm_CreateEntity);
            @__ctrl.BeforeBinding -= new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.BeforeBinding += new Com.SelveDex.Common.Controls.BeforeBindingEventHandler(this.entityForm_BeforeBinding);
            @__ctrl.CreateFilter -= new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.CreateFilter += new Com.SelveDex.Common.Controls.CreateFilterEventHandler(this.entityForm_CreateFilter);
            @__ctrl.AfterSave -= new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.AfterSave += new System.EventHandler(this.entityForm_AfterSave);
            @__ctrl.SaveEntity -= new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            @__ctrl.SaveEntity += new Com.SelveDex.Common.Controls.SaveEntityEventHandler(this.entityForm_SaveEntity);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the cpC content template with the entity form between whitespace literals.
        /// Building the form here builds the whole tab, group and row subtree underneath it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    \r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Com.SelveDex.Common.Controls.EntityForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlentityForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Sets page-level properties, registers the three content templates and adds the page's
        /// own whitespace literals. The template builder methods are not run here; each runs later,
        /// when its template is instantiated into the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(classdefmdrelationdetail_aspx @__ctrl) {
            // Placeholder title. It is overwritten by the pageTitle.Title resource at the end of
            // this method.
            @__ctrl.Title = "Detail Master-detail vazby";
            this.HelpPageUrl = "ClassDefMDRelationDetail";
            // The master page must be known before the content templates are used, and ASP.NET
            // accepts MasterPageFile only up to PreInit. FrameworkInitialize runs before that
            // point.
            this.MasterPageFile = "~/Site.Master";
            // Page.Theme may be set only during PreInit or earlier, otherwise ASP.NET throws
            // InvalidOperationException. Setting it while the tree is built satisfies that rule.
            @__ctrl.Theme = "Theme_Black";
            // Called before the resource lookup at the end of this method, so that lookup sees
            // whatever culture InitializeCulture establishes.
            this.InitializeCulture();
            // Content template keys must match ContentPlaceHolder IDs in Site.Master. A template
            // whose key matches no placeholder is an error when the master page is applied.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace text between the page directives and Content blocks. These literals carry
            // no controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Final page title: the resource value converted under the current culture, which
            // replaces the literal set at the top.
            this.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Runs once per instance. The order matters: base setup, then the string resource pointer,
        /// then the tree build, and only then the dependency registration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be in place before __BuildControlTree runs, because it refers to
            // the shared string resource read in the constructor.
            this.SetStringResourcePointer(classdefmdrelationdetail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(classdefmdrelationdetail_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns the same fixed integer on every call, without reading any instance state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1612111564;
        }

        /// <summary>
        /// Adds nothing to the base request processing and forwards the context unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
