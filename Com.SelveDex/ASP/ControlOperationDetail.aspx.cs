/*
 * Builds the whole control tree of the control-operation detail page in code rather than from
 * markup, on top of the Com.SelveDex.ControlOperationDetail base page. FrameworkInitialize sets
 * the master page, theme and culture, then registers one template builder per master-page content
 * placeholder: toolbar, navigation, quick actions and main content. Each builder creates its
 * controls, stores them in the inherited fields and appends them together with literal HTML
 * through AddContent, so render order equals argument order. The main content nests an EntityForm,
 * a TabControl with two tab pages, and GroupItem tables whose rows are assembled from the shared
 * HTML fragment constants.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// Page handler class; IRequiresSessionState gives the request read-write session access, and
    /// IHttpHandler lets the class serve the request directly.
    /// </summary>
    public class controloperationdetail_aspx : Com.SelveDex.ControlOperationDetail, IRequiresSessionState, IHttpHandler
    {
        #region deklarace

        /// <summary>
        /// HTML fragments reused when rows and groups are assembled; each one only closes or opens
        /// table cells and rows, so the surrounding calls must balance every opened &lt;td&gt; and
        /// &lt;tr&gt;.
        /// </summary>
        private const string RowIndent = "\r\n                    ";
        private const string GroupRowIndent = "\r\n                ";
        private const string DataCellOpen = "\r\n                    <td class=\"data50\">\r\n                        ";
        private const string WideCellOpen = "\r\n                    <td colspan=\"3\">\r\n                        ";
        private const string CellClose = "\r\n                    </td>\r\n                    ";
        private const string LastCellClose = "\r\n                    </td>\r\n                ";
        /// <summary>
        /// Closes a value cell and fills the right-hand label/value pair with one blank two-column
        /// cell, so a row holding a single pair still has four columns.
        /// </summary>
        private const string EmptyPairClose = "\r\n                    </td>\r\n                    <td colspan=\"2\">&nbsp;</td>\r\n                ";
        /// <summary>
        /// Ends the current cell and row and opens the next row, letting one long content list span
        /// several table rows.
        /// </summary>
        private const string NextRow = "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    ";

        #endregion deklarace

        #region inicializace

        public controloperationdetail_aspx()
        {
            // Local resources read through GetLocalResourceObject are resolved against this
            // virtual path, so LocalText depends on it being set at construction.
            AppRelativeVirtualPath = "~/ControlOperationDetail.aspx";
        }

        protected override void FrameworkInitialize()
        {
            // Runs the base initialization before the tree is built, so the controls are added to
            // a page that is already initialized.
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // The order matters: MasterPageFile and Theme are only accepted before the PreInit
            // stage, which FrameworkInitialize precedes.
            HelpPageUrl = "ControlOperationDetail";
            MasterPageFile = "~/Site.Master";
            Theme = "Theme_Black";
            // Called before any LocalText call, so whatever culture it establishes applies to the
            // page title and every localized text read later.
            InitializeCulture();

            // The builders are not run here; the master page invokes each one when it instantiates
            // the matching placeholder, so the fields these builders assign stay null until then.
            AddContentTemplate("cpTb", new CompiledTemplateBuilder(BuildToolbarContent));
            AddContentTemplate("cpDn", new CompiledTemplateBuilder(BuildNavigationContent));
            AddContentTemplate("cpQn", new CompiledTemplateBuilder(BuildQuickContent));
            AddContentTemplate("cpC", new CompiledTemplateBuilder(BuildMainContent));

            // Set after the templates are registered; the title does not depend on any template
            // control.
            Title = LocalText("pageTitle.Title");
        }

        #endregion inicializace

        #region obsah stránky

        /// <summary>
        /// Creates the four toolbar buttons. Setting TemplateControl to this page makes each button
        /// resolve its URLs and resources relative to this page.
        /// </summary>
        private void BuildToolbarContent(Control container)
        {
            backToListButton = new BackToListButton();
            backToListButton.TemplateControl = this;
            backToListButton.ID = "backToListButton";
            backToListButton.NavigateUrl = "ControlOperations.aspx";

            newButton = new NewButton();
            newButton.TemplateControl = this;
            newButton.ID = "newButton";
            newButton.NavigateUrl = "ControlOperationDetail.aspx";
            // The new button links to the bare detail page, which is the state for a new record.
            newButton.AddIdToUrl = false;

            saveButton = new SaveButton();
            saveButton.TemplateControl = this;
            saveButton.ID = "saveButton";
            // Save and delete name a URL to return to, the list page, instead of a URL to open.
            saveButton.NavigateBackUrl = "ControlOperations.aspx";

            deleteButton = new DeleteButton();
            deleteButton.TemplateControl = this;
            deleteButton.ID = "deleteButton";
            deleteButton.NavigateBackUrl = "ControlOperations.aspx";

            AddContent(container,
                "\r\n        ", backToListButton,
                "\r\n        ", newButton,
                "\r\n        ", saveButton,
                "\r\n        ", deleteButton,
                "\r\n");
        }

        /// <summary>
        /// Adds five navigation controls, each set to show its ShowSeznam and ShowDetail parts;
        /// only dnModel also turns on ShowDetailNew.
        /// </summary>
        private void BuildNavigationContent(Control container)
        {
            dnModel = new DnModel();
            dnModel.TemplateControl = this;
            dnModel.ID = "dnModel";
            dnModel.ShowSeznam = true;
            dnModel.ShowDetail = true;
            dnModel.ShowDetailNew = true;

            dnClassDef = new DnClassDef();
            dnClassDef.TemplateControl = this;
            dnClassDef.ID = "dnClassDef";
            dnClassDef.ShowSeznam = true;
            dnClassDef.ShowDetail = true;

            dnQuery = new DnQuery();
            dnQuery.TemplateControl = this;
            dnQuery.ID = "dnQuery";
            dnQuery.ShowSeznam = true;
            dnQuery.ShowDetail = true;

            dnContentPage = new DnContentPage();
            dnContentPage.TemplateControl = this;
            dnContentPage.ID = "dnContentPage";
            dnContentPage.ShowSeznam = true;
            dnContentPage.ShowDetail = true;

            dnControlOperation = new DnControlOperation();
            dnControlOperation.TemplateControl = this;
            dnControlOperation.ID = "dnControlOperation";
            dnControlOperation.ShowSeznam = true;
            dnControlOperation.ShowDetail = true;

            AddContent(container,
                "\r\n    ", dnModel,
                "\r\n    ", dnClassDef,
                "\r\n    ", dnQuery,
                "\r\n    ", dnContentPage,
                "\r\n    ", dnControlOperation,
                "\r\n");
        }

        /// <summary>
        /// The archive button is told the object type through ObjectType, here ControlOperation.
        /// </summary>
        private void BuildQuickContent(Control container)
        {
            bArchive = new ArchiveButton();
            bArchive.TemplateControl = this;
            bArchive.ID = "bArchive";
            bArchive.ObjectType = Com.SelveDex.Common.Entities.AllObjectType.ControlOperation;

            AddContent(container, "\r\n    ", bArchive, "\r\n");
        }

        /// <summary>
        /// The form gets its children before it is added to the container, so the whole tabbed
        /// subtree enters the page in one step.
        /// </summary>
        private void BuildMainContent(Control container)
        {
            entityForm = new EntityForm();
            entityForm.TemplateControl = this;
            // Applies the theme's stylesheet skin; this uses the theme set in BuildControlTree.
            entityForm.ApplyStyleSheetSkin(this);
            entityForm.ID = "entityForm";
            AddContent(entityForm, "\r\n\r\n    ", BuildTabs(), "\r\n\r\n    ");

            // Connects the form's lifecycle events to the page's handlers of the same names; the
            // form raises them when it creates the business object, entity and filter, when it
            // saves, and after binding.
            entityForm.CreateBL += entityForm_CreateBL;
            entityForm.CreateEntity += entityForm_CreateEntity;
            entityForm.CreateFilter += entityForm_CreateFilter;
            entityForm.AfterSave += entityForm_AfterSave;
            entityForm.SaveEntity += entityForm_SaveEntity;
            entityForm.AfterBinding += entityForm_AfterBinding;

            AddContent(container, "\r\n    \r\n    ", entityForm, "\r\n");
        }

        /// <summary>
        /// Tab order follows argument order: the basic tab comes first and the roles tab second.
        /// </summary>
        private TabControl BuildTabs()
        {
            t1 = new TabControl();
            t1.ApplyStyleSheetSkin(this);
            t1.ID = "t1";
            AddContent(t1,
                "\r\n        ", BuildBasicTab(),
                "\r\n        ", BuildRolesTab(),
                "\r\n    ");
            return t1;
        }

        /// <summary>
        /// Stacks three groups and the audit item vertically on the first tab; the tab title is
        /// read from resources after the content is added.
        /// </summary>
        private TabPage BuildBasicTab()
        {
            tp1 = new TabPage();
            tp1.ApplyStyleSheetSkin(this);
            tp1.ID = "tp1";

            AuditItemUC1 = new AuditItem();
            AuditItemUC1.ID = "AuditItemUC1";
            // ShowDeleteRow is switched off for the audit item on this page.
            AuditItemUC1.ShowDeleteRow = false;

            AddContent(tp1,
                "\r\n            ", BuildSettingsGroup(),
                "\r\n\r\n            ", BuildVisibilityGroup(),
                "\r\n\r\n            ", BuildActionGroup(),
                "\r\n\r\n            ", AuditItemUC1,
                "\r\n        ");
            tp1.Title = LocalText("tab1.Title");
            return tp1;
        }

        /// <summary>
        /// Lays out five table rows with two label/value pairs each: parent and Id; code and
        /// enabled; name and alternate text; then confirm message across three columns; then image
        /// URL padded with an empty pair.
        /// </summary>
        private GroupItem BuildSettingsGroup()
        {
            // Passing null for mandatory leaves the TitleItem's own default in place instead of
            // forcing a value.
            tParent = CreateTitle("tParent", "tParent.Text", null);
            // ParentText has no DataField, unlike Id, so it is not tied to an entity field here
            // and is read-only.
            ParentText = new TextItem();
            ParentText.ID = "ParentText";
            ParentText.ReadOnly = true;

            // Built directly rather than through CreateTitle because its text is the fixed string
            // Id, not a resource.
            tId = new TitleItem("og:TitleItem");
            tId.ID = "tId";
            tId.Text = "Id";
            Id = new TextItem();
            Id.ID = "Id";
            Id.DataField = "Id";
            Id.ReadOnly = true;

            tCode = CreateTitle("tCode", "tCode.Text", true);
            Code = new TextItem();
            Code.ID = "Code";
            Code.DataField = "Code";
            Code.MaxLength = 50;
            Code.Mandatory = true;

            // The edit image sits inside the codeChange anchor, which sits inside the tdCode cell
            // next to the Code box in a nested table.
            codeChangeImg = new HtmlImage();
            codeChangeImg.Border = 0;
            codeChangeImg.Src = "Images/edit.png";
            codeChangeImg.ID = "codeChangeImg";
            codeChangeImg.Alt = LocalText("codeChangeImg.Alt");

            codeChange = new HtmlAnchor();
            codeChange.ID = "codeChange";
            AddContent(codeChange, codeChangeImg);

            tdCode = new HtmlTableCell("td");
            // The cell is a server control, and its class attribute is set through Attributes
            // because HtmlTableCell has no CssClass property.
            tdCode.Attributes["class"] = "r25";
            tdCode.ID = "tdCode";
            AddContent(tdCode, codeChange);

            tEnabled = CreateTitle("tEnabled", "tEnabled.Text", null);
            Enabled = CreateCheckbox("Enabled");

            tName = CreateTitle("tName", "tName.Text", true);
            Name = new LocalizeTextItem();
            Name.ID = "Name";
            Name.DataField = "Name_Loc";
            Name.MaxLength = 50;
            Name.Mandatory = true;
            // TitleItemId links each localized text item to its title by the title's ID, so
            // renaming a title's ID also means updating this value.
            Name.TitleItemId = "tName";

            tAlternateText = CreateTitle("tAlternateText", "tAlternateText.Text", null);
            AlternateText = new LocalizeTextItem();
            AlternateText.ID = "AlternateText";
            AlternateText.DataField = "AlternateText_Loc";
            AlternateText.MaxLength = 300;
            AlternateText.TitleItemId = "tAlternateText";

            // The title is explicitly non-mandatory here, matching ConfirmMessage.Mandatory being
            // false.
            tConfirmMessage = CreateTitle("tConfirmMessage", "tConfirmMessage.Text", false);
            ConfirmMessage = new LocalizeTextItem();
            ConfirmMessage.ID = "ConfirmMessage";
            ConfirmMessage.DataField = "ConfirmMessage_Loc";
            ConfirmMessage.MaxLength = 200;
            ConfirmMessage.Mandatory = false;
            ConfirmMessage.TitleItemId = "tConfirmMessage";

            tImageUrl = CreateTitle("tImageUrl", "tImageUrl.Text", true);
            ImageUrl = new ServerImageItem();
            ImageUrl.ID = "ImageUrl";
            ImageUrl.DataField = "ImageUrl";
            ImageUrl.Mandatory = true;

            // Trace of the layout: row one ends at the first NextRow, row two holds the nested
            // code table and Enabled, row three holds Name and AlternateText, row four spans
            // ConfirmMessage across three columns, and row five ends with EmptyPairClose and the
            // closing </tr>.
            GroupItem1 = CreateGroup("GroupItem1", "GroupItem1.Title",
                "\r\n                <tr>" + RowIndent, tParent, DataCellOpen, ParentText, CellClose, tId, DataCellOpen, Id,
                NextRow, tCode,
                DataCellOpen + "<table class=\"item\">\r\n                            <tr>\r\n                                <td>", Code,
                "</td>\r\n                                ", tdCode,
                "\r\n                            </tr>\r\n                        </table>" + CellClose, tEnabled, DataCellOpen, Enabled,
                NextRow, tName, DataCellOpen, Name, CellClose, tAlternateText, DataCellOpen, AlternateText,
                NextRow, tConfirmMessage, WideCellOpen, ConfirmMessage,
                NextRow, tImageUrl, DataCellOpen, ImageUrl,
                EmptyPairClose + "</tr>\r\n            ");
            return GroupItem1;
        }

        /// <summary>
        /// Builds five TrItem rows of visibility checkboxes; each row is stored in a field, so the
        /// row can be addressed as one control.
        /// </summary>
        private GroupItem BuildVisibilityGroup()
        {
            tShowInGridT = CreateTitle("tShowInGridT", "tShowInGridT.Text", null);
            ShowInGridT = CreateCheckbox("ShowInGridT");
            // A hidden two-column filler cell; it renders nothing while Visible is false, so the
            // row shows two label/value pairs.
            td1 = CreateHiddenCell("td1");
            tShowInDetailEdit = CreateTitle("tShowInDetailEdit", "tShowInDetailEdit.Text", null);
            ShowInDetailEdit = CreateCheckbox("ShowInDetailEdit");
            tr1 = CreateRow("tr1",
                RowIndent, tShowInGridT, DataCellOpen, ShowInGridT, CellClose, td1,
                RowIndent, tShowInDetailEdit, DataCellOpen, ShowInDetailEdit, LastCellClose);

            tShowInGridCM = CreateTitle("tShowInGridCM", "tShowInGridCM.Text", null);
            ShowInGridCM = CreateCheckbox("ShowInGridCM");
            tShowInDetailReadOnly = CreateTitle("tShowInDetailReadOnly", "tShowInDetailReadOnly.Text", null);
            ShowInDetailReadOnly = CreateCheckbox("ShowInDetailReadOnly");
            // Unlike tr1, tr3 and tr4, this row has no hidden filler cell between its pairs.
            tr2 = CreateRow("tr2",
                RowIndent, tShowInGridCM, DataCellOpen, ShowInGridCM, CellClose,
                tShowInDetailReadOnly, DataCellOpen, ShowInDetailReadOnly, LastCellClose);

            tShowInDetailT = CreateTitle("tShowInDetailT", "tShowInDetailT.Text", null);
            ShowInDetailT = CreateCheckbox("ShowInDetailT");
            td3 = CreateHiddenCell("td3");
            tShowInDetailInsert = CreateTitle("tShowInDetailInsert", "tShowInDetailInsert.Text", null);
            ShowInDetailInsert = CreateCheckbox("ShowInDetailInsert");
            tr3 = CreateRow("tr3",
                RowIndent, tShowInDetailT, DataCellOpen, ShowInDetailT, CellClose, td3,
                RowIndent, tShowInDetailInsert, DataCellOpen, ShowInDetailInsert, LastCellClose);

            tShowInDetailCM = CreateTitle("tShowInDetailCM", "tShowInDetailCM.Text", null);
            ShowInDetailCM = CreateCheckbox("ShowInDetailCM");
            td4 = CreateHiddenCell("td4");
            tShowForDeleteRow = CreateTitle("tShowForDeleteRow", "tShowForDeleteRow.Text", null);
            ShowForDeleteRow = CreateCheckbox("ShowForDeleteRow");
            tr4 = CreateRow("tr4",
                RowIndent, tShowInDetailCM, DataCellOpen, ShowInDetailCM, CellClose, td4,
                RowIndent, tShowForDeleteRow, DataCellOpen, ShowForDeleteRow, LastCellClose);

            tShowForArchiveRow = CreateTitle("tShowForArchiveRow", "tShowForArchiveRow.Text", null);
            ShowForArchiveRow = CreateCheckbox("ShowForArchiveRow");
            // The leading blank two-column cell pushes the single archive checkbox into the
            // right-hand pair.
            tr5 = CreateRow("tr5",
                "\r\n                    <td colspan=\"2\">&nbsp;</td>" + RowIndent, tShowForArchiveRow,
                DataCellOpen, ShowForArchiveRow, LastCellClose);

            GroupItem2 = CreateGroup("GroupItem2", "GroupItem2.Title",
                GroupRowIndent + " ", tr1,
                GroupRowIndent, tr2,
                GroupRowIndent, tr3,
                GroupRowIndent, tr4,
                GroupRowIndent, tr5,
                "\r\n            ");
            return GroupItem2;
        }

        /// <summary>
        /// Builds the action group: Type and SubType in the first row, then one TrItem per target
        /// kind, followed by the link, workflow, script and filter rows.
        /// </summary>
        private GroupItem BuildActionGroup()
        {
            tType = CreateTitle("tType", "tType.Text", true);
            Type = CreateDropDown("Type", true);
            // AutoPostBack posts the form as soon as the selection changes, so
            // Type_SelectedIndexChanged runs on the server right after the user picks a type.
            Type.AutoPostBack = true;
            Type.SelectedIndexChanged += Type_SelectedIndexChanged;

            tSubType = CreateTitle("tSubType", "tSubType.Text", true);
            SubType = CreateDropDown("SubType", true);
            // SubType posts back on change but has no SelectedIndexChanged handler attached here.
            SubType.AutoPostBack = true;

            tClassDefId = CreateTitle("tClassDefId", "tClassDefId.Text", true);
            // Target selectors pass false, so only Type and SubType are marked mandatory through
            // CreateDropDown, although their titles are created with mandatory true.
            ClassDefId = CreateDropDown("ClassDefId", false);
            ClassDefId.AutoPostBack = true;
            ClassDefId.SelectedIndexChanged += ClassDefId_SelectedIndexChanged;
            // CreateSingleRow puts title and selector in the left pair and blanks the right pair.
            trClassDefId = CreateSingleRow("trClassDefId", tClassDefId, ClassDefId);

            tQueryId = CreateTitle("tQueryId", "tQueryId.Text", true);
            QueryId = CreateDropDown("QueryId", false);
            QueryId.AutoPostBack = true;
            QueryId.SelectedIndexChanged += QueryId_SelectedIndexChanged;
            trQueryId = CreateSingleRow("trQueryId", tQueryId, QueryId);

            tExportId = CreateTitle("tExportId", "tExportId.Text", true);
            ExportId = CreateDropDown("ExportId", false);
            trExportId = CreateSingleRow("trExportId", tExportId, ExportId);

            tImportId = CreateTitle("tImportId", "tImportId.Text", true);
            ImportId = CreateDropDown("ImportId", false);
            trImportId = CreateSingleRow("trImportId", tImportId, ImportId);

            tDataSchemeId = CreateTitle("tDataSchemeId", "tDataSchemeId.Text", true);
            DataSchemeId = CreateDropDown("DataSchemeId", false);
            trDataSchemeId = CreateSingleRow("trDataSchemeId", tDataSchemeId, DataSchemeId);

            tContentPageId = CreateTitle("tContentPageId", "tContentPageId.Text", true);
            ContentPageId = CreateDropDown("ContentPageId", false);
            // Content pages show their Title field as the list text instead of the drop-down's
            // default text field.
            ContentPageId.DataTextField = "Title";
            trContentPageId = CreateSingleRow("trContentPageId", tContentPageId, ContentPageId);

            tWWWLinkUrl = CreateTitle("tWWWLinkUrl", "tWWWLinkUrl.Text", true);
            WWWLinkUrl = new TextItem();
            WWWLinkUrl.ID = "WWWLinkUrl";
            WWWLinkUrl.DataField = "WWWLinkUrl";
            WWWLinkUrl.MaxLength = 500;
            tWWWLinkTarget = CreateTitle("tWWWLinkTarget", "tWWWLinkTarget.Text", true);
            WWWLinkTarget = new TextItem();
            WWWLinkTarget.ID = "WWWLinkTarget";
            WWWLinkTarget.DataField = "WWWLinkTarget";
            WWWLinkTarget.MaxLength = 20;
            trWWWLink = CreateRow("trWWWLink",
                RowIndent, tWWWLinkUrl, DataCellOpen, WWWLinkUrl, CellClose,
                tWWWLinkTarget, DataCellOpen, WWWLinkTarget, LastCellClose);

            // The resource key tWorkflow.Text differs from the control ID, so renaming either one
            // needs the other kept in step.
            tWorkflowSeqId = CreateTitle("tWorkflowSeqId", "tWorkflow.Text", true);
            WorkflowSeqId = CreateDropDown("WorkflowSeqId", false);
            trWorkflowSeqId = CreateSingleRow("trWorkflowSeqId", tWorkflowSeqId, WorkflowSeqId);

            tScript = CreateTitle("tScript", "tScript.Text", true);
            Script = new ScriptItem();
            Script.ID = "Script";
            Script.DataField = "Script";
            Script.RootValue = "root-conoper-script";
            Script.Height = 600;
            trScript = CreateRow("trScript", RowIndent, tScript, WideCellOpen, Script, LastCellClose);

            // Likewise, the key tFilters.Text differs from the ID tFilter.
            tFilter = CreateTitle("tFilter", "tFilters.Text", null);
            Filter = new DataFilterItem();
            Filter.ID = "Filter";
            Filter.DataField = "Filter";
            trFilter = CreateRow("trFilter", RowIndent, tFilter, WideCellOpen, Filter, LastCellClose);

            // The group title comes from the key giWhatWork.Title, not from an ID-based key. The
            // literal after SubType closes the first row before the TrItem rows follow.
            GroupItem3 = CreateGroup("GroupItem3", "giWhatWork.Title",
                "\r\n                <tr>" + RowIndent, tType, DataCellOpen, Type, CellClose, tSubType, DataCellOpen, SubType,
                "\r\n                    </td>\r\n                </tr>\r\n" + GroupRowIndent, trClassDefId,
                GroupRowIndent, trQueryId,
                GroupRowIndent, trExportId,
                GroupRowIndent, trImportId,
                GroupRowIndent, trDataSchemeId,
                GroupRowIndent, trContentPageId,
                GroupRowIndent, trWWWLink,
                GroupRowIndent, trWorkflowSeqId,
                GroupRowIndent, trScript,
                GroupRowIndent, trFilter,
                "\r\n            ");
            return GroupItem3;
        }

        /// <summary>
        /// The second tab holds only the role assignment group; its title is read after the content
        /// is added.
        /// </summary>
        private TabPage BuildRolesTab()
        {
            TabPage1 = new TabPage();
            TabPage1.ApplyStyleSheetSkin(this);
            TabPage1.ID = "TabPage1";
            AddContent(TabPage1, "\r\n            ", BuildRolesGroup(), "\r\n        ");
            TabPage1.Title = LocalText("tab2.Title");
            return TabPage1;
        }

        /// <summary>
        /// Builds a two-cell row: on the left, a small form to pick a role, tick chbOperShow and
        /// add it; on the right, the grid of assigned roles with a tip below it.
        /// </summary>
        private GroupItem BuildRolesGroup()
        {
            locRole = CreateLocalize("locRole");

            // newRole has no DataField, so it is not bound to the entity; it lists roles by
            // RoleName with RoleId as the value.
            newRole = new DropDownItem();
            newRole.ID = "newRole";
            newRole.DataTextField = "RoleName";
            newRole.DataValueField = "RoleId";
            newRole.Width = Unit.Pixel(200);

            locOper = CreateLocalize("locOper");

            chbOperShow = new CheckBox();
            chbOperShow.ApplyStyleSheetSkin(this);
            chbOperShow.ID = "chbOperShow";
            chbOperShow.Attributes["class"] = "checkbox";
            chbOperShow.Text = LocalText("chbOperShow.Text");

            addNewRole = new Button();
            addNewRole.ApplyStyleSheetSkin(this);
            addNewRole.ID = "addNewRole";
            addNewRole.CssClass = "gofilter button";
            addNewRole.Text = LocalText("addNewRole.Text");
            // The add button posts back to addNewRole_Click, which reads newRole and chbOperShow.
            addNewRole.Click += addNewRole_Click;

            // Must run before CreateGroup below, because the group's content list references the
            // gvRoles field that this call assigns.
            BuildRolesGrid();

            locTip = CreateLocalize("locTip");

            giRoles = CreateGroup("giRoles", "giRoles.Title",
                "\r\n                    <tr>\r\n                <td>\r\n                    <table>\r\n                        <tr>\r\n                            <td>", locRole,
                "</td>\r\n                            <td>", newRole,
                "</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>", locOper,
                "</td>\r\n                            <td>\r\n                                ", chbOperShow,
                "<br />\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>&nbsp;</td>\r\n                            <td>", addNewRole,
                "</td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td style=\"padding-left: 20px\">\r\n                    ", gvRoles,
                "\r\n                    <div class=\"tip\">", locTip,
                "</div>\r\n                </td>\r\n            </tr>\r\n                ");
            return giRoles;
        }

        /// <summary>
        /// Configures the role grid with three columns in this order: role link, operation, delete.
        /// </summary>
        private void BuildRolesGrid()
        {
            gvRoles = new GridViewFce();
            gvRoles.ApplyStyleSheetSkin(this);
            gvRoles.ID = "gvRoles";
            // With Id as the data key, each row's key is available by row index, for example in
            // the RowDeleting handler.
            gvRoles.DataKeyNames = new string[] { "Id" };
            gvRoles.DeleteColumnIndex = 999;
            gvRoles.SelectColumnIndex = 0;
            gvRoles.ShowRowCount = false;
            gvRoles.ShowDeleteQuestionWithId = false;

            HyperLinkField roleNameField = new HyperLinkField();
            roleNameField.DataNavigateUrlFields = new string[] { "RoleId" };
            // RoleId fills {0}; a row with RoleId 42 links to RoleDetail.aspx?Id=42, while
            // RoleName supplies the link text.
            roleNameField.DataNavigateUrlFormatString = "RoleDetail.aspx?Id={0}";
            roleNameField.DataTextField = "RoleName";
            roleNameField.SortExpression = "RoleName";
            roleNameField.HeaderText = LocalText("dfRoleName.HeaderText");
            gvRoles.Columns.Add(roleNameField);

            // The operation column uses this project's bound field type for the Operation value.
            Com.SelveDex.Controls.ClassDefRoleOperationBoundField operationField = new Com.SelveDex.Controls.ClassDefRoleOperationBoundField();
            operationField.DataField = "Operation";
            operationField.SortExpression = "Operation";
            operationField.HeaderText = LocalText("dfOperation.HeaderText");
            gvRoles.Columns.Add(operationField);

            // An image delete button per row; clicking it raises RowDeleting, which goes to
            // gvRoles_RowDeleting.
            CommandField deleteField = new CommandField();
            deleteField.ButtonType = ButtonType.Image;
            deleteField.DeleteImageUrl = "~/Images/del.png";
            deleteField.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            deleteField.ItemStyle.Width = Unit.Pixel(20);
            deleteField.ShowDeleteButton = true;
            deleteField.DeleteText = LocalText("dfDelete.DeleteText");
            gvRoles.Columns.Add(deleteField);

            gvRoles.EmptyDataText = LocalText("gvRoles.EmptyDataText");
            gvRoles.RowDataBound += gvRoles_RowDataBound;
            gvRoles.RowDeleting += gvRoles_RowDeleting;
        }

        #endregion obsah stránky

        #region pomocné metody

        /// <summary>
        /// Reads a page-local resource under the current culture; Convert.ToString turns a null
        /// resource object into an empty string.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Přidá do rodiče postupně html text (string) a ovládací prvky.
        /// </summary>
        private static void AddContent(IParserAccessor parent, params object[] items)
        {
            foreach (object item in items)
            {
                string html = item as string;
                // Strings become LiteralControl instances and are emitted as raw HTML; any other
                // item is added as a control. Children render in array order.
                parent.AddParsedSubObject(html != null ? (object)new LiteralControl(html) : item);
            }
        }

        /// <summary>
        /// Mandatory is only assigned when a value is given, so null keeps the TitleItem's default.
        /// </summary>
        private TitleItem CreateTitle(string id, string resourceKey, bool? mandatory)
        {
            TitleItem title = new TitleItem("og:TitleItem");
            title.ID = id;
            if (mandatory.HasValue)
                title.Mandatory = mandatory.Value;
            title.Text = LocalText(resourceKey);
            return title;
        }

        private static CheckboxItem CreateCheckbox(string id)
        {
            CheckboxItem checkbox = new CheckboxItem();
            checkbox.ID = id;
            // The ID doubles as the DataField, so the ID must equal the entity field name for
            // binding to work.
            checkbox.DataField = id;
            return checkbox;
        }

        private static DropDownItem CreateDropDown(string id, bool mandatory)
        {
            DropDownItem dropDown = new DropDownItem();
            dropDown.ID = id;
            // The same ID-equals-DataField rule applies to drop-downs.
            dropDown.DataField = id;
            dropDown.Mandatory = mandatory;
            return dropDown;
        }

        /// <summary>
        /// Produces a two-column cell holding a non-breaking space that stays out of the output
        /// until Visible is set to true.
        /// </summary>
        private static HtmlTableCell CreateHiddenCell(string id)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ID = id;
            cell.ColSpan = 2;
            cell.Visible = false;
            AddContent(cell, "&nbsp;");
            return cell;
        }

        private Localize CreateLocalize(string id)
        {
            Localize localize = new Localize();
            localize.ID = id;
            // The resource key is derived from the ID; for example, locRole reads locRole.Text.
            localize.Text = LocalText(id + ".Text");
            return localize;
        }

        private TrItem CreateRow(string id, params object[] content)
        {
            TrItem row = new TrItem();
            row.ApplyStyleSheetSkin(this);
            row.ID = id;
            // The content array is passed straight through as AddContent's params array, so it is
            // not wrapped into a one-element array.
            AddContent(row, content);
            return row;
        }

        private TrItem CreateSingleRow(string id, TitleItem title, Control item)
        {
            // Yields one label/value pair followed by the blank right-hand pair, keeping
            // single-pair rows at four columns.
            return CreateRow(id, RowIndent, title, DataCellOpen, item, EmptyPairClose);
        }

        private GroupItem CreateGroup(string id, string titleKey, params object[] content)
        {
            GroupItem group = new GroupItem();
            group.ApplyStyleSheetSkin(this);
            group.ID = id;
            // Content is added before the title is read; both steps work on the same new group, so
            // either order gives the same result.
            AddContent(group, content);
            group.Title = LocalText(titleKey);
            return group;
        }

        #endregion pomocné metody
    }
}
