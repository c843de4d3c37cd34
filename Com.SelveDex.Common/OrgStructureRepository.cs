/*
 * Reads and writes organisation structure definitions. GetList builds a filtered query whose
 * select and sub-select both include a column localized for ClassDef, and maps each row through
 * ReadOrgStructure, audit fields included. Inserts and updates arrive through the base class's
 * OnInserting and OnUpdating inside a transaction. Delete, SetCode and Deactivate each run a
 * single statement on their own. Updates carry the item's Version and pass the affected-row count
 * to CheckVersion.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class OrgStructureRepository : EntityManagerBase<OrgStructure, OrgStructureList, OrgStructureFilter, DataLayer> {
    internal OrgStructureRepository(DataLayer dataLayer) : 
            base(dataLayer) {
        // Registers extra information for two SQL Server errors: 547, raised when a statement
        // conflicts with a constraint such as a foreign key, and 2601, raised on a duplicate key
        // in a unique index.
        this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607754009), null, ResourceStrings3.GetString(-607754022));
        this.GetAccessor().RegisterExceptionInfo(2601, ResourceStrings3.GetString(-607754025), null, ResourceStrings3.GetString(-607754190));
    }
    
    internal OrgStructureList GetList(OrgStructureFilter filter) {
        // The select is fixed text followed by a ClassDef-localized column, and the same localized
        // column is wrapped into the sub-select below. No default sort is set before the builder
        // reads the filter.
        SqlBuilder builder = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607754225) + this.GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369)));
        builder.MappingColumnSeparator = ';';
        builder.SubSelect = ResourceStrings3.GetString(-607754572) + this.GetDataLayer().GetLocalizer().GetLocalizedColumn(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369)) + ResourceStrings3.GetString(-607754669);
        if (filter != null) {
            // Id and Ids share one column key, so a single id or a set of ids both filter the same
            // column.
            builder.Add(ResourceStrings3.GetString(-607754789), filter.Id);
            builder.Add(ResourceStrings3.GetString(-607754789), filter.Ids);
            builder.Add(ResourceStrings3.GetString(-607754794), filter.ModelId);
        }
        return this.GetAccessor().QueryEntityList(builder.Sql, this.ReadOrgStructure, builder.Parameters);
    }
    
    /// <summary>
    /// Maps one row, reading the parent, person and unit column class definition ids, the person
    /// class definition id and MaxLevelRecursion as nullable ints. It then fills the audit fields
    /// through ReadAuditFields.
    /// </summary>
    private OrgStructure ReadOrgStructure(TypeDataReader reader) {
        OrgStructure item = new OrgStructure();
        item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
        item.Code = reader.GetString(ResourceStrings3.GetString(-607865406));
        item.Name = reader.GetString(ResourceStrings3.GetString(-607873437));
        item.ModelId = reader.GetInteger(ResourceStrings3.GetString(-607883243));
        item.ClassDefId = reader.GetInteger(ResourceStrings3.GetString(-607854374));
        item.ClassDefDisplayText = reader.GetString(ResourceStrings3.GetString(-607754969));
        item.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
        item.Enabled = reader.GetBoolean(ResourceStrings3.GetString(-607906360));
        item.Global = reader.GetBoolean(ResourceStrings3.GetString(-607755007));
        item.Type = reader.GetInteger(ResourceStrings3.GetString(-607905621));
        item.ParentColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607754978));
        item.PersonColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607868871));
        item.PersonClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607868718));
        item.UnitColumnClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607754885));
        item.MaxLevelRecursion = reader.GetNullInteger(ResourceStrings3.GetString(-607754938));
        item.Version = reader.GetInteger(ResourceStrings3.GetString(-607873410));
        this.ReadAuditFields(item, reader, true, false);
        return item;
    }
    
    /// <summary>
    /// Deletes outside any transaction, with its own parameter name and SQL text.
    /// </summary>
    internal void Delete(int id) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607865042), id);
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607755090), parameters);
    }
    
    /// <summary>
    /// Sends 13 values, including Code, ClassDefId, Type and Creator; ModelId and Version are not
    /// sent. The new id comes back as a scalar, unboxed as decimal and cast to int. A null scalar
    /// would make the unboxing throw NullReferenceException.
    /// </summary>
    protected override void OnInserting(SqlTransaction tran, OrgStructure item) {
        SqlParameter[] parameters = new SqlParameter[13];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), item.Code);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), item.Name);
        parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607854374), item.ClassDefId);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), item.Description);
        parameters[4] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), item.Enabled);
        parameters[5] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607755007), item.Global);
        parameters[6] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607905621), item.Type);
        parameters[7] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607754978), item.ParentColumnClassDefId);
        parameters[8] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), item.Creator);
        parameters[9] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607868871), item.PersonColumnClassDefId);
        parameters[10] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607868718), item.PersonClassDefId);
        parameters[11] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607754885), item.UnitColumnClassDefId);
        parameters[12] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607754938), item.MaxLevelRecursion);
        item.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(tran, ResourceStrings3.GetString(-607755107), parameters, null);
    }
    
    /// <summary>
    /// Sends only Name, Description, Enabled, Global and Modifier as new values, with Id and
    /// Version identifying the row. Code, ClassDefId, Type and the column-link fields are not sent
    /// here; Code changes through SetCode.
    /// </summary>
    protected override void OnUpdating(SqlTransaction tran, OrgStructure item) {
        SqlParameter[] parameters = new SqlParameter[7];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), item.Name);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), item.Description);
        parameters[2] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), item.Enabled);
        parameters[3] = SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607755007), item.Global);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), item.Modifier);
        parameters[5] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), item.Id);
        parameters[6] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), item.Version);
        // The update's affected-row count is not discarded; it goes to CheckVersion together with
        // a message text and the item.
        this.CheckVersion(this.GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607755274), parameters), ResourceStrings3.GetString(-607755619), item);
    }
    
    /// <summary>
    /// Updates only the code outside any transaction and stamps the current user as modifier. It
    /// passes no Version and makes no CheckVersion call.
    /// </summary>
    internal void SetCode(int id, string code) {
        SqlParameter[] parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), code);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), this.GetDataLayer().GetCurrentUserName());
        parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), id);
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607755552), parameters);
    }
    
    /// <summary>
    /// Like SetCode, Deactivate runs outside any transaction with the current user as modifier and
    /// makes no CheckVersion call.
    /// </summary>
    internal void Deactivate(int id) {
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), id);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), this.GetDataLayer().GetCurrentUserName());
        this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607755751), parameters);
    }
}
