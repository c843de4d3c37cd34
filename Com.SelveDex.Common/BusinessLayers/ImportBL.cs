/*
 * Manages import definitions and their runs: it validates and saves an import together with its
 * control operations, menus, roles and notification sets, deletes imports and everything that
 * depends on them, and supplies lookup lists and the person columns an import can target. Saving
 * calls SaveCheck and SaveCheckColumns first, so no transaction is opened for a definition that
 * breaks a rule. Runs are started through RunImportFromWS or ImportStart, which resolve the
 * import, check how it may be started and turn the run result or any exception into a message.
 * ProcessCsv and ProcessXml turn file content into rows of a mapping temp table through the data
 * layer, and RunImportClear deletes target rows round by round, firing row-delete handling for
 * each round.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;

using System.Collections;
using System.Linq;
using System.Xml;
using Com.SelveDex.Common.Entities.WSs;

namespace Com.SelveDex.Common.BusinessLayers
{
  public sealed partial class ImportBL : BLOGBase, IBL
  {
    public ImportBL() : base()
    {
    }

    public ImportBL(DataLayer dl)
      : base(dl)
    {
    }

    /// <summary>
    /// Loads every import by passing a null filter, optionally on the caller's transaction; the
    /// result is cast to ImportList, so the data layer must return that list type or the cast
    /// throws.
    /// </summary>
    public ImportList GetAll(SqlTransaction trans)
    {
      return (ImportList)GetByFilter(null, trans);
    }

    public override IList GetByFilter(FilterBase filter)
    {
      // Same query without a transaction.
      return GetByFilter(filter, null);
    }

    public IList GetByFilter(FilterBase filter, SqlTransaction trans)
    {
      // Sorts by Name when the filter has no sort of its own; the filter must be an ImportFilter
      // or null because of the cast on the next line.
      FilterBase.SetSortIsEmpty(filter, "Name");
      return DataLayer.ImportDataAccess.GetImports((ImportFilter)filter, trans);     
    }

    public Import GetById(int? id)
    {
      // A null id returns null at once, which ImportStart reports as a missing import.
      if (id == null)
        return null;

      var filter = new ImportFilter();
      filter.Id = id;
      // Sub-entities are loaded with the import; GetFirst takes the first entry of the filtered
      // list.
      filter.Filter_LoadSubEntity = true;

      return GetFirst<Import>(GetByFilter(filter));
    }

    public override void Save(EntityBase entity)
    {
      // Saves with no roles and no notification sets, so SyncRoles and
      // NotificationSet.SaveInTransaction receive null lists.
      Save(entity, null, null);
    }

    public void Save(EntityBase entity, ImportRoleList roles, NotificationSetList notificationSetList)
    {
      // The entity must be an Import; any other EntityBase fails this cast.
      var entityInst = (Import)entity;

      if (entityInst.IsNew)
      {
        // The code check runs only for new imports.
        CodeHelper.CheckCode(entityInst, false, false);
      }

      if (entityInst.ClassDefId == null)
      {
        // An import with no class definition is always saved with the delete-all-rows option off,
        // whatever the caller set.
        entityInst.DeleteAllRowsBeforeImport = false;
      }

      // Both checks throw ApplicationException on the first broken rule and run before any
      // database write, so a rejected definition writes nothing.
      SaveCheck(entityInst);
      SaveCheckColumns(entityInst);

      //budeme to ukladat v transakci
      EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction tr)
      {

        // Every step below runs on the one transaction tr. The import row is saved before the
        // loops, which copy entityInst.Id into each child.
        if (entityInst.IsNew)
        {
          DataLayer.ImportDataAccess.Save(tr, entityInst);   
        }
        else
        {
          DataLayer.ImportDataAccess.Save(tr, entityInst);
          // For an existing import, the stored control operations and menus are deleted and then
          // written again from the entity's lists, so those lists replace what was stored instead
          // of being merged with it.
          BusinessLayerRegistry.Instance.ControlOperation.DeleteByImportId(tr, entityInst.Id);
          BusinessLayerRegistry.Instance.Menu.DeleteByImportId(tr, entityInst.Id);
        }

        // Roles are synchronised against the passed list; through the one-argument Save that list
        // is null.
        BusinessLayerRegistry.Instance.ImportRole.SyncRoles(tr, entityInst.Id, roles);

        foreach (var controlOperation in entityInst.ControlOperations)
        {
          // Each control operation is tied to this import's id before it is saved.
          controlOperation.ImportId = entityInst.Id;
          BusinessLayerRegistry.Instance.ControlOperation.SaveInTransaction(tr, controlOperation);
        }

        foreach (var menu in entityInst.Menus)
        {
          menu.ImportId = entityInst.Id;
          // Menus follow the same pattern; after them the notification sets are saved for the
          // import with the Import set type.
          BusinessLayerRegistry.Instance.Menu.SaveInTransaction(tr, menu);
        }

        //notifications                                   
        BusinessLayerRegistry.Instance.NotificationSet.SaveInTransaction(tr, entity.Id, notificationSetList, NotificationSetType.Import);
      });
    }

    /// <summary>
    /// Checks definition-level rules and throws ApplicationException with a localized text on the
    /// first one that fails; it reads the class definition and the person class id but writes
    /// nothing.
    /// </summary>
    private void SaveCheck(Import import)
    {
      // An import without a class definition may be saved only by an administrator.
      if (import.ClassDefId == null)
      {
        if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
        {
          throw new ApplicationException(LocalizedResources.LocalizedText180());
        }
      }

      // At least one of insert, update and delete must be enabled.
      if (!import.EnableInsert && !import.EnableUpdate && !import.EnableDelete)
      {
        throw new ApplicationException(LocalizedResources.LocalizedText181());
      }

      // Delete cannot be combined with insert or update: insert plus delete fails here, while
      // delete alone or insert plus update passes.
      if (import.EnableInsert || import.EnableUpdate)
      {
        if (import.EnableDelete)
        {
          throw new ApplicationException(LocalizedResources.LocalizedText182());
        }
      }
      if (import.ClassDefId != null)
      {
        if (import.ImportDeletedRow)
        {
          var classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(import.ClassDefId.Value);
          // Importing deleted rows is allowed only when the class definition's DeleteType is LogicalDelete.
          if (classDef.DeleteType != (int)ClassDefDeleteType.LogicalDelete)
          {
            throw new ApplicationException(LocalizedResources.LocalizedText428());
          }
        }
      }

      // Disk-path and URL sources need a source path; other source types may leave it empty.
      if (string.IsNullOrEmpty(import.SourcePath))
      {
        if (import.SourceType == ImportSourceType.FileDiskPath)
        {
          throw new ApplicationException(LocalizedResources.LocalizedText183());
        }
        if (import.SourceType == ImportSourceType.FileUrl)
        {
          throw new ApplicationException(LocalizedResources.LocalizedText184());
        }
      }
              

      // Any format other than Csv is handled as XML and needs an XPath that selects the rows.
      if (import.FormatType == ImportFormatType.Csv)
      {
        // Fixed-width CSV needs a mask whose count of asterisks equals the count of import
        // columns: with three import columns, a mask holding exactly three asterisks passes and
        // one holding two or four fails.
        if (import.CsvFixedColumnSize)
        {
	        if (string.IsNullOrEmpty(import.CsvFixedColumnMask))
	        {
		        throw new ApplicationException(LocalizedResources.LocalizedText185());
	        }

	        if (import.CsvFixedColumnMask.Count(c => c == '*') != import.ImportColumns.Count)
	        {
		        throw new ApplicationException(LocalizedResources.LocalizedText186());
	        }
        }
				else
				{
					// For delimited CSV exactly one separator source is allowed: the tab flag or a
					// separator text, not both and not neither.
					if (import.CsvSeparatorTab && !string.IsNullOrEmpty(import.CsvSeparator))
					{
						throw new ApplicationException(LocalizedResources.LocalizedText188());
					}
					if (!import.CsvSeparatorTab && string.IsNullOrEmpty(import.CsvSeparator))
					{
						throw new ApplicationException(LocalizedResources.LocalizedText189());
					}
					// The separator must be one character because ProcessCsv reads only
					// CsvSeparator[0].
					if (!string.IsNullOrEmpty(import.CsvSeparator) && import.CsvSeparator.Length != 1)
					{
						throw new ApplicationException(LocalizedResources.LocalizedText190());
					}
				}
      }
      else
      {
        if (string.IsNullOrEmpty(import.XmlPath))
        {
          throw new ApplicationException(LocalizedResources.LocalizedText191());
        }    
      }


      // The person class definition cannot be the target through ClassDefId; the check is skipped
      // when no person class id is configured.
      var personClassDefId = AppObject.PersonClassDefId;
      if (personClassDefId != null)
      {
        if (import.ClassDefId != null)
        {
          if (import.ClassDefId.Value == personClassDefId)
          {
            throw new ApplicationException(LocalizedResources.LocalizedText192());
          }
        }
      }
    }



    /// <summary>
    /// Checks each import column against its column definition and then rules over the whole set.
    /// The three flags collect facts during the loop and are tested after it, so one column can
    /// satisfy a set-wide rule on behalf of all the others.
    /// </summary>
    private void SaveCheckColumns(Import import)
    {
      // An import with no columns is rejected before the loop.
      if (import.ImportColumns.Count == 0)
      {
        throw new ApplicationException(LocalizedResources.LocalizedText193());
      }      

      // existsIdentColumn records any MapingColumn, existsRealImportColumn any imported column
      // with a source (file column, default or remap), and existsNullAccept any column that takes
      // null or where IsNullOrCurrentDate is true.
      bool existsIdentColumn = false;
      bool existsRealImportColumn = false;
      bool existsNullAccept = false;

      foreach (var importColumn in import.ImportColumns)
      {
        // Every column must name its target column definition; the file column name goes into the
        // message.
        if (importColumn.ColumnClassDefId == null)
        {
          throw new ApplicationException(String.Format(LocalizedResources.LocalizedText194(), importColumn.ColumnName));
        }
        if (importColumn.MapingColumn)
        {
          existsIdentColumn = true;
        }

        ColumnClassDef columnClassDef = null;

        // Negative ids are the built-in person columns from GetSpecialColumn, for example -10005
        // gives the PersonEmail definition; an unlisted negative id throws there. Non-negative ids
        // are loaded from the column definitions.
        if (importColumn.ColumnClassDefId < 0)
        {
          //specialni sloupec zatim jen pro Person
          columnClassDef = GetSpecialColumn(importColumn.ColumnClassDefId.Value);
        }
        else
        {
				  columnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(importColumn.ColumnClassDefId.Value);
        }

        // Only the import flag is checked against system columns here.
        if (importColumn.ColumnImport && columnClassDef.IsSystemColumn)
        {
          throw new ApplicationException(String.Format(ResourceStrings2.SystemColumnCannotBeImported(), importColumn.ColumnName));
        }

        if (importColumn.ColumnImport)
        {
          if (!String.IsNullOrEmpty(importColumn.ColumnName) || !String.IsNullOrEmpty(importColumn.DefaultValue) || importColumn.EnableRemapColumn)
          {
            existsRealImportColumn = true;
          }
        }

        //import
        if (!String.IsNullOrEmpty(importColumn.ColumnName) && !String.IsNullOrEmpty(importColumn.DefaultValue))
        {
          // A column takes its value either from the file or from a default, never from both.
          throw new ApplicationException(String.Format(LocalizedResources.LocalizedText195(), importColumn.ColumnName));
        }

        //chybi mu importni sloupec i vychozi hodnota
        if (String.IsNullOrEmpty(importColumn.ColumnName) && String.IsNullOrEmpty(importColumn.DefaultValue))
        {
          // With neither a file column nor a default, an imported or mapping column is still
          // accepted when remapping is enabled for it.
          if (importColumn.ColumnImport || importColumn.MapingColumn)
          {
            if (!importColumn.EnableRemapColumn)
            {
              throw new ApplicationException(String.Format(LocalizedResources.LocalizedText196(), columnClassDef.Name));
            }
          }
        }

        // An imported class-link column whose definition has a master column is rejected.
        if (importColumn.ColumnImport && columnClassDef.ColumnType == ColumnType.ClassLink)
        {
          if (columnClassDef.ClassLinkMasterColumnClassDefId != null)
          {
            throw new ApplicationException(ResourceStrings.GetResourceText208());
          }
        }

        // When an import without a class definition inserts rows, every mandatory column must be
        // imported; the mandatory PersonEmail special column, for instance, needs ColumnImport
        // set.
        if (import.ClassDefId == null)
        {
          if (import.EnableInsert && columnClassDef.Mandatory && !importColumn.ColumnImport)
          {
            throw new ApplicationException(ResourceStrings2.MandatoryColumnNotImported());
          }
        }

        //hodnota v souboru nebo vychozi
        if (!String.IsNullOrEmpty(importColumn.ColumnName) || !String.IsNullOrEmpty(importColumn.DefaultValue) || importColumn.EnableRemapColumn)
        {
          //datum
          if (columnClassDef.ColumnType == ColumnType.DateTime)
          {
            // A date-time column that receives a value needs a date format type; an empty one is
            // rejected.
            if (String.IsNullOrEmpty(importColumn.DateFormatType) && importColumn.DateFormatType != "Universal")
            {
              throw new ApplicationException(String.Format(LocalizedResources.LocalizedText197(), columnClassDef.Name));
            }
          }

          //logicky typ
          if (columnClassDef.ColumnType == ColumnType.Boolean)
          {
            // Boolean columns need both the true text and the false text.
            if (String.IsNullOrEmpty(importColumn.BoolTrue))
            {
              throw new ApplicationException(String.Format(LocalizedResources.LocalizedText199(), columnClassDef.Name));
            }
            if (String.IsNullOrEmpty(importColumn.BoolFalse))
            {
              throw new ApplicationException(String.Format(LocalizedResources.LocalizedText200(), columnClassDef.Name));
            }
          }

          //klasifikace
          if (columnClassDef.ColumnType == ColumnType.ClassLink)
          {
            // Class-link columns need a ClassLinkColumnId, with a separate message for links to
            // persons, and enumeration links cannot be filled this way at all.
            if (importColumn.ClassLinkColumnId == null)
            {
              if (columnClassDef.ClassLinkIsPerson.Value)
              {
                throw new ApplicationException(String.Format(LocalizedResources.LocalizedText201(), columnClassDef.Name));
              }
              else
              {
                throw new ApplicationException(String.Format(LocalizedResources.LocalizedText202(), columnClassDef.Name));
              }
            }
            if (columnClassDef.ClassLinkType == (int)ClassLinkType.Enumeration)
            {
              throw new ApplicationException(String.Format(LocalizedResources.LocalizedText203(), columnClassDef.Name));
            }
          }

          // Colour columns that receive a value need a colour format.
          if (columnClassDef.ColumnType == ColumnType.Color)
          {
		        if (String.IsNullOrEmpty(importColumn.ColorFormat))
		        {
               throw new ApplicationException(String.Format(LocalizedResources.LocalizedText204(), columnClassDef.Name));
		        }
          }         
        }

        //vyhledavaci tabulka
        if (importColumn.EnableRemapColumn)
        {
          // A remap lookup needs a source (class definition or query), the column to return and at
          // least one remap column with a name; remap entries with empty names do not count.
          if (importColumn.RemapColumnClassDefId == null && importColumn.RemapColumnQueryId == null)
          {
            throw new ApplicationException(String.Format(LocalizedResources.LocalizedText205(), columnClassDef.Name));
          }
          if (importColumn.RemapColumnReturnColumnClassDefId == null)
          {
            throw new ApplicationException(String.Format(LocalizedResources.LocalizedText206(), columnClassDef.Name));
          }

          var existsColumn = false;

          if (importColumn.RemapColumns != null)
          {
            foreach (var remapColumn in importColumn.RemapColumns)
            {
              if (!String.IsNullOrEmpty(remapColumn.ColumnName))
              {
                existsColumn = true;
                break;
              }
            }
          }

          if (!existsColumn)
          {
            throw new ApplicationException(String.Format(LocalizedResources.LocalizedText207(), columnClassDef.Name));
          }
        }

        //CheckNull
        if (importColumn.NullValue && columnClassDef.Mandatory)
        {
          // A column that writes null cannot target a mandatory column.
          throw new ApplicationException(String.Format(ResourceStrings.GetResourceText299(), columnClassDef.Name));
        }

        // A mapping column cannot also be null-or-current-date, and a column cannot both take null
        // and be null-or-current-date.
        if (importColumn.MapingColumn && importColumn.IsNullOrCurrentDate())
        {
          throw new ApplicationException(String.Format(ResourceStrings.GetResourceText300(), columnClassDef.Name));
        }

        if (importColumn.NullValue && importColumn.IsNullOrCurrentDate())
        {
          throw new ApplicationException(String.Format(ResourceStrings.GetResourceText301(), columnClassDef.Name));
        }

        // Once any column takes null or is null-or-current-date, the flag stays set for the rest
        // of the loop.
        if (!existsNullAccept)
        {
          if (importColumn.NullValue || importColumn.IsNullOrCurrentDate())
          {
            existsNullAccept = true;
          }
        }
      }
      
      // At least one column must actually bring data in.
      if (!existsRealImportColumn)
      {
        throw new ApplicationException(LocalizedResources.LocalizedText208());
      }

      // Ignoring duplicate rows needs at least one mapping column.
      if (import.IgnoreDupliciteRows && !existsIdentColumn)
      {
        throw new ApplicationException(LocalizedResources.LocalizedText426());
      }
											
      // Deleting other rows is refused when any column can write null or the current date.
      if (existsNullAccept && import.DeleteOtherRows)
      {
        throw new ApplicationException(ResourceStrings.GetResourceText302());
      }
    }

    /// <summary>
    /// Builds a new column definition for a built-in person column from its negative id, so each
    /// caller gets its own object. Text lengths come from the system settings, PersonActive is
    /// Boolean and the last login and logout columns are DateTime. An id outside the listed cases,
    /// such as -10008, throws ApplicationException.
    /// </summary>
    public static ColumnClassDef GetSpecialColumn(int id)
    {
      switch (id)
      {
        case -10001:       
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10001;
            columnClassDef.Mandatory = true;
            columnClassDef.DBColumnName = "PersonCode";
            columnClassDef.Name_Loc = "PersonCode";           
            columnClassDef.ColumnType = ColumnType.LongText;
            columnClassDef.TextMaxLength = BusinessLayerRegistry.Instance.System.Person_Code;
            return columnClassDef;
          }
        case -10002:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10002;
            columnClassDef.Mandatory = true;
            columnClassDef.DBColumnName = "PersonFullName";
            columnClassDef.Name_Loc = "PersonFullName";           
            columnClassDef.ColumnType = ColumnType.LongText;
            columnClassDef.TextMaxLength = BusinessLayerRegistry.Instance.System.Person_FullName;
            return columnClassDef;
          }
        case -10003:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10003;
            columnClassDef.Mandatory = false;
            columnClassDef.DBColumnName = "PersonFirstName";
            columnClassDef.Name_Loc = "PersonFirstName";           
            columnClassDef.ColumnType = ColumnType.LongText;
            columnClassDef.TextMaxLength = BusinessLayerRegistry.Instance.System.Person_FirstName;
            return columnClassDef;
          }
        case -10004:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10004;
            columnClassDef.Mandatory = false;
            columnClassDef.DBColumnName = "PersonLastName";
            columnClassDef.Name_Loc = "PersonLastName";           
            columnClassDef.ColumnType = ColumnType.LongText;
            columnClassDef.TextMaxLength = BusinessLayerRegistry.Instance.System.Person_LastName;
            return columnClassDef;
          }    
        case -10005:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10005;
            columnClassDef.Mandatory = true;
            columnClassDef.DBColumnName = "PersonEmail";
            columnClassDef.Name_Loc = "PersonEmail";           
            columnClassDef.ColumnType = ColumnType.LongText;
            columnClassDef.TextMaxLength = BusinessLayerRegistry.Instance.System.Person_Email;
            return columnClassDef;
          }           
        case -10006:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10006;
            columnClassDef.Mandatory = true;
            columnClassDef.DBColumnName = "PersonAccount";
            columnClassDef.Name_Loc = "PersonAccount";           
            columnClassDef.ColumnType = ColumnType.LongText;
            columnClassDef.TextMaxLength = BusinessLayerRegistry.Instance.System.Person_Account;
            return columnClassDef;
          }           

        case -10007:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10007;
            columnClassDef.Mandatory = true;
            columnClassDef.DBColumnName = "PersonActive";
            columnClassDef.Name_Loc = "PersonActive";           
            columnClassDef.ColumnType = ColumnType.Boolean;           
            return columnClassDef;
          }

        case -10010:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10010;
            columnClassDef.Mandatory = false;
            columnClassDef.DBColumnName = "PersonLastLogin";
            columnClassDef.Name_Loc = "PersonLastLogin";           
            columnClassDef.ColumnType = ColumnType.DateTime;           
            return columnClassDef;
          }

        case -10011:
          {
            var columnClassDef = new ColumnClassDef();
            columnClassDef.Id = -10011;
            columnClassDef.Mandatory = false;
            columnClassDef.DBColumnName = "PersonLastLogout";
            columnClassDef.Name_Loc = "PersonLastLogout";           
            columnClassDef.ColumnType = ColumnType.DateTime;           
            return columnClassDef;
          }

        default:
          throw new ApplicationException("Neznámé ID speciálního sloupce:" + id);
      }
    }

    /// <summary>
    /// Runs the transactional Delete inside a new transaction.
    /// </summary>
    public override void Delete(int id)
    {
      //budeme to delat v transakci
      EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction tr)
      {
        Delete(tr, id);
      });
    }

    /// <summary>
    /// Deletes an import and its dependents on the caller's transaction after checking that it may
    /// be removed.
    /// </summary>
    public void Delete(SqlTransaction trans, int id)
    {
      // A non-administrator may delete only imports that have a class definition; administrators
      // skip loading the import.
      if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
      {
        var entity = GetById(id);
        if (entity.ClassDefId == null)
        {
          throw new ApplicationException(LocalizedResources.LocalizedText210());
        }
      }

      // Use by a job step or a workflow blocks deletion before anything is removed.
      if (BusinessLayerRegistry.Instance.JobStep.HasJobDependents(id))
      {
        throw new ApplicationException(ResourceStrings.GetResourceText257());
      }

      if (BusinessLayerRegistry.Instance.WorkFlowSeq.IsImportUsed(id))
      {
        throw new ApplicationException(ResourceStrings2.ImportIsUsedInWorkflow());
      }

      // Dependents go first: notification sets, control operations, menus and roles, and the
      // import row last.
      BusinessLayerRegistry.Instance.NotificationSet.Delete(trans, NotificationSetType.Import, id);

      BusinessLayerRegistry.Instance.ControlOperation.DeleteByImportId(trans, id);
      BusinessLayerRegistry.Instance.Menu.DeleteByImportId(trans, id);
      BusinessLayerRegistry.Instance.ImportRole.DeleteByInportId(trans, id);            
      DataLayer.ImportDataAccess.DeleteImport(id);                 
    }

    public void ChangeEnabled(int id)
    {
      // Calls the data layer's DeleteImportRecords for the import id; nothing else changes here.
      DataLayer.ImportDataAccess.DeleteImportRecords(id);   
    }


    /// <summary>
    /// Deletes every import that targets the given class definition, with each one's data filters,
    /// and then the import dependencies of that class definition, all on the caller's transaction.
    /// </summary>
    public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
    {
      var items = GetAll(trans);
      ImportList itemsDefFilter;

      var ids = new List<int>();
      ids.Add(classDefId);

      // The one-id list narrows the loaded imports to this class definition.
      itemsDefFilter = items.GetByClassDefIds(ids);
      foreach (Import item in itemsDefFilter)
      {
        // Data filters are removed before Delete, which applies its own permission and usage
        // checks and can throw, stopping the loop part way.
        BusinessLayerRegistry.Instance.DataFilter.DeleteByParent(trans, item.Id, DataFilterParentType.Import);
        Delete(trans, item.Id);
      }
      DataLayer.ImportDataAccess.DeleteImportDependencies(trans, classDefId);
    }

    /// <summary>
    /// Source type choices with keys 0 to 2 and localized labels.
    /// </summary>
    public TypeBaseList GetAllSourceType()
    {
      var list = new TypeBaseList();
      list.Add(0, LocalizedResources.LocalizedText211());
      list.Add(1, LocalizedResources.LocalizedText212());
      list.Add(2, LocalizedResources.LocalizedText213());

      return list;
    }


    /// <summary>
    /// Format type choices with keys 0 and 1.
    /// </summary>
    public TypeBaseList GetAllFormatType()
    {
      var list = new TypeBaseList();
      list.Add(0, Resources.ImportTexts.ImportFormat0);
      list.Add(1, Resources.ImportTexts.ImportFormat1);

      return list;
    }

    /// <summary>
    /// Destination type choices with keys 0 and 1.
    /// </summary>
    public TypeBaseList GetAllDestinationalType()
    {
      var list = new TypeBaseList();
      list.Add(0, LocalizedResources.LocalizedText214());
      list.Add(1, LocalizedResources.LocalizedText215());
   
      return list;
    }

    /// <summary>
    /// Builds the columns an import into persons can target: the built-in special columns first, in
    /// a fixed order starting with PersonAccount, then the person class columns.
    /// </summary>
    public ColumnClassDefList GetPersonColumns(bool addDelete)
    {
      var list = new ColumnClassDefList();

      //add specialnich sloupcu           
      list.Add(GetSpecialColumn(-10006));
      list.Add(GetSpecialColumn(-10001));
      list.Add(GetSpecialColumn(-10002));
      list.Add(GetSpecialColumn(-10003));
      list.Add(GetSpecialColumn(-10004));
      list.Add(GetSpecialColumn(-10005));     
      list.Add(GetSpecialColumn(-10007));

      // The last login and last logout columns are added only when addDelete is true.
      if (addDelete)
      {
        list.Add(GetSpecialColumn(-10010));
        list.Add(GetSpecialColumn(-10011));
      }

      //Sloupce klasifikace Osoba (musim i dedene, musí se to udělat jako podmínka, kvuli eventum při tvorbě klasifikace)
      var personClassDefId = AppObject.PersonClassDefId;

      // Without a configured person class definition only the special columns are returned.
      if (personClassDefId != null)
      {
        // Columns come from the whole hierarchy of the person class, so inherited columns are
        // included.
        var personClassDef = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetById(personClassDefId.Value);
        list.AddRange(BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, personClassDef));

        // System, File and ClassDef columns are removed from the combined list, then the column
        // whose id is AppObject.PersonColumnClassDefId.
        list.DeleteSystemColumns();
        list.DeleteColumnsByType(ColumnType.File);
        list.DeleteColumnsByType(ColumnType.ClassDef);

        list.RemoveById(AppObject.PersonColumnClassDefId.Value, false);
      }

      return list;
    }


    public ImportRun GetImportRunByImportRunId(int importRunId)
    {
      return DataLayer.ImportDataAccess.GetImportRun(importRunId);
    }

    public ImportRunList GetImportRunsByFilter(ImportRunFilter filter, String sort, int maximumRows, int startRowIndex)
    {
      // A null filter becomes an empty one, and an empty sort leaves the filter's own sort in
      // place.
      if (filter == null)
      {
        filter = new ImportRunFilter();
      }
      if (!String.IsNullOrEmpty(sort))
      {
        filter.Filter_Sort = sort;
      }

      // Start index and page size always overwrite the filter's values.
      filter.Filter_StartRowIndex = startRowIndex;
      filter.Filter_MaximumRows = maximumRows;

      var list = DataLayer.ImportDataAccess.GetImportRuns(filter);
      // SetRowCount is applied to the list before it is returned.
      SetRowCount(list);
      return list;
    }

    /// <summary>
    /// Counts runs matching the filter by running the same query in count mode; the filter must not
    /// be null.
    /// </summary>
    public int GetImportRunsByFilterCount(ImportRunFilter filter)
    {
      // The caller's paging, sub-entity and count settings are saved here and restored after the
      // query, so the same filter can then be used for the page query.
      var startRowIndex = filter.Filter_StartRowIndex;
      var maximumRows = filter.Filter_MaximumRows;
      var loadSubEntity = filter.Filter_LoadSubEntity;
      var regimeCount = filter.Filter_RegimeCount;

      filter.Filter_StartRowIndex = null;
      filter.Filter_LoadSubEntity = false;
      filter.Filter_MaximumRows = null;
      filter.Filter_RegimeCount = true;

      // Paging is cleared and passed as 0 and 0; the empty sort keeps the filter's sort.
      var list = GetImportRunsByFilter(filter, String.Empty, 0, 0);

      filter.Filter_StartRowIndex = startRowIndex;
      filter.Filter_LoadSubEntity = loadSubEntity;
      filter.Filter_MaximumRows = maximumRows;
      filter.Filter_RegimeCount = regimeCount;

      // The count is what SetRowCount gives for the count-mode result.
      return SetRowCount(list);
    }
    /// <summary>
    /// Starts an import for a web service caller and reports the outcome in an OGImportResult
    /// instead of throwing; the import is taken by id or, when id is null, found by model code and
    /// import code.
    /// </summary>
    public OGImportResult RunImportFromWS(int? id, string modelCode, string importCode)
    {
      OGImportResult resultObject;

      resultObject = new OGImportResult();

      // Without an id both codes are required; each missing or unmatched value sets an error and
      // returns at once.
      if (id == null)
      {
        if (String.IsNullOrEmpty(modelCode))
        {
          resultObject.SetError(ResourceStrings.GetResourceText151());
          return resultObject;
        }

        if (String.IsNullOrEmpty(importCode))
        {
          resultObject.SetError(ResourceStrings.GetResourceText152());
          return resultObject;
        }

        Model model = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(modelCode);
        if (model == null)
        {
          resultObject.SetError(string.Format(ResourceStrings.GetResourceText153(), modelCode));
          return resultObject;
        }

        var classDefList = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(model.Id);
        // The import code is searched only among imports whose class definition belongs to the
        // model, so the same code under another model is not found.
        Import imp = GetAll(null).GetByClassDefIds(classDefList.GetIds()).GetByCode(importCode);
        if (imp == null)
        {
          resultObject.SetError(String.Format(ResourceStrings.GetResourceText154(), modelCode, importCode));
          return resultObject;
        }
        id = imp.Id;
      }

      ImportRun ir;
      // fromUrlWS is false here, so ImportStart requires EnableWebServices and on success returns
      // no message.
      string msg = ImportStart(id.Value, false, true, out ir);

      // An empty message means success and the run's statistics are copied; any text is reported
      // as the error.
      if (String.IsNullOrEmpty(msg))
      {
        resultObject.DateTimeStart = ir.DateTimeStart;
        resultObject.DateTimeEnd = ir.DateTimeEnd;
        resultObject.FileName = ir.FileName;
        resultObject.ResultStatus = ir.ResultStatus;
        resultObject.FileSize = ir.FileSize;
        resultObject.FileRowCount = ir.FileRowCount;
        resultObject.InsertRowCount = ir.InsertRowCount;
        resultObject.UpdateRowCount = ir.UpdateRowCount;
        resultObject.DeleteRowCount = ir.DeleteRowCount;
        resultObject.DeleteBeforeRowCount = ir.DeleteBeforeRowCount;
        resultObject.DeleteAfterRowCount = ir.DeleteAfterRowCount;
        resultObject.SetNullRowCount = ir.SetNullRowCount;
      }
      else
      {
        resultObject.SetError(msg);
      }

      return resultObject;
    }

    /// <summary>
    /// Loads the import, checks how it may be started, runs it and returns a message. Null means
    /// success with no text; otherwise the text is an error or, for URL starts, the success text.
    /// ir holds the run when RunImport returns one and stays null otherwise.
    /// </summary>
    public string ImportStart(int? id, bool? fromUrlWS, bool checkRight, out ImportRun ir)
    {
      ir = null;
      Import import;

      String message;
      String successMessage = null;

      import = GetById(id);

      if (import == null)
      {
        return LocalizedResources.LocalizedText217();
      }

      // fromUrlWS has three states: true requires EnableRunFromUrl, false requires
      // EnableWebServices, and null skips both checks.
      if (fromUrlWS != null && fromUrlWS != false && !import.EnableRunFromUrl)
      {
        return LocalizedResources.LocalizedText218();
      }

      if (fromUrlWS != null && fromUrlWS != true && !import.EnableWebServices)
      {
        return LocalizedResources.LocalizedText275();       
      }



      // Only disk-path and URL sources can be started here.
      if (import.SourceType != ImportSourceType.FileDiskPath && import.SourceType != ImportSourceType.FileUrl)
      {
        return LocalizedResources.LocalizedText219();      
      }

      try
      {
        int? importAccounts = 0;
        var runAsOriginal = true;

        // No file content or name is passed, userRun is false and the caller's checkRight is
        // handed on; importAccounts goes in by reference as importRunId.
        ir = RunImport(import, runAsOriginal, null, null, false, checkRight, ref importAccounts);

        // Success returns the success text only when fromUrlWS is true and null otherwise;
        // AccountingBlocking returns the run's error message as it is, and any other status adds
        // the failure text in front.
        if (ir.ResultStatus == (int)ResultStatusExportImportRun.Success)
        {
          if (fromUrlWS != null && fromUrlWS == true)
          {
            successMessage = LocalizedResources.LocalizedText222();
          }
        }
        else if (ir.ResultStatus == (int)ResultStatusExportImportRun.AccountingBlocking)
        {
          message = ir.ErrorMessage;
          return message;
        }
        else
        {
          message = LocalizedResources.LocalizedText223() + Environment.NewLine + ir.ErrorMessage;
          return message;
        }
      }
      catch (ApplicationException e)
      {
        // ApplicationException messages are returned with the failure prefix and not logged; any
        // other exception is written to the log first.
        message = LocalizedResources.LocalizedText223() + Environment.NewLine + e.Message;
        return message;
      }
      catch (Exception e)
      {
        BusinessLayerRegistry.Instance.Log.Write(e);
        message = LocalizedResources.LocalizedText223() + Environment.NewLine + e.Message;
        return message;
      }

      return successMessage;
    }

    public ImportRun RunImport(Import import, bool runAsOriginal, String fileContent, String fileName, bool userRun, bool checkRight, ref int? importRunId)
    {
      // An import marked for integration cannot run while integration is disabled in the data
      // parameters.
      if (import.ForIntegration && !BusinessLayerRegistry.Instance.DataParameter.EnableIntegration)
      {
        throw new ApplicationException(ResourceStrings2.DataParaleterIsNotEnableIntegeratorClient());
      }

      throw new ApplicationException(ResourceStrings2.ImportRunIsNotAvailable());
    }


    /// <summary>
    /// Turns a run status code into text: 10, 20 and 30 have their own texts, and any other code is
    /// shown as the error text, the number and the unknown-code text.
    /// </summary>
    private string GetResultStatusMessage(int status)
    {
      switch (status)
      {
        case 10:
          return ResourceStrings2.SuccessfulEnded();
        case 20:
          return ResourceStrings2.EndedWithWarning();
        case 30:
          return ResourceStrings2.EndedWithError();
        default:
          return Resources.ImportTexts.Error + " " + status + Resources.ImportTexts.UnknowCode;
      }
    }

    /// <summary>
    /// Sends the import's notification sets with placeholders filled from the import and the run; a
    /// null or empty set list sends nothing.
    /// </summary>
    private void RunImportSendNotification(Model model, Import import, ImportRun importRun, NotificationSetList notificationSets, NotificationSetSubType notificationSetSubType)
    {
      try
      {
        if (notificationSets != null)
        {
          if (notificationSets.Count > 0)
          {
            // Links in the placeholders are this base URL followed by the relative detail, runs
            // and log URLs.
            var program = UrlResolver.GetBaseUrl();

            var person = AppObject.LoginUser;
            // @ResultStatus holds the name of the ResultStatusExportImportRun member, not the
            // number. @PersonId is read from the run's person, while @PersonFullName is read from
            // the logged-in user.
            var hashTable = new Hashtable
             {
               { "@ImportId", import.Id},         
               { "@ImportName", import.Name},     
               { "@ImportStart", importRun.DateTimeStart },      
               { "@ImportEnd", importRun.DateTimeEnd },         
               { "@PersonId", (importRun.Person == null) ? null : (int?)importRun.Person.Id},
               { "@PersonFullName", (person == null) ? null : person.FullName}, 
               { "@FileName", importRun.FileName },                   
               { "@ResultStatus", ((ResultStatusExportImportRun)importRun.ResultStatus).ToString()},       
               { "@FileSize", importRun.FileSize},           
               { "@FileRowCount", importRun.FileRowCount},        
               { "@InsertRowCount", importRun.InsertRowCount},       
               { "@UpdateRowCount", importRun.UpdateRowCount},       
               { "@DeleteRowCount", importRun.DeleteRowCount},      
               { "@DeleteBeforeRowCount", importRun.DeleteBeforeRowCount},        
               { "@DeleteAfterRowCount", importRun.DeleteAfterRowCount},        
               { "@SetNullRowCount", importRun.SetNullRowCount},         
               { "@ErrorMessage", importRun.ErrorMessage},              
               { "@ImportUrl", program + import.DetailUrl },             
               { "@ImportRunsUrl", program + import.RunsUrl},
               { "@ImportRunId", importRun.Id},  
               { "@ImportRunUrl", program + importRun.LogUrl},  
             };

            BusinessLayerRegistry.Instance.NotificationSet.Execute(null, model, null, null, notificationSets, notificationSetSubType, hashTable, null, null, EmailOwnerType.Import, import.Id, null);
          }
        }
      }
      catch (Exception ex)
      {
        //pokud se nepodari spustit notifickace, zznaci se to v logu                        
        DataLayer.ImportDataAccess.SetImportColumnMapping(null, importRun.Id, ex.Message, 0);
        // A failure is written to the run's messages with row number 0 and to the error log for
        // this import, then rethrown so the caller still sees it.
        BusinessLayerRegistry.Instance.Log.Write(ex, ErrorLogSourceObjectType.Import, import.Id);

        throw;
      }
    }

    private void RunImportMapingColumnsSignFind(ImportRun importRun, string mapingDataTable, ImportColumnList columns, bool runAsOriginal)
    {
      // The data layer returns the count of rows that failed validation; any positive count fails
      // the run with that count in the message, so 3 bad rows give an exception quoting 3.
      var errors = DataLayer.ImportDataAccess.ValidateImportRows(importRun, mapingDataTable, columns, runAsOriginal);

      if (errors > 0)
      {
        throw new ApplicationException(String.Format(LocalizedResources.LocalizedText233(), errors));
      }
    }
     
    /// <summary>
    /// Deletes target rows for a run and returns how many were deleted. Without a class definition
    /// a single data update on the mapping table does the work; with one, rows are deleted in
    /// rounds.
    /// </summary>
    private int RunImportClear(ImportRun importRun, String mapingDataTable, ClassDef classDef, int startClassDefId, int startDataRowId, int destinationalType, int batchId, string securityFilter, List<SqlParameter> securityParameters)
    {
      int deletedRealRowCount = 0;

      if (classDef == null)
      {
        deletedRealRowCount = DataLayer.ImportDataAccess.ExecuteDataUpdate(startClassDefId, mapingDataTable, startDataRowId, destinationalType);
      }
      else
      {
        // Class definitions with the Log delete type cannot be cleared by an import.
        if (classDef.DeleteType == (int)Entities.ClassDefDeleteType.Log)
        {
          throw new ApplicationException(LocalizedResources.LocalizedText234());
        }

        try
        {
          List<int> affectedRowIds;

          // Each round returns the ids it deleted, and the loop stops when a round returns null or
          // no ids. Rounds of 500, 500 and 120 ids followed by an empty round give 1120.
          do
          {
            affectedRowIds = DataLayer.ImportDataAccess.DeleteClassDefRecords(mapingDataTable, classDef.Id, (ClassDefDeleteType)classDef.DeleteType, startClassDefId, startDataRowId, destinationalType, securityFilter, securityParameters);

            if (affectedRowIds != null && affectedRowIds.Count > 0)
            {
              deletedRealRowCount += affectedRowIds.Count;

              //svolani eventa pro smazani radku
              EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction tr)
              {
                // Row-delete handling runs for each id of the round in a separate transaction
                // opened after that round's DeleteClassDefRecords call.
                foreach (var sourceObjectId in affectedRowIds)
                {
                  BusinessLayerRegistry.Instance.DataRow.DataRowDelete(tr, classDef, sourceObjectId);
                }
              });
            }

          } while (affectedRowIds != null && affectedRowIds.Count > 0);
        }
        catch (Exception ex)
        {
          // Any failure, an ApplicationException from inside included, is rethrown as a new
          // ApplicationException with the clear-failure text and the original message; the count
          // so far is not returned.
          throw new ApplicationException(LocalizedResources.LocalizedText235() + Environment.NewLine + ex.Message);
        }
      }

      return deletedRealRowCount;
    }

    private String ProgressMessage(ImportRun importRun)
    {
      return Resources.ImportTexts.Run + " " + importRun.Id;
    }
  
    /// <summary>
    /// Parses CSV content and inserts one temp row per data line into the mapping table. The code
    /// treats the parser's flat list as each line's CsvColumnCount fields followed by one newline
    /// entry, so field k of line i sits at index i*(CsvColumnCount+1)+k.
    /// </summary>
    private void ProcessCsv(Import import, ImportColumnList columns, ImportRun importRun, string fileContent, string mapingDataTable, System.Collections.Hashtable remapColumnDataTable)
    {
      // Maps each resolved name to a number: a mapped column's name stores its ColumnClassDefId,
      // and a remap column's name stores its zero-based file position negated, so position 3
      // becomes -3 and position 0 stays 0. The first value stored under a name is kept.
      var remapColumnIdExcelLetter = new Hashtable();
    
      // The tab flag wins; otherwise the first character of the separator, which SaveCheck limits
      // to one character.
      char FMCSeparator = import.CsvSeparatorTab ? '\t' : import.CsvSeparator[0];

      CsvParser csv = new CsvParser();
      StringCollection columnsData = csv.FromCSV(fileContent, '"', FMCSeparator, true);
      int scannedColList = columnsData.Count;

      // A missing final newline entry is counted as if present: with 3 columns and 2 lines the
      // list has 8 entries with the last newline and 7 without, and 7 becomes 8.
      if (columnsData[scannedColList - 1] != Environment.NewLine)
      {
        scannedColList++;
      }

      // The entry count must be a whole number of lines; with 3 columns, 9 entries fail because 9
      // is not divisible by 4.
      if (scannedColList % (import.CsvColumnCount.Value + 1) != 0)
      {
        throw new ApplicationException(String.Format(LocalizedResources.LocalizedText236(), import.CsvColumnCount.Value));
      }

      foreach (var column in columns)
      {
        // IdTemp -1 marks a column not yet found in the file; named columns still at -1 are
        // rejected after resolution.
        column.IdTemp = -1;
      }

      if (import.CsvHasHeader)
      {
        //csv file ma header --> do idTemp se dává pořadí sloupce už od záhlaví ze souboru
        for (int j = 0; j < columns.Count; j++)
        {
          // With a header, names are matched to the trimmed fields of the first line; if a name
          // appears twice, the later position ends up in IdTemp.
          var column = columns[j];

          if (!String.IsNullOrEmpty(column.ColumnName))
          {
            for (int i = 0; i < import.CsvColumnCount.Value; i++)
            {
              if (column.ColumnName == columnsData[i].Trim())
              {
                column.IdTemp = i;

                if (!remapColumnIdExcelLetter.ContainsKey(column.ColumnName))
                {
                  remapColumnIdExcelLetter[column.ColumnName] = column.ColumnClassDefId.Value;
                }
              }
            }
          }
        }

        //projdi mapovani a najdi remapovaci sloupce
        for (int j = 0; j < columns.Count; j++)
        {
          var column = columns[j];
          if (column.EnableRemapColumn)
          {
            if (column.RemapColumns != null)
            {
              foreach (var remap in column.RemapColumns)
              {
                if (!String.IsNullOrEmpty(remap.ColumnName))
                {
                  // Remap names are matched against the header the same way and stored as negated
                  // positions.
                  for (int i = 0; i < import.CsvColumnCount.Value; i++)
                  {
                    if (remap.ColumnName == columnsData[i].Trim())
                    {
                      if (!remapColumnIdExcelLetter.ContainsKey(remap.ColumnName))
                      {
                        remapColumnIdExcelLetter[remap.ColumnName] = -i;
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      else
      {
        //csv file nema header --> do idTemp se dává pořadí sloupce od ordinálních čísel v == 1
        for (int j = 0; j < columns.Count; j++)
        {
          // Without a header, column names must be 1-based numbers: "1" gives IdTemp 0, and with 5
          // columns "0" and "6" throw, as does any name that is not a number.
          var column = columns[j];

          if (!String.IsNullOrEmpty(column.ColumnName))
          {
            int colOrgin = 0;
            if (Int32.TryParse(column.ColumnName, out colOrgin))
            {
              if (colOrgin < 1 || colOrgin > import.CsvColumnCount.Value)
              {
                throw new ApplicationException(String.Format(LocalizedResources.LocalizedText389(), column.ColumnName, column.ColumnClassDef.Name, import.CsvColumnCount.Value));
              }

              column.IdTemp = colOrgin - 1;

              if (!remapColumnIdExcelLetter.ContainsKey(column.ColumnName))
              {
                remapColumnIdExcelLetter[column.ColumnName] = column.ColumnClassDefId.Value;
              }
            }
            else
            {
              throw new ApplicationException(String.Format(LocalizedResources.LocalizedText237(), column.ColumnName, column.ColumnClassDef.Name));
            }
          }
        }

        //projdi mapovani a najdi remapovaci sloupce
        for (int j = 0; j < columns.Count; j++)
        {
          var column = columns[j];
          if (column.EnableRemapColumn)
          {
            if (column.RemapColumns != null)
            {
              foreach (var remap in column.RemapColumns)
              {
                if (!String.IsNullOrEmpty(remap.ColumnName))
                {
                  int colOrgin = 0;
                  // Remap names are 1-based numbers too, stored negated after moving to zero base:
                  // "4" is stored as -3.
                  if (Int32.TryParse(remap.ColumnName, out colOrgin))
                  {
                    if (colOrgin < 1 || colOrgin > import.CsvColumnCount.Value)
                    {
                      throw new ApplicationException(String.Format(LocalizedResources.LocalizedText390(), remap.ColumnName, import.CsvColumnCount.Value));
                    }

                    if (!remapColumnIdExcelLetter.ContainsKey(remap.ColumnName))
                    {
                      remapColumnIdExcelLetter[remap.ColumnName] = -(colOrgin - 1);
                    }
                  }
                  else
                  {
                    throw new ApplicationException(String.Format(LocalizedResources.LocalizedText264(), remap.ColumnName));
                  }
                }
              }
            }
          }
        }
      }

      //kontrola sloupce (takova jsou jmena k internim idckam remapovacich sloopcu)
      foreach (var column in columns)
      {
        // A named column that found no position is rejected, and every named remap entry must have
        // been resolved; columns without a name take their default value later.
        if (column.IdTemp == -1)
        {
          if (!String.IsNullOrEmpty(column.ColumnName))
          {
            throw new ApplicationException(String.Format(LocalizedResources.LocalizedText237(), column.ColumnName, column.ColumnClassDef.Name));
          }
        }

        if (column.EnableRemapColumn)
        {
          if (column.RemapColumns != null)
          {
            foreach (var remap in column.RemapColumns)
            {
              if (!String.IsNullOrEmpty(remap.ColumnName))
              {
                if (!remapColumnIdExcelLetter.ContainsKey(remap.ColumnName))
                {
                  throw new ApplicationException(String.Format(LocalizedResources.LocalizedText264(), remap.ColumnName));
                }
              }
            }
          }
        }
      }


      int importCount = 0;
      int start = import.CsvHasHeader ? 1 : 0;

      // The loop runs once per line: 8 entries with 3 columns give 8/4 = 2 lines.
      for (int i = start; i < scannedColList / (import.CsvColumnCount.Value + 1); i++)
      {
        var dataRow = new Entities.DataRow();

        foreach (var column in columns)
        {
          if (!String.IsNullOrEmpty(column.ColumnName))
          {
            // Field IdTemp of line i is stored under the target column id; all values are stored
            // as SmallText here.
            var val = columnsData[i * (import.CsvColumnCount.Value + 1) + column.IdTemp];

            dataRow.SetColumnData(column.ColumnClassDefId.Value, ColumnType.SmallText, val);
          }
          else
          {
            dataRow.SetColumnData(column.ColumnClassDefId.Value, ColumnType.SmallText,column.DefaultValue);
          }
        }

        // Only values from -9999 to 0 are read as remap positions; special column ids such as
        // -10001 and positive ids fall outside and are skipped.
        foreach (var key in remapColumnIdExcelLetter.Keys)
        {
          var remapColumnIdExcelLetterValue = (int)remapColumnIdExcelLetter[key];

          //je to excel/csv (tento import je stejné pro csv i excel)
          if ((-10000 < remapColumnIdExcelLetterValue) && (remapColumnIdExcelLetterValue <= 0))
          {
            var data = columnsData[i * (import.CsvColumnCount.Value + 1) - remapColumnIdExcelLetterValue];

            // remapColumnDataTable must hold a List<int> of target column ids for every remap
            // name; the field value is copied into each of them.
            var columnIds = (List<int>)remapColumnDataTable[key];

            foreach (var columnId in columnIds)
            {
              dataRow.SetColumnData(columnId, ColumnType.SmallText,data);
            }
          }
        }

        DataLayer.ImportDataAccess.InsertImportTempRow(mapingDataTable, columns, dataRow, remapColumnDataTable);
        importCount++;
      }

      // FileRowCount counts the inserted lines, the header line excluded.
      importRun.FileRowCount = importCount;
      DataLayer.ImportDataAccess.UpdateImportRun(importRun);
    }

    /// <summary>
    /// Reads XML content, optionally after an XSLT transformation, and inserts one temp row per
    /// node selected by the import's XPath.
    /// </summary>
    private void ProcessXml(Import import, ImportColumnList columns, ImportRun importRun, string fileContent, String mapingDataTable, System.Collections.Hashtable remapColumnDataTable)
    {
      String path;

      // When a transformation is set, all further parsing uses its output instead of the original
      // content.
      if (!String.IsNullOrEmpty(import.XsltTransformation))
      {
        fileContent = XslTransformer.TransformXml(fileContent, import.XsltTransformation);
      }

      string itemValue;

      int importCount = 0;

      //nacist xml podle importconfig
      var doc = new System.Xml.XmlDocument();
      // With no resolver, external resources such as DTDs are not fetched while loading.
      doc.XmlResolver = null;
      doc.LoadXml(fileContent);
      var namespaceManager = GetXmlNamespaceManager(doc, import.XmlNamespaces);
      // Each selected node is one row; each column name is an XPath relative to that node.
      var selectedList = doc.SelectNodes(import.XmlPath, namespaceManager);

      if (selectedList != null)
      {
        foreach (System.Xml.XmlNode node in selectedList)
        {
          // importCount counts every selected node, nodes dropped for errors included, so
          // FileRowCount can exceed the rows inserted.
          importCount++;

          var dataRow = new Entities.DataRow();
          var error = false;

          foreach (var column in columns)
          {
            if (!String.IsNullOrEmpty(column.ColumnName))
            {
              path = column.ColumnName;              
              String attribute = null;

              // A "/@" part splits the path into element and attribute: "item/@code" reads
              // attribute code of the item child, and "/@code" reads it from the row node itself.
              int attFirst = path.IndexOf("/@");

              if (attFirst >= 0)
              {
                attribute = path.Substring(attFirst + 2);
                path = path.Substring(0, attFirst);                                                       
              }

              System.Xml.XmlNode itemNode;
              
              if (String.IsNullOrEmpty(path))
              {
                itemNode = node;
              }
              else
              {
                // Only the first matching node is used.
                itemNode = node.SelectSingleNode(path, namespaceManager);
              }

              if (itemNode != null)
              {
                itemValue = null;
                if (attribute == null)
                {
                  // Without an attribute, the node's whole inner text is the value.
                  itemValue = itemNode.InnerText;
                }
                else
                {
                  var attr = itemNode.Attributes[attribute];
                  if (attr != null)
                  {
                    itemValue = attr.Value;
                  }
                  else
                  {
                    // A missing attribute or node is recorded with this node's number, the loop
                    // stops reading further columns and the row is not inserted.
                    DataLayer.ImportDataAccess.SetImportColumnMapping(null, importRun.Id, String.Format(ResourceStrings2.TheXPathInAttributPartIsNotValid(), column.ColumnName), importCount);
                    error = true;
                    break;
                  }
                }

                dataRow.SetColumnData(column.ColumnClassDefId.Value, ColumnType.SmallText, itemValue);
              }
              else
              {
                DataLayer.ImportDataAccess.SetImportColumnMapping(null, importRun.Id, String.Format(LocalizedResources.LocalizedText238(), column.ColumnName), importCount);
                error = true;
                break;
              }
            }
            else
            {
              // Columns without an XPath take their default value.
              dataRow.SetColumnData(column.ColumnClassDefId.Value, ColumnType.SmallText, column.DefaultValue);                    
            }
          }

          if (!error)
          {
            DataLayer.ImportDataAccess.InsertImportTempRow(mapingDataTable, columns, dataRow, remapColumnDataTable);
          }                    
        }
      }

      importRun.FileRowCount = importCount;
      DataLayer.ImportDataAccess.UpdateImportRun(importRun);
    }

    /// <summary>
    /// Builds a namespace manager from lines of the form prefix, space, namespace URI; returns null
    /// when no line yields a pair.
    /// </summary>
    private System.Xml.XmlNamespaceManager GetXmlNamespaceManager(System.Xml.XmlDocument xmlDocument, string xmlNamespaces)
    {
      System.Xml.XmlNamespaceManager namespaceManager = null;

      if (!string.IsNullOrEmpty(xmlNamespaces))
      {
        // Splitting on each newline character leaves empty entries between them, which are
        // skipped.
        var workString = xmlNamespaces.Split(Environment.NewLine.ToCharArray());

        foreach (string item in workString)
        {
           var namespaceItem = Helpers.StringHelper.Trim(item);
           if (!string.IsNullOrEmpty(namespaceItem))
           {
             var position = namespaceItem.IndexOf(' ');
             // A line with no space after its first character adds nothing.
             if (position > 0)
             {
               string prefix = namespaceItem.Substring(0, position).Trim();
               string nameSpace = namespaceItem.Substring(position + 1).Trim();
             
               // The manager is created only once the first valid pair is found.
               if (namespaceManager == null)
               {
                namespaceManager = new System.Xml.XmlNamespaceManager(xmlDocument.NameTable);
               }

               namespaceManager.AddNamespace(prefix, nameSpace);
             }
           }
        }       
      }

      return namespaceManager;
    }

    /// <summary>
    /// Marks every run returned by GetAllImportRuns as cancelled after dropping its temp table.
    /// </summary>
    private void RecoverImportRunStates()
    {
      ImportRunList importRuns = DataLayer.ImportDataAccess.GetAllImportRuns();
      
      if (importRuns != null && importRuns.Count > 0)
      {
        foreach(var importRun in importRuns)
        {
          // Each drop runs in its own transaction on the admin connection; the status update that
          // follows is outside it.
          EnvelopeToTransaction(DataLayer.AdminConnectionString,delegate(SqlTransaction tr)
          {
            DataLayer.ImportDataAccess.DropImportTempTable(tr, importRun.TempTableName);
          });
            
          importRun.ResultStatus = (int)ResultStatusExportImportRun.Cancelled;
          DataLayer.ImportDataAccess.UpdateImportRun(importRun);          
        }
      }
    }

    public ImportLogList GetImportLogByImportRunId(int importLogId)
    {
      return DataLayer.ImportDataAccess.GetImportLogs(importLogId);
    }

    public void ChangeCode(int id, string newCode)
    {
      DataLayer.ImportDataAccess.UpdateImportName(id, newCode);
    }

    internal void UpdateImportWithTransaction(SqlTransaction trans, int id)
    {
      DataLayer.ImportDataAccess.DeleteImportLinks(trans, id);
    }

    public string GetImportFile(int importRunId)
    {
      return DataLayer.ImportDataAccess.GetImportRunMessage(importRunId);
    }

    internal void SaveImportRun(ImportRun importRun)
    {
      DataLayer.ImportDataAccess.UpdateImportRun(importRun);
    }

    internal void SetImportText(int runId, int severity, string detail)
    {
      DataLayer.ImportDataAccess.AddImportLogEntry(runId, severity, detail);
    }

    internal void SetImportLocalizedName(int runId, LocalizeString detail)
    {
      DataLayer.ImportDataAccess.SaveImportLocalization(runId, detail);
    }

    internal void RemoveLinkedIds(SqlTransaction trans, List<int> ids, List<int> importAccounts)
    {              
      // The data layer is called only when both lists have entries.
      if (ids != null && ids.Count > 0 && importAccounts != null && importAccounts.Count > 0)
      {
        DataLayer.ImportDataAccess.ReorderImportColumns(trans, ids, importAccounts);
      }
    }
  }
}
