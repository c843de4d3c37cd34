/*
 * Validates, stores and deletes column definitions that belong to either a class definition or a
 * query, and creates or drops the physical table columns, link tables and foreign keys behind
 * them. The public Save and Delete wrap their transactional overloads in EnvelopeToTransaction on
 * the admin connection. The transactional Save first reads the stored sibling columns of the same
 * parent, then restores the fields that may not change, then validates through Check_ColumnOrder,
 * writes the row and finally creates the DB column. For a new non-Person link it also adds a
 * counterpart column on the foreign class. Delete clears dependent records in many other business
 * layers, reached through BusinessLayerRegistry.Instance, before it removes the definition row and
 * drops the DB column. Storage goes through DataLayer.ColumnClassDefRepository, and a static list
 * of system column definitions with negative ids is built on first use and then shared by all
 * instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;
namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ColumnClassDefBL : BLOGBase, IBL
    {
        // systemove sloupce se cachuji
        private static ColumnClassDefList _systemColumns;

        #region Constructor
        /// <summary>
        /// Parameterless construction leaves the data layer to the BLOGBase default.
        /// </summary>
        public ColumnClassDefBL() { }

        /// <summary>
        /// Uses the given data layer for every repository call made by this instance.
        /// </summary>
        public ColumnClassDefBL(DataLayers.DataLayer dl) : base(dl) { }

        static ColumnClassDefBL()
        {
            
        }

        /// <summary>
        /// Returns the highest ColumnOrder among all stored columns that share the column's
        /// ParentId, read in the given transaction. Check_ColumnOrder adds 5 to it, so a parent
        /// whose largest order is 40 gives a new column 45.
        /// </summary>
        private Int32 GetNewColumnOrder(ColumnClassDef column, SqlTransaction trans)
        {
            return (DataLayer.ColumnClassDefRepository.ListColumnClassDefs(trans).GetByParentId(column.ParentId).GetMaxOrder());
        }
        #endregion

        #region BL methods
        /// <summary>
        /// Reads outside any transaction by passing null as the transaction to the overload below.
        /// </summary>
        public override IList GetByFilter(FilterBase filter)
        {
            return this.GetByFilter(null, filter);
        }

        /// <summary>
        /// The filter must be a ColumnClassDefFilter or a type derived from it, otherwise the cast
        /// throws InvalidCastException. A default sort, keyed by this class's full type name, is
        /// set when the filter has none. SetFirstLastFlag is applied to the list before it is
        /// returned.
        /// </summary>
        public IList GetByFilter(SqlTransaction trans, FilterBase filter)
        {
            FilterBase.SetSortIsEmpty(filter, GetType().FullName);
            ColumnClassDefList list = DataLayer.ColumnClassDefRepository.ListColumnClassDefsByFilter(trans, (ColumnClassDefFilter)filter);
            list.SetFirstLastFlag();
            return list;
        }

        /// <summary>
        /// Goes through the filter query so that the lookup runs inside the caller's transaction
        /// and sees rows written earlier in it. A null id gives null, and so does a filter result
        /// with zero rows or with more than one row.
        /// </summary>
        public ColumnClassDef GetById(SqlTransaction trans, int? id)
        {
            if (id != null)
            {
                IList list = GetByFilter(trans, new ColumnClassDefFilter { Id = id.Value });
                if (list != null && list.Count == 1)
                {
                    return (ColumnClassDef)list[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Runs the transactional Save inside EnvelopeToTransaction on the admin connection string.
        /// The definition row, the DB column, the script links, the search index entry and any
        /// counterpart link column are all written in that one transaction.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            EnvelopeToTransaction(DataLayer.AdminConnectionString, delegate (SqlTransaction t)
            {
                Save(entity, t);
            });
        }

        /// <summary>
        /// The steps run in a fixed order. Siblings are read before anything is written, stored
        /// fields are restored before validation, and the definition row is written before the
        /// steps that use c.Id. The physical column is created only after every property, including
        /// a moved order, is final. For an existing column oldColumn is the stored version. For a
        /// new one it is c itself, so each old-versus-new comparison below sees no difference on
        /// insert.
        /// </summary>
        public void Save(EntityBase entity, SqlTransaction trans)
        {
            // Any entity other than a ColumnClassDef throws InvalidCastException here.
            ColumnClassDef c = (ColumnClassDef)entity;

            // Stored columns of the same parent, read once and used for the stored version, the
            // default order, the type-index search and the check after insert. A new c has not
            // been written yet, so it is not in this list.
            ColumnClassDefList all = (ColumnClassDefList)GetByFilter(trans, new ColumnClassDefFilter { ParentId = c.ParentId });

            // Captured before the entity is written, so the later branches act on the state the
            // entity had on entry.
            bool newEntity = entity.IsNew; // puvodni IsNew

            // do ukladane entity se vrati DBColumnName, Code a QueryMultiColumnId z puvodniho sloupce
            ColumnClassDef oldColumn = c;
            // Only an update has a stored version to compare against and to restore fields from.
            if (!c.IsNew)
            {
                oldColumn = all.GetById(c.Id);

                // DBColumnName, Code and QueryMultiColumnId cannot be changed through Save:
                // whatever the caller sent is overwritten with the stored values before validation
                // and before the write.
                c.DBColumnName = oldColumn.DBColumnName;                        
                c.Code = oldColumn.Code; 
                c.QueryMultiColumnId = oldColumn.QueryMultiColumnId;
            }

            // pokud je u noveho sloupce nastaveno 'ClassLinkIsPerson' a zaroven
            // 'ClassLinkForeingClassDefId', musi se 'ClassLinkForeingClassDefId' vratit na null
            if (c.IsNew
                && c.ColumnType == ColumnType.ClassLink
                && c.ClassLinkIsPerson == true
                && c.ClassLinkForeingClassDefId != null)
            {
                // Clearing the foreign class here lets a new Person link pass Check_ColumnType,
                // which rejects a new Person link that still has a foreign class set. Because of
                // this step, such a link is stored without a target class.
                c.ClassLinkForeingClassDefId = null;
            }

            // kontrola povolenych pripon souboru
            CheckEnabledFileExtensions(c, oldColumn);

            // zkontroluje a nastavi ColumnOrder.
            Check_ColumnOrder(trans, c, all);

            // srovna nastaveni filtru podle aktualniho nastaveni sloupcu.
            if (!newEntity && !c.ShowInFilter && oldColumn.ShowInFilter)
            {
                // An existing column can be hidden from the filter only when no quick filter of
                // its parent class references it. ChangeShowInFilter applies the same rule.
                // Showing a column, or leaving the flag as it was, skips this lookup.
                QuickFilterList filters = BusinessLayerRegistry.Instance.QuickFilter.GetAllByClassDefId(c.ParentId, true);
                if (filters != null && filters.GetByColumnClassDefId(c.Id) != null)
                {
                    // The message is formatted with the column's Name.
                    throw new ApplicationException(string.Format(ResourceStrings2.Errors_U_ColumnWithIdIsInUse(), c.Name));
                }
            }

            // ulozime do DB
            DataLayer.ColumnClassDefRepository.SaveColumnClassDefEntity(trans, entity);

            // vztahy fileScriptu pro cteni hodnoty
            BusinessLayerRegistry.Instance.ScriptBlock.SaveLinks(trans, c.Id, ScriptBlockType.ColumnFileScriptBeforeReadContent,
                c.FileScriptBeforeReadContent);

            // Runs only when this call inserted the row. ChangeColumnOrder and CreateDBColumn both
            // depend on the Id that the row received when it was written.
            if (newEntity)
            {
                // novy udaj se vlozi za ostatni sytemove udaje
                if (!c.IsSystemColumn && all.Count >0 && all[all.Count - 1].IsSystemColumn)
                {
                    // This applies when the last stored sibling is a system column and the new
                    // column is not one. Each pass swaps the new column's order with its upper
                    // neighbour. Because showWithoutSystemColumn is true, passes repeat while that
                    // neighbour was a system column, and insertInfoSystemColumns true stops next
                    // to a system column named Info_001 or Info_002. Example: user column A at 40,
                    // system columns at 10020 and 10030, new column at 10035. The new column swaps
                    // to 10030, then to 10020, and then swaps with A, so it ends at 40 and A at
                    // 10020.
                    ChangeColumnOrder(trans, c.Id, true, true, true);
                }

                // sloupec se vytvori az po nastaveni vsech vlastnosti sloupce
                ClassDef cl = BusinessLayerRegistry.Instance.ClassDef.GetById(trans, c.ParentId);
                // The parent class is loaded only for CreateDBColumn, which reads its ArchEnable
                // flag to decide whether the archive table gets the column as well.
                CreateDBColumn(trans, c, cl);
            }

            ColumnClassDef uqColumn = null;
            // Link side effects apply only to columns of a class definition. Query columns skip
            // them.
            if (c.ParentColumnType == ClassDefEntityType.ClassDef)
            {
                if (c.ColumnType == ColumnType.ClassLink)
                {
                    // Runs on every save of a class-link column, new or existing, with both the
                    // current and the stored version. On insert both arguments are the same
                    // object.
                    BusinessLayerRegistry.Instance.ClassDef.CreateDropClassLinkUQ(trans, c, oldColumn);
                }
                // Only a newly inserted link gets a counterpart column. Updating a link never
                // creates one.
                if (newEntity && c.ColumnType == ColumnType.ClassLink)
                {
                    if (c.ClassLinkIsPerson != true)
                    {
                        // A Person link has no foreign class to mirror into, so only non-Person
                        // links get a counterpart on their foreign class. Building it reads that
                        // class's columns to choose an order, a code and a type index.
                        uqColumn = CreateClassLinkForeignColumn(c, trans);
                        // The counterpart is written straight through the repository rather than
                        // through Save. It therefore gets no DB column, no script links, no search
                        // index entry and no reordering from this method.
                        DataLayer.ColumnClassDefRepository.SaveColumnClassDefEntity(trans, uqColumn);
                    }
                }
            }

            // index pro globalni vyhledavani
            if ((c.EnableGlobalSearch && newEntity)
                || (!oldColumn.EnableGlobalSearch && c.EnableGlobalSearch))
            {
                // A column enters the global search index when it is inserted with search on, or
                // when an update switches search on. A column whose flag is unchanged gets no
                // index call.
                DataLayer.ColumnClassDefRepository.SaveColumnClassDefItem(trans, c);
            }
            else if (!newEntity && !c.EnableGlobalSearch && oldColumn.EnableGlobalSearch)
            {
                // Runs only for an update that switches search off. Delete makes the same call for
                // a searchable column it removes.
                DataLayer.ColumnClassDefRepository.UpdateColumnClassDefItem(trans, c);
            }
        }

        /// <summary>
        /// The check runs only when the list is non-empty and differs from the stored value, so an
        /// unchanged list is neither re-checked nor rewritten.
        /// </summary>
        private void CheckEnabledFileExtensions(ColumnClassDef c, ColumnClassDef oldColumn)
        {
            if (!string.IsNullOrEmpty(c.EnabledFileExtensions) && c.EnabledFileExtensions != oldColumn.EnabledFileExtensions)
            {
                // The list must not contain '.' or ';' anywhere. Either character rejects the
                // whole value.
                if (c.EnabledFileExtensions.Contains('.') || c.EnabledFileExtensions.Contains(';'))
                {
                    throw new ApplicationException(ResourceStrings2.Errors_U_EnabledFileExtensionsNotValid());
                }
                // The accepted value is lower-cased, and every occurrence of a string taken from
                // ResourceStrings3 is removed before the value is stored.
                c.EnabledFileExtensions = c.EnabledFileExtensions.ToLower().Replace(ResourceStrings3.GetString(-607863650), string.Empty);
            }
        }

        /// <summary>
        /// Makes the same repository call that Save uses when a column enters the global search
        /// index, for callers outside the save path.
        /// </summary>
        public void CreateSearchIndex(SqlTransaction trans, ColumnClassDef column)
        {
            DataLayer.ColumnClassDefRepository.SaveColumnClassDefItem(trans, column);
        }

        /// <summary>
        /// Validates a column and fills derived fields before it is stored. For a new column it
        /// runs CodeHelper on the Code, enforces MaxLength_Code, assigns a default order and
        /// derives the type index and DB column name. For every column it then runs the type
        /// checks, the format test, the link-format rule and the image row rule.
        /// CreateClassLinkForeignColumn calls it as well, passing the foreign class's column list.
        /// </summary>
        private void Check_ColumnOrder(SqlTransaction trans, ColumnClassDef c, ColumnClassDefList all)
        {
            if (c.IsNew)
            {
                bool isQuery = c.ParentColumnType == ClassDefEntityType.Query;
                // Query columns pass true for both CodeHelper flags, and class columns pass false
                // for both.
                CodeHelper.CheckCode(c, isQuery, isQuery);

                // kontrola delky code   
                if (c.Code.Length > ColumnClassDef.MaxLength_Code)
                {
                    // The message reports both the limit and the actual length.
                    throw new ApplicationException(string.Format(ResourceStrings2.Errors__Code_fields__0_characters_long__not_1_(), ColumnClassDef.MaxLength_Code, c.Code.Length));
                }

                // An order of zero means the caller gave none, and the column goes 5 above the
                // current maximum of its parent. CreateColumn always passes an order, and
                // CreatePredefinedColumn passes one when minOrder is given.
                if (c.ColumnOrder == 0)
                {
                    c.ColumnOrder = GetNewColumnOrder(c, trans) + 5;
                }

                // Only a new column gets a type index and a DB column name. For an existing
                // column, Save has already restored DBColumnName from the stored row.
                Check_ColumnHeader_and_Footer(trans, c, all);
            }

            // Type checks run for new and existing columns alike. They may also rewrite link
            // fields, so they run after the setup for new columns.
            Check_ColumnType(trans, c);

            // Tests FormatValue with a sample value of the column's type and reports an invalid
            // pattern under a localized title.
            CheckHeaderOrFooterExpresion(c.FormatValue, c.ColumnType, LocalizedResources.LocalizedText055());

            // A column shown as a link must have a LinkFormat. Null and empty are both rejected.
            if (c.UseAsLink && string.IsNullOrEmpty(c.LinkFormat))
            {
                // Only the column's own settings are checked here. The link target is not
                // resolved.
                throw new ApplicationException(LocalizedResources.LocalizedText057());
            }

            // obrazkove zobrazeni smi mit jen jeden radek
            if (c.ShowRowType == (int)ColumnShowRowType.ServerImageSquare || c.ShowRowType == (int)ColumnShowRowType.ServerImageRectangle)
            {
                // The two image display modes allow at most one control row, so ControlRows of 2
                // or more is rejected for them. Other modes have no row limit here.
                if (c.ControlRows > 1)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText058());
                }
            }
        }

        /// <summary>
        /// Cuts the name to the system-configured ColumnClassDef_Name length. A name of that length
        /// or shorter is returned unchanged, and a null name throws NullReferenceException.
        /// </summary>
        internal string TruncateColumnName(string name)
        {
            if (name.Length > BusinessLayerRegistry.Instance.System.ColumnClassDef_Name)
            {
                name = name.Substring(0, BusinessLayerRegistry.Instance.System.ColumnClassDef_Name);
            }

            return name;
        }

        /// <summary>
        /// Builds, without saving, the counterpart column placed on the foreign class of a
        /// non-Person link. The counterpart links back to the master's parent class, records the
        /// master column id, is hidden from both form and list, and cannot be edited. The caller
        /// must store it. masterColumn.ClassLinkForeingClassDefId must have a value, otherwise
        /// .Value throws InvalidOperationException.
        /// </summary>
        internal ColumnClassDef CreateClassLinkForeignColumn(ColumnClassDef masterColumn, SqlTransaction trans)
        {
            ColumnClassDef c;
            // The master's parent class is read in the transaction, so a class created earlier in
            // the same transaction is found.
            ClassDef masterClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(trans, masterColumn.ParentId);
            ColumnClassDefList foreignColumnList;
            ClassDef foreignClassDef;
            string name;

            // Always the master class's own model, so BuildLocalizedLinkName adds no model prefix
            // for calls from here.
            Model model = BusinessLayerRegistry.Instance.Model.GetById(masterClassDef.ModelId);

            foreignClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(trans, masterColumn.ClassLinkForeingClassDefId.Value);
            // Existing columns of the foreign class. They are used for the unique code below and,
            // through Check_ColumnOrder, for the order of the new column.
            foreignColumnList = DataLayer.ColumnClassDefRepository.ListColumnClassDefsByFilter(trans, new ColumnClassDefFilter { ParentId = foreignClassDef.Id });

            // The name combines the class and column names of the master per language, and is then
            // cut to the configured maximum length.
            name = BuildLocalizedLinkName(model, masterClassDef, masterColumn);

            name = TruncateColumnName(name);

            c = new ColumnClassDef();
            c.Id = 0;
            c.Name_Loc = name;
            c.ParentId = foreignClassDef.Id;
            c.ParentColumnType = ClassDefEntityType.ClassDef;
            c.ColumnType = masterColumn.ColumnType;
            c.ColumnOrder = 0;
            c.IsSystemColumn = false;
            c.ColumnTypeIndex = 0;
            // Stays empty. ClassLinkMasterColumnClassDefId is set below, so
            // Check_ColumnHeader_and_Footer skips this column, and CreateDBColumn creates no
            // physical column for it either.
            c.DBColumnName = String.Empty;
            c.Mandatory = false;
            c.ShowRowType = 0;
            c.ControlRows = 1;
            c.ShowSumRowInGrid = false;
            c.EditInInsert = false;
            c.EditInUpdate = false;
            c.UseAsLink = false;
            // The code is 'cd_' plus the foreign class code, lower-cased, with _2, _3 and so on
            // appended until it is free. Example: a foreign class with code Orders that already
            // has cd_orders gets cd_orders_2.
            c.Code = CreateNoConstraintColumns_Code("cd_" + foreignClassDef.Code, foreignColumnList, trans);
            
            // The counterpart links back to the class that owns the master column.
            c.ClassLinkForeingClassDefId = masterColumn.ParentId;
            // A non-null master column id is what marks this column as a counterpart. Delete and
            // DeleteByClassDefId leave such columns alone, CreateDBColumn creates nothing for
            // them, and DropDBColumnLinkTable skips them when it looks for other users of a table.
            c.ClassLinkMasterColumnClassDefId = masterColumn.Id;

            // A non-unique single drop-down on the master side becomes a multi-row link on this
            // side, and a unique multi-row master stays multi-row. Every other case, including a
            // null ClassLinkIsUnique, copies the master's type. Example: a unique SingleDropDown
            // master gives a SingleDropDown counterpart.
            if (masterColumn.ClassLinkType == (int)ClassLinkType.SingleDropDown && masterColumn.ClassLinkIsUnique == false)
            {
                c.ClassLinkType = (int)ClassLinkType.LinkDataToOtherRowsInFilter;
            }
            else if (masterColumn.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter && masterColumn.ClassLinkIsUnique == true)
            {
                c.ClassLinkType = (int)ClassLinkType.LinkDataToOtherRowsInFilter;
            }
            else
            {
                c.ClassLinkType = masterColumn.ClassLinkType;
            }
            // The uniqueness flag is copied as it is, null included.
            c.ClassLinkIsUnique = masterColumn.ClassLinkIsUnique;
            c.ClassLinkSortColumnClassDefId = null;
            c.ClassLinkSortAscending = true;
            c.ClassLinkShowLinkInGrid = 1;
            c.ClassLinkRestrictColumnClassDefId = null;
            c.ClassLinkInGridIsClickable = true;
            // The counterpart is never shown in the form or the list.
            c.ShowInForm = false;
            c.ShowInList = false;

            // Runs the same validation Save uses, against the foreign class's columns. The
            // counterpart gets an order 5 above that class's current maximum, and its code must
            // pass CodeHelper and the length limit. Check_ColumnType also turns the unset
            // ClassLinkIsPerson into false here.
            Check_ColumnOrder(trans, c, foreignColumnList);

            return c;
        }

        /// <summary>
        /// Builds a localized name 'Class; Column', prefixed with 'Model; ' only when the master
        /// class belongs to a different model than the one passed. Example: in the same model,
        /// class Orders and column Customer give 'Orders; Customer'.
        /// </summary>
        internal string BuildLocalizedLinkName(Model model, ClassDef masterClassDef, ColumnClassDef masterColumn)
        {
            LocalizeString wholeName = new LocalizeString();

            // The default entry uses the texts of each name in its default localization.
            string ms_modelName = model.Name_Ls.GetTextInDefaultLocalize();
            string ms_masterClassDefName = masterClassDef.Name_Ls.GetTextInDefaultLocalize();
            string ms_masterColumnName = masterColumn.Name_Ls.GetTextInDefaultLocalize();
            wholeName.SetLocalizedEntry(LocalizeString.DefautlLoc, (masterClassDef.ModelId == model.Id ? String.Empty : (ms_modelName + "; "))
                + ms_masterClassDefName + "; " + ms_masterColumnName);
            
            // One more entry is written for each language present in the master column's own name
            // table, reading the model and class names in that language. Languages that exist only
            // in the class or model names get no entry.
            foreach (string language in masterColumn.Name_Ls.GetLocalizeTable().Keys)
            {
                wholeName.SetLocalizedEntry(language, (masterClassDef.ModelId == model.Id ? String.Empty : (model.Name_Ls.GetLocalizedText(language) + "; "))
                    + masterClassDef.Name_Ls.GetLocalizedText(language) + "; " + masterColumn.Name_Ls.GetLocalizedText(language));
            }
            // The built text is returned in the form that Name_Loc takes.
            return wholeName.BuildLocalizedText();
        }

        /// <summary>
        /// Returns the first free variant of the code, checked only against the given list. The
        /// plain lower-cased code is tried first and then code_2, code_3 and so on. Example: with
        /// cd_x and cd_x_2 taken, the result is cd_x_3.
        /// </summary>
        private string CreateNoConstraintColumns_Code(string code, ColumnClassDefList foreignColumnList, SqlTransaction trans)
        {
            int i = 0;
            // Lower-casing happens before the search, so the result is always lower case.
            code = code.ToLower();
            string newCode;
            ColumnClassDef codeColumn = null;
            do
            {
                i++;
                // The first pass (i = 1) adds no suffix. Later passes append '_' and the counter.
                newCode = code + ((i <= 1) ? String.Empty : ("_" + i));

                // The loop ends when no column in the list carries the candidate code.
                codeColumn = foreignColumnList.GetColumnByCode(newCode);
            }
            while (codeColumn != null);

            return newCode;
        }

        /// <summary>
        /// Tests a format pattern by formatting a sample value of the column's type. Any exception
        /// thrown during that test is turned into an ApplicationException that names columnTitle. A
        /// null or empty pattern is accepted without a test.
        /// </summary>
        private void CheckHeaderOrFooterExpresion(string value, ColumnType type, string columnTitle)
        {
            if (!String.IsNullOrEmpty(value))
            {
                // '{1}' becomes '{0}' so that patterns using the second placeholder can be tested
                // with a single sample argument.
                value = value.Replace("{1}", "{0}");

                // pokusime se vyhodit vyjimku, 
                // pokud je format nesmyslny
                try
                {
                    // Only the listed types are tested. Boolean, File, ClassLink and the other
                    // unlisted types accept any pattern.
                    switch (type)
                    {
                        case ColumnType.LongText:
                        case ColumnType.DateTime:
                        case ColumnType.MiddleText:
                            // The text types are tested with a DateTime sample, so date specifiers
                            // such as {0:d} also pass for them.
                            String.Format(value, DateTime.Now);
                            break;
                        case ColumnType.Double:
                            // Example: '{0:N2} kg' formats 10.5 without error, while '{0' or '{2}'
                            // throws FormatException and is reported.
                            String.Format(value, 10.5);
                            break;
                        case ColumnType.Guid:
                            String.Format(value, Guid.NewGuid());
                            break;
                        case ColumnType.Integer:
                            String.Format(value, 10);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The original exception is replaced. Only the localized message with the
                    // column title reaches the caller.
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText059(), columnTitle));
                }
            }
        }

        /// <summary>
        /// Runs the transactional Delete on the admin connection, so the definition and all its
        /// dependent records are removed in one transaction.
        /// </summary>
        public override void Delete(int id)
        {
            EnvelopeToTransaction(DataLayer.AdminConnectionString, delegate (SqlTransaction t)
            {
                Delete(t, id);
            });
        }

        /// <summary>
        /// Refuses the three columns that AppObject marks as the person, person phone and
        /// persons-in-group columns. For a stored column it then refuses non-query system columns
        /// and counterpart columns, clears dependent records in other business layers, and finally
        /// deletes the definition row and drops the physical column. An id with no stored column
        /// passes the first checks and then does nothing.
        /// </summary>
        public void Delete(SqlTransaction trans, int id)
        {
            // Each of these ids may be unset, and an unset id blocks nothing.
            if (AppObject.PersonColumnClassDefId != null && id == AppObject.PersonColumnClassDefId.Value)
            {
                throw new ApplicationException(LocalizedResources.LocalizedText060());
            }

            if (AppObject.PersonPhoneColumnClassDefId != null && id == AppObject.PersonPhoneColumnClassDefId.Value)
            {
                throw new ApplicationException(LocalizedResources.LocalizedText277());
            }

            // Person column in group for Wf. In group can be assigned Wf to all users.
            if (AppObject.PersonsInGroupColumnClassDefId != null && id == AppObject.PersonsInGroupColumnClassDefId.Value)
            {
                throw new ApplicationException(ResourceStrings2.Errors_U_ColumnPersonsInGroupStandardCannotBeDeleted());
            }

            // Read through the transaction, so a column created earlier in the same transaction is
            // found.
            ColumnClassDef column = GetById(trans, id);
            if (column != null)
            {
                // System columns of a query can be deleted. Those of a class definition cannot.
                if (column.IsSystemColumn && column.ParentColumnType != ClassDefEntityType.Query)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText061());
                }

                // Counterpart columns carry ClassLinkMasterColumnClassDefId, and deleting one
                // directly is refused.
                if (column.ClassLinkMasterColumnClassDefId != null)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText062());
                }

                // Dependent records are removed first, all within trans, while the definition row
                // still exists.
                BusinessLayerRegistry.Instance.DataFilter.DeleteFilterById(trans, column.Id);

                // index pro globalni vyhledavani
                if (column.EnableGlobalSearch)
                {
                    // Runs only for a column that is in the global search index, the same call
                    // Save makes when search is switched off.
                    DataLayer.ColumnClassDefRepository.UpdateColumnClassDefItem(trans, column);
                }
                // Sequences, MD relations, web part records, rules, documentation, multi-columns
                // and export relations that refer to this column id are removed.
                BusinessLayerRegistry.Instance.Sequence.DeleteByColumnClassDefId(trans, id);
                BusinessLayerRegistry.Instance.ClassDefMDRelation.DeleteByColumnClassDefId(trans, id);
                BusinessLayerRegistry.Instance.WebPart.DeleteWebPartRecords(trans, id);
                BusinessLayerRegistry.Instance.Rule.DeleteByColumnClassDefId(trans, id);
                BusinessLayerRegistry.Instance.Documentation.DeleteByType(trans, DocumentationType.ColumnClassDef, id);
                BusinessLayerRegistry.Instance.MultiColumn.DeleteByColumnClassDefId(trans, id);
                BusinessLayerRegistry.Instance.Export.DeleteExportRelations(trans, id);
                // Imports are passed to UpdateImportWithTransaction with the column id instead of
                // being deleted.
                BusinessLayerRegistry.Instance.Import.UpdateImportWithTransaction(trans, id);

                // drop link right column
                if (column.ColumnType == ColumnType.ClassLink)
                {
                    if (column.ClassLinkMasterColumnClassDefId == null)
                    {
                        // The counterpart of a master link is found by its
                        // ClassLinkMasterColumnClassDefId.
                        ColumnClassDefList list = (ColumnClassDefList)GetByFilter(trans, new ColumnClassDefFilter { ClassLinkMasterColumnClassDefId = column.Id });
                        // Only when exactly one counterpart is found are its exports, imports,
                        // schemes, quick filters and MD relations cleared.
                        if (list != null && list.Count == 1)
                        {
                            ColumnClassDef rightColumn = list[0];

                            BusinessLayerRegistry.Instance.Export.DeleteExportRelations(trans, rightColumn.Id);
                            BusinessLayerRegistry.Instance.Import.UpdateImportWithTransaction(trans, rightColumn.Id);
                            BusinessLayerRegistry.Instance.DataScheme.DeleteClassDefSchemes(trans, rightColumn.Id);
                            BusinessLayerRegistry.Instance.QuickFilter.DeleteByColumnClassDefId(trans, rightColumn.Id);
                            BusinessLayerRegistry.Instance.ClassDefMDRelation.DeleteByColumnClassDefId(trans, rightColumn.Id);
                        }
                    }
                }

                // Data schemes and quick filters of the column itself are cleared after the
                // counterpart's.
                BusinessLayerRegistry.Instance.DataScheme.DeleteClassDefSchemes(trans, id);

                // smazu si svoje rychle filtry
                BusinessLayerRegistry.Instance.QuickFilter.DeleteByColumnClassDefId(trans, id);

                // u souboru se smazou zaznamy v tabulkach souboru
                if (column.ColumnType == ColumnType.File)
                {
                    // File columns keep rows in the file tables, and those rows are removed by
                    // column id.
                    BusinessLayerRegistry.Instance.DataRowFile.DeleteByColumnClassDef(trans, id);
                }

                // smazu vsechny hodnoty sloupce v DataRow
                BusinessLayerRegistry.Instance.DataRow.DeleteByColumnClassDefId(trans, column);

                // smaze reference na sloupec
                BusinessLayerRegistry.Instance.ClassDef.DeleteColumnReferentionFromClass(trans, id);

                // delete vymaze sloupec z DB
                DataLayer.ColumnClassDefRepository.DeleteColumnClassDefById(trans, id);
                // The physical column is dropped last, using the column object read at the start,
                // so the link type, Person flag and foreign class are still known after the
                // definition row is gone.
                DropDBColumn(trans, column);
            }
        }



        /// <summary>
        /// Smaze vsechny sloupce v danem ClassDef.
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="classDefId"></param>
        public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
        {
            BusinessLayerRegistry.Instance.ClassDef.GetById(trans, classDefId);
            // Columns of the class, read through the filter in the transaction.
            ColumnClassDefList list = (ColumnClassDefList)GetByFilter(trans, new ColumnClassDefFilter { ParentId = classDefId });
            if (list != null)
            {
                foreach (ColumnClassDef column in list)
                {
                    // Skips exactly the columns that Delete would reject: non-query system columns
                    // and counterparts. Without this skip, one of them would abort the loop with
                    // an exception.
                    if (column.IsSystemColumn && column.ParentColumnType != ClassDefEntityType.Query)
                    {
                        continue;
                    }
                    if (column.ClassLinkMasterColumnClassDefId != null)
                    {
                        continue;
                    }

                    // Each remaining column goes through the full Delete, including its dependent
                    // records and its DB column.
                    Delete(trans, column.Id);
                }
            }

            // Exports of the class are removed and ArchiveColumnClassDef runs for the class id,
            // whether or not the class had columns.
            BusinessLayerRegistry.Instance.Export.DeleteByClassDefId(trans, classDefId);

            // delete vymaze sloupec z DB
            DataLayer.ColumnClassDefRepository.ArchiveColumnClassDef(trans, classDefId);
        }

        /// <summary>
        /// Query columns are not deleted one by one. The query's exports are removed and
        /// ArchiveColumnClassDef is called with the query id.
        /// </summary>
        public void DeleteByQueryId(SqlTransaction trans, int queryId)
        {
            BusinessLayerRegistry.Instance.Export.DeleteByQueryId(trans, queryId);

            // delete vymaze sloupec z DB
            DataLayer.ColumnClassDefRepository.ArchiveColumnClassDef(trans, queryId);
        }

        /// <summary>        
        /// Move UP or DOWN in the order.
        /// </summary>
        /// <param name="id">Id of ColumnClassDef</param>
        /// <param name="upDown">Move up or down? upDown = true -> move Up.</param>
        public void ChangeColumnOrder(int id, bool upDown, bool showWithoutSystemColumn)
        {
            // Uses DataLayer.ConnectionString rather than the admin connection used by Save and
            // Delete, and always passes insertInfoSystemColumns as true.
            EnvelopeToTransaction(DataLayer.ConnectionString, delegate (SqlTransaction t)
            {
                ChangeColumnOrder(t, id, upDown, showWithoutSystemColumn, true);
            });
        }

        /// <summary>        
        /// Move UP or DOWN in the order.
        /// </summary>
        /// <param name="id">Id of ColumnClassDef</param>
        /// <param name="upDown">Move up or down? upDown = true -> move Up.</param>
        public void ChangeColumnOrder(SqlTransaction trans, int id, bool upDown, bool showWithoutSystemColumn,
            bool insertInfoSystemColumns)
        {
            // An unknown id leaves everything unchanged.
            ColumnClassDef column = GetById(trans, id);
            if (column != null)
            {
                int index;
                ColumnClassDefList ccds = new ColumnClassDefList();
                // A fresh list is filled from the repository, so sorting and order changes stay
                // local to this call until the two rows are written.
                ccds.AddRange(DataLayer.ColumnClassDefRepository.ListColumnClassDefsByFilter(trans, new ColumnClassDefFilter { ParentId = column.ParentId }));

                // Set on each pass to say whether the neighbour that was just passed is a system
                // column.
                bool toBeRepeat = false;
                // pokud se sloupec prohodil se systemovym sloupcem, opakuje se presun (jen pri showWithoutSystemColumn)
                do
                {
                    // Sorted again on each pass because the previous pass exchanged two
                    // ColumnOrder values in memory.
                    ccds.SortByColumnOrder();
                    for (index = 0; index < ccds.Count; index++)
                    {
                        // pokud je tohle ten sloupec, co to menim.
                        if (ccds[index].Id == id)
                        {
                            ColumnClassDef theOtherTwin = null;
                            ColumnClassDef me = null;
                            // Moving up needs a previous column and moving down needs a next one.
                            // At either end of the list there is no neighbour, and the loop ends
                            // with no change.
                            if (upDown && index > 0)
                            {
                                theOtherTwin = ccds[index - 1];
                                me = ccds[index];
                            }
                            else if (!upDown && index < ccds.Count - 1)
                            {
                                theOtherTwin = ccds[index + 1];
                                me = ccds[index];
                            }

                            // The break leaves only the for loop, and toBeRepeat keeps the value
                            // of the previous pass.
                            if (theOtherTwin == null)
                            {
                                break;
                            }

                            // Another pass follows only when this neighbour is a system column and
                            // showWithoutSystemColumn is set, so a column can pass several system
                            // columns in one call. The pass that meets a non-system neighbour
                            // still swaps with it and then stops. Example moving up: A 10, S 20
                            // (system), B 30. Moving B swaps with S (B 20, S 30), repeats, then
                            // swaps with A (B 10, A 20) and stops.
                            toBeRepeat = theOtherTwin.IsSystemColumn;
                            // With this flag false, system columns named Info_001 or Info_002 are
                            // passed like any other system column.
                            if (insertInfoSystemColumns)
                            {
                                // In insert-info mode, no swap and no repeat happen when the
                                // neighbour is the system column whose DB name is Info_001 or
                                // Info_002 (case-insensitive).
                                if (toBeRepeat
                                    && (string.Compare(theOtherTwin.DBColumnName, "Info_001", true) == 0 
                                        || string.Compare(theOtherTwin.DBColumnName, "Info_002", true) == 0))
                                {
                                    toBeRepeat = false;

                                    break;
                                }
                            }
                            // The two orders are exchanged, not renumbered, so the set of order
                            // values within the parent stays the same. Example: 20 and 30 become
                            // 30 and 20.
                            int t = theOtherTwin.ColumnOrder;
                            theOtherTwin.ColumnOrder = me.ColumnOrder;
                            me.ColumnOrder = t;

                            // Both rows are written at once within trans, so a later pass reads
                            // the new values from memory and the database agrees with them.
                            DataLayer.ColumnClassDefRepository.SetColumnClassDefOrder(trans, theOtherTwin.Id, theOtherTwin.ColumnOrder);
                            DataLayer.ColumnClassDefRepository.SetColumnClassDefOrder(trans, me.Id, me.ColumnOrder);
                            // Leaves the for loop, and the do-while then decides whether another
                            // pass runs.
                            break;
                        }
                    }
                } while (showWithoutSystemColumn && toBeRepeat == true);
            }
        }
        #endregion

        /// <summary>
        /// Assigns a new column a type index and a physical column name. The index is the lowest
        /// value from 0 to 1000 that no non-system sibling of the same type uses. System columns,
        /// counterpart columns and query columns are left untouched.
        /// </summary>
        private void Check_ColumnHeader_and_Footer(SqlTransaction trans, ColumnClassDef c, ColumnClassDefList all)
        {
            // System columns keep the DBColumnName given by CreateColumn.
            if (!c.IsSystemColumn)
            {
                // Counterpart columns get neither an index nor a name, and CreateDBColumn creates
                // no column for them.
                if (c.ClassLinkMasterColumnClassDefId == null)
                {
                    if (c.ParentColumnType == ClassDefEntityType.Query)
                    {
                        return;
                    }

                    bool exist = false;

                    // Reset first so that a value sent by the caller never survives. It stays 0
                    // when all is null.
                    c.ColumnTypeIndex = 0;
                    if (all != null)
                    {
                        // urci index sloupce
                        for (Int32 i = 0; i <= 1000; i++)
                        {
                            exist = false;
                            foreach (ColumnClassDef cc in all)
                            {
                                // pokud existuje sloupec s indexem, ktery chci pouzit, musi se zkusit o 
                                // neco vys
                                if (cc.ColumnType == c.ColumnType && cc.ColumnTypeIndex == i
                                    && !cc.IsSystemColumn)
                                {
                                    exist = true;
                                    break;
                                }
                            }
                            if (!exist)
                            {
                                // Example: with indexes 0 and 1 already used by non-system columns
                                // of the same type, the new column gets 2.
                                c.ColumnTypeIndex = i;
                                break;
                            }
                        }
                    }

                    // Reached with exist still true only when all 1001 indexes of this type are in
                    // use.
                    if (exist)
                    {
                        throw new ApplicationException(string.Format(LocalizedResources.LocalizedText063(), c.ColumnType));
                    }

                    // Multi-row links and file columns get no physical column name. CreateDBColumn
                    // gives them a link table or the file table instead.
                    if ((c.ColumnType == ColumnType.ClassLink && c.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter)
                        || c.ColumnType == ColumnType.File)
                    {
                        c.DBColumnName = string.Empty;
                        return;
                    }

                    // The type number is printed with three digits and the index with two.
                    // Example: type value 7 with index 3 gives ALL_007_03. An index above 99
                    // prints all its digits, for example ALL_007_100.
                    c.DBColumnName = string.Format("ALL_{0:000}_{1:00}", (Int32)c.ColumnType, c.ColumnTypeIndex);
                }
            }
        }

        /// <summary>
        /// Validates the settings of the column's type and normalises the link fields. Each rule
        /// throws ApplicationException with a localized message, so only the first violation is
        /// reported. The text-length and DateTime rules read from storage, and the others use only
        /// the column itself.
        /// </summary>
        private void Check_ColumnType(SqlTransaction trans, ColumnClassDef c)
        {
            if (c.ColumnType == ColumnType.ClassLink)
            {
                // A null Person flag becomes false from here on and is saved that way, so
                // CreateDBColumn and DropDBColumnLinkTable can read .Value safely for link columns
                // stored through Save.
                if (c.ClassLinkIsPerson == null)
                {
                    c.ClassLinkIsPerson = false;
                }

                // novy sloupec musi mit typ vazby a cizi tridu, Person nebo multi sloupec dotazu
                if (c.IsNew
                    && (c.ClassLinkType == null
                        || (c.ClassLinkForeingClassDefId == null && c.ClassLinkIsPerson == false
                            && c.QueryMultiColumnId == null)))
                {
                    // A new link needs a ClassLinkType and a target, which is a foreign class, the
                    // Person flag or a query multi-column id. Existing links are not checked here.
                    throw new ApplicationException(LocalizedResources.LocalizedText064());
                }

                // novy sloupec typu Person nesmi mit nastavenou cizi tridu
                if (c.IsNew)
                {
                    // A Person link must not also name a foreign class. Save clears that
                    // combination before this check runs.
                    if (c.ClassLinkIsPerson == true && c.ClassLinkForeingClassDefId != null)
                    {
                        throw new ApplicationException(LocalizedResources.LocalizedText065());
                    }
                }

                // Multi-row links must say whether the link is shown in the grid.
                if (c.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter)
                {
                    if (c.ClassLinkShowLinkInGrid == null)
                    {
                        throw new ApplicationException(LocalizedResources.LocalizedText067());
                    }
                }

                // A redirect content page requires a ClassLinkRedirectUrlIdName.
                if (c.ClassLinkRedirectContentPageId != null
                    && string.IsNullOrEmpty(c.ClassLinkRedirectUrlIdName))
                {
                    throw new ApplicationException(ResourceStrings2.Warnings_U_RedirectionPageWithoutUrlIdName());
                }

                // kvuli asp.net.
                if (string.Compare(c.ClassLinkRedirectUrlIdName, "id", true) == 0)
                {
                    // The name 'id' is rejected in any letter case. A null name compares as
                    // unequal and passes.
                    throw new ApplicationException(ResourceStrings2.Warnings_U_UrlIdNameCannotBeId());
                }
            }
            else
            {
                // Non-link columns have their link type, foreign class and Person flag cleared
                // before they are saved.
                c.ClassLinkType = null;
                c.ClassLinkForeingClassDefId = null;
                c.ClassLinkIsPerson = null;
            }

            // Only long text has a row count and a commented mode.
            if (c.ColumnType == ColumnType.LongText)
            {
                if (c.ShowRowsForText != null)
                {
                    // When set, the row count must lie between 1 and 30 inclusive. Null means it
                    // is not set.
                    if (c.ShowRowsForText < 1 || c.ShowRowsForText > 30)
                    {
                        throw new ApplicationException(LocalizedResources.LocalizedText068());
                    }
                }

                // HTML text cannot be commented. A LongTextIsCommented of null or false passes.
                if (c.TextAsHtml)
                {
                    if (c.LongTextIsCommented != null)
                    {
                        if (c.LongTextIsCommented.Value)
                        {
                            throw new ApplicationException(LocalizedResources.LocalizedText069());
                        }
                    }
                }
            }

            // Applies to all three text types. Either bound may be null, and then nothing is
            // compared, so for example min 10 with max 5 is rejected while min 10 with no max
            // passes.
            if (c.ColumnType == ColumnType.LongText
                || c.ColumnType == ColumnType.SmallText
                || c.ColumnType == ColumnType.MiddleText)
            {
                if (c.TextMinLength != null && c.TextMaxLength != null)
                {
                    if (c.TextMinLength > c.TextMaxLength)
                    {
                        throw new ApplicationException(LocalizedResources.LocalizedText070());
                    }
                }
            }

            if (c.ColumnType == ColumnType.SmallText || c.ColumnType == ColumnType.MiddleText)
            {
                // SmallText takes its limit from GetMaxLength_SmallText. MiddleText takes
                // CountColumnClassDefs, the same value GetMaxLength_MiddleText returns.
                int maxLength = (c.ColumnType == ColumnType.SmallText) ?
                    DataLayer.GetColumnClassDefs().GetMaxLength_SmallText() : DataLayer.ColumnClassDefRepository.CountColumnClassDefs();

                if (c.TextMinLength != null)
                {
                    // Each bound is checked against the limit on its own. Example: a limit of 255
                    // rejects a TextMaxLength of 300 even when the minimum is fine.
                    if (c.TextMinLength > maxLength)
                    {
                        throw new ApplicationException(string.Format(LocalizedResources.LocalizedText071(), maxLength));
                    }
                }
                if (c.TextMaxLength != null)
                {
                    if (c.TextMaxLength > maxLength)
                    {
                        throw new ApplicationException(string.Format(LocalizedResources.LocalizedText072(), maxLength));
                    }
                }
            }

            if (c.ColumnType == ColumnType.File)
            {
                // When a file maximum is set it must be at least 1, so zero or a negative value is
                // rejected.
                if (c.FileMaxFiles != null && c.FileMaxFiles < 1)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText073());
                }

                // FileMaxLength1 and FileMaxLength2 must be set together or both left null.
                if ((c.FileMaxLength1 != null && c.FileMaxLength2 == null)
                    || (c.FileMaxLength1 == null && c.FileMaxLength2 != null))
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText074());
                }
            }
            else if (c.ColumnType == ColumnType.Integer)
            {
                // Stay 0 when a bound is empty, but they are compared only when both texts are
                // present.
                int intMin = 0;
                int intMax = 0;

                // The bounds are stored as strings, and an empty one means no bound. int.TryParse
                // rejects decimals and values outside Int32.
                if (!string.IsNullOrEmpty(c.MinValue) && int.TryParse(c.MinValue, out intMin) == false)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText075());
                }
                if (!string.IsNullOrEmpty(c.MaxValue) && int.TryParse(c.MaxValue, out intMax) == false)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText076());
                }

                // Compared only when both bounds are given. Example: min 10 with max 5 fails,
                // while min 5 with max 5 passes.
                if (!string.IsNullOrEmpty(c.MinValue) && !string.IsNullOrEmpty(c.MaxValue)
                    && intMin > intMax)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText078());
                }
            }
            else if (c.ColumnType == ColumnType.Double)
            {
                double doubleMin = 0;
                double doubleMax = 0;

                // Double.TryParse uses the current culture, so the accepted decimal and thousands
                // separators follow it.
                if (!string.IsNullOrEmpty(c.MinValue) && Double.TryParse(c.MinValue, out doubleMin) == false)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText079());
                }
                if (!string.IsNullOrEmpty(c.MaxValue) && Double.TryParse(c.MaxValue, out doubleMax) == false)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText080());
                }

                if (!string.IsNullOrEmpty(c.MinValue) && !string.IsNullOrEmpty(c.MaxValue)
                    && doubleMin > doubleMax)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText081());
                }
            }
            else if (c.ColumnType == ColumnType.DateTime)
            {
                // DateTime kinds other than Date, DateTime and Age must not be used as the
                // parent's date-from or date-to column.
                if (c.DateTimeType != (int)DateTimeType.Date
                    && c.DateTimeType != (int)DateTimeType.DateTime && c.DateTimeType != (int)DateTimeType.Age)
                {
                    IClassDefBase parent;
                    // The parent is read as a query or a class definition according to
                    // ParentColumnType, in the same transaction.
                    if (c.ParentColumnType != ClassDefEntityType.ClassDef)
                    {
                        Query query = BusinessLayerRegistry.Instance.Query.GetById(trans, c.ParentId);
                        parent = query;
                    }
                    else
                    {
                        ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(trans, c.ParentId);
                        parent = classDef;
                    }

                    // A parent reference of null becomes -1, so it cannot match any column unless
                    // c.Id is -1.
                    if ((parent.DateFromColumnClassDef ?? -1) == c.Id)
                    {
                        throw new ApplicationException(ResourceStrings2.Errors_U_ThisColumnIsBeingTimePeriodFromDateTimeColumn());
                    }
                    if ((parent.DateToColumnClassDef ?? -1) == c.Id)
                    {
                        throw new ApplicationException(ResourceStrings2.Errors_U_ThisColumnIsBeingTimePeriodFromDateTimeColumn());
                    }
                }
            }
        }

        /// <summary>
        /// Lists every column type offered for selection in a fixed order. Each key is the enum's
        /// integer value and each text its localized display name.
        /// </summary>
        public TypeBaseList GetAllType()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add((Int32)ColumnType.SmallText, GetColumnTypeDisplayName(ColumnType.SmallText));
            list.Add((Int32)ColumnType.MiddleText, GetColumnTypeDisplayName(ColumnType.MiddleText));
            list.Add((Int32)ColumnType.LongText, GetColumnTypeDisplayName(ColumnType.LongText));
            list.Add((Int32)ColumnType.Integer, GetColumnTypeDisplayName(ColumnType.Integer));
            list.Add((Int32)ColumnType.Double, GetColumnTypeDisplayName(ColumnType.Double));
            list.Add((Int32)ColumnType.Boolean, GetColumnTypeDisplayName(ColumnType.Boolean));
            list.Add((Int32)ColumnType.DateTime, GetColumnTypeDisplayName(ColumnType.DateTime));
            list.Add((Int32)ColumnType.Guid, GetColumnTypeDisplayName(ColumnType.Guid));
            list.Add((Int32)ColumnType.File, GetColumnTypeDisplayName(ColumnType.File));
            list.Add((Int32)ColumnType.ClassLink, GetColumnTypeDisplayName(ColumnType.ClassLink));
            list.Add((Int32)ColumnType.ClassDef, GetColumnTypeDisplayName(ColumnType.ClassDef));
            list.Add((Int32)ColumnType.Color, GetColumnTypeDisplayName(ColumnType.Color));
            list.Add((Int32)ColumnType.ServerImage, GetColumnTypeDisplayName(ColumnType.ServerImage));

            return list;
        }

        /// <summary>
        /// Lists the types a column of the given type may be switched to, its own type included.
        /// The four text-like types convert among themselves, and Integer and Color convert into
        /// each other. Every other type converts only to itself, and a type not listed here yields
        /// an empty list. Example: Color gives Integer and Color.
        /// </summary>
        public TypeBaseList GetConvertibleColumnType(ColumnType columnType)
        {
            TypeBaseList list = new TypeBaseList();
            switch (columnType)
            {
                case ColumnType.SmallText:
                case ColumnType.LongText:
                case ColumnType.MiddleText:
                case ColumnType.ServerImage:
                    list.Add((Int32)ColumnType.SmallText, GetColumnTypeDisplayName(ColumnType.SmallText));
                    list.Add((Int32)ColumnType.MiddleText, GetColumnTypeDisplayName(ColumnType.MiddleText));
                    list.Add((Int32)ColumnType.LongText, GetColumnTypeDisplayName(ColumnType.LongText));
                    list.Add((Int32)ColumnType.ServerImage, GetColumnTypeDisplayName(ColumnType.ServerImage));
                    break;
                case ColumnType.Integer:
                case ColumnType.Color:
                    list.Add((Int32)ColumnType.Integer, GetColumnTypeDisplayName(ColumnType.Integer));
                    list.Add((Int32)ColumnType.Color, GetColumnTypeDisplayName(ColumnType.Color));
                    break;
                case ColumnType.ClassDef:
                    list.Add((Int32)ColumnType.ClassDef, GetColumnTypeDisplayName(ColumnType.ClassDef));
                    break;
                case ColumnType.Double:
                    list.Add((Int32)ColumnType.Double, GetColumnTypeDisplayName(ColumnType.Double));
                    break;
                case ColumnType.Boolean:
                    list.Add((Int32)ColumnType.Boolean, GetColumnTypeDisplayName(ColumnType.Boolean));
                    break;
                case ColumnType.DateTime:
                    list.Add((Int32)ColumnType.DateTime, GetColumnTypeDisplayName(ColumnType.DateTime));
                    break;
                case ColumnType.Guid:
                    list.Add((Int32)ColumnType.Guid, GetColumnTypeDisplayName(ColumnType.Guid));
                    break;
                case ColumnType.File:
                    list.Add((Int32)ColumnType.File, GetColumnTypeDisplayName(ColumnType.File));
                    break;
                case ColumnType.ClassLink:
                    list.Add((Int32)ColumnType.ClassLink, GetColumnTypeDisplayName(ColumnType.ClassLink));
                    break;
            }

            return list;
        }

        /// <summary>
        /// Maps each supported type to its localized label. Any other value throws
        /// ApplicationException, so GetColumnImage and the type lists fail on such a value.
        /// </summary>
        public String GetColumnTypeDisplayName(ColumnType type)
        {            
            switch (type)
            {
                case ColumnType.SmallText: return LocalizedResources.LocalizedText082();
                case ColumnType.MiddleText: return LocalizedResources.LocalizedText083();
                case ColumnType.LongText: return LocalizedResources.LocalizedText084();                
                case ColumnType.Integer: return LocalizedResources.LocalizedText085();
                case ColumnType.Double: return LocalizedResources.LocalizedText086();
                case ColumnType.Boolean: return LocalizedResources.LocalizedText087();
                case ColumnType.DateTime: return LocalizedResources.LocalizedText089();
                case ColumnType.Guid: return LocalizedResources.LocalizedText090();
                case ColumnType.File: return LocalizedResources.LocalizedText091();
                case ColumnType.ClassLink: return LocalizedResources.LocalizedText092();
                case ColumnType.ClassDef: return LocalizedResources.LocalizedText093();
                case ColumnType.Color: return LocalizedResources.LocalizedText094();
                case ColumnType.ServerImage: return ResourceStrings.GetResourceText150();
                default:
                    throw new ApplicationException(LocalizedResources.LocalizedText095());
            }
        }

        /// <summary>
        /// Gives extra text only for link columns: one text for single drop-down links and another
        /// for every other link type, null included. Non-link columns get an empty string.
        /// </summary>
        public String GetColumnTypeInfo1(ColumnClassDef column)
        {
            if (column.ColumnType == ColumnType.ClassLink)
            {
                if (column.ClassLinkType == (int)ClassLinkType.SingleDropDown)
                {
                    return LocalizedResources.LocalizedText100();
                }
                else
                {
                    return LocalizedResources.LocalizedText101();
                }
            }
            return String.Empty;
        }
        #region public methods

        /// <summary>
        /// Reads outside any transaction. A null id gives null. Ids of 0 or more are looked up
        /// among all stored columns, and negative ids among the in-memory system columns, so -10005
        /// finds the Email entry.
        /// </summary>
        public ColumnClassDef GetById(int? id)
        {
            if (id == null)
            {
                return null;
            }
            if (id >= 0)
            {
                return GetAll().GetById(id);
            }
            return GetSystemColumns().GetById(id);
        }

        /// <summary>
        /// Stored columns of every parent, read with no transaction.
        /// </summary>
        public ColumnClassDefList GetAll()
        {
            return DataLayer.ColumnClassDefRepository.ListColumnClassDefs(null);
        }
        /// <summary>
        /// Same read, but inside the caller's transaction so that uncommitted rows of it are
        /// included.
        /// </summary>
        public ColumnClassDefList GetAll(SqlTransaction trans)
        {
            return DataLayer.ColumnClassDefRepository.ListColumnClassDefs(trans);
        }
        /// <summary>
        /// The two link types, keyed by enum value, with localized labels.
        /// </summary>
        public TypeBaseList GetAllClassLinkType()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add((Int32)ClassLinkType.SingleDropDown, LocalizedResources.LocalizedText102());
            list.Add((Int32)ClassLinkType.LinkDataToOtherRowsInFilter, LocalizedResources.LocalizedText103());
            return list;
        }
        /// <summary>
        /// The two grid display options for links, keyed by enum value.
        /// </summary>
        public TypeBaseList GetAllClassLinkShowLinkInGrid()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add((Int32)ClassLinkShowLinkInGridType.No, LocalizedResources.LocalizedText104());
            list.Add((Int32)ClassLinkShowLinkInGridType.Yes, LocalizedResources.LocalizedText105());
            return list;
        }
        /// <summary>
        /// The six DateTime kinds with localized labels, keyed by enum value.
        /// </summary>
        public TypeBaseList GetAllDateTimeType()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add((Int32)DateTimeType.DateTime, LocalizedResources.LocalizedText106());
            list.Add((Int32)DateTimeType.Age, LocalizedResources.LocalizedText272());
            list.Add((Int32)DateTimeType.Date, LocalizedResources.LocalizedText107());
            list.Add((Int32)DateTimeType.Time, LocalizedResources.LocalizedText108());
            list.Add((Int32)DateTimeType.TimePeriod, LocalizedResources.LocalizedText274());
            list.Add((Int32)DateTimeType.DateFromDateTo, ResourceStrings2.Info_U_DateFromDateTo());
            return list;
        }
        /// <summary>
        /// Size units as byte multipliers: 1, 1024 and 1048576, which is 1024 times 1024.
        /// </summary>
        public TypeBaseList GetAllFileLength()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add(1, "Byte");
            list.Add(1024, "KB");
            list.Add(1048576, "MB");

            return list;
        }
        /// <summary>
        /// The four file delete modes with localized labels, keyed by enum value.
        /// </summary>
        public TypeBaseList GetAllFileDeleteType()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add((Int32)FileDeleteType.None, LocalizedResources.LocalizedText109());
            list.Add((Int32)FileDeleteType.OnlyInArchTable, LocalizedResources.LocalizedText112());
            list.Add((Int32)FileDeleteType.OnlyInMainTable, LocalizedResources.LocalizedText113());
            list.Add((Int32)FileDeleteType.RestoreInArchTable, LocalizedResources.LocalizedText114());

            return list;
        }
        /// <summary>
        /// The three row display modes. The two image modes are the ones limited to a single
        /// control row in Check_ColumnOrder.
        /// </summary>
        public TypeBaseList GetAllShowRowType()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add((Int32)ColumnShowRowType.Number, ResourceStrings.GetResourceText380());
            list.Add((Int32)ColumnShowRowType.ServerImageSquare, ResourceStrings.GetResourceText381());
            list.Add((Int32)ColumnShowRowType.ServerImageRectangle, ResourceStrings.GetResourceText382());

            return list;
        }

        /// <summary>
        /// Creates standard columns on a class from a list of predefined kinds, each saved through
        /// Save in the caller's transaction. An ApplicationException from one column is collected,
        /// and the loop goes on with the next. Any other exception stops the loop at once, and the
        /// columns saved before it remain written in the transaction.
        /// </summary>
        public void CreatePredefinedColumn(Int32 classDefId, List<PredefinedColumnType> predList, SqlTransaction trans, Int32? minOrder)
        {
            ColumnClassDef c;
            string sName;
            string sCode;
            string sDescription;
            string sDefaultVal;
            bool bIsMandatory;
            bool bEditInInsert;
            bool bEditInUpdate;
            bool bShowInList;
            ColumnType theColType;
            // Collects one line per column whose save failed.
            System.Text.StringBuilder err = new System.Text.StringBuilder();

            foreach (PredefinedColumnType pred in predList)
            {
                // Every setting is reset on each pass, so values of the previous kind do not carry
                // over.
                sCode = string.Empty;
                sName = string.Empty;
                sDescription = string.Empty;
                sDefaultVal = string.Empty;
                bIsMandatory = false;
                bEditInInsert = false;
                bEditInUpdate = false;
                bShowInList = false;
                int? rows = null;
                int showRowType = 0;
                int dateTimeType = 0;
                bool? classLinkIsPerson = null;
                int? classLinkType = null;
                int? classLinkShowLinkInGrid = null;
                int? classLinkForeingClassDefId = null;

                // Each case sets the code, localized name, type and edit and list flags. An
                // unknown kind throws a plain Exception before the try below is reached, so it is
                // not collected.
                switch (pred)
                {
                    case PredefinedColumnType.Code:
                        sCode = "Code";
                        sName = LocalizedMessages.GetMessage08();
                        sDescription = string.Empty;
                        theColType = ColumnType.SmallText;
                        bIsMandatory = true;
                        bEditInInsert = true;
                        bEditInUpdate = false;
                        bShowInList = true;
                        showRowType = 1;
                        break;
                    case PredefinedColumnType.Name:
                        sCode = "Name";
                        sName = LocalizedMessages.GetMessage19();
                        sDescription = string.Empty;
                        theColType = ColumnType.SmallText;
                        bIsMandatory = true;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        showRowType = 1;
                        break;
                    case PredefinedColumnType.Description:
                        sCode = "Description";
                        sName = LocalizedMessages.GetMessage25();
                        sDescription = string.Empty;
                        theColType = ColumnType.LongText;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = false;

                        rows = 8;
                        showRowType = 1;
                        break;
                    case PredefinedColumnType.Active:
                        sCode = "Active";
                        sName = LocalizedMessages.GetMessage26();
                        sDescription = string.Empty;
                        theColType = ColumnType.Boolean;
                        sDefaultVal = "true";
                        bIsMandatory = true;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.Enable:
                        sCode = "Enable";
                        sName = LocalizedMessages.GetMessage27();
                        sDescription = string.Empty;
                        theColType = ColumnType.Boolean;
                        sDefaultVal = "true";
                        bIsMandatory = true;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.DateTime:
                        sCode = "DateTime";
                        sName = LocalizedMessages.GetMessage28();
                        sDescription = string.Empty;
                        theColType = ColumnType.DateTime;
                        dateTimeType = (Int32)DateTimeType.DateTime;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.DateTimeFrom:
                        theColType = ColumnType.DateTime;
                        sCode = "DateTimeFrom";
                        sName = LocalizedMessages.GetMessage29();
                        sDescription = LocalizedMessages.GetMessage20();
                        dateTimeType = (Int32)DateTimeType.DateTime;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.DateTimeTo:
                        sCode = "DateTimeTo";
                        sName = LocalizedMessages.GetMessage30();
                        sDescription = LocalizedMessages.GetMessage21();
                        theColType = ColumnType.DateTime;
                        dateTimeType = (Int32)DateTimeType.DateTime;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.Time:
                        sCode = "Time";
                        sName = LocalizedMessages.GetMessage31();
                        sDescription = string.Empty;
                        theColType = ColumnType.DateTime;
                        dateTimeType = (Int32)DateTimeType.Time;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.TimeFrom:
                        theColType = ColumnType.DateTime;
                        sCode = "TimeFrom";
                        sName = LocalizedMessages.GetMessage09();
                        sDescription = LocalizedMessages.GetMessage22();
                        dateTimeType = (Int32)DateTimeType.Time;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.TimeTo:
                        sCode = "TimeTo";
                        sName = LocalizedMessages.GetMessage10();
                        sDescription = LocalizedMessages.GetMessage23();
                        theColType = ColumnType.DateTime;
                        dateTimeType = (Int32)DateTimeType.Time;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.Email:
                        sCode = "Email";
                        sName = LocalizedMessages.GetMessage11();
                        sDescription = string.Empty;
                        theColType = ColumnType.SmallText;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = false;
                        break;
                    case PredefinedColumnType.Phone:
                        sCode = "Phone";
                        sName = LocalizedMessages.GetMessage12();
                        sDescription = string.Empty;
                        theColType = ColumnType.SmallText;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = false;
                        break;
                    case PredefinedColumnType.Fax:
                        sCode = "Fax";
                        sName = LocalizedMessages.GetMessage13();
                        sDescription = string.Empty;
                        theColType = ColumnType.SmallText;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = false;
                        break;
                    case PredefinedColumnType.Order:
                        sCode = "Order";
                        sName = LocalizedMessages.GetMessage14();
                        sDescription = string.Empty;
                        theColType = ColumnType.Integer;
                        bIsMandatory = true;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.Color:
                        sCode = "Color";
                        sName = LocalizedMessages.GetMessage15();
                        sDescription = string.Empty;
                        theColType = ColumnType.Color;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    // A Person single drop-down link. Because of the Person flag it gets no
                    // counterpart column on another class.
                    case PredefinedColumnType.WFTaskAssignedTo:
                        sCode = ResourceStrings3.GetString(-607865310);
                        sName = LocalizedMessages.GetMessage16();
                        sDescription = string.Empty;
                        theColType = ColumnType.ClassLink;
                        classLinkIsPerson = true;
                        classLinkType = (Int32)ClassLinkType.SingleDropDown;
                        classLinkShowLinkInGrid = (Int32)ClassLinkShowLinkInGridType.Yes;
                        bIsMandatory = true;
                        bEditInInsert = true;
                        bEditInUpdate = false;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.WFTaskAssignedGroupTo:
                        sCode = ColumnClassDef.Code_Task_AssignedGroupTo;
                        sName = LocalizedMessages.GetMessage24();
                        sDescription = string.Empty;
                        theColType = ColumnType.ClassLink;
                        classLinkIsPerson = false;
                        classLinkType = (Int32)ClassLinkType.SingleDropDown;
                        classLinkShowLinkInGrid = (Int32)ClassLinkShowLinkInGridType.Yes;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = false;
                        bShowInList = true;
                        // Links to the person-group class configured on AppObject, and as a
                        // non-Person link it gets a counterpart column on that class when saved.
                        // If that id is null, Check_ColumnType rejects the column and the error is
                        // collected.
                        classLinkForeingClassDefId = AppObject.PersonGroupClassDefId;
                        break;
                    case PredefinedColumnType.WFTaskDone:
                        sCode = ResourceStrings3.GetString(-607865335);
                        sName = LocalizedMessages.GetMessage17();
                        sDescription = string.Empty;
                        theColType = ColumnType.Integer;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = true;
                        bShowInList = true;
                        break;
                    case PredefinedColumnType.WFTaskDeadline:
                        sCode = ResourceStrings3.GetString(-607865319);
                        sName = LocalizedMessages.GetMessage18();
                        sDescription = string.Empty;
                        theColType = ColumnType.DateTime;
                        dateTimeType = (Int32)DateTimeType.DateTime;
                        bIsMandatory = false;
                        bEditInInsert = true;
                        bEditInUpdate = false;
                        bShowInList = true;
                        break;

                    default:
                        throw new Exception(LocalizedResources.LocalizedText137() + ": " + pred.ToString());
                }

                // A fresh entity for each kind, shown in the form and the filter with one control
                // row.
                c = new ColumnClassDef();
                c.Code = sCode;
                c.Name_Loc = sName;
                c.ParentId = classDefId;
                c.ParentColumnType = ClassDefEntityType.ClassDef;
                c.Description_Loc = sDescription;
                c.Mandatory = bIsMandatory;
                c.ColumnType = theColType;
                c.DefaultValue = sDefaultVal;
                c.ShowRowsForText = rows;
                c.ShowRowType = showRowType;
                c.ClassLinkIsPerson = classLinkIsPerson;
                c.ClassLinkType = classLinkType;
                c.ClassLinkShowLinkInGrid = classLinkShowLinkInGrid;
                c.ClassLinkForeingClassDefId = classLinkForeingClassDefId;
                c.EditInInsert = bEditInInsert;
                c.EditInUpdate = bEditInUpdate;
                c.ShowInList = bShowInList;
                c.ShowInForm = true;
                c.ShowInFilter = true;
                c.DateTimeType = dateTimeType;
                c.ControlRows = 1;

                // When minOrder is given, columns are numbered 10 apart starting 10 above it, so
                // minOrder 100 gives 110, 120 and 130. When it is null, each column gets its
                // parent's maximum plus 5 from Check_ColumnOrder.
                if (minOrder != null)
                {
                    minOrder += 10;
                    c.ColumnOrder = minOrder.Value;
                }

                // Each column is saved on its own, so a later column sees the earlier ones as
                // siblings and receives the next free type index.
                try
                {
                    Save(c, trans);
                }
                catch (ApplicationException exc)
                {
                    // Each line is the localized name, ' ... ' and the validation message.
                    err.AppendLine(sName + " ... " + exc.Message);
                }
            }

            // All collected messages are thrown together, one per line, after every kind has been
            // tried.
            if (err.Length > 0)
            {
                throw new ApplicationException(err.ToString());
            }
        }

        /// <summary>
        /// The same limit that Check_ColumnType applies to SmallText.
        /// </summary>
        public int GetMaxLength_SmallText()
        {
            return DataLayer.GetColumnClassDefs().GetMaxLength_SmallText();
        }
        /// <summary>
        /// The same limit that Check_ColumnType applies to MiddleText.
        /// </summary>
        public int GetMaxLength_MiddleText()
        {
            return DataLayer.ColumnClassDefRepository.CountColumnClassDefs();
        }

        /// <summary>
        /// The repository's type name for the given column type.
        /// </summary>
        public string GetSqlDbType(ColumnType type)
        {
            return DataLayer.ColumnClassDefRepository.GetColumnTypeName(type);
        }

        /// <summary>
        /// Writes the new code straight through the repository, with no transaction and without the
        /// checks made by Save.
        /// </summary>
        public void ChangeCode(int id, string newCode)
        {
            DataLayer.ColumnClassDefRepository.RenameColumnClassDef(id, newCode);
        }

        /// <summary>
        /// Writes the new DB column name straight through the repository, with no transaction and
        /// without the checks made by Save.
        /// </summary>
        public void ChangeDBColumnName(int id, string newDBColumnName)
        {
            DataLayer.ColumnClassDefRepository.SetColumnClassDefTitle(id, newDBColumnName);
        }

        /// <summary>
        /// vytvori systemove sloupce. 
        /// </summary>
        /// <param name="trans"></param>
        public void GenerateSystemColumns(SqlTransaction trans, int classDefId)
        {
            // Creates the system columns of a class through CreateColumn, and therefore through
            // Save. Id and Name take orders 1 and 2 and the others take 10020 to 10100 in steps of
            // 10, which leaves the range between them for user columns. All of them are neither
            // editable, shown in lists and forms, nor usable as links.
            this.CreateColumn(trans, classDefId, "Id", LocalizedMessages.GetMessage07(), "Id", ColumnType.Integer, 1,
                false, false, false, false, false);

            this.CreateColumn(trans, classDefId, "Name", LocalizedMessages.GetMessage35(), "Name", ColumnType.SmallText, 2,
                false, false, false, false, false);

            this.CreateColumn(trans, classDefId, "CreatedBy", LocalizedMessages.GetMessage03(), "CreatedBy", ColumnType.SmallText, 10020,
                false, false, false, false, false);
            this.CreateColumn(trans, classDefId, "CreatedDateTime", LocalizedMessages.GetMessage01(), "CreatedDateTime", ColumnType.DateTime, 10030,
                false, false, false, false, false);
            this.CreateColumn(trans, classDefId, "CreatedServer", LocalizedMessages.GetMessage34(), "CreatedServer", ColumnType.SmallText, 10040,
                false, false, false, false, false);

            this.CreateColumn(trans, classDefId, "LastModifiedBy", LocalizedMessages.GetMessage32(), "LastModifiedBy", ColumnType.DateTime, 10050,
                false, false, false, false, false);
            this.CreateColumn(trans, classDefId, "LastModifiedServer", LocalizedMessages.GetMessage06(), "LastModifiedServer", ColumnType.SmallText, 10060,
                false, false, false, false, false);
            this.CreateColumn(trans, classDefId, "LastModifiedDateTime", LocalizedMessages.GetMessage04(), "LastModifiedDateTime", ColumnType.DateTime, 10070,
                false, false, false, false, false);

            this.CreateColumn(trans, classDefId, "CreatedVersion", LocalizedMessages.GetMessage02(), "CreatedVersion", ColumnType.Integer, 10080,
                false, false, false, false, false);
            this.CreateColumn(trans, classDefId, "LastModifiedVersion", LocalizedMessages.GetMessage33(), "LastModifiedVersion", ColumnType.Integer, 10090,
                false, false, false, false, false);

            // The last system column, at 10100. A user column created afterwards starts at 10105
            // and Save then moves it up past the trailing system columns.
            this.CreateColumn(trans, classDefId, "IsDataBlocked", LocalizedMessages.GetMessage05(), "IsDataBlocked", ColumnType.Integer, 10100,
                false, false, false, false, false);
        }

        /// <summary>
        /// Builds a system column with a fixed DB column name and order and saves it through Save
        /// in the caller's transaction.
        /// </summary>
        private void CreateColumn(SqlTransaction trans, int classDefId,
            string code, string name,
            string dbColumnName, ColumnType type, int order,
            bool editInInsert, bool editInUpdate, bool useAsLink,
            bool showInList, bool showInForm)
        {
            ColumnClassDef c = new ColumnClassDef();
            c.Name_Loc = name;
            c.Code = code;
            c.ParentId = classDefId;
            c.ParentColumnType = ClassDefEntityType.ClassDef;
            c.Mandatory = false;
            c.ColumnType = type;
            // -1 lies outside the range 0 to 1000 that user columns get. The index search also
            // ignores system columns.
            c.ColumnTypeIndex = -1;
            c.ColumnOrder = order;
            c.EditInInsert = editInInsert;
            c.EditInUpdate = editInUpdate;
            c.UseAsLink = useAsLink;
            c.ShowInList = showInList;
            c.ShowInForm = showInForm;
            c.ShowInDetailList = false;
            // Being a system column makes Check_ColumnHeader_and_Footer keep the DBColumnName set
            // below, and makes Delete refuse the column later.
            c.IsSystemColumn = true;
            c.DateTimeType = (int)DateTimeType.DateTime;

            c.DBColumnName = dbColumnName;

            // Goes through the full Save path, so the physical column is also created and the
            // order is taken as given because it is not zero.
            this.Save(c, trans);
        }

        /// <summary>
        /// CreateDBColumn calls this for single drop-down links to another class, passing the
        /// column, its class and the linked class.
        /// </summary>
        public void CreateLinkFK(SqlTransaction trans, Int32 columnClassDefId, Int32 classDefId, Int32 linkClassDefId)
        {
            DataLayer.ColumnClassDefRepository.SetColumnClassDefSize(trans, columnClassDefId, classDefId, linkClassDefId);
        }

        /// <summary>
        /// Creates the physical storage for a column of a class definition: the column in the main
        /// table, and also in the archive table when the class keeps one. Link columns additionally
        /// get a link table if multi-row or a foreign key if single drop-down, separately for
        /// Person and foreign-class links. File columns get the class's file table.
        /// </summary>
        public void CreateDBColumn(SqlTransaction trans, ColumnClassDef column, ClassDef cl)
        {
            // Query columns have no physical column.
            if (column.ParentColumnType != ClassDefEntityType.ClassDef)
            {
                return;
            }

            // sloupec vazby vytvoreny k jinemu sloupci nema vlastni DB sloupec
            if (column.ColumnType == ColumnType.ClassLink && column.ClassLinkMasterColumnClassDefId != null)
            {
                // A counterpart column gets no DB column of its own.
                return;
            }

            // The main table always comes first. The archive copy follows only when the class
            // enables archiving.
            DataLayer.ColumnClassDefRepository.SaveColumnClassDef(trans, column, false /*arch*/);
            if (cl.ArchEnable)
            {
                DataLayer.ColumnClassDefRepository.SaveColumnClassDef(trans, column, true /*arch*/);
            }

            // vytvoreni tabulek
            if (column.ColumnType == ColumnType.ClassLink)
            {
                // .Value throws InvalidOperationException for a null flag. Check_ColumnType sets
                // the flag for every link stored through Save.
                if (column.ClassLinkIsPerson.Value)
                {
                    // Multi-row Person links share a Person link table per class.
                    if (column.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter)
                    {
                        BusinessLayerRegistry.Instance.ClassDef.CreateLinkPersonDBTable(trans, column.ParentId, false /*arch*/);
                    }
                    else
                    {
                        // Single drop-down Person links get a foreign key on the main table only.
                        // The archive branch below adds link tables only.
                        this.CreateLinkPersonFK(trans, column.Id, column.ParentId);
                    }
                    if (cl.ArchEnable)
                    {
                        if (column.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter)
                        {
                            BusinessLayerRegistry.Instance.ClassDef.CreateLinkPersonDBTable(trans, column.ParentId, true /*arch*/);
                        }
                    }
                }
                else
                {
                    if (column.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter)
                    {
                        BusinessLayerRegistry.Instance.ClassDef.CreateLinkDBTable(trans, column, false /*arch*/);
                    }
                    else
                    {
                        // Requires ClassLinkForeingClassDefId, and .Value throws
                        // InvalidOperationException when it is null.
                        this.CreateLinkFK(trans, column.Id, column.ParentId, column.ClassLinkForeingClassDefId.Value);
                    }
                    if (cl.ArchEnable)
                    {
                        if (column.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter)
                        {
                            BusinessLayerRegistry.Instance.ClassDef.CreateLinkDBTable(trans, column, true /*arch*/);
                        }
                    }
                }
            }
            else if (column.ColumnType == ColumnType.File)
            {
                // Only the main file table is requested. No archive variant is created here.
                BusinessLayerRegistry.Instance.ClassDef.CreateFileDBTable(trans, column.ParentId);
            }
        }
        /// <summary>
        /// Reverses CreateDBColumn for class columns. Multi-row links drop their link tables, main
        /// and archive, only when no other column still uses them. All other columns, file columns
        /// included because their ClassLinkType is null, go through DropDBColumn_IfArchivated for
        /// the main table and, when enabled, the archive table.
        /// </summary>
        public void DropDBColumn(SqlTransaction trans, ColumnClassDef column)
        {
            if (column.ParentColumnType != ClassDefEntityType.ClassDef)
            {
                return;
            }

            // The class is looked up in the list of all classes read in the transaction, and its
            // ArchEnable flag decides the archive step.
            ClassDef cl = BusinessLayerRegistry.Instance.ClassDef.GetAll(trans).GetById(column.ParentId);

            // sloupce s ClassLinkType = LinkDataToOtherRowsInFilter
            // maji vlastni tabulku vazeb
            if (column.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter)
            {
                // Passing true makes the method scan the sibling columns before it drops a shared
                // table.
                this.DropDBColumnLinkTable(trans, column, false /*arch*/, true /*checkForExistOtherColumn*/);
                if (cl.ArchEnable)
                {
                    this.DropDBColumnLinkTable(trans, column, true /*arch*/, true /*checkForExistOtherColumn*/);
                }
                // Multi-row links have no ordinary column to remove here, so the method returns
                // after the link tables.
                return;
            }
            else
            {
                // The main table is handled before the archive table.
                this.DropDBColumn_IfArchivated(trans, column, false /*arch*/);
                if (cl.ArchEnable)
                {
                    this.DropDBColumn_IfArchivated(trans, column, true /*arch*/);
                }
            }
        }



        /// <summary>
        /// A single repository call, ApplyColumnClassDefOrder, with the column and its class.
        /// </summary>
        public void DropLinkPersonFK(SqlTransaction trans, int columnClassDefId, int classDefId)
        {
            DataLayer.ColumnClassDefRepository.ApplyColumnClassDefOrder(trans, columnClassDefId, classDefId);
        }

        /// <summary>
        /// On the main table, a single drop-down link first gets a repository call keyed by its
        /// Person flag: ApplyColumnClassDefOrder for Person links, and ApplyColumnClassDefSize with
        /// the foreign class for the others. UpdateColumnClassDef then runs for the selected table.
        /// </summary>
        private void DropDBColumn_IfArchivated(SqlTransaction trans, ColumnClassDef column, bool arch)
        {
            // The archive table skips the link step and only gets UpdateColumnClassDef.
            if (!arch)
            {
                if (column.ParentColumnType == ClassDefEntityType.ClassDef)
                {
                    // .Value on the Person flag and on the foreign class id throws when either is
                    // null.
                    if (column.ColumnType == ColumnType.ClassLink && column.ClassLinkType == (int)ClassLinkType.SingleDropDown)
                    {
                        if (column.ClassLinkIsPerson.Value)
                        {
                            DataLayer.ColumnClassDefRepository.ApplyColumnClassDefOrder(trans, column.Id, column.ParentId);
                        }
                        else
                        {
                            DataLayer.ColumnClassDefRepository.ApplyColumnClassDefSize(trans, column.Id, column.ParentId, column.ClassLinkForeingClassDefId.Value);
                        }
                    }
                }
            }

            DataLayer.ColumnClassDefRepository.UpdateColumnClassDef(trans, column, arch);
        }



        /// <summary>
        /// A single repository call, SetColumnClassDefGroup, with the column, its class and the
        /// linked class.
        /// </summary>
        public void DropLinkColumnFK(SqlTransaction trans, int columnClassDefId, int classDefId, int linkClassDefId)
        {
            DataLayer.ColumnClassDefRepository.SetColumnClassDefGroup(trans, columnClassDefId, classDefId, linkClassDefId);
        }

        /// <summary>
        /// CreateDBColumn calls this for single drop-down Person links, and it maps to the
        /// repository's LockColumnClassDefPair.
        /// </summary>
        public void CreateLinkPersonFK(SqlTransaction trans, int columnClassDefId, int classDefId)
        {
            DataLayer.ColumnClassDefRepository.LockColumnClassDefPair(trans, columnClassDefId, classDefId);
        }

        /// <summary>
        /// A single repository call, SetColumnClassDefLink, with the column and its class.
        /// </summary>
        public void DropPersonLinkColumnFK(SqlTransaction trans, int columnClassDefId, int classDefId)
        {
            DataLayer.ColumnClassDefRepository.SetColumnClassDefLink(trans, columnClassDefId, classDefId);
        }

        /// <summary>
        /// Drops a link table or file table of the class only when no other column of that class
        /// still needs it. Only link and file columns of class definitions are handled, and the
        /// file table is dropped only for the main table, never for the archive.
        /// </summary>
        public void DropDBColumnLinkTable(SqlTransaction trans, ColumnClassDef column, bool arch, bool checkForExistOtherColumn)
        {
            if (column.ParentColumnType != ClassDefEntityType.ClassDef)
            {
                return;
            }

            if (column.ColumnType != ColumnType.ClassLink && column.ColumnType != ColumnType.File)
            {
                return;
            }

            // Read in the transaction. The column being dropped is skipped by Id in case it is
            // still listed.
            ColumnClassDefList list = GetAll(trans).GetByParentId(column.ParentId);
            bool otherLinkColumnExist = false;
            bool otherLinkColumnExist_IsPersonOnly = false;
            bool otherLinkColumnExist_ColumnFile = false;

            // When the check is off, nothing counts as another user and the table is dropped
            // unconditionally.
            if (checkForExistOtherColumn)
            {
                foreach (ColumnClassDef col in list)
                {
                    if (col.Id == column.Id)
                    {
                        continue;
                    }

                    // Any other file column keeps the shared file table.
                    if (col.ColumnType == ColumnType.File)
                    {
                        if (column.ColumnType == ColumnType.File)
                        {
                            otherLinkColumnExist_ColumnFile = true;
                        }
                    }
                    if (col.ColumnType == ColumnType.ClassLink)
                    {
                        // Only multi-row master links count as users of a link table. Counterpart
                        // columns are skipped.
                        if (col.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter // vazby v samostatne tabulce
                            && col.ClassLinkMasterColumnClassDefId == null) // neni to protejsi sloupec vazby
                        {
                            // Another multi-row Person link keeps the Person link table. Another
                            // multi-row non-Person link keeps a link table only when it points at
                            // the same foreign class. Example: two multi-row links to class 7 on
                            // one class. Dropping the first leaves the table for the second, and
                            // dropping the second removes it.
                            if (col.ClassLinkIsPerson.Value && column.ColumnType == ColumnType.ClassLink
                                && column.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter
                                && column.ClassLinkIsPerson.Value)
                            {
                                otherLinkColumnExist_IsPersonOnly = true;
                            }
                            else if (!col.ClassLinkIsPerson.Value
                                && column.ClassLinkType == (int)ClassLinkType.LinkDataToOtherRowsInFilter
                                && !column.ClassLinkIsPerson.Value
                                 && column.ClassLinkForeingClassDefId.Value == col.ClassLinkForeingClassDefId.Value)
                            {
                                otherLinkColumnExist = true;
                            }
                        }
                    }
                }
            }

            // tabulka se smaze jen pokud ji nepouziva jiny sloupec
            if (column.ColumnType == ColumnType.ClassLink)
            {
                // Person links and foreign-class links are stored in different tables, so each
                // kind checks its own flag.
                if (column.ClassLinkIsPerson.Value)
                {
                    if (!otherLinkColumnExist_IsPersonOnly)
                    {
                        BusinessLayerRegistry.Instance.ClassDef.DropLinkPersonDBTable(trans, column.ParentId, arch);
                    }
                }
                else
                {
                    if (!otherLinkColumnExist)
                    {
                        BusinessLayerRegistry.Instance.ClassDef.DropLinkDBTable(trans, column.ParentId, column.ClassLinkForeingClassDefId.Value, arch);
                    }
                }
            }
            else if (column.ColumnType == ColumnType.File)
            {
                // File tables are never dropped for the archive.
                if (!otherLinkColumnExist_ColumnFile && !arch)
                {
                    BusinessLayerRegistry.Instance.ClassDef.DropFileDBTable(trans, column.ParentId);
                }
            }
        }

        /// <summary>
        /// Raw variant that passes a table name, a column name and a column definition to the
        /// repository unchanged.
        /// </summary>
        public void CreateDBColumn(SqlTransaction trans, String table, String columnName, String columnDefinition)
        {
            DataLayer.ColumnClassDefRepository.SaveColumnClassDefByNames(trans, table, columnName, columnDefinition);
        }


        /// <summary>
        /// Returns candidates for a link restriction. These are the single drop-down non-Person
        /// links of the given class, except the column being edited, whose target class is also the
        /// target of some single drop-down non-Person link on the foreign class. Example: class A
        /// links to C and foreign class B also links to C, so A's link to C is returned. A null
        /// foreingClassDefId gives an empty list.
        /// </summary>
        public ColumnClassDefList GetAllClassLinkRestrictColumnClassDefId(int classDefId, int? columnClassDefId, int? foreingClassDefId)
        {
            ColumnClassDefList list = new ColumnClassDefList();
            if (foreingClassDefId != null)
            {
                ColumnClassDefList sourceList = this.GetAll().GetByParentId(classDefId);
                List<int> classDefToShow = new List<int>();
                ColumnClassDefList foreingList = GetAll().GetByParentId(foreingClassDefId.Value);

                // The target classes of the foreign class's single drop-down non-Person links are
                // collected first. A class may appear more than once.
                foreach (ColumnClassDef col in foreingList)
                {
                    if (col.ColumnType == ColumnType.ClassLink)
                    {
                        if (col.ClassLinkIsPerson.Value == false)
                        {
                            if (col.ClassLinkType == (int)ClassLinkType.SingleDropDown)
                            {
                                classDefToShow.Add(col.ClassLinkForeingClassDefId.Value);
                            }
                        }
                    }
                }

                // When no column is being edited, -1 is used, so no column is skipped unless its
                // id is -1.
                int edittingColumnId = columnClassDefId ?? -1;

                // .Value on the Person flag and on the foreign class throws for a link column
                // where either is null.
                foreach (ColumnClassDef column in sourceList)
                {
                    if (column.Id == edittingColumnId)
                    {
                        continue;
                    }

                    if (column.ColumnType == ColumnType.ClassLink)
                    {
                        if (column.ClassLinkIsPerson.Value == false)
                        {
                            if (column.ClassLinkType == (int)ClassLinkType.SingleDropDown)
                            {
                                if (classDefToShow.Contains(column.ClassLinkForeingClassDefId.Value))
                                {
                                    list.Add(column);
                                }
                            }
                        }
                    }
                }
            }

            return list;
        }



        /// <summary>
        /// vrati id sloupce pro restrikci filtru
        /// </summary>
        /// <param name="masterForeignClassDefId"></param>
        /// <param name="foreignClassDefId"></param>
        /// <returns></returns>
        public int GetRestrictFilterColumnId(int masterForeignClassDefId, int foreignClassDefId)
        {
            // Finds the one single drop-down non-Person link on the foreign class that points at
            // masterForeignClassDefId.
            int? foreignColumnId = null;

            ColumnClassDefList foreignList = GetAll().GetByParentId(foreignClassDefId);

            foreach (ColumnClassDef col in foreignList)
            {
                if (col.ColumnType == ColumnType.ClassLink)
                {
                    if (col.ClassLinkIsPerson.Value == false)
                    {
                        if (col.ClassLinkForeingClassDefId.Value == masterForeignClassDefId)
                        {
                            if (col.ClassLinkType == (int)ClassLinkType.SingleDropDown)
                            {
                                // sloupec musi byt jednoznacny
                                if (foreignColumnId != null)
                                {
                                    // A second matching column throws, because the result must be
                                    // unique.
                                    throw new ApplicationException(LocalizedResources.LocalizedText096());
                                }
                                foreignColumnId = col.Id;
                            }
                        }
                    }
                }
            }

            // With no matching column, .Value on the null result throws InvalidOperationException.
            return foreignColumnId.Value;
        }

        /// <summary>
        /// A single repository call, DeleteColumnClassDefs, with the id and no transaction.
        /// </summary>
        public void ChangeShowInList(int columnClassDefId)
        {
            DataLayer.ColumnClassDefRepository.DeleteColumnClassDefs(columnClassDefId);
        }

        /// <summary>
        /// A single repository call, ArchiveColumnClassDefs, with the id and no transaction.
        /// </summary>
        public void ChangeShowInForm(int columnClassDefId)
        {
            DataLayer.ColumnClassDefRepository.ArchiveColumnClassDefs(columnClassDefId);
        }

        /// <summary>
        /// A single repository call, ResetColumnClassDefs, with the id and no transaction.
        /// </summary>
        public void ChangeShowInDetailList(int columnClassDefId)
        {
            DataLayer.ColumnClassDefRepository.ResetColumnClassDefs(columnClassDefId);
        }

        /// <summary>
        /// Hiding a column from the filter is refused while any quick filter of its class uses the
        /// column, the same rule Save applies. Showing it needs no check.
        /// </summary>
        public void ChangeShowInFilter(SqlTransaction trans, int columnClassDefId, bool? show)
        {
            // Both false and null count as hiding.
            if (show != true)
            {
                // dohledame puvodni ShowInFilter
                ColumnClassDef column = this.GetById(columnClassDefId);
                // The stored state is read with the non-transactional GetById. The check runs only
                // when the column is currently shown, so a column that is already hidden passes.
                if (column.ShowInFilter == true)
                {
                    // pokud je sloupec pouzit v rychlem filtru, nedovolime ho skryt
                    QuickFilterList filters = BusinessLayerRegistry.Instance.QuickFilter.GetAllByClassDefId(column.ParentId, true);
                    if (filters != null && filters.GetByColumnClassDefId(column.Id) != null)                        
                    {
                        throw new ApplicationException(string.Format(ResourceStrings2.Errors_U_ColumnWithIdIsInUse(), column.Name));
                    }                        
                }
            }            

            // show is passed as given, null included.
            DataLayer.ColumnClassDefRepository.SetColumnClassDefNullable(trans, columnClassDefId, show);
        }

        /// <summary>
        /// Removes a child's parent-link column in the main tables, and removes the parent's column
        /// as well once no child is left.
        /// </summary>
        public void DropParentChildColumn(SqlTransaction trans, int parentClassDefId, int childClassDefId)
        {
            // smazu ve view sloupec z potomka
            DataLayer.ColumnClassDefRepository.ApplyColumnClassDefRequired(trans, childClassDefId, false /*forArchiveTable*/);

            // smazu z rodice 
            ClassDefList childs = BusinessLayerRegistry.Instance.ClassDef.GetAll(trans).GetByParentId(parentClassDefId);
            // The child is taken out of the in-memory list, so the count below covers only the
            // remaining children. Example: with children 4 and 5, removing 5 leaves 4, and the
            // parent keeps its column.
            childs.RemoveById(childClassDefId, false);

            // pokud nema zadny potomek
            // smazu cely parent sloupec.
            if (childs.Count == 0)
            {
                // Runs only when the removed child was the last one. The archive tables are not
                // touched here.
                DataLayer.ColumnClassDefRepository.SetColumnClassDefReadOnly(trans, parentClassDefId, false /*forArchiveTable*/);
            }
        }

        /// <summary>
        /// Two repository calls, first for the child and then for the parent, on the main or
        /// archive tables according to forArchiveTable.
        /// </summary>
        public void CreateParentChildColumn(SqlTransaction trans, int parentClassDefId, int childClassDefId, bool forArchiveTable)
        {
            DataLayer.ColumnClassDefRepository.SetColumnClassDefRequired(trans, childClassDefId, forArchiveTable);
            DataLayer.ColumnClassDefRepository.SetColumnClassDefVisible(trans, parentClassDefId, forArchiveTable);
        }

        /// <summary>
        /// The repository lists the columns for the given class or query in the caller's
        /// transaction.
        /// </summary>
        public ColumnClassDefList GetColumnsByHierarchy(SqlTransaction trans, IClassDefBase dataParent)
        {
            return DataLayer.ColumnClassDefRepository.ListColumnClassDefsForClassDef(trans, dataParent);
        }
        /// <summary>
        /// A single repository call, ResetColumnClassDefState, for the class in the transaction.
        /// </summary>
        internal void SetShowInDetailList(SqlTransaction trans, int classDefId)
        {
            DataLayer.ColumnClassDefRepository.ResetColumnClassDefState(trans, classDefId);
        }
        /// <summary>
        /// A single repository call, ResetColumnClassDefPair, with the class and the query in the
        /// transaction.
        /// </summary>
        internal void DeleteColumnLinkReference(SqlTransaction trans, int classDefId, int queryId)
        {
            DataLayer.ColumnClassDefRepository.ResetColumnClassDefPair(trans, classDefId, queryId);
        }
        /// <summary>
        /// A single repository call, LockColumnClassDef, for the class in the transaction.
        /// </summary>
        internal void CreatePersonLinkTable(SqlTransaction trans, int classDefId)
        {
            DataLayer.ColumnClassDefRepository.LockColumnClassDef(trans, classDefId);
        }
        /// <summary>
        /// Writes the localized name through the repository with no transaction.
        /// </summary>
        internal void SaveLocalizedColumnName(int id, LocalizeString ls, ParentLocalizeType parent)
        {
            DataLayer.ColumnClassDefRepository.SetColumnClassDefLabel(id, ls, parent);
        }

        /// <summary>
        /// Returns the same shared list as the overload below for any type passed.
        /// </summary>
        public ColumnClassDefList GetSystemColumns(AllObjectType type)
        {
            return this.GetSystemColumns();
        }

        /// <summary>
        /// Builds, on first call, the in-memory system column definitions with fixed ids from
        /// -10001 to -10017, which GetById uses for negative ids. Later calls return the same
        /// instance, so any change a caller makes to it is seen by every later caller.
        /// </summary>
        public ColumnClassDefList GetSystemColumns()
        {
            if (_systemColumns == null)
            {
                _systemColumns = new ColumnClassDefList();
                // The text limits are taken from BusinessLayerRegistry.Instance.System when the
                // list is built and keep those values afterwards.
                _systemColumns.Add(new ColumnClassDef { Id = -10001, Mandatory = true, DBColumnName = "Id", Name_Loc = "Id", ColumnType = ColumnType.LongText, TextMaxLength = BusinessLayerRegistry.Instance.System.Person_Code });
                _systemColumns.Add(new ColumnClassDef { Id = -10002, Mandatory = true, DBColumnName = "Name", Name_Loc = "Name", ColumnType = ColumnType.LongText, TextMaxLength = BusinessLayerRegistry.Instance.System.Person_FullName });

                _systemColumns.Add(new ColumnClassDef { Id = -10003, Mandatory = false, DBColumnName = "FirstName", Name_Loc = "FirstName", ColumnType = ColumnType.LongText, TextMaxLength = BusinessLayerRegistry.Instance.System.Person_FirstName });
                _systemColumns.Add(new ColumnClassDef { Id = -10004, Mandatory = false, DBColumnName = "LastName", Name_Loc = "LastName", ColumnType = ColumnType.LongText, TextMaxLength = BusinessLayerRegistry.Instance.System.Person_LastName });

                _systemColumns.Add(new ColumnClassDef { Id = -10005, Mandatory = true, DBColumnName = "Email", Name_Loc = "Email", ColumnType = ColumnType.LongText, TextMaxLength = BusinessLayerRegistry.Instance.System.Person_Email });
                _systemColumns.Add(new ColumnClassDef { Id = -10006, Mandatory = true, DBColumnName = "UserName", Name_Loc = "UserName", ColumnType = ColumnType.LongText, TextMaxLength = BusinessLayerRegistry.Instance.System.Person_Account });
                _systemColumns.Add(new ColumnClassDef { Id = -10007, Mandatory = true, DBColumnName = "PasswordChangeWaitFlag", Name_Loc = "PasswordChangeWaitFlag", ColumnType = ColumnType.Boolean });

                // These two entries take their DB and display names from ResourceStrings3 and set
                // no ColumnType, so they keep the entity's default type.
                _systemColumns.Add(new ColumnClassDef { Id = -10008, Mandatory = false, DBColumnName = ResourceStrings3.GetString(-607865497), Name_Loc = ResourceStrings3.GetString(-607865532) });
                _systemColumns.Add(new ColumnClassDef { Id = -10009, Mandatory = false, DBColumnName = ResourceStrings3.GetString(-607865696), Name_Loc = ResourceStrings3.GetString(-607865676) });

                _systemColumns.Add(new ColumnClassDef { Id = -10010, Mandatory = false, DBColumnName = "LastModifiedDateTime", Name_Loc = "LastModifiedDateTime", ColumnType = ColumnType.DateTime });
                _systemColumns.Add(new ColumnClassDef { Id = -10011, Mandatory = false, DBColumnName = "LastModifiedServer", Name_Loc = "LastModifiedServer", ColumnType = ColumnType.SmallText, TextMaxLength = 50 });
                _systemColumns.Add(new ColumnClassDef { Id = -10012, Mandatory = false, DBColumnName = "CreatedDateTime", Name_Loc = "CreatedDateTime", ColumnType = ColumnType.DateTime });
                _systemColumns.Add(new ColumnClassDef { Id = -10013, Mandatory = false, DBColumnName = "CreatedBy", Name_Loc = "CreatedBy", ColumnType = ColumnType.SmallText, TextMaxLength = 50 });
                _systemColumns.Add(new ColumnClassDef { Id = -10014, Mandatory = false, DBColumnName = "LastModifiedBy", Name_Loc = "LastModifiedBy", ColumnType = ColumnType.DateTime });
                _systemColumns.Add(new ColumnClassDef { Id = -10015, Mandatory = false, DBColumnName = "CreatedServer", Name_Loc = "CreatedServer", ColumnType = ColumnType.SmallText, TextMaxLength = 50 });

                _systemColumns.Add(new ColumnClassDef { Id = -10016, Mandatory = false, DBColumnName = ResourceStrings3.GetString(-607865721), Name_Loc = ResourceStrings3.GetString(-607865721), ColumnType = ColumnType.Boolean });
                _systemColumns.Add(new ColumnClassDef { Id = -10017, Mandatory = false, DBColumnName = ResourceStrings3.GetString(-607865619), Name_Loc = ResourceStrings3.GetString(-607865619), ColumnType = ColumnType.Boolean });
            }
            // After the first build this is the cached list.
            return _systemColumns;
        }



        /// <summary>
        /// Vrati Html obrazku typu sloupce.
        /// </summary>        
        public string GetColumnImage(ColumnClassDef col)
        {
            // Builds a 16-by-16 img tag from the type icon URL, with the localized type name as
            // the title. An unsupported type throws from GetColumnTypeDisplayName.
            ColumnType ct = col.ColumnType;
            string anotation = GetColumnTypeDisplayName(ct);
            string url = GetColumnImageUrl(col);

            return string.Format("<img src='{0}' title='{1}' width='16' height='16'/>", url, anotation);
        }

        /// <summary>
        /// Vrati url obrazku typu sloupce.
        /// </summary>        
        public string GetColumnImageUrl(ColumnClassDef col)
        {
            // The file name is built from the integer value of the type.
            ColumnType ct = col.ColumnType;

            // '_person' is appended for Person links, so a Person link whose type value is 10
            // gives ../Images/Column/10_person.gif. For a link column whose Person flag is null,
            // .Value throws.
            string url = ((int)ct).ToString() + (ct == ColumnType.ClassLink && col.ClassLinkIsPerson.Value ? "_person" : string.Empty);
            return string.Format("../Images/Column/{0}.gif", url);
        }

        /// <summary>
        /// Rozdeli seznam id sloupcu podle oddelovace a vrati odpovidajici sloupce.
        /// </summary>
        /// <param name="columnIds"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public ColumnClassDefList Parse(string columnIds, char separator)
        {
            // Parses a separated list of ids into the matching stored columns, in the order given.
            // Null or empty input gives an empty list.
            ColumnClassDefList rv = new ColumnClassDefList();

            // All stored columns are read once and then searched for each id.
            if (!string.IsNullOrEmpty(columnIds))
            {
                ColumnClassDefList list = GetAll();
                foreach (string s in columnIds.Split(separator))
                {
                    // A part that is not a number throws FormatException, and so does an empty
                    // part left by a trailing or doubled separator.
                    int id = Int32.Parse(s);
                    rv.Add(list.GetById(id));
                }
            }

            return rv;
        }
        #endregion
    }
}
