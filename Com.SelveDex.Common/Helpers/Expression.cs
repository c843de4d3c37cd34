/*
 * Evaluates text templates by replacing each delimited placeholder with a value from one of
 * several sources: a data row, its model, entity or query definition, data parameters, caller
 * variables or the logged-in user. Calculate walks the formula, copies literal text, and hands
 * each placeholder body to ProcessInBrace, which splits the body on dots and dispatches on the
 * first segment. Navigation prefixes such as hierarchy or root rewrite the shared context fields
 * and loop back. For that reason Calculate saves those fields before each placeholder and restores
 * them afterwards. Business-layer lookups are cached lazily in fields, so one instance reuses them
 * across placeholders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Helpers
{
    public sealed class Expression
    {
        /// <summary>
        /// This is the starting parent id taken from the row. Navigation never changes it, and it
        /// seeds the hierarchy list.
        /// </summary>
        private int? baseParentId = null;
        /// <summary>
        /// This is the parent id that the current placeholder is resolved against. Navigation
        /// prefixes move it along parentHierarchyIds.
        /// </summary>
        private int? parentId = null;
        private DataRow dr = null;
        private Model model = null;
        private ClassDef entity = null;
        private Query query = null;
        private ColumnClassDefList columns = null;
        /// <summary>
        /// Caches data parameters by model id and code. Null results are cached too, so a missing
        /// parameter is queried only once.
        /// </summary>
        private System.Collections.Hashtable dataParameters = new System.Collections.Hashtable();
        /// <summary>
        /// Caller-supplied values for variable and currentcolumn references, looked up by lowercase
        /// key.
        /// </summary>
        private System.Collections.Hashtable variables = null;
        /// <summary>
        /// Navigation treats the last index as the root and increasing indexes as moving toward it.
        /// Upper ids are later inserted at the front.
        /// </summary>
        private List<int> parentHierarchyIds = null;
        private int lastParentHierarchyIndex = -1;
        private bool enableUseColumnId;
        /// <summary>
        /// Ensures the upper hierarchy is fetched and prepended at most once per instance.
        /// </summary>
        private bool isGetMoreUpperParentHierarchyIdsPerformed = false;
        private List<int> upperParentHierarchyIds = null;
        private bool enableUseColumnAudit;
        private System.Data.SqlClient.SqlTransaction sqlTransaction = null;
        private int upperParentHierarchyIndex = -1;
        private bool useOnlyDefaultLocalize;

        /// <summary>
        /// When false, entity references to the column whose DB name is id are rejected.
        /// </summary>
        public bool EnableUseColumnId { set { this.enableUseColumnId = value; } get { return this.enableUseColumnId; } }

        /// <summary>
        /// Passed on to the row lookups in InitParentHiserarchyIndex and SetClassLink.
        /// </summary>
        public System.Data.SqlClient.SqlTransaction SqlTransaction { set { this.sqlTransaction = value; } get { return this.sqlTransaction; } }

        /// <summary>
        /// When false, entity references to six columns whose DB names come from resource strings
        /// are rejected.
        /// </summary>
        public bool EnableUseColumnAudit { set { this.enableUseColumnAudit = value; } get { return this.enableUseColumnAudit; } }

        /// <summary>
        /// ดึงข้อมูล text ไม่ว่า current culture จะเป็น อะไรก็ตาม ค่าที่ส่งคืนจะเป็นข้อความที่ default culture ของ application เท่านั้น
        /// </summary>
        public bool UseOnlyDefaultLocalize { set { this.useOnlyDefaultLocalize = value; } get { return this.useOnlyDefaultLocalize; } }

        /// <summary>
        /// Row context. The current and base parent ids both start at the row's ParentId, which
        /// enables entity, hierarchy and definition lookups.
        /// </summary>
        public Expression(DataRow dr, System.Collections.Hashtable variable)
        {
            this.Init();
            this.parentId = this.baseParentId = dr.ParentId;
            this.variables = variable;
            this.dr = dr;
        }

        /// <summary>
        /// Model context with variables. No row, entity or query is set, so references that need
        /// those fail.
        /// </summary>
        public Expression(Model m, System.Collections.Hashtable variable)
        {
            this.Init();
            this.model = m;
            this.variables = variable;
        }

        /// <summary>
        /// Definition context. The argument is stored as an entity or a query according to its
        /// EntityType, with no row and no variables.
        /// </summary>
        public Expression(IClassDefBase classDefBase)
        {
            this.Init();
            if (classDefBase.EntityType == ClassDefEntityType.ClassDef) { this.entity = (ClassDef)classDefBase; }
            else { this.query = (Query)classDefBase; }
        }

        /// <summary>
        /// Defaults: names follow the current culture, and the id and the resource-named columns
        /// may be referenced.
        /// </summary>
        private void Init()
        {
            this.UseOnlyDefaultLocalize = false;
            this.EnableUseColumnId = true;
            this.EnableUseColumnAudit = true;
        }

        /// <summary>
        /// Returns null when the formula resolves without error, otherwise the error text.
        /// Placeholders are still evaluated, so lookups run, but the enabled-model check of the
        /// public Calculate is skipped.
        /// </summary>
        public string ValidateFormula(string formula)
        {
            bool hasError;
            string result = this.Calculate(formula, out hasError);
            if (!hasError) { return null; }
            return result;
        }

        /// <summary>
        /// Requires the context's model to be enabled and throws otherwise. Reference errors come
        /// back as the returned text instead of being thrown.
        /// </summary>
        public string Calculate(string formula)
        {
            Model model = this.GetModel();
            if (!model.Enabled) { throw new ApplicationException(string.Format(LocalizedResources.LocalizedText786(), model.Name)); }
            bool hasError;
            return this.Calculate(formula, out hasError);
        }

        /// <summary>
        /// Scans for opening markers and copies the literal text between them. Each marker is
        /// treated as two characters wide, as the offsets of 2 show. An unclosed marker or a
        /// failing reference stops the scan and returns the error text with hasError set. For
        /// example, literal A, then a placeholder, then literal B yields A, the resolved value, and
        /// B.
        /// </summary>
        private string Calculate(string formula, out bool hasError)
        {
            hasError = false;
            int lastIndex, firstIndex;
            StringBuilder builder = new StringBuilder();
            if (!string.IsNullOrEmpty(formula))
            {
                lastIndex = 0;
                for (int max = formula.Length; lastIndex <= max; )
                {
                    firstIndex = formula.IndexOf(ResourceStrings3.GetString(-607865831), lastIndex);
                    if (firstIndex == -1)
                    {
                        TextAppender.AddRest(builder, formula, lastIndex);
                        break;
                    }
                    else
                    {
                        if (firstIndex > lastIndex) { builder.Append(formula, lastIndex, firstIndex - lastIndex); }
                        int closeingPressIndex = formula.IndexOf(ResourceStrings3.GetString(-607865838), firstIndex);
                        if (closeingPressIndex == -1)
                        {
                            hasError = true;
                            return LocalizedResources.LocalizedText787();
                        }
                        // Snapshot of the context, so navigation inside this placeholder does not
                        // carry over to the next one.
                        Int32? parentIdSelf = this.parentId;
                        DataRow drSelf = this.dr;
                        Model modelSelf = this.model;
                        ClassDef entitySelf = this.entity;
                        Query querySelf = this.query;
                        ColumnClassDefList columnsSelf = this.columns;

                        string val;
                        if (this.ProcessInBrace(formula.Substring(firstIndex + 2, closeingPressIndex - 2 - firstIndex), out val))
                        {
                            builder.Append(val);
                        }
                        else
                        {
                            hasError = true;
                            return val;
                        }

                        this.parentId = parentIdSelf;
                        this.dr = drSelf;
                        this.model = modelSelf;
                        this.entity = entitySelf;
                        this.query = querySelf;
                        this.columns = columnsSelf;

                        // Resumes after the closing marker. If that position is the end of the
                        // formula, the next IndexOf returns -1 and the empty remainder goes to
                        // TextAppender.AddRest.
                        lastIndex = closeingPressIndex + 2;
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Resolves one placeholder body. The text, with a resource-defined string removed, is
        /// lowercased and split on dots. The first segment picks the source and later segments pick
        /// the property. Navigation cases set isTrip, change the context and strip their prefix, so
        /// the do-while resolves the rest in the new context. Cases that break without returning,
        /// and empty text, end with the unknown-reference error at the bottom.
        /// </summary>
        private bool ProcessInBrace(string text, out string content)
        {
            content = string.Empty;
            if (!string.IsNullOrEmpty(text))
            {
                bool isTrip;
                string[] actualNames;
                do
                {
                    isTrip = false;
                    actualNames = text.Replace(ResourceStrings3.GetString(-607863650), string.Empty).ToLower().Split('.');
                    switch (actualNames[0])
                    {
                        case "data":
                        case "parameter":
                            if (actualNames.Length < 2)
                            {
                                content = string.Format(LocalizedResources.LocalizedText789(), text);
                                return false;
                            }
                            // Only two resource-held keywords select a global data parameter,
                            // looked up with a null model id. Any other second segment breaks out
                            // to the unknown-reference error.
                            if (actualNames[1] == ResourceStrings3.GetString(-608135803) || actualNames[1] == ResourceStrings3.GetString(-607717463))
                            {
                                if (actualNames.Length < 3) { content = string.Format(LocalizedResources.LocalizedText789(), text); return false; }
                                DataParameter dataParameter = GetDataParameter(null, actualNames[2]);
                                if (dataParameter == null) { content = string.Format(LocalizedResources.LocalizedText788(), text); return false; }
                                content = dataParameter.ValueAsString;
                                return true;
                            }
                            break;
                        case "model":
                            if (actualNames.Length < 2)
                            {
                                content = string.Format(LocalizedResources.LocalizedText789(), text);
                                return false;
                            }
                            // id, name and code need only two segments. Anything else needs a
                            // third segment and must be one of the parameter keywords, which is
                            // looked up under the model's id.
                            if (actualNames[1] == "id") { content = this.GetModelId().ToString(); return true; }
                            else if (actualNames[1] == "name") { content = this.UseOnlyDefaultLocalize ? this.GetModel().Name_Ls.GetTextInDefaultLocalize() : this.GetModel().Name; return true; }
                            else if (actualNames[1] == "code") { content = this.GetModel().Code; return true; }
                            else if (actualNames.Length < 3)
                            {
                                content = string.Format(LocalizedResources.LocalizedText789(), text);
                                return false;
                            }
                            if (actualNames[1] == ResourceStrings3.GetString(-608135803) || actualNames[1] == ResourceStrings3.GetString(-607717463))
                            {
                                Model model = this.GetModel();
                                DataParameter modelDataParameter = GetDataParameter(model.Id, actualNames[2]);
                                if (modelDataParameter == null) { content = string.Format(LocalizedResources.LocalizedText760(), text, model.Name); return false; }
                                content = modelDataParameter.ValueAsString;
                                return true;
                            }
                            break;
                        case "entity":
                            // Column values need a row. The column is found by code among the
                            // columns of the current parentId.
                            if (this.dr == null) { content = LocalizedResources.LocalizedText761(); return false; }
                            if (actualNames.Length < 2)
                            {
                                content = string.Format(LocalizedResources.LocalizedText789(), text);
                                return false;
                            }
                            ColumnClassDefList columnList = this.GetColumns();
                            ColumnClassDef c = columnList.GetColumnByCode(actualNames[1]);
                            if (c == null) { content = string.Format(LocalizedResources.LocalizedText762(), text); return false; }
                            // Access flags are checked before the value is read.
                            if (!this.EnableUseColumnId && c.DBColumnName == "id") { content = LocalizedResources.LocalizedText763(); return false; }
                            else if (!this.EnableUseColumnAudit)
                            {
                                if (c.DBColumnName == ResourceStrings3.GetString(-607865221) || c.DBColumnName == ResourceStrings3.GetString(-607865235) || c.DBColumnName == ResourceStrings3.GetString(-607865256)
                                    || c.DBColumnName == ResourceStrings3.GetString(-607865271) || c.DBColumnName == ResourceStrings3.GetString(-607865435)
                                    || c.DBColumnName == ResourceStrings3.GetString(-607865257))
                                { content = LocalizedResources.LocalizedText764(); return false; }
                            }
                            content = this.GetColumnData(c); return true;

                        // Reads id, name or code of the entity definition, with name following
                        // UseOnlyDefaultLocalize. Any other property breaks out to the
                        // unknown-reference error.
                        case "master":
                            ClassDef entity = this.GetEntity();
                            if (entity == null) { content = LocalizedResources.LocalizedText765(); return false; }
                            if (actualNames.Length < 2)
                            {
                                content = string.Format(LocalizedResources.LocalizedText789(), text);
                                return false;
                            }
                            if (actualNames[1] == "id") { content = entity.Id.ToString(); return true; }
                            else if (actualNames[1] == "name") { content = this.UseOnlyDefaultLocalize ? entity.Name_Ls.GetTextInDefaultLocalize() : entity.Name; return true; }
                            else if (actualNames[1] == "code") { content = entity.Code; return true; }
                            break;
                        // Same as master, but for a query definition.
                        case "master2":
                            Query query = this.GetQuery();
                            if (query == null) { content = LocalizedResources.LocalizedText766(); return false; }
                            if (actualNames.Length < 2)
                            {
                                content = string.Format(LocalizedResources.LocalizedText789(), text);
                                return false;
                            }
                            if (actualNames[1] == "id") { content = query.Id.ToString(); return true; }
                            else if (actualNames[1] == "name") { content = this.UseOnlyDefaultLocalize ? query.Name_Ls.GetTextInDefaultLocalize() : query.Name; return true; }
                            else if (actualNames[1] == "code") { content = query.Code; return true; }
                            break;
                        // Moves one level toward the root, from index i to i + 1. At the last
                        // index there is no higher level, so it throws. If parentId is not in the
                        // list, IndexOf gives -1 and the step lands on index 0.
                        case "hierarchy":
                            this.InitHierarchyIdList();
                            int currentHierarchyIndex = this.parentHierarchyIds.IndexOf(this.parentId.Value);
                            if (currentHierarchyIndex == this.parentHierarchyIds.Count - 1) { throw new ApplicationException(LocalizedResources.LocalizedText767()); }
                            this.parentId = this.parentHierarchyIds[currentHierarchyIndex + 1];
                            // Cached definitions belong to the old level, so they are cleared and
                            // reloaded for the new parentId.
                            this.model = null;
                            this.entity = null;
                            this.query = null;
                            // Strips the prefix and its dot from the original text and resolves
                            // the remainder again. For example, hierarchy.master.name continues as
                            // master.name one level up.
                            isTrip = true; text = text.Substring(actualNames[0].Length + 1);
                            break;
                        // Jumps straight to the last entry of the list, the root.
                        case "root":
                            this.InitHierarchyIdList();
                            this.parentId = this.parentHierarchyIds[this.parentHierarchyIds.Count - 1];
                            this.model = null;
                            this.entity = null;
                            this.query = null;
                            isTrip = true; text = text.Substring(actualNames[0].Length + 1);
                            break;

                        // First prepends the upper ids, then moves one step the other way, from
                        // index i to i - 1. It throws at index 0.
                        case "prevhierarchy":
                        case "prevroot":
                            this.InitHierarchyIdList();
                            this.InitParentHiserarchyIndex();
                            int currentParentHierarchyIndex = this.parentHierarchyIds.IndexOf(this.parentId.Value);
                            if (currentParentHierarchyIndex == 0) { throw new ApplicationException(LocalizedResources.LocalizedText768()); }
                            this.parentId = this.parentHierarchyIds[currentParentHierarchyIndex - 1];
                            this.model = null;
                            this.entity = null;
                            this.query = null;
                            isTrip = true; text = text.Substring(actualNames[0].Length + 1);
                            break;
                        // Jumps to index 0, which after prepending is the first upper id if any
                        // were found.
                        case "thishierarchy":
                        case "thisroot":
                            this.InitHierarchyIdList();
                            this.InitParentHiserarchyIndex();
                            this.parentId = this.parentHierarchyIds[0];
                            this.model = null;
                            this.entity = null;
                            this.query = null;
                            isTrip = true; text = text.Substring(actualNames[0].Length + 1);
                            break;
                        // Both prefixes read the caller's variables. The name is everything after
                        // the first dot, lowercased, so keys must be stored in lowercase. A stored
                        // null gives an empty string, and a missing key is an error.
                        case "currentcolumn":
                        case "variable":
                            string varName = text.Substring(actualNames[0].Length + 1);
                            string lowVarName = varName.ToLower();
                            if (this.variables != null && this.variables.ContainsKey(lowVarName))
                            {
                                object o = this.variables[lowVarName];
                                content = o == null ? string.Empty : o.ToString();
                                return true;
                            }
                            content = string.Format(LocalizedResources.LocalizedText783(), varName);
                            return false;

                        // Reads a property of the logged-in user and requires exactly two
                        // segments. With no user logged in it succeeds with null content, and
                        // Calculate appends nothing for it.
                        case "call":
                            if (actualNames.Length != 2)
                            {
                                content = string.Format(LocalizedResources.LocalizedText789(), text);
                                return false;
                            }
                            if (AppObject.LoginUser == null)
                            {
                                content = null;
                                return true;
                            }
                            Person u = AppObject.LoginUser ?? new Person() { Id = -1 };
                            switch (actualNames[1])
                            {
                                case "id": content = u.Id.ToString(); return true;
                                case "name": content = u.FullName; return true;
                                case "loginaccount": content = u.Account; return true;
                                case "code": content = u.Code; return true;
                                case "email": content = u.Email; return true;
                            }
                            content = string.Format(LocalizedResources.LocalizedText769(), text); return false;
                    }
                } while (isTrip);
            }
            content = string.Format(LocalizedResources.LocalizedText769(), text); return false;
        }

        /// <summary>
        ///ดึง parent hierarchy เฉพาะ หากมีการเรียก method นี้ และยังไม่เริ่มทำ ให้เริ่มทำเลย
        /// </summary>
        private void InitHierarchyIdList()
        {
            // Built once per instance and requires a row. For a class-definition parent the list
            // is taken from that definition's parents starting at baseParentId. Otherwise the list
            // holds only baseParentId.
            if (this.parentHierarchyIds == null)
            {
                if (this.dr == null) { throw new ApplicationException(LocalizedResources.LocalizedText771()); }
                if (this.dr.ParentType == ClassDefEntityType.ClassDef)
                {
                    this.parentHierarchyIds = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetAllParentFromClassDef(this.baseParentId.Value, true);
                }
                else { this.parentHierarchyIds = new List<int>() { this.baseParentId.Value }; }
            }
        }

        /// <summary>
        ///ดึง upper parent hierarchy เฉพาะ หากมีการเรียก method นี้ และยังไม่เริ่มทำ ให้เริ่มทำเลย
        /// </summary>
        private void InitParentHiserarchyIndex()
        {
            // Must run after InitHierarchyIdList, because it inserts into parentHierarchyIds. The
            // flag is set before the lookup, so a failed lookup is not retried.
            if (!this.isGetMoreUpperParentHierarchyIdsPerformed)
            {
                this.isGetMoreUpperParentHierarchyIdsPerformed = true;
                // The row's ParentId is saved and put back, so the row keeps its parent whatever
                // the lookup does with it.
                int oldParentId = this.dr.ParentId;
                this.upperParentHierarchyIds = BusinessLayerRegistry.Instance.DataRow.FindLastDataRowInHierarchy(this.SqlTransaction, this.dr, out this.upperParentHierarchyIndex, out this.lastParentHierarchyIndex);
                this.dr.ParentId = oldParentId;
                // Each upper id is inserted at the front, which reverses their order: upper ids
                // [a, b] and list [x, y] give [b, a, x, y].
                for (int i = 0; i < this.upperParentHierarchyIds.Count; i++) { this.parentHierarchyIds.Insert(0, this.upperParentHierarchyIds[i]); }
            }
        }

        private DataParameter GetDataParameter(Int32? modelId, string code)
        {
            // The key is the model id (empty for global parameters), a resource-held separator,
            // and then the code.
            string paramCode = (modelId.HasValue ? modelId.Value.ToString() : string.Empty) + ResourceStrings3.GetString(-607869698) + code;

            if (!this.dataParameters.ContainsKey(paramCode))
            {
                this.dataParameters[paramCode] = BusinessLayerRegistry.Instance.DataParameter.GetFirst<DataParameter>(BusinessLayerRegistry.Instance.DataParameter.GetByFilter(new DataParameterFilter() { ModelId = modelId, Code = code }));
            }
            return (DataParameter)this.dataParameters[paramCode];
        }

        private ColumnClassDefList GetColumns()
        {
            // Loaded once, for the parentId that is current at the first call.
            if (this.columns == null) { this.columns = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(this.parentId.Value); }
            return this.columns;
        }

        /// <summary>
        /// Takes the model id from the row's parent definition, otherwise from a
        /// constructor-supplied entity or query. The model field is not consulted, and with none of
        /// these sources it throws.
        /// </summary>
        private int GetModelId()
        {
            if (this.dr != null)
            {
                if (this.dr.ParentType == ClassDefEntityType.ClassDef) { return this.GetEntity().ModelId; }
                return this.GetQuery().ModelId;
            }
            else if (this.entity != null) { return this.entity.ModelId; }
            else if (this.query != null) { return this.query.ModelId; }
            throw new ApplicationException(LocalizedResources.LocalizedText772());
        }

        /// <summary>
        /// Loads and caches the model on first use and throws if that model is disabled. A model
        /// passed to the constructor is returned as it is.
        /// </summary>
        private Model GetModel()
        {

            if (this.model == null)
            {
                int modelId = this.GetModelId();
                this.model = BusinessLayerRegistry.Instance.Model.GetById(modelId);
                if (!this.model.Enabled) { throw new ApplicationException(string.Format(LocalizedResources.LocalizedText773(), this.model.Name)); }
            }
            return this.model;
        }

        /// <summary>
        /// Loaded by the current parentId, and only when the row's parent is a class definition.
        /// Without a cached entity, any other case throws.
        /// </summary>
        private ClassDef GetEntity()
        {
            if (this.entity == null)
            {
                if (this.dr == null || this.dr.ParentType != ClassDefEntityType.ClassDef) { throw new ApplicationException(LocalizedResources.LocalizedText774()); }
                this.entity = BusinessLayerRegistry.Instance.ClassDef.GetById(this.parentId.Value);
            }
            return this.entity;
        }

        /// <summary>
        /// Loaded by the current parentId, and only when the row's parent is a query. Without a
        /// cached query, any other case throws.
        /// </summary>
        private Query GetQuery()
        {
            if (this.query == null)
            {
                if (this.dr == null || this.dr.ParentType != ClassDefEntityType.Query) { throw new ApplicationException(LocalizedResources.LocalizedText775()); }
                this.query = BusinessLayerRegistry.Instance.Query.GetById(this.parentId.Value);
            }
            return this.query;
        }

        /// <summary>
        /// Builds the hierarchy lists first, so this needs a row. Single class links without stored
        /// text are filled in before the value is read. System columns are read by DB name, with
        /// short_description built for the current parentId. Date columns use their DateTimeType,
        /// and the rest are read by column id and type.
        /// </summary>
        private string GetColumnData(ColumnClassDef column)
        {
            DataRow dr = this.dr;

            this.InitHierarchyIdList();
            this.InitParentHiserarchyIndex();

            int upIdx = 0;
            int globalIdx = 0;

            if (dr == null)
            {
                BusinessLayerRegistry.Instance.Log.Write(string.Format(ResourceStrings2.Expression_Does_Not_Know_Which_Classdef(), upIdx, globalIdx, this.baseParentId.Value, this.dr.Id), ResourceStrings3.GetString(-608138801));
                return ResourceStrings3.GetString(-608138961);
            }

            this.SetClassLink(column, dr);

            if (column.IsSystemColumn)
            {
                if (column.DBColumnName == "short_description") { return dr.GetShortDescription(this.parentId.Value, true); }
                return dr.GetSystemColumnDataAsString(column.DBColumnName);
            }
            if (column.ColumnType == ColumnType.DateTime) { return dr.GetDateTimeAsString(column.Id, (DateTimeType)column.DateTimeType); }
            return dr.GetColumnDataAsString2(column.Id, column.ColumnType);

        }

        /// <summary>
        /// Applies only to a single-link ClassLink column that is neither a person link nor tied to
        /// a master column. When the row holds a link id but no column data, the referenced row is
        /// loaded and its short description is stored as the column's text. ClassLinkIsPerson and
        /// ClassLinkForeingClassDefId must have values on this path.
        /// </summary>
        private void SetClassLink(ColumnClassDef column, DataRow dr)
        {
            if (column.ColumnType == ColumnType.ClassLink)
            {
                if (!column.ClassLinkMasterColumnClassDefId.HasValue)
                {
                    if (!column.ClassLinkIsPerson.Value)
                    {
                        if (column.ClassLinkType == (int)ClassLinkType.SingleLink)
                        {
                            int? classLink = dr.GetClassLink(column.Id);
                            if (classLink.HasValue)
                            {
                                if (!dr.HasColumnData(column, false))
                                {
                                    DataRow drRef = BusinessLayerRegistry.Instance.DataRow.GetById(this.SqlTransaction, classLink.Value, column.ClassLinkForeingClassDefId.Value, ClassDefEntityType.ClassDef, null);
                                    if (drRef != null) { dr.SetClassLinkAsString(column.Id, drRef.ShortDescriptionOrFullIdEnvelope); }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
