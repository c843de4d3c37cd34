/*
 * Edit page for the settings of a box-link web part that can show up to three levels of records,
 * joined by link columns. LoadWebPart stores the loaded WPBoxLink in entity, and on the first
 * request Page_Load copies its values into the form. Each column list is filled before its stored
 * value is set. Changing the level-1 class or a link column refills the lists of the level below
 * from the class that link points to. bSave_Click checks the choices, builds a fresh WPBoxLink
 * from the form and works out the level-2 and level-3 class ids from the link columns. It then
 * saves and returns to the list page, and any exception is shown in InfoPanel.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex
{
    /// <summary>
    /// Code-behind of the edit form; the ASP.NET page binds the protected control fields below by
    /// name, and the SelectedIndexChanged and Click handlers are wired from the markup.
    /// </summary>
    public class BoxLinkSourceData : WebPartSourceDataPageBase
    {
        /// <summary>
        /// The web part being edited; this class assigns it only in LoadWebPart, and Page_Load
        /// reads it only on the first, non-postback request.
        /// </summary>
        private WPBoxLink entity;
        
        /// <summary>
        /// Form controls mostly come in pairs: a TitleItem followed by the input control for the
        /// same setting, for example tCode with Code and tTitle with cTitle.
        /// </summary>
        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected HtmlAnchor dnWebPart;
        protected Localize Localize2;
        protected TabControl t1;
        protected TabPage tp1;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected TitleItem tColumnCount;
        protected IntegerItem ColumnCount;
        protected TitleItem tShowStyleType;
        protected DropDownItem ShowStyleType;
        protected TitleItem tShowParentLevelType;
        protected DropDownItem ShowParentLevelType;
        protected TitleItem tAlwaysShowRecord;
        protected CheckboxItem AlwaysShowRecord;
        protected TitleItem tNoFindDataRow;
        protected LocalizeTextItem NoFindDataRow;
        protected TitleItem tLevel1ClassDefId;
        protected DropDownItem Level1ClassDefId;
        protected TitleItem tLevel1TitleColumnId;
        protected DropDownItem Level1TitleColumnId;
        protected TitleItem tLevel1DateColumnId;
        protected DropDownItem Level1DateColumnId;
        protected TitleItem tLevel1ColumnImageId;
        protected DropDownItem Level1ColumnImageId;
        protected TitleItem tLevel1ColumnId1;
        protected DropDownItem Level1ColumnId1;
        protected TitleItem tLevel1ColumnId1Search;
        protected CheckboxItem Level1ColumnId1Search;
        protected TitleItem tLevel1ColumnId1SearchGroup;
        protected TextItem Level1ColumnId1SearchGroup;
        protected TitleItem tLevel1ColumnId2;
        protected DropDownItem Level1ColumnId2;
        protected TitleItem tLevel1ColumnId2Search;
        protected CheckboxItem Level1ColumnId2Search;
        protected TitleItem tLevel1ColumnId2SearchGroup;
        protected TextItem Level1ColumnId2SearchGroup;
        protected TitleItem tLevel1TextColumnId;
        protected DropDownItem Level1TextColumnId;
        protected TitleItem tLevel1AddToUrl;
        protected TextItem Level1AddToUrl;
        protected TitleItem tLevel1RatingColumnId;
        protected DropDownItem Level1RatingColumnId;
        protected TitleItem tLevel12LinkColumnId;
        protected DropDownItem Level12LinkColumnId;
        protected TitleItem tLevel2ClassDefName;
        protected TextItem Level2ClassDefName;
        protected TitleItem tLevel2TitleColumnId;
        protected DropDownItem Level2TitleColumnId;
        protected TitleItem tLevel2DescriptionColumnId;
        protected DropDownItem Level2DescriptionColumnId;
        protected TitleItem tLevel2ColumnImageId;
        protected DropDownItem Level2ColumnImageId;
        protected TitleItem tLevel2SearchGroup;
        protected TextItem Level2SearchGroup;
        protected TitleItem tLevel23LinkColumnId;
        protected DropDownItem Level23LinkColumnId;
        protected TitleItem tLevel3ClassDefName;
        protected TextItem Level3ClassDefName;
        protected TitleItem tLevel3TitleColumnId;
        protected DropDownItem Level3TitleColumnId;
        protected TitleItem tLevel3DescriptionColumnId;
        protected DropDownItem Level3DescriptionColumnId;
        protected TitleItem tLevel3ColumnImageId;
        protected DropDownItem Level3ColumnImageId;
        protected TitleItem tLevel3SearchGroup;
        protected TextItem Level3SearchGroup;
        protected TabPage TabPage1;
        protected ScriptItem Script;

        /// <summary>
        /// Builds the form on every request. The stored values are copied in only on the first
        /// request, so on a postback the controls keep what the user posted.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);

            // Runs before the IsPostBack check, so the type lists and the level-1 class list are
            // refilled on every request, postbacks included.
            FillAllDropDown();

            // From here on the order matters: each dropdown's items are filled before its SetData
            // call, so the stored id is applied to a list that already holds the columns of the
            // stored class.
            if (!IsPostBack)
            {
                // Основные параметры базового источника
                Code.SetData(entity.Code);
                cTitle.SetData(entity.Title);

                ColumnCount.SetData(entity.ColumnCount);
                // Both enum settings are cast to int to match the integer ids of the items
                // FillAllDropDown loaded.
                ShowStyleType.SetData((int)entity.ShowStyleType);
                ShowParentLevelType.SetData((int)entity.ShowParentLevelType);
                AlwaysShowRecord.SetData(entity.AlwaysShowRecord);
                Script.SetData(entity.Script);

                // Первый уровень
                Level1ClassDefId.SetData(entity.Level1ClassDefId);
                // Level 1 passes null for the description list and supplies the date list, the
                // reverse of levels 2 and 3, so only level 1 gets a date column and no description
                // column.
                FillDropDownListClassDefColumnByClassDef(entity.Level1ClassDefId, Level1TitleColumnId, null, Level1DateColumnId, Level1ColumnImageId);
                Level1DateColumnId.SetData(entity.Level1DateColumnId);
                Level1TitleColumnId.SetData(entity.Level1TitleColumnId);
                Level1AddToUrl.SetData(entity.Level1AddToUrl);
                NoFindDataRow.SetData(entity.NoFindDataRow);
                FillDropDownListForDecimalColumn(entity.Level1ClassDefId, Level1RatingColumnId);
                Level1RatingColumnId.SetData(entity.Level1RatingColumnId);

                // Fills both search-column dropdowns from one filtered list, so Level1ColumnId1
                // and Level1ColumnId2 offer the same columns.
                FillColumn1ForSearch(entity.Level1ClassDefId);
                Level1ColumnId1.SetData(entity.Level1ColumnId1);
                Level1ColumnId2.SetData(entity.Level1ColumnId2);
                Level1ColumnId1Search.SetData(entity.Level1ColumnId1Search);
                Level1ColumnId2Search.SetData(entity.Level1ColumnId2Search);

                FillDropDownListForTextColumn(entity.Level1ClassDefId, Level1TextColumnId);
                Level1TextColumnId.SetData(entity.Level1TextColumnId);

                FillDropDownListForLinkColumn(entity.Level1ClassDefId, Level12LinkColumnId);
                Level12LinkColumnId.SetData(entity.Level12LinkColumnId);

                // Второй уровень
                FillDropDownListClassDefNameByClassDef(entity.Level2ClassDefId, Level2ClassDefName);
                FillDropDownListClassDefColumnByClassDef(entity.Level2ClassDefId, Level2TitleColumnId, Level2DescriptionColumnId, null, Level2ColumnImageId);
                Level2TitleColumnId.SetData(entity.Level2TitleColumnId);
                Level2DescriptionColumnId.SetData(entity.Level2DescriptionColumnId);

                FillDropDownListForLinkColumn(entity.Level2ClassDefId, Level23LinkColumnId);
                Level23LinkColumnId.SetData(entity.Level23LinkColumnId);

                // Третий уровень
                FillDropDownListClassDefNameByClassDef(entity.Level3ClassDefId, Level3ClassDefName);
                FillDropDownListClassDefColumnByClassDef(entity.Level3ClassDefId, Level3TitleColumnId, Level3DescriptionColumnId, null, Level3ColumnImageId);
                Level3TitleColumnId.SetData(entity.Level3TitleColumnId);
                Level3DescriptionColumnId.SetData(entity.Level3DescriptionColumnId);

                // Группы
                Level1ColumnId1SearchGroup.SetData(entity.Level1ColumnId1SearchGroup);
                Level1ColumnId2SearchGroup.SetData(entity.Level1ColumnId2SearchGroup);

                Level1ColumnImageId.SetData(entity.Level1ColumnImageId);
                Level2ColumnImageId.SetData(entity.Level2ColumnImageId);
                Level3ColumnImageId.SetData(entity.Level3ColumnImageId);

                Level2SearchGroup.SetData(entity.Level2SearchGroup);
                Level3SearchGroup.SetData(entity.Level3SearchGroup);
            }
        }

        /// <summary>
        /// Fills both level-1 search-column dropdowns with the non-system columns of the class
        /// whose type is one of the six listed. With no class selected, both lists are cleared.
        /// </summary>
        private void FillColumn1ForSearch(int? classDefId)
        {
            if (classDefId != null)
            {
                // Заполним список
                ColumnClassDefList list = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);

                // The removals act on a separate list, not on the one GetByParentId returned.
                ColumnClassDefList listColumns = new ColumnClassDefList();
                listColumns.AddRange(list);
                listColumns.DeleteColumnsWithNotType(ColumnType.MiddleText, ColumnType.LongText, ColumnType.ClassLink,
                                                     ColumnType.SmallText, ColumnType.Boolean, ColumnType.Double);
                listColumns.DeleteSystemColumns();

                Level1ColumnId1.FillItems(listColumns);
                Level1ColumnId2.FillItems(listColumns);
            }
            else
            {
                Level1ColumnId1.ClearItems();
                Level1ColumnId2.ClearItems();
            }
        }

        /// <summary>
        /// Loads the box-link part by id, keeps it in entity for Page_Load, and returns the same
        /// object as the value of the assignment.
        /// </summary>
        protected override WPBase LoadWebPart(int id)
        {
            return entity = BL.Instance.WebPart.GetWPBoxLink(id);
        }

        #region Первый уровень

        /// <summary>
        /// Fills the lists that do not depend on another selection: the two display-type lists and
        /// the level-1 class list.
        /// </summary>
        private void FillAllDropDown()
        {
            // Тип видимости
            ShowStyleType.FillItems(BL.Instance.WebPart.GetAllShowStyleType());
            ShowParentLevelType.FillItems(BL.Instance.WebPart.GetAllShowParentLevelType());

            // Первый уровень
            int? modelId = cp.ModelId;
            // Level-1 classes come from GetInfoByModelId for the model id of cp; the false
            // argument is passed as is.
            Level1ClassDefId.FillItems(BL.Instance.ClassDef.GetInfoByModelId(modelId, false));
        }
        
        /// <summary>
        /// Заполнить выпадающий список колонками типа Link и Lookup
        /// </summary>
        /// <param name="classDefId">Тип объекта</param>
        /// <param name="drop">Список колонок</param>
        private void FillDropDownListForLinkColumn(int? classDefId, DropDownItem drop)
        {
            if (classDefId != null)
            {
                // Заполним список
                ColumnClassDefList list = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);

                ColumnClassDefList listColumns = new ColumnClassDefList();
                listColumns.AddRange(list);
                listColumns.DeleteColumnsWithNotType(ColumnType.ClassLink);

                // Оставим только одиночные связи без главной колонки, не указывающие на персону
                for (int i = listColumns.Count - 1; i >=0; --i)
                {
                    // A column that has a master column is removed at once.
                    if (!listColumns[i].ClassLinkMasterColumnClassDefId.HasValue)
                    {
                        // With a null ClassLinkType the lifted comparison is false, so such a
                        // column falls through to RemoveAt.
                        if (listColumns[i].ClassLinkType == (int) ClassLinkType.SingleLink &&
                            listColumns[i].ClassLinkType.HasValue)
                        {
                            // Example: no master, SingleLink, ClassLinkIsPerson false hits
                            // continue and is kept; the same column with ClassLinkIsPerson true is
                            // removed.
                            if (!listColumns[i].ClassLinkIsPerson.Value)
                                continue;
                        }
                    }
                    listColumns.RemoveAt(i);
                }

                drop.FillItems(listColumns);
            }
            else
            {
                drop.ClearItems();
            }
        }

        /// <summary>
        /// Заполнить выпадающий список колонками типа Text
        /// </summary>
        /// <param name="classDefId">Тип объекта</param>
        /// <param name="drop">Список колонок</param>
        private void FillDropDownListForTextColumn(int? classDefId, DropDownItem drop)
        {
            // Text list: MiddleText and LongText columns of the class, with system columns
            // removed.
            if (classDefId != null)
            {
                // Заполним список
                ColumnClassDefList list = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);

                ColumnClassDefList listColumns = new ColumnClassDefList();
                listColumns.AddRange(list);
                listColumns.DeleteColumnsWithNotType(ColumnType.MiddleText, ColumnType.LongText);
                listColumns.DeleteSystemColumns();

                drop.FillItems(listColumns);
            }
            else
            {
                drop.ClearItems();
            }
        }

        /// <summary>
        /// Заполнить выпадающий список колонками типа Decimal
        /// </summary>
        /// <param name="classDefId">Тип объекта</param>
        /// <param name="drop">Список колонок</param>
        private void FillDropDownListForDecimalColumn(int? classDefId, DropDownItem drop)
        {
            // Decimal list: the class's Double columns without system columns; it feeds the
            // level-1 rating dropdown.
            if (classDefId != null)
            {
                // Заполним список
                ColumnClassDefList list = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);

                ColumnClassDefList listColumns = new ColumnClassDefList();
                listColumns.AddRange(list);
                listColumns.DeleteColumnsWithNotType(ColumnType.Double);
                listColumns.DeleteSystemColumns();

                drop.FillItems(listColumns);
            }
            else
            {
                drop.ClearItems();
            }
        }

        /// <summary>
        /// Заполнить выпадающий список колонками объекта
        /// </summary>
        /// <param name="classDefId">Тип объекта</param>
        /// <param name="drop1">Список колонок для заголовка</param>
        /// <param name="drop2">Список колонок для описания</param>
        /// <param name="drop3">Список колонок типа Date</param>
        /// <param name="drop4">Список колонок типа Image</param>
        private void FillDropDownListClassDefColumnByClassDef(int? classDefId, DropDownItem drop1, DropDownItem drop2, DropDownItem drop3, DropDownItem drop4)
        {
            // All four lists come from the one column query in lstAll, each through its own copy,
            // because every filter removes items from the list it runs on.
            if (classDefId != null)
            {
                ColumnClassDefList lstAll = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);

                // сделаем копии коллекции
                ColumnClassDefList listString = new ColumnClassDefList();
                listString.AddRange(lstAll);
                // Title and description share this list: SmallText, ClassLink, MiddleText and
                // LongText columns. System columns are kept here, unlike in the date list.
                listString.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.ClassLink, ColumnType.MiddleText, ColumnType.LongText);

                drop1.FillItems(listString);
                // drop2 and drop3 may be null: level 1 passes no description list, and levels 2
                // and 3 pass no date list. drop1 and drop4 are always given.
                if (drop2 != null)
                    drop2.FillItems(listString);

                if (drop3 != null)
                {
                    ColumnClassDefList listDate = new ColumnClassDefList();
                    listDate.AddRange(lstAll);
                    listDate.DeleteColumnsWithNotType(ColumnType.DateTime);
                    listDate.DeleteSystemColumns();
                    drop3.FillItems(listDate);
                }

                ColumnClassDefList listImage = new ColumnClassDefList();
                listImage.AddRange(lstAll);
                // Image list: ServerImage columns only, without removing system columns.
                listImage.DeleteColumnsWithNotType(ColumnType.ServerImage);

                drop4.FillItems(listImage);
            }
            else
            {
                // With no class, the title, description and image lists are cleared.
                drop1.ClearItems();
                if (drop2 != null)
                    drop2.ClearItems();
                drop4.ClearItems();
            }
        }

        /// <summary>
        /// A new level-1 class refills all five level-1 column lists from that class. The level-2
        /// and level-3 lists are left as they are.
        /// </summary>
        protected void Level1ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDropDownListClassDefColumnByClassDef(Level1ClassDefId.SelectedId, Level1TitleColumnId, null, Level1DateColumnId, Level1ColumnImageId);
            FillDropDownListForLinkColumn(Level1ClassDefId.SelectedId, Level12LinkColumnId);
            FillDropDownListForTextColumn(Level1ClassDefId.SelectedId, Level1TextColumnId);
            FillDropDownListForDecimalColumn(Level1ClassDefId.SelectedId, Level1RatingColumnId);
            FillColumn1ForSearch(Level1ClassDefId.SelectedId);
        }
        
        #endregion

        #region Второй уровень

        /// <summary>
        /// Picking the level 1-2 link column sets up level 2 from the class that column points to.
        /// </summary>
        protected void Level12LinkColumnId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Despite its name, this holds the id of the selected link column, not a class id.
            int? classDefId = Level12LinkColumnId.SelectedId;
            ColumnClassDef columnClassDef = null;
            int? columnClassDefClassDefId = null;
            if (classDefId != null)
            {
                columnClassDef = BL.Instance.ColumnClassDef.GetById(classDefId.Value);
                // The foreign class id of the link column becomes the level-2 class. Example: link
                // column 42 pointing to class 7 shows class 7's name and fills level-2 lists from
                // class 7.
                columnClassDefClassDefId = columnClassDef.ClassLinkForeingClassDefId.Value;

                FillDropDownListClassDefNameByClassDef(columnClassDefClassDefId, Level2ClassDefName);
                // The level 2-3 link list is filled from the same foreign class, so level 3 can
                // only be reached through a column of the level-2 class.
                FillDropDownListForLinkColumn(columnClassDef.ClassLinkForeingClassDefId.Value, Level23LinkColumnId);
            }
            // Runs even with no link selected. The id is then still null, so the level-2 title,
            // description and image lists are cleared.
            FillDropDownListClassDefColumnByClassDef(columnClassDefClassDefId, Level2TitleColumnId, Level2DescriptionColumnId, null, Level2ColumnImageId);
        }
        
        #endregion

        #region Третий уровень

        /// <summary>
        /// Same cascade one level down: the level 2-3 link column's foreign class becomes level 3.
        /// </summary>
        protected void Level23LinkColumnId_SelectedIndexChanged(object sender, EventArgs e)
        {
            int? classDefId = Level23LinkColumnId.SelectedId;
            ColumnClassDef columnClassDef = null;
            int? columnClassDefClassDefId = null;
            if (classDefId != null)
            {
                columnClassDef = BL.Instance.ColumnClassDef.GetById(classDefId.Value);
                columnClassDefClassDefId = columnClassDef.ClassLinkForeingClassDefId.Value;

                FillDropDownListClassDefNameByClassDef(columnClassDefClassDefId, Level3ClassDefName);
            }
            // With no link selected, the id stays null and the level-3 column lists are cleared.
            FillDropDownListClassDefColumnByClassDef(columnClassDefClassDefId, Level3TitleColumnId, Level3DescriptionColumnId, null, Level3ColumnImageId);
        }
        
        #endregion

        /// <summary>
        /// Puts the class's Name into a TextItem, or null when no class id is given.
        /// </summary>
        private void FillDropDownListClassDefNameByClassDef(int? classDefId, TextItem text)
        {
            if (classDefId != null)
            {
                ClassDef classDef = BL.Instance.ClassDef.GetById(classDefId);
                text.SetData(classDef.Name);
            }
            else
            {
                text.SetData(null);
            }
        }

        /// <summary>
        /// Checks the form, builds a new WPBoxLink from the controls and saves it. On any failure
        /// the page stays open with an error in InfoPanel.
        /// </summary>
        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region Проверка

                // The checks run in order and stop at the first miss. A level-1 class and title
                // column are always required.
                if (!Level1ClassDefId.IsAnySelected)
                {
                    InfoPanel.SetError(UIText.FillLevel1ClassDefId);
                    return;
                }
                if (!Level1TitleColumnId.IsAnySelected)
                {
                    InfoPanel.SetError(UIText.FillLevel1TitleColumnId);
                    return;
                }
                // A level-2 title column is required only when a level 1-2 link is chosen, and a
                // level-3 title only when a level 2-3 link is chosen.
                if (Level12LinkColumnId.IsAnySelected)
                {
                    if (!Level2TitleColumnId.IsAnySelected)
                    {
                        InfoPanel.SetError(UIText.FillLevel1ForLinkColumn);
                        return;
                    }
                }
                if (Level23LinkColumnId.IsAnySelected)
                {
                    if (!Level3TitleColumnId.IsAnySelected)
                    {
                        InfoPanel.SetError(UIText.FillLevel3ForLinkColumn);
                        return;
                    }
                }
                #endregion
                
                // && short-circuits, so validation stops at the first of these six controls that
                // fails, and nothing is saved.
                if (Code.Validate() && cTitle.Validate() && ColumnCount.Validate() &&
                    Level1ClassDefId.Validate() && Level12LinkColumnId.Validate() && Level1AddToUrl.Validate())
                {

                    // A fresh object is filled from the form rather than updating entity, which is
                    // unset on postbacks here.
                    WPBoxLink source = new WPBoxLink();
                    // id.Value and cp.Id are taken as they stand; the form does not edit them.
                    source.Id = id.Value;
                    source.ContentPageId = cp.Id;

                    source.Code = Code.GetDataAsString();
                    source.Title = cTitle.GetDataAsString();
                    
                    // Основные параметры базового источника
                    source.ShowParentLevelType = (WPBoxLinkShowParentLevelType)ShowParentLevelType.SelectedId.Value;
                    source.ShowStyleType = (WPBoxLinkShowStyleType)ShowStyleType.SelectedId.Value;

                    // ColumnCount already passed Validate above before GetDataAsInteger().Value is
                    // read.
                    source.ColumnCount = ColumnCount.GetDataAsInteger().Value;
                    source.AlwaysShowRecord = AlwaysShowRecord.GetDataAsBool();
                    source.Script = Script.GetDataAsString();

                    // Первый уровень
                    source.Level1ClassDefId = Level1ClassDefId.SelectedId;
                    source.Level1TitleColumnId = Level1TitleColumnId.SelectedId;
                    source.Level1DateColumnId = Level1DateColumnId.SelectedId;
                    source.Level1TextColumnId = Level1TextColumnId.SelectedId;
                    source.Level1ColumnId1 = Level1ColumnId1.SelectedId;
                    source.Level1ColumnId2 = Level1ColumnId2.SelectedId;
                    source.Level1ColumnId1Search = Level1ColumnId1Search.GetDataAsBool();
                    source.Level1ColumnId2Search = Level1ColumnId2Search.GetDataAsBool();
                    source.Level1AddToUrl = Level1AddToUrl.GetDataAsString();
                    source.NoFindDataRow = NoFindDataRow.GetDataAsString();
                    source.Level1RatingColumnId = Level1RatingColumnId.SelectedId;

                    // Второй уровень
                    source.Level2TitleColumnId = Level2TitleColumnId.SelectedId;
                    source.Level2DescriptionColumnId = Level2DescriptionColumnId.SelectedId;

                    // Третий уровень
                    source.Level3TitleColumnId = Level3TitleColumnId.SelectedId;
                    source.Level3DescriptionColumnId = Level3DescriptionColumnId.SelectedId;

                    // Связка
                    source.Level12LinkColumnId = Level12LinkColumnId.SelectedId;
                    source.Level23LinkColumnId = Level23LinkColumnId.SelectedId;
                    
                    // Группы
                    source.Level1ColumnId1SearchGroup = Level1ColumnId1SearchGroup.GetDataAsString();
                    source.Level1ColumnId2SearchGroup = Level1ColumnId2SearchGroup.GetDataAsString();
                    
                    source.Level1ColumnImageId = Level1ColumnImageId.SelectedId;
                    source.Level2ColumnImageId = Level2ColumnImageId.SelectedId;
                    source.Level3ColumnImageId = Level3ColumnImageId.SelectedId;

                    source.Level2SearchGroup = Level2SearchGroup.GetDataAsString();
                    source.Level3SearchGroup = Level3SearchGroup.GetDataAsString();

                    #region Проверим чтобы группы не пересекались

                    // Runs before anything is saved. If it throws, the catch shows the error and
                    // SaveWPBoxLink is never reached.
                    BL.Instance.Application.CheckSearchGroup(source.Level1ColumnId1SearchGroup,
                                                             source.Level1ColumnId2SearchGroup,
                                                             source.Level2SearchGroup,
                                                             source.Level3SearchGroup);
                    #endregion
                    
                    #region Выясним тип для обоих сторон связок
                    
                    // Выясним тип объекта для второго левела
                    if (source.Level12LinkColumnId != null)
                    {
                        // Example: a level 1-2 link column whose foreign class is 7 gives
                        // Level2ClassDefId = 7. With no link chosen, Level2ClassDefId is not
                        // assigned here.
                        ColumnClassDef columnClassDef = BL.Instance.ColumnClassDef.GetById(source.Level12LinkColumnId.Value);
                        source.Level2ClassDefId = columnClassDef.ClassLinkForeingClassDefId;
                    }

                    // Выясним тип объекта для третьего левела
                    if (source.Level23LinkColumnId != null)
                    {
                        ColumnClassDef columnClassDef = BL.Instance.ColumnClassDef.GetById(source.Level23LinkColumnId.Value);
                        source.Level3ClassDefId = columnClassDef.ClassLinkForeingClassDefId;
                    }
                    #endregion

                    #region Запись в БД

                    // Saves only after every check passed. Navigation to
                    // backToListButton.NavigateUrl follows only when the save returns without an
                    // exception.
                    BL.Instance.WebPart.SaveWPBoxLink(source);

                    // Возвращение на предыдущую страницу
                    BackToListPage(backToListButton.NavigateUrl);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading the form, the group check, the lookups or the save is
                // shown in InfoPanel, and the user stays on the form.
                InfoPanel.SetError(ex);
            }
        }
    }
}
