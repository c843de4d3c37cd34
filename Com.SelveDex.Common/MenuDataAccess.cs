/*
 * Loads and saves menu rows, their localized titles and their attached data filter through the
 * accessor and data layer from EntityManagerBase. FindMenus splices a localization subquery into
 * both the main select and the sub-select, maps rows with ReadMenu and, when asked, loads one data
 * filter per menu. Inserts and updates write the row first, then its localized titles, then the
 * filter, because the title and filter saves both use Entity.Id. Most delete and update methods
 * run in the caller's transaction. FindMenus, DeleteMenuByCode and SaveMenuLocalization take no
 * transaction.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class MenuDataAccess : EntityManagerBase<Menu, MenuList, MenuFilter, DataLayer>
{
    internal MenuDataAccess(DataLayer TypeDataLayer)
        : base(TypeDataLayer)
    {
        // Errors 2627 and 547 are each registered once per instance, with their own message keys.
        // Unlike ImportRoleDataAccess, the returned info is not kept, so no call in this class
        // passes it explicitly.
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607730799), null, ResourceStrings3.GetString(-607730705));
        GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607730692), null, ResourceStrings3.GetString(-607730737));
    }

    /// <summary>
    /// 取 Menu 列表
    /// </summary>
    internal MenuList FindMenus(MenuFilter Filter)
    {
        #region 参数验证

        FilterBase.SetSortIsEmpty(Filter, ResourceStrings3.GetString(-607730724));

        #endregion

        // The menu localization table query is spliced between two SQL fragments. The same splice
        // is repeated for SubSelect below, so a change to the localization query affects both
        // strings.
        SqlBuilder builder = new SqlBuilder(Filter, string.Empty, ResourceStrings3.GetString(-607730900) + GetDataLayer().GetLocalizeAccess().GetLocalizeTableQuery(ParentLocalizeType.Menu, ResourceStrings3.GetString(-607865042)) + ResourceStrings3.GetString(-607730836));
        builder.MappingColumnSeparator = ';';
        builder.SubSelect = ResourceStrings3.GetString(-607731162) + GetDataLayer().GetLocalizeAccess().GetLocalizeTableQuery(ParentLocalizeType.Menu, ResourceStrings3.GetString(-607865042)) + ResourceStrings3.GetString(-607731407);

        if (Filter != null)
        {
            #region 查询条件

            builder.Add(ResourceStrings3.GetString(-607864836), Filter.Id);
            builder.Add(ResourceStrings3.GetString(-607883243), Filter.ModelId);

            #endregion
        }

        // Rows map through ReadMenu. An empty list passes through LoadMenuFilters without any
        // filter query being issued.
        MenuList list = GetAccessor().QueryEntityList(builder.Sql, new SqlDataAccess<Menu, MenuList>.EntityMapper(ReadMenu), builder.Parameters);

        if (Filter != null && Filter.Filter_LoadSubEntity)
        {
            LoadMenuFilters(list);
        }

        return list;
    }

    /// <summary>
    /// 取 Menu 实体
    /// </summary>
    private Menu ReadMenu(TypeDataReader Reader)
    {
        #region 赋值

        Menu entity = new Menu();

        entity.Id = Reader.GetInteger(ResourceStrings3.GetString(-607864836));
        entity.ModelId = Reader.GetNullInteger(ResourceStrings3.GetString(-607883243));
        entity.Code = Reader.GetString(ResourceStrings3.GetString(-607865406));
        entity.Title_Loc = Reader.GetString(ResourceStrings3.GetString(-607783585));
        entity.Type = Reader.GetInteger(ResourceStrings3.GetString(-607905621));
        entity.ParentMenuId = Reader.GetNullInteger(ResourceStrings3.GetString(-607731358));
        entity.Order = Reader.GetInteger(ResourceStrings3.GetString(-607730724));
        entity.Url = Reader.GetString(ResourceStrings3.GetString(-607728219));
        entity.ContentPageId = Reader.GetNullInteger(ResourceStrings3.GetString(-607785463));
        entity.LinkModelId = Reader.GetNullInteger(ResourceStrings3.GetString(-607731339));
        entity.UrlTarget = Reader.GetString(ResourceStrings3.GetString(-607731385));
        entity.ClassDefId = Reader.GetNullInteger(ResourceStrings3.GetString(-607854374));
        entity.QueryId = Reader.GetNullInteger(ResourceStrings3.GetString(-607787091));
        entity.ColumnClassDefId = Reader.GetNullInteger(ResourceStrings3.GetString(-607887910));
        entity.ShowColumnClassDefId = Reader.GetNullInteger(ResourceStrings3.GetString(-607731369));
        entity.ImportId = Reader.GetNullInteger(ResourceStrings3.GetString(-607787126));
        entity.ExportId = Reader.GetNullInteger(ResourceStrings3.GetString(-607787077));
        entity.ExportToExcel = Reader.GetBoolean(ResourceStrings3.GetString(-607854223), false);
        entity.Version = Reader.GetInteger(ResourceStrings3.GetString(-607873410));
        entity.ImageUrl = Reader.GetString(ResourceStrings3.GetString(-607884050));

        // Audit columns are read by the shared base helper with the flags true and false, the same
        // pair that NotificationDataAccess uses.
        ReadAuditFields(entity, Reader, true, false);

        #endregion

        return entity;
    }

    /// <summary>
    /// Deletes by MenuId in the caller's transaction, binding a single int parameter.
    /// </summary>
    internal void DeleteMenu(SqlTransaction Transaction, int MenuId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), MenuId);

        #endregion

        #region 删除指定 菜单

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607731534), paras);

        #endregion
    }

    /// <summary>
    /// Runs three delete statements in a fixed order, all bound to the same single-parameter array.
    /// Because they share one transaction, the caller can commit or roll back all three together.
    /// </summary>
    internal void DeleteMenuDependencies(SqlTransaction Transaction, int ModelId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607888453), ModelId);

        #endregion

        #region 删除

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607731479), paras);
        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607731490), paras);
        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607731585), paras);

        #endregion
    }

    /// <summary>
    /// This and the five single-key deletes after it each bind one int and run one statement in the
    /// caller's transaction. Only the parameter key and the statement key differ from method to
    /// method, and the argument name tells which value each one takes.
    /// </summary>
    internal void DeleteMenuChild(SqlTransaction Transaction, int UserId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787656), UserId);

        #endregion

        #region 删除指定 菜单

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607764576), paras);

        #endregion
    }

    internal void DeleteMenuGroup(SqlTransaction Transaction, int RoleId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787786), RoleId);

        #endregion

        #region 删除指定 菜单

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607764590), paras);

        #endregion
    }

    internal void DeleteMenuItem(SqlTransaction Transaction, int QueryId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787964), QueryId);

        #endregion

        #region 删除指定 菜单

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607764540), paras);

        #endregion
    }

    internal void DeleteMenuSection(SqlTransaction Transaction, int ImportId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607845174), ImportId);

        #endregion

        #region 删除指定 菜单

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607764736), paras);

        #endregion
    }

    internal void DeleteMenuRecord(SqlTransaction Transaction, int ExportId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787591), ExportId);

        #endregion

        #region 删除指定 菜单

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607764618), paras);

        #endregion
    }

    #region IBaseSQLData

    /// <summary>
    /// Inserts the menu row and stores the returned scalar in Entity.Id. It then saves the
    /// localized titles and the data filter, both of which are keyed by that id.
    /// </summary>
    protected override void OnInserting(SqlTransaction Transaction, Menu Entity)
    {
        #region 参数验证

        // Binds nineteen parameters: nullable ids go through CreateNullIntParameter and text
        // fields through CreateNVarcharParameter. Version and Modifier are not sent on insert.
        SqlParameter[] paras = new SqlParameter[19];
        paras[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), Entity.Code);
        paras[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607783585), Entity.Title_Loc);
        paras[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607905621), Entity.Type);
        paras[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), Entity.Creator);
        paras[4] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607883243), Entity.ModelId);
        paras[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607731358), Entity.ParentMenuId);
        paras[6] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607730724), Entity.Order);
        paras[7] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607728219), Entity.Url);
        paras[8] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607785463), Entity.ContentPageId);
        paras[9] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607731339), Entity.LinkModelId);
        paras[10] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607731385), Entity.UrlTarget);
        paras[11] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), Entity.ClassDefId);
        paras[12] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607887910), Entity.ColumnClassDefId);
        paras[13] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), Entity.QueryId);
        paras[14] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787126), Entity.ImportId);
        paras[15] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787077), Entity.ExportId);
        paras[16] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607854223), Entity.ExportToExcel);
        paras[17] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607884050), Entity.ImageUrl);
        paras[18] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607731369), Entity.ShowColumnClassDefId);

        #endregion

        #region 保存

        // The scalar is unboxed via decimal because a boxed value only unboxes to its exact type.
        // There is no null check, so the statement must return a value or the cast throws.
        Entity.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(Transaction, ResourceStrings3.GetString(-607764826), paras, null);

        // The final argument is false here and true in OnUpdating.
        GetDataLayer().GetLocalizeAccess().SaveLocalizeStrings(Transaction, Entity.Id, ParentLocalizeType.Menu, Entity.Title_Ls, false);

        #endregion

        SaveMenuFilter(Transaction, Entity);
    }

    /// <summary>
    /// Updates the menu row and passes the affected-row count to CheckVersion with the entity, then
    /// resaves the localized titles and the filter. Unlike insert, it sends Id, Version and
    /// Modifier, and it does not send Creator, ModelId, ParentMenuId or Order; Order is written by
    /// UpdateMenuOrder.
    /// </summary>
    protected override void OnUpdating(SqlTransaction Transaction, Menu Entity)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[18];
        paras[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), Entity.Code);
        paras[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607783585), Entity.Title_Loc);
        paras[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), Entity.Modifier);
        paras[3] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), Entity.Id);
        paras[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607728219), Entity.Url);
        paras[5] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607785463), Entity.ContentPageId);
        paras[6] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607731339), Entity.LinkModelId);
        paras[7] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607905621), Entity.Type);
        paras[8] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607731385), Entity.UrlTarget);
        paras[9] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607854374), Entity.ClassDefId);
        paras[10] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607887910), Entity.ColumnClassDefId);
        paras[11] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787091), Entity.QueryId);
        paras[12] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787126), Entity.ImportId);
        paras[13] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607787077), Entity.ExportId);
        paras[14] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607854223), Entity.ExportToExcel);
        paras[15] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), Entity.Version);
        paras[16] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607884050), Entity.ImageUrl);
        paras[17] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607731369), Entity.ShowColumnClassDefId);

        #endregion

        #region 更新

        // The count of updated rows goes to CheckVersion together with the menu's resource key and
        // the entity, before the titles or filter are written.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607765050), paras), ResourceStrings3.GetString(-607765487), Entity);

        GetDataLayer().GetLocalizeAccess().SaveLocalizeStrings(Transaction, Entity.Id, ParentLocalizeType.Menu, Entity.Title_Ls, true);

        #endregion

        SaveMenuFilter(Transaction, Entity);
    }

    /// <summary>
    /// Sets Filter on each menu to the first data filter whose parent is that menu, or to null when
    /// there is none. It issues one FindDataFilters query per menu outside any transaction, and any
    /// further filters for the same menu are ignored.
    /// </summary>
    private void LoadMenuFilters(MenuList EntityList)
    {
        #region DataFilter

        if (EntityList != null)
        {
            DataFilterFilter Filter;
            DataFilterList list;

            foreach (Menu entity in EntityList)
            {
                Filter = new DataFilterFilter();
                Filter.ParentId = entity.Id;
                Filter.ParentType = DataFilterParentType.Menu;
                list = GetDataLayer().GetDataFilterAccess().FindDataFilters(null, Filter);

                entity.Filter = list != null && list.Count > 0 ? list[0] : null;
            }
        }

        #endregion
    }

    /// <summary>
    /// With a Filter present, the filter is re-parented to this menu and saved. With no Filter,
    /// DeleteDataFiltersByParent runs for this menu. It must run after Entity.Id is set, because
    /// both branches use that id.
    /// </summary>
    private void SaveMenuFilter(SqlTransaction Transaction, Menu Entity)
    {
        #region DataFilter

        if (Entity.Filter != null)
        {
            // Parent id and type are overwritten before saving, so a filter carried over from
            // another menu ends up attached to this one.
            Entity.Filter.ParentId = Entity.Id;
            Entity.Filter.ParentType = DataFilterParentType.Menu;

            GetDataLayer().GetDataFilterAccess().Save(Transaction, Entity.Filter);
        }
        else
        {
            GetDataLayer().GetDataFilterAccess().DeleteDataFiltersByParent(Transaction, Entity.Id, DataFilterParentType.Menu);
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Runs outside any transaction and binds three values: Title_Loc, the current user name, and
    /// Id.
    /// </summary>
    internal void DeleteMenuByCode(int Id, string Title_Loc)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[3];
        paras[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), Title_Loc);
        paras[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), GetDataLayer().GetCurrentUserName());
        paras[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), Id);

        #endregion

        #region 更新

        GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607765396), paras);

        #endregion
    }

    /// <summary>
    /// Writes a new Order for one menu, together with the current user name, inside the caller's
    /// transaction. It makes no CheckVersion call, so Version is neither sent nor checked.
    /// </summary>
    internal void UpdateMenuOrder(SqlTransaction Transaction, int Id, int Order)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[3];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), Id);
        paras[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607730724), Order);
        paras[2] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), GetDataLayer().GetCurrentUserName());

        #endregion

        #region 更新

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607765619), paras);

        #endregion
    }

    /// <summary>
    /// Delegates to the base SaveLocalizedString with three things: the title column key, the same
    /// entity key that OnUpdating hands to CheckVersion, and the menu localization type. No
    /// transaction is passed.
    /// </summary>
    internal void SaveMenuLocalization(int Id, LocalizeString LocalizeString)
    {
        SaveLocalizedString(Id, LocalizeString, ResourceStrings3.GetString(-607783585), ResourceStrings3.GetString(-607765487), ParentLocalizeType.Menu);
    }
}
