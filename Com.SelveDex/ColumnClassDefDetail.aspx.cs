/*
 * Edits one column of a class or query. OnInit calls LoadDataParent first, because every later
 * step reads the two fields it sets: dataParent (the owning class or query) and column (the edited
 * column, or null for a new one). OnInit then fills the drop-down lists from that owner's model.
 * Page_Load gives a new column its defaults on the first request. The entityForm_ methods create,
 * bind and save the ColumnClassDef through BL.Instance.ColumnClassDef. OnPreRender builds the
 * links, the navigation and the button states from the saved id, and ends with UpdateTypeRows,
 * which shows only the rows that fit the chosen column type.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Detail page of one column of a class or query: its basic properties, the settings of its
    /// type (the rows of the other types are hidden), the formulas, the default display of links
    /// and the script run before a file's content is read. A new column takes its class from the
    /// query string or session under ClassDefId and its type from T.
    /// </summary>
    public class ColumnClassDefDetail : PageBase
    {
        #region Controls

        /// <summary>
        /// ASP.NET fills these fields with the controls of the same id in the page's markup, so
        /// renaming a field needs the same change there.
        /// </summary>
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DocumentationButton documentationButton;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnQuery dnQuery;
        protected DnColumnClassDef dnColumnClassDef;
        protected Localize dnNextDatasText;
        protected HtmlAnchor dnNextDatasA;
        protected HtmlGenericControl dnNextDatas;
        protected ObjectReferenceButton tbObjRef;
        protected ArchiveButton bArchive;
        protected TitleItem tParentId;
        protected DropDownItem ParentId;
        protected TitleItem tId;
        protected TextItem Id;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlImage tdCodeImg;
        protected HtmlAnchor codeChange;
        protected HtmlTableCell tdCode;
        protected TitleItem tName;
        protected LocalizeTextItem Name;
        protected TitleItem tDescription;
        protected LocalizeTextItem Description;
        protected TitleItem tColumnType;
        protected DropDownItem ColumnTypeDDI;
        protected TitleItem tMandatory;
        protected CheckboxItem Mandatory;
        protected TitleItem tFormatValue;
        protected HtmlTableCell tdFormatValue1;
        protected TextItem FormatValue;
        protected TitleItem tShowSumRowInGrid;
        protected CheckboxItem ShowSumRowInGrid;
        protected HtmlTableCell tdSum;
        protected TitleItem tFormatValueSumRow;
        protected TextItem FormatValueSumRow;
        /// <summary>
        /// This row and the other TrItem rows below, apart from TrItem1, are shown or hidden on
        /// every request by UpdateTypeRows according to the selected column type.
        /// </summary>
        protected TrItem trSumNo;
        protected TitleItem tShowFullRow;
        protected DropDownItem ShowRowType;
        protected TitleItem tControlRows;
        protected IntegerItem ControlRows;
        protected TitleItem tShowInForm;
        protected CheckboxItem ShowInForm;
        protected TitleItem tEditInInsert;
        protected CheckboxItem EditInInsert;
        protected TitleItem tShowInList;
        protected CheckboxItem ShowInList;
        protected TitleItem tEditInUpdate;
        protected CheckboxItem EditInUpdate;
        protected TitleItem tShowInDetailList;
        protected CheckboxItem ShowInDetailList;
        protected TitleItem tDBColumnName;
        protected TextItem DBColumnName;
        protected TitleItem tShowInFilter;
        protected CheckboxItem ShowInFilter;
        protected TitleItem tHelpText;
        protected LocalizeTextItem HelpText;
        protected TrItem TrItem1;
        protected GroupItem GroupItem1;
        protected TitleItem tDateTimeType;
        protected DropDownItem DateTimeType;
        protected TrItem rDateTimeType;
        protected TitleItem tDefaultValue;
        protected TextItem DefaultValue;
        protected TrItem rDefaultValue;
        protected TitleItem tDefaultValueBoolean;
        protected YesNoDropDownItem DefaultValueBoolean;
        protected TrItem rDefaultValueBoolean;
        protected TitleItem tMinValue;
        protected TextItem MinValue;
        protected TitleItem tMaxValue;
        protected TextItem MaxValue;
        protected TrItem rMinMaxValue;
        protected TitleItem tUseAsLink;
        protected CheckboxItem UseAsLink;
        protected TrItem rUseAsLink;
        protected TitleItem tLinkFormat;
        protected TextItem LinkFormat;
        protected TrItem rUseAsLink3;
        protected TitleItem tLinkTarget;
        protected TextItem LinkTarget;
        protected TitleItem tLinkClickableInGrid;
        protected CheckboxItem LinkClickableInGrid;
        protected TrItem rUseAsLink2;
        protected TitleItem tClassLinkType;
        protected DropDownItem ClassLinkType;
        protected TrItem rClassLinkType;
        protected TitleItem tClassLinkIsPerson;
        protected CheckboxItem ClassLinkIsPerson;
        protected TrItem rClassLinkType3;
        protected TitleItem tClassLinkForeingClassDefId;
        protected DropDownItem ClassLinkForeingClassDefId;
        protected TitleItem tClassLinkRestrictColumnClassDefId;
        protected DropDownItem ClassLinkRestrictColumnClassDefId;
        protected TrItem rClassLinkType2;
        protected TitleItem tClassLinkSortColumnClassDefId;
        protected DropDownItem ClassLinkSortColumnClassDefId;
        protected TitleItem tClassLinkSortAscending;
        protected CheckboxItem ClassLinkSortAscending;
        protected TrItem rClassLinkSort;
        protected TitleItem tClassLinkRedirectContentPageId;
        protected DropDownItem ClassLinkRedirectContentPageId;
        protected TitleItem tClassLinkRedirectUrlIdName;
        protected TextItem ClassLinkRedirectUrlIdName;
        protected TrItem rClassLinkRedirect;
        protected TitleItem tClassLinkRows;
        protected IntegerItem ClassLinkRows;
        protected TrItem rClassLinkType4;
        protected TitleItem tShowRowsForText;
        protected IntegerItem ShowRowsForText;
        protected TitleItem tLongTextIsCommented;
        protected CheckboxItem LongTextIsCommented;
        protected HtmlTableCell em1a;
        protected HtmlTableCell em1b;
        protected TrItem rLongText;
        protected TitleItem tTextAsHtml;
        protected CheckboxItem TextAsHtml;
        protected TitleItem tHtmlBodyClass;
        protected TextItem HtmlBodyClass;
        protected TrItem rLongText2;
        protected TitleItem tHtmlStyleFileName;
        protected TextItem HtmlStyleFileName;
        protected TrItem rLongText3;
        protected TitleItem tTextMinLength;
        protected IntegerItem TextMinLength;
        protected TitleItem tTextMaxLength;
        protected IntegerItem TextMaxLength;
        protected TrItem rTextMaxMin;
        protected TitleItem tFileMaxFiles;
        protected IntegerItem FileMaxFiles;
        protected TitleItem tFileMaxLength;
        /// <summary>
        /// The maximum file length has two inputs: this number, and the choice in FileMaxLength2,
        /// whose items OnInit fills from GetAllFileLength.
        /// </summary>
        protected IntegerItem FileMaxLength1;
        protected DropDownItem FileMaxLength2;
        protected TrItem rFileMaxFiles;
        protected TitleItem tFileDeleteType;
        protected DropDownItem FileDeleteType;
        protected TitleItem tFileShowAsGallery;
        protected CheckboxItem FileShowAsGallery;
        protected TrItem rFile2;
        protected TitleItem tEnabledFileExtensions;
        protected TextItem EnabledFileExtensions;
        protected TrItem rFile3;
        protected TitleItem tColorShowHexa;
        protected CheckboxItem ColorShowHexa;
        protected TitleItem rColorShowRGB;
        protected CheckboxItem ColorShowRGB;
        protected TrItem rColor;
        protected TitleItem tSequenceEnabled;
        protected CheckboxItem SequenceEnabled;
        protected TitleItem tSequenceFormat;
        protected TextItem SequenceFormat;
        protected HtmlTableCell empSeq;
        protected TrItem trSeq;
        protected TitleItem tGuidCreateNewForNewRow;
        protected CheckboxItem GuidCreateNewForNewRow;
        protected TrItem trGuid;
        protected TitleItem tEnableGlobalSearch;
        protected CheckboxItem EnableGlobalSearch;
        protected TrItem trSearch;
        protected GroupItem GroupItem3;
        protected TitleItem tFormulaForInsert;
        protected TextItem FormulaForInsert;
        protected TitleItem tFormulaForUpdate;
        protected TextItem FormulaForUpdate;
        protected GroupItem giFormulas;
        protected TitleItem tClassLinkShowLinkInGrid;
        protected DropDownItem ClassLinkShowLinkInGrid;
        protected HtmlTableRow rClassLinkShowLinkInGrid;
        protected TitleItem tClassLinkInGridIsClickable;
        protected CheckboxItem ClassLinkInGridIsClickable;
        protected HtmlTableRow rClassLinkInGridIsClickable;
        protected TitleItem tClassLinkInDetailIsClickable;
        protected CheckboxItem ClassLinkInDetailIsClickable;
        protected HtmlTableRow rClassLinkInDetailIsClickable;
        protected TitleItem tClassLinkUseSelectForm;
        protected CheckboxItem ClassLinkUseSelectForm;
        protected HtmlTableRow rClassLinkUseSelectForm;
        protected GroupItem giDefaultShow;
        protected AuditItem AuditItemUC1;
        protected TabPage tp1;
        /// <summary>
        /// This script sits on the tpScript tab, which UpdateTypeRows shows only for file columns.
        /// </summary>
        protected ScriptItem FileScriptBeforeReadContent;
        protected GroupItem giFileScript;
        protected TabPage tpScript;
        protected TabControl t1;
        /// <summary>
        /// OnPreRender reads the edited entity's id and its deleted flag from this form; the id is
        /// null until the column has been saved.
        /// </summary>
        protected EntityForm entityForm;

        #endregion Controls

        #region Constants

        /// <summary>
        /// Query-string name of the type of a new column. Page_Load reads it only on the first
        /// request of a new column; when GetInt gives no value, the type list is left unchanged.
        /// </summary>
        private const string ColumnTypeKey = "T";

        #endregion Constants

        #region Variables

        /// <summary>The class or query that owns the column.</summary>
        private IClassDefBase dataParent;
        /// <summary>
        /// Null for a new column. An existing column limits the type list to convertible types and
        /// decides which owner is loaded.
        /// </summary>
        private ColumnClassDef column;

        #endregion Variables

        #region Page events

        /// <summary>
        /// The lists are filled here, before view state and posted values are applied, so a posted
        /// selection finds its item in the list. LoadDataParent has to run first, since every step
        /// below reads dataParent.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            LoadDataParent();
            SetCurrentModelId(dataParent.ModelId);

            // The owner can only be moved among the classes (or queries) of the same model.
            if (dataParent.EntityType == ClassDefEntityType.Query)
                ParentId.FillItems(BL.Instance.Query.GetAll().GetByModelId(dataParent.ModelId));
            else
                ParentId.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(dataParent.ModelId));

            // An existing column can only be converted to a type its data fits.
            ColumnTypeDDI.FillItems(column != null
                ? BL.Instance.ColumnClassDef.GetConvertibleColumnType(column.ColumnType)
                : BL.Instance.ColumnClassDef.GetAllType());

            // These lists do not depend on the owner and are refilled on every request.
            ShowRowType.FillItems(BL.Instance.ColumnClassDef.GetAllShowRowType());
            DateTimeType.FillItems(BL.Instance.ColumnClassDef.GetAllDateTimeType());
            ClassLinkType.FillItems(BL.Instance.ColumnClassDef.GetAllClassLinkType());
            ClassLinkShowLinkInGrid.FillItems(BL.Instance.ColumnClassDef.GetAllClassLinkShowLinkInGrid());
            FileMaxLength2.FillItems(BL.Instance.ColumnClassDef.GetAllFileLength());
            FileDeleteType.FillItems(BL.Instance.ColumnClassDef.GetAllFileDeleteType());
            // A link can point only to a class of the owner's model, even when the owner is a
            // query.
            ClassLinkForeingClassDefId.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(dataParent.ModelId));

            // Only the content pages of the owner's model are offered as redirect targets; the
            // filter runs over all content pages.
            ContentPageList contentPages = new ContentPageList();
            foreach (ContentPage page in BL.Instance.ContentPage.GetAll())
            {
                if (page.ModelId == dataParent.ModelId)
                    contentPages.Add(page);
            }
            ClassLinkRedirectContentPageId.FillItems(contentPages);

            // An existing column starts with the columns of the class it refers to. A new column
            // passes null, which leaves the sort list empty.
            FillForeignColumns(column != null ? column.ClassLinkForeingClassDefId : null);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request of a new column gets defaults. A postback keeps the posted
            // values, and an existing column gets its values from entityForm binding.
            if (!IsPostBack && column == null)
            {
                // A new column starts with the type chosen on the new-column page, in its class,
                // shown in the form and in the list.
                ParentId.SetData(dataParent.Id);
                int? type = Request.QueryString.GetInt(ColumnTypeKey);
                if (type.HasValue)
                    ColumnTypeDDI.TrySetData(type.Value);
                ShowInForm.SetData(true);
                EditInInsert.SetData(true);
                EditInUpdate.SetData(true);
                ShowInList.SetData(true);
                ShowInFilter.SetData(true);
                // One control row by default.
                ControlRows.SetData(1);
            }
        }

        /// <summary>
        /// Runs after the click and change handlers and after a save, so the id, the deleted flag
        /// and the selected type read here are final for this request.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The page title gets " - " and the text GetActualLocalize gives for the entered name.
            SetTitle(Title + " - " + LocalizeString.GetActualLocalize(Name.GetDataAsString()));

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            if (entityId.HasValue)
            {
                string idStr = entityId.Value.ToString();
                // For id 42 the link is "javascript:OpenEntityCodeForm(42,EntityForm.wc,
                // EntityForm.formNameAttr);RaiseEntityCodeFormAction(42)". Once the column is
                // saved, its code is read-only and is changed only through this link.
                codeChange.HRef = "javascript:OpenEntityCodeForm(" + idStr + ",EntityForm.wc, EntityForm.formNameAttr);RaiseEntityCodeFormAction(" + idStr + ")";
            }
            tdCode.Visible = entityId.HasValue;
            Code.ReadOnly = entityId.HasValue;

            tbObjRef.ObjectId = entityId;
            bArchive.ObjectId = entityId;

            // The back link names the owner with QueryIdQuery or ClassDefIdQuery, depending on the
            // owner's kind. The new-column link always uses ClassDefIdQuery, which is why
            // newButton is shown only for a class owner.
            string parentPart = (dataParent.EntityType == ClassDefEntityType.Query ? AppConstants.QueryIdQuery : AppConstants.ClassDefIdQuery) + "=" + dataParent.Id;
            backToListButton.NavigateUrl = "ColumnClassDefs.aspx?" + parentPart;
            newButton.NavigateUrl = "ColumnClassDefNew.aspx?" + AppConstants.ClassDefIdQuery + "=" + dataParent.Id;
            // After a save or a delete, the user returns to the column list of the same owner.
            saveButton.NavigateBackUrl = backToListButton.NavigateUrl;
            deleteButton.NavigateBackUrl = backToListButton.NavigateUrl;
            dnNextDatasA.HRef = UrlBuilder.DataList + dataParent.Id;

            Model model = BL.Instance.Model.GetById(dataParent.ModelId);
            // Exactly one of these casts is non-null, because dataParent is either a ClassDef or a
            // Query, and the navigation shows only the matching part.
            ClassDef classDef = dataParent as ClassDef;
            Query query = dataParent as Query;
            dnModel.Model = model;
            dnClassDef.Visible = classDef != null;
            dnClassDef.Model = model;
            dnClassDef.ClassDef = classDef;
            dnQuery.Visible = query != null;
            dnQuery.Model = model;
            dnQuery.Query = query;
            dnColumnClassDef.ClassDef = classDef;
            dnColumnClassDef.Query = query;
            dnColumnClassDef.ColumnClassDefId = entityId;
            dnColumnClassDef.ColumnClassDefName = Name.GetDataAsString();

            newButton.Visible = classDef != null;
            // A deleted column cannot be saved. Delete needs a saved column that is not deleted
            // yet.
            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            // Runs again here so the rows match the final type and checkbox values, also after a
            // postback that raised no type change.
            UpdateTypeRows();

            // Stores the shown column's id, or null for a new one.
            AppObject.SetLastShowObjectId(LastShowObjectType.ColumnClassDef, entityId);
        }

        /// <summary>
        /// A change of type shows and hides rows at once, without a save.
        /// </summary>
        protected void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTypeRows();
        }

        /// <summary>
        /// The previous restriction and sort choices are replaced by the lists of the newly chosen
        /// class.
        /// </summary>
        protected void ClassLinkForeingClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The restriction and sort columns belong to the referenced class.
            FillForeignColumns(ClassLinkForeingClassDefId.SelectedId);
        }

        #endregion Page events

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new ColumnClassDefFilter();
        }

        /// <summary>
        /// Only binding to a new entity creates one; every other request type gets null. The new
        /// column takes the page owner's id and kind.
        /// </summary>
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            ColumnClassDef newColumn = new ColumnClassDef();
            newColumn.ParentId = dataParent.Id;
            newColumn.ParentColumnType = dataParent.EntityType;
            return newColumn;
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.ColumnClassDef;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // The restriction and sort lists of the referenced class are filled before their
            // values are bound.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "ClassLinkRestrictColumnClassDefId")
            {
                // The lists follow the referenced class stored in the bound entity, so its saved
                // restriction column exists among the items.
                ColumnClassDef entity = (ColumnClassDef)e.Entity;
                FillForeignColumns(entity.ClassLinkForeingClassDefId);
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // Once the values are in the items, the visible rows follow the bound type and
            // checkboxes.
            if (e.BindType == BindType.ToItems)
            {
                UpdateTypeRows();
            }
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            // The kind is set on every save, for new and existing columns alike.
            ColumnClassDef entity = (ColumnClassDef)e.Entity;
            // The owner's kind follows the owner; a new column belongs to the class or query of
            // the page.
            entity.ParentColumnType = dataParent.EntityType;
            BL.Instance.ColumnClassDef.Save(entity);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // After a save the form's id is set, so a newly created column is recorded under its
            // new id.
            AppObject.SetLastShowObjectId(LastShowObjectType.ColumnClassDef, entityForm.GetEntityId());
        }

        #endregion entityForm

        #region Private

        /// <summary>
        /// Loads the edited column (query string Id) and its owner, or for a new column the class
        /// of the query string or session. A page without an owner ends on the error page.
        /// </summary>
        private void LoadDataParent()
        {
            // The edited column's id; without it, or when no column has that id, the page treats
            // the column as new.
            int? id = Request.QueryString.GetInt("Id");
            if (id.HasValue)
            {
                column = BL.Instance.ColumnClassDef.GetById(id);
            }

            if (column != null)
            {
                // The column's ParentColumnType decides whether its ParentId is read as a query or
                // as a class.
                if (column.ParentColumnType == ClassDefEntityType.Query)
                    dataParent = BL.Instance.Query.GetById(column.ParentId);
                else
                    dataParent = BL.Instance.ClassDef.GetById(column.ParentId);
            }
            else
            {
                // A new column can belong only to a class, taken from the ClassDefId query string
                // or the session.
                dataParent = GetClassDefInSessions(AppConstants.ClassDefIdQuery, false);
            }

            if (dataParent == null)
            {
                RedirectToErrorPage(Resources.ErrorMessage.IDNotFound);
            }
        }

        /// <summary>
        /// Fills the restriction and sort column lists with the columns of the referenced class.
        /// </summary>
        private void FillForeignColumns(int? foreignClassDefId)
        {
            // The restriction list comes from the BL, given the owner id, the column's own id
            // (null for a new column) and the referenced class. The sort list holds every column
            // whose parent is the referenced class, or nothing when no class is referenced.
            ClassLinkRestrictColumnClassDefId.FillItems(BL.Instance.ColumnClassDef.GetAllClassLinkRestrictColumnClassDefId(dataParent.Id, column != null ? column.Id : (int?)null, foreignClassDefId));
            ClassLinkSortColumnClassDefId.FillItems(foreignClassDefId.HasValue
                ? BL.Instance.ColumnClassDef.GetAll().GetByParentId(foreignClassDefId.Value)
                : new ColumnClassDefList());
        }

        /// <summary>
        /// Shows the rows of the chosen column type and hides the others.
        /// </summary>
        private void UpdateTypeRows()
        {
            // With no type selected, type is null and every comparison below is false, so every
            // type row is hidden.
            ColumnType? type = ColumnTypeDDI.SelectedId.HasValue ? (ColumnType)ColumnTypeDDI.SelectedId.Value : (ColumnType?)null;

            // SmallText and MiddleText count as short text; isText also takes in LongText.
            bool isShortText = type == ColumnType.SmallText || type == ColumnType.MiddleText;
            bool isText = isShortText || type == ColumnType.LongText;
            bool isNumber = type == ColumnType.Integer || type == ColumnType.Double;
            bool isDate = type == ColumnType.DateTime;
            bool isClassLink = type == ColumnType.ClassLink;
            // A person link hides the restriction, sort, redirect and select-form rows but keeps
            // the other link rows.
            bool isPersonLink = isClassLink && ClassLinkIsPerson.GetDataAsBool();
            bool isFile = type == ColumnType.File;
            bool isLongText = type == ColumnType.LongText;

            trSumNo.Visible = isNumber;
            rDateTimeType.Visible = isDate;
            // Text, number and date columns have a typed default value; a boolean column uses the
            // yes/no row instead.
            rDefaultValue.Visible = isText || isNumber || isDate;
            rDefaultValueBoolean.Visible = type == ColumnType.Boolean;
            rMinMaxValue.Visible = isNumber || isDate;

            rUseAsLink.Visible = isShortText;
            // The link format and target rows need both a short text and a checked UseAsLink. A
            // MiddleText column with UseAsLink unchecked shows rUseAsLink only.
            rUseAsLink2.Visible = isShortText && UseAsLink.GetDataAsBool();
            rUseAsLink3.Visible = rUseAsLink2.Visible;

            rClassLinkType.Visible = isClassLink;
            rClassLinkType3.Visible = isClassLink;
            rClassLinkType4.Visible = isClassLink;
            rClassLinkType2.Visible = isClassLink && !isPersonLink;
            rClassLinkSort.Visible = isClassLink && !isPersonLink;
            rClassLinkRedirect.Visible = isClassLink && !isPersonLink;
            rClassLinkShowLinkInGrid.Visible = isClassLink;
            rClassLinkInGridIsClickable.Visible = isClassLink;
            rClassLinkInDetailIsClickable.Visible = isClassLink;
            rClassLinkUseSelectForm.Visible = isClassLink && !isPersonLink;
            giDefaultShow.Visible = isClassLink;

            rLongText.Visible = isLongText;
            rLongText2.Visible = isLongText;
            // The style file row appears only for a long text shown as HTML.
            rLongText3.Visible = isLongText && TextAsHtml.GetDataAsBool();
            rTextMaxMin.Visible = isText;

            rFileMaxFiles.Visible = isFile;
            rFile2.Visible = isFile;
            rFile3.Visible = isFile;
            // A file column also shows the script group and its tab.
            giFileScript.Visible = isFile;
            tpScript.Visible = isFile;

            rColor.Visible = type == ColumnType.Color;
            // Sequences are offered only for short texts, and global search for every text type.
            trSeq.Visible = isShortText;
            trGuid.Visible = type == ColumnType.Guid;
            trSearch.Visible = isText;
        }

        #endregion Private
    }
}
