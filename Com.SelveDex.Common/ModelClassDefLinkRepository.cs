/*
 * Stores links between a model and a class definition. GetList builds its select and sub-select
 * from fixed SQL pieces and columns localized by the data layer's localizer, then adds the filter
 * conditions. Links are inserted through the base class's OnInserting and cannot be updated.
 * Deletion comes in four forms: by link id with or without a transaction, and two transactional
 * removes keyed on other columns.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class ModelClassDefLinkRepository : EntityManagerBase<ModelClassDefLink, ModelClassDefLinkList, ModelClassDefLinkFilter, DataLayer> {
    internal ModelClassDefLinkRepository(DataLayer dataLayer) : 
            base(dataLayer) {
        // Registers extra information for SQL Server error 2601, which the server raises when a
        // row duplicates a key in a unique index.
        this.GetAccessor().RegisterExceptionInfo(2601, ResourceStrings3.GetString(-607766343), null, ResourceStrings3.GetString(-607766396));
    }
    
    internal ModelClassDefLinkList GetList(ModelClassDefLinkFilter filter) {
        // The default sort is set before SqlBuilder is created from the filter.
        FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607873437));
        // The select list interleaves fixed text with two column expressions localized for the
        // Model parent type, so the returned names come from whatever columns the localizer picks.
        string select = ResourceStrings3.GetString(-607766383)
            + this.GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629))
            + ResourceStrings3.GetString(-607766520)
            + this.GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.Model, ResourceStrings3.GetString(-607889376))
            + ResourceStrings3.GetString(-607766508);
        SqlBuilder builder = new SqlBuilder(filter, string.Empty, select);
        builder.MappingColumnSeparator = ';';
        // The same two column keys used in the select appear here, one localized for ClassDef and
        // one for Model.
        builder.SubSelect = ResourceStrings3.GetString(-607766413)
            + this.GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607889376))
            + ResourceStrings3.GetString(-607766446)
            + this.GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629))
            + ResourceStrings3.GetString(-607766622);
        if (filter != null) {
            builder.Add(ResourceStrings3.GetString(-607864836), filter.Id);
            builder.Add(ResourceStrings3.GetString(-607864836), filter.Ids);
            builder.Add(ResourceStrings3.GetString(-607890664), filter.ModelId);
            builder.Add(ResourceStrings3.GetString(-607890675), filter.ClassDefId);
        }
        return this.GetAccessor().QueryEntityList(builder.Sql, this.ReadModelClassDefLink, builder.Parameters);
    }
    
    private ModelClassDefLink ReadModelClassDefLink(TypeDataReader reader) {
        ModelClassDefLink item = new ModelClassDefLink();
        item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
        item.ModelId = reader.GetInteger(ResourceStrings3.GetString(-607883243));
        item.ModelName = reader.GetString(ResourceStrings3.GetString(-607800210));
        item.ClassDefId = reader.GetInteger(ResourceStrings3.GetString(-607854374));
        item.ClassDefName = reader.GetString(ResourceStrings3.GetString(-607800197));
        item.Enabled = reader.GetBoolean(ResourceStrings3.GetString(-607906360));
        item.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
        return item;
    }
    
    internal void DeleteById(SqlTransaction tran, int id) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id);
        this.GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607766780), parameters);
    }
    
    /// <summary>
    /// Inserts the link and takes the new id from the scalar result, unboxed as decimal and then
    /// cast to int. There is no null check here, so a null result makes the unboxing throw
    /// NullReferenceException.
    /// </summary>
    protected override void OnInserting(SqlTransaction tran, ModelClassDefLink item) {
        SqlParameter[] parameters = new SqlParameter[4];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607883243), item.ModelId);
        parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607854374), item.ClassDefId);
        parameters[2] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), item.Enabled);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), item.Description);
        item.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(tran, ResourceStrings3.GetString(-607766712), parameters, null);
    }
    
    protected override void OnUpdating(SqlTransaction tran, ModelClassDefLink item) {
        // Links cannot be changed in place; any update that reaches this hook throws
        // NotSupportedException, so a changed link has to be removed and inserted again.
        throw new NotSupportedException();
    }
    
    /// <summary>
    /// Unlike DeleteById, this delete runs outside any transaction and uses a different parameter
    /// name and SQL text.
    /// </summary>
    internal void Delete(int id) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), id);
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607766998), parameters);
    }
    
    /// <summary>
    /// RemoveById and RemoveByKey run in the caller's transaction, each with its own parameter name
    /// and SQL text, distinct from both delete methods.
    /// </summary>
    internal void RemoveById(SqlTransaction tran, int id) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607845174), id);
        this.GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607766942), parameters);
    }
    
    internal void RemoveByKey(SqlTransaction tran, int key) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607888453), key);
        this.GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607767131), parameters);
    }
}
