/*
 * Runs SQL against the database through the accessor from the base class. The work covers catalog
 * lookups in the sys views, column alterations, archive inserts and purge deletes, and typed list
 * loads that map reader rows into entities through the private loader methods. LoadSettings reads
 * numeric settings into a 24-slot array, using a name-to-number map that GetSettingNumber builds
 * on first use. The GetSettingNN getters and ResolveColumnPosition read that array, so they see
 * zeros until LoadSettings has run. Statements run either outside a transaction or inside one
 * supplied by the caller, who owns its commit or rollback. The Purge methods delete through
 * DeleteInBatches, which repeats a bounded delete until nothing is left.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// EntityDataAccess zajišťuje provedení konkrétních sql příkazů pro systémové operace.
/// </summary>
internal sealed class EntityDataAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
    /// <summary>
    /// Holds the values read by LoadSettings. Slot i holds setting number i+1 as returned by
    /// GetSettingNumber, and every slot stays 0 until a loaded row fills it.
    /// </summary>
    private readonly int[] settings = new int[24];

    /// <summary>
    /// Shared cache from setting key to setting number (1 to 24). It is built on the first
    /// GetSettingNumber call and kept for the life of the process, and it has no entry for number
    /// 3.
    /// </summary>
    private static Dictionary<string, int> settingNumbers;

    #region Konstruktory

    /// <summary>
    /// Inicializační konstruktor EntityDataAccess objektu.
    /// </summary>
    /// <param name="dl">DataLayer pro připojení do databáze</param>
    internal EntityDataAccess(DataLayer dl) : base(dl)
    {
    }

    #endregion

    /// <summary>
    /// Metoda vrací název tabulky a jejie sloupce podle TableName
    /// </summary>
    internal StringCollection GetTableNamesMatching(string tableName)
    {
        // The table name is bound as a parameter rather than placed in the SQL text. The query
        // yields every column name of the user table with exactly that name, and no rows when none
        // exists, because the subquery then gives NULL.
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateNVarcharParameter("@tableName", tableName),
        };

        string query = "select name from sys.columns where object_id = (select object_id from sys.tables where name = @tableName)";

        return GetAccessor().QueryStrings(query, ResourceStrings3.GetString(-607878125), parameters);
    }

    /// <summary>
    /// Metoda vrací název všech uživatelských tabulek v DB.
    /// </summary>
    internal StringCollection GetAllTableNames()
    {
        const string query = "select name from sys.Tables where OBJECTPROPERTY(object_id, 'IsUserTable') = 1";

        return GetAccessor().QueryStrings(query, ResourceStrings3.GetString(-607653350), null);
    }

    internal StringCollection GetIndexNames(string tableType)
    {
        SqlParameter[] parameters = new SqlParameter[1] 
        {
            SqlParameterCreator.CreateNVarcharParameter("@tableType", tableType),
        };

        const string query = "select name from sys.tables where OBJECTPROPERTY(object_id, 'IsUserTable') = 1 and @tableType = left(name, len(@tableType))";
        return GetAccessor().QueryStrings(query, ResourceStrings3.GetString(-607865060), parameters);
    }

    internal StringCollection GetTriggerNames(string tableType)
    {
        SqlParameter[] parameters = new SqlParameter[1] 
        {
            SqlParameterCreator.CreateNVarcharParameter("@tableType", tableType),
        };

        const string query = "select name from sys.tables where OBJECTPROPERTY(object_id, 'IsUserTable') = 1 and name like 'EXT[_]%' and lower(reverse(left(reverse(name), len(@tableType)))) = CAST(@tableType as nvarchar)";

        return GetAccessor().QueryStrings(query, ResourceStrings3.GetString(-607865060), parameters);
    }

    /// <summary>
    /// Metoda zjistí jestli existuje tabulka
    /// </summary>
    internal bool ObjectExists(SqlTransaction transaction, string tableName)
    {
        SqlParameter[] parameters = new SqlParameter[1] 
        {
            SqlParameterCreator.CreateNVarcharParameter("@tableName", tableName),
        };

        // The binary collation makes the name match exact in case and accent, so "orders" does not
        // find "Orders". The result is true only when the count is exactly 1, so no match gives
        // false, and so does a name shared by user tables in several schemas.
        string query = "select COUNT(*) from sys.Tables where OBJECTPROPERTY(object_id, 'IsUserTable') = 1 and [name] = @tableName COLLATE Latin1_general_bin";

        return (int)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, query, parameters, null) == 1;
    }

    /// <summary>
    /// Metoda provede zjištění, zda tabulka obsahuje sloupec.
    /// </summary>
    internal bool ColumnExists(SqlTransaction transaction, string tableName, string columnName)
    {
        SqlParameter[] parameters = new SqlParameter[2] 
        {
            SqlParameterCreator.CreateNVarcharParameter("@tableName", tableName),
            SqlParameterCreator.CreateNVarcharParameter("@columnName", columnName),
        };

        // object_id(@tableName) resolves the name by the usual schema rules, so the table may be
        // schema-qualified, and an unknown table gives NULL and a count of 0. The column name is
        // compared under the binary collation, so its case must match exactly.
        string query = "select COUNT(*) from sys.columns where object_id = object_id(@tableName) and [name] = @columnName COLLATE Latin1_general_bin";

        return (int)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, query, parameters, null) == 1;
    }

    /// <summary>
    /// Metoda zjistí, zda existuje index tabulky.
    /// </summary>
    internal bool IndexExists(SqlTransaction transaction, string tableName, string indexName)
    {
        SqlParameter[] parameters = new SqlParameter[2]
        {
            SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607653502), tableName),
            SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607653884), indexName),
        };

        // Uses the same exactly-one test as the other existence checks. The statement text and
        // both parameter names come from resource strings, so the parameter names bound here must
        // be the ones that statement uses.
        return (int)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607653783), parameters, null) == 1;
    }

    /// <summary>
    /// Metoda zjistí, zda existuje objekt daného jména.
    /// </summary>
    internal bool TableExists(SqlTransaction transaction, string name)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607653884), name),
        };

        return (int)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607653906), parameters, null) == 1;
    }

    /// <summary>
    /// Metoda zjistí, zda existuje pohled daného jména.
    /// </summary>
    internal bool ViewExists(SqlTransaction transaction, string name)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607654117), name),
        };

        // Follows the same pattern as TableExists with its own statement and parameter name; any
        // count other than 1 gives false.
        return (int)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, ResourceStrings3.GetString(-607654037), parameters, null) == 1;
    }

    #region Nastavení

    /// <summary>
    /// Each GetSettingNN returns slot NN-1 of settings, so GetSetting01 reads settings[0] and
    /// GetSetting24 reads settings[23]. All of them return 0 before LoadSettings has filled the
    /// slots.
    /// </summary>
    public int GetSetting01()
    {
        return settings[0];
    }

    public int GetSetting02()
    {
        return settings[1];
    }

    /// <summary>
    /// Slot 2 gets a value only when LoadSettings copies setting 2 into it, since no key maps to
    /// number 3.
    /// </summary>
    public int GetSetting03()
    {
        return settings[2];
    }

    public int GetSetting04()
    {
        return settings[3];
    }

    public int GetSetting05()
    {
        return settings[4];
    }

    public int GetSetting06()
    {
        return settings[5];
    }

    public int GetSetting07()
    {
        return settings[6];
    }

    public int GetSetting08()
    {
        return settings[7];
    }

    public int GetSetting09()
    {
        return settings[8];
    }

    public int GetSetting10()
    {
        return settings[9];
    }

    public int GetSetting11()
    {
        return settings[10];
    }

    public int GetSetting12()
    {
        return settings[11];
    }

    public int GetSetting13()
    {
        return settings[12];
    }

    public int GetSetting14()
    {
        return settings[13];
    }

    public int GetSetting15()
    {
        return settings[14];
    }

    public int GetSetting16()
    {
        return settings[15];
    }

    public int GetSetting17()
    {
        return settings[16];
    }

    public int GetSetting18()
    {
        return settings[17];
    }

    public int GetSetting19()
    {
        return settings[18];
    }

    public int GetSetting20()
    {
        return settings[19];
    }

    public int GetSetting21()
    {
        return settings[20];
    }

    public int GetSetting22()
    {
        return settings[21];
    }

    public int GetSetting23()
    {
        return settings[22];
    }

    public int GetSetting24()
    {
        return settings[23];
    }

    /// <summary>
    /// Metoda načte číselná nastavení z databáze.
    /// </summary>
    internal void LoadSettings(SqlTransaction transaction)
    {
        // The statement must yield rows with an integer value column and a name column, which are
        // read by the column names given below.
        string query = ResourceStrings3.GetString(-607654226);
        using (TypeDataReader reader = GetAccessor().OpenReaderInTransaction(transaction, query, null))
        {
            // Rows are applied in reader order, so when two rows resolve to the same number, the
            // later one wins.
            while (reader.Read())
            {
                int value = reader.GetInteger(ResourceStrings3.GetString(-607654692));
                string name = reader.GetString(ResourceStrings3.GetString(-607865060));
                // Rows without a name are skipped, because they cannot be mapped to a setting.
                if (name == null)
                {
                    continue;
                }

                // Names are looked up exactly as read. Unknown names give 0 and are ignored, so
                // extra rows in the source change nothing.
                int number = GetSettingNumber(name);
                if (number > 0)
                {
                    settings[number - 1] = value;
                    // Setting 2 is written to both slot 1 and slot 2, making GetSetting03 mirror
                    // GetSetting02. For example, a row mapping to number 2 with value 15 leaves
                    // settings[1] and settings[2] both at 15.
                    if (number == 2)
                    {
                        settings[2] = value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Vrací pořadové číslo nastavení podle jeho klíče, nebo 0, pokud klíč není znám.
    /// </summary>
    private static int GetSettingNumber(string key)
    {
        // The map is built once, on first use, and then reused; it is stored in the field only
        // after all its entries are added.
        if (settingNumbers == null)
        {
            // The capacity 23 equals the number of entries: numbers 1 and 2, then 4 through 24.
            // Dictionary.Add throws on a duplicate key, so every key string must be distinct.
            Dictionary<string, int> numbers = new Dictionary<string, int>(23);
            numbers.Add(ResourceStrings3.GetString(-607654872), 1);
            numbers.Add(ResourceStrings3.GetString(-607654855), 2);
            // Number 3 is skipped here; its slot is filled from setting 2 in LoadSettings.
            numbers.Add(ResourceStrings3.GetString(-607654899), 4);
            numbers.Add(ResourceStrings3.GetString(-607654889), 5);
            numbers.Add(ResourceStrings3.GetString(-607870636), 6);
            numbers.Add(ResourceStrings3.GetString(-607871569), 7);
            numbers.Add(ResourceStrings3.GetString(-607655256), 8);
            numbers.Add(ResourceStrings3.GetString(-607655235), 9);
            numbers.Add(ResourceStrings3.GetString(-607655281), 10);
            numbers.Add(ResourceStrings3.GetString(-607655274), 11);
            numbers.Add(ResourceStrings3.GetString(-607655172), 12);
            numbers.Add(ResourceStrings3.GetString(-607655230), 13);
            numbers.Add(ResourceStrings3.GetString(-607654785), 14);
            numbers.Add(ResourceStrings3.GetString(-607654843), 15);
            numbers.Add(ResourceStrings3.GetString(-607655007), 16);
            numbers.Add(ResourceStrings3.GetString(-607655034), 17);
            numbers.Add(ResourceStrings3.GetString(-607654916), 18);
            numbers.Add(ResourceStrings3.GetString(-607655122), 19);
            numbers.Add(ResourceStrings3.GetString(-607654963), 20);
            numbers.Add(ResourceStrings3.GetString(-607655167), 21);
            numbers.Add(ResourceStrings3.GetString(-607655149), 22);
            numbers.Add(ResourceStrings3.GetString(-607655046), 23);
            numbers.Add(ResourceStrings3.GetString(-607655104), 24);
            settingNumbers = numbers;
        }

        int number;
        // Absent keys give 0. The lookup is case-sensitive because the dictionary uses the default
        // string comparer.
        return settingNumbers.TryGetValue(key, out number) ? number : 0;
    }

    #endregion

    /// <summary>
    /// Vrací typ sloupce a jeho hodnotu z nastavení.
    /// </summary>
    internal Tuple<int, int> ResolveColumnPosition(string tableName)
    {
        // columnType 0 and position -1 are the results for a name that is not a known setting key.
        // For example, an unknown "Orders.Code" returns (0, -1) without touching the database.
        int columnType = 0;
        int position = -1;

        // The key is lowercased before lookup, so it matches only keys stored in lower case.
        int number = GetSettingNumber(tableName.ToLower());
        if (number > 0)
        {
            position = settings[number - 1];
        }

        // A known key whose setting value is negative is treated like an unknown one and skips the
        // query. A value of 0, including a setting that was never loaded, still runs it.
        if (position >= 0)
        {
            // tableName must have the form table.column. Without a dot, names[1] does not exist
            // and the indexer throws IndexOutOfRangeException, and any part after a second dot is
            // ignored. The parts come from the original string, not the lowercased key.
            string[] names = tableName.Split(new char[1] { '.' });
            SqlParameter[] parameters = new SqlParameter[2]
            {
                SqlParameterCreator.CreateNVarcharParameter("@tableName", names[0]),
                SqlParameterCreator.CreateNVarcharParameter("@columnName", names[1]),
            };
            string query = @"
            SELECT c.system_type_id AS ColumnType, c.max_length AS ColumnMaxLength
            FROM sys.columns AS c             
            INNER JOIN sys.tables AS t ON t.object_id = c.object_id               
            WHERE t.[name] = @tableName and c.[name] = @columnName";

            // The scalar result is converted to int. For an int column it is 56, the SQL Server
            // system_type_id of int, so a setting value of 12 yields (56, 12).
            columnType = Convert.ToInt32(GetAccessor().ExecuteScalarInTransactionWithInfo(null, query, parameters, null));
        }

        // Item1 is the SQL Server type id of the column, or 0 when it was not queried; Item2 is
        // the setting value, or -1.
        return new Tuple<int, int>(columnType, position);
    }

    /// <summary>
    /// Metoda provede reseed tabulky
    /// </summary>
    internal int ExecuteSchemaCommand(string tablename, string columnname)
    {
        // The two arguments are joined with a dot into the object name given to DBCC CHECKIDENT.
        // RESEED with 0 resets the current identity value, so the next insert into a table that
        // already had rows gets 0 plus the increment, for example 1.
        var query = string.Format(@"DBCC CHECKIDENT ('{0}.{1}', RESEED, 0)", tablename, columnname);
        return Convert.ToInt32(GetAccessor().ExecuteScalar(query, null));
    }

    /// <summary>
    /// Metoda provede úpravu sloupce zadaného ve tvaru tabulka.sloupec.
    /// </summary>
    internal void ConfigureColumn(SqlTransaction transaction, string tableColumn, int type)
    {
        // The ten keys that set defaultValue are the same resource strings as the keys for
        // settings 24, 22, 19, 20, 17, 16, 18, 10, 11 and 13 in GetSettingNumber. Every other
        // value leaves it false.
        bool defaultValue = false;
        if (tableColumn == ResourceStrings3.GetString(-607655104) || tableColumn == ResourceStrings3.GetString(-607655149) || tableColumn == ResourceStrings3.GetString(-607655122)
            || tableColumn == ResourceStrings3.GetString(-607654963) || tableColumn == ResourceStrings3.GetString(-607655034) || tableColumn == ResourceStrings3.GetString(-607655007)
            || tableColumn == ResourceStrings3.GetString(-607654916) || tableColumn == ResourceStrings3.GetString(-607655281) || tableColumn == ResourceStrings3.GetString(-607655274)
            || tableColumn == ResourceStrings3.GetString(-607655230))
        {
            defaultValue = true;
        }

        // The split expects table.column, and both parts are passed on unchanged. A value without
        // a dot throws IndexOutOfRangeException.
        string[] names = tableColumn.Split(new char[1] { '.' });
        this.AlterColumnDefinition(transaction, names[0], names[1], type, defaultValue);
    }

    /// <summary>
    /// Metoda provede úpravu sloupce v tabulce
    /// </summary>
    internal void AlterColumnDefinition(SqlTransaction transaction, string tablename, string columnname, int type, bool defaultValue)
    {
        // One specific table gets extra statements around the ALTER for three of its columns. One
        // statement runs before the change and its counterpart after it, in the same transaction,
        // so the column change happens between them. Any other table or column runs only the main
        // statement.
        if (tablename == ResourceStrings3.GetString(-607867121))
        {
            if (columnname == ResourceStrings3.GetString(-607846479))
            {
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607655575), null);
            }
            else if (columnname == ResourceStrings3.GetString(-607874824))
            {
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607655588), null);
            }
            else if (columnname == ResourceStrings3.GetString(-607865096))
            {
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607655807), null);
            }
        }

        // defaultValue only chooses which of two text fragments fills the fourth placeholder. The
        // alter template receives the table, column, type and that fragment, in that order.
        string name = defaultValue ? ResourceStrings3.GetString(-607878112) : ResourceStrings3.GetString(-607655734);
        string query = string.Format(ResourceStrings3.GetString(-607655719), tablename, columnname, type, name);
        GetAccessor().ExecuteNonQueryInTransaction(transaction, query, null);

        // The after-statements mirror the before-statements column by column, so changing one
        // branch above needs the matching change here.
        if (tablename == ResourceStrings3.GetString(-607867121))
        {
            if (columnname == ResourceStrings3.GetString(-607846479))
            {
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607655935), null);
            }
            else if (columnname == ResourceStrings3.GetString(-607874824))
            {
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607656169), null);
            }
            else if (columnname == ResourceStrings3.GetString(-607865096))
            {
                GetAccessor().ExecuteNonQueryInTransaction(transaction, ResourceStrings3.GetString(-607656382), null);
            }
        }
    }

    /// <summary>
    /// These pass-throughs hand the caller's statement, parameters and transaction to the accessor
    /// unchanged. The transaction is typed as IDbTransaction rather than SqlTransaction.
    /// </summary>
    internal void ExecuteCommand(IDbTransaction transaction, string query, SqlParameter[] parameters)
    {
        GetAccessor().ExecuteNonQueryInTransaction(transaction, query, parameters);
    }

    internal object ExecuteScalar(IDbTransaction transaction, string query, SqlParameter[] parameters)
    {
        return GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, query, parameters, null);
    }

    internal StringCollection QueryStrings(string query, string columnName, SqlParameter[] parameters)
    {
        return GetAccessor().QueryStrings(query, columnName, parameters);
    }

    internal List<int> QueryIntList(IDbTransaction transaction, string query, string columnName, SqlParameter[] parameters)
    {
        return GetAccessor().QueryIntegersInTransaction(transaction, query, columnName, parameters);
    }

    /// <summary>
    /// The returned reader should be disposed by the caller, as LoadSettings does with its using
    /// block.
    /// </summary>
    internal TypeDataReader ExecuteReader(IDbTransaction transaction, string query, SqlParameter[] parameters)
    {
        return GetAccessor().OpenReaderInTransaction(transaction, query, parameters);
    }

    // Byly Archivovány daty za daný měsíc
    internal bool HasDataBefore(DateTime intervalDate)
    {
        // Only the date part is bound, so the time of day in intervalDate does not matter.
        SqlParameter[] parameters = new SqlParameter[1] 
        {
            SqlParameterCreator.CreateDateTimeParameter("@date", intervalDate.Date),
        };
        // jsou nějaké archivovaná data
        string query = "SELECT COUNT (*) FROM [EXT_DataRowArchive] WHERE [Date] between cast(CONCAT (Year(@date), '-', Month(@date), '-1') as smalldatetime) AND cast(CONCAT (YEAR(@date), '-', Month(@date), '-25') as smalldatetime)";

        // The query counts archive rows dated from the 1st to the 25th of intervalDate's month,
        // built with CONCAT as year-month-day text and cast to smalldatetime; month M of year Y
        // gives Y-M-1 through Y-M-25. BETWEEN is inclusive, but the upper bound is midnight at the
        // start of the 25th, so rows later that day fall outside. True means at least one row
        // matched.
        return (int)GetAccessor().ExecuteScalar(query, parameters) > 0;
    }

    internal void ExecuteDeleteOldData(DeleteOldData dmd)
    {
        // Each field of dmd goes into its own parameter, one per column of the inserted archive
        // row.
        SqlParameter[] parameters = new SqlParameter[9] 
        {
            SqlParameterCreator.CreateDateTimeParameter("@date", dmd.Date),
            SqlParameterCreator.CreateIntParameter("@errorLog", dmd.ErrorLog),
            SqlParameterCreator.CreateIntParameter("@pageAccess", dmd.PageAccess),
            SqlParameterCreator.CreateIntParameter("@jobStartLog", dmd.JobStartLog),
            SqlParameterCreator.CreateIntParameter("@emailSend", dmd.EmailSend),
            SqlParameterCreator.CreateIntParameter("@workflowRun", dmd.WorkflowRun),
            SqlParameterCreator.CreateIntParameter("@exportRun", dmd.ExportRun),
            SqlParameterCreator.CreateIntParameter("@importRun", dmd.ImportRun),
            SqlParameterCreator.CreateIntParameter("@deleteOldDataLog", dmd.DeleteOldDataLog),
        };
        string query = "Insert into [EXT_DataRowArchive] ([Date], ErrorLog, PageAccess, JobStartLog, EmailSend, WorkflowRun, ExportRun, ImportRun, DeleteOldDataLog) Values (@date, @errorLog, @pageAccess, @jobStartLog, @emailSend, @workflowRun, @exportRun, @importRun, @deleteOldDataLog)";

        GetAccessor().ExecuteNonQuery(query, parameters);
    }

    /// <summary>
    /// Metoda provede smazání záznamů z tabulek při kompletní archivaci
    /// </summary>
    internal int DeleteInBatches(int count, string from, SqlParameter[] parameters)
    {
        // from is placed into the statement text as is, so it must hold the table and any WHERE
        // clause, whose parameters come from parameters. count caps the rows removed by each
        // statement.
        string deleteSql = String.Format("delete top({0}) from {1}", count, from);

        int sum = 0; // pokud záznamů je více než Int.MaxValue (2 147 483 647 řádků), které v tabulce smaže, pak je to chyba
        int result = 0;
        // The loop repeats until a statement deletes nothing, so it always makes one more round
        // trip than there are non-empty batches. For example, 4500 matching rows with count 2000
        // delete 2000, 2000, 500 and then 0, returning 4500.
        do
        {
            result = GetAccessor().ExecuteNonQuery(deleteSql, parameters);
            sum += result;
        } while (result > 0);
        return sum;
    }

    #region Mazání starých dat

    /// <summary>
    /// Every Purge method binds its value under one shared parameter name, so each delete fragment
    /// must use that name. The batches here and in PurgeExpiredRecords hold 2000 rows; the others
    /// use 1000.
    /// </summary>
    internal int PurgeOldRecords(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        return this.DeleteInBatches(2000, ResourceStrings3.GetString(-607658466), parameters);
    }

    internal int PurgeExpiredRecords(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        return this.DeleteInBatches(2000, ResourceStrings3.GetString(-607658837), parameters);
    }

    internal int PurgeLogRecords(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        return this.DeleteInBatches(1000, ResourceStrings3.GetString(-607658859), parameters);
    }

    internal int PurgeQueueRecords(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        return this.DeleteInBatches(1000, ResourceStrings3.GetString(-607658798), parameters);
    }

    internal int PurgeArchiveRecords(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        return this.DeleteInBatches(1000, ResourceStrings3.GetString(-607658980), parameters);
    }

    internal int PurgeRelatedRecords(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        // Both deletes run to completion in this order, but only the second one's count is
        // returned.
        this.DeleteInBatches(1000, ResourceStrings3.GetString(-607658917), parameters);
        return this.DeleteInBatches(1000, ResourceStrings3.GetString(-607659243), parameters);
    }

    internal int PurgeAllRelatedRecords(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        // The five deletes run one after another in this order, each until nothing is left, and
        // only the count from the last one is returned.
        this.DeleteInBatches(1000, ResourceStrings3.GetString(-607659268), parameters);
        this.DeleteInBatches(1000, ResourceStrings3.GetString(-607659574), parameters);
        this.DeleteInBatches(1000, ResourceStrings3.GetString(-607659828), parameters);
        this.DeleteInBatches(1000, ResourceStrings3.GetString(-607660072), parameters);
        return this.DeleteInBatches(1000, ResourceStrings3.GetString(-607660325), parameters);
    }

    internal int PurgeSingleRecord(int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        return this.DeleteInBatches(1000, ResourceStrings3.GetString(-607660606), parameters);
    }

    internal int PurgeBatch(int part, int value)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607846513), value),
        };
        // part is concatenated between two fragments to form the delete target, so the target
        // differs per part while the parameter stays the same.
        return this.DeleteInBatches(1000, ResourceStrings3.GetString(-607660786) + part + ResourceStrings3.GetString(-607660783), parameters);
    }

    #endregion

    internal DataRowArchiveList GetDataRowArchives(AllObjectType objectype, int objId, int newId)
    {
        SqlParameter[] parameters = new SqlParameter[3] 
        {
             SqlParameterCreator.CreateIntParameter("@type", (int)objectype),
             SqlParameterCreator.CreateIntParameter("@objId", objId),
             SqlParameterCreator.CreateIntParameter("@newId", newId),
        };

        // Returns only rows for the given page type and Id whose Recover column is NULL, each
        // mapped by ArchivedDataLoader.
        string query = "SELECT [ModifiedDate], [ModifiedBy], [FieldName], [OldValue], [NewValue], [Operational]  FROM [EXT_DataRowArchive] where [Page] = @type and Id = @objId and Recover is null";

        return GetAccessor().QueryTypedList<DataRowArchive, DataRowArchiveList>(query, ArchivedDataLoader, parameters);
    }

    internal int GetPendingCount()
    {
        // The scalar is cast straight to int, so each of these statements must return an int
        // value.
        return (int)GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607661658), null);
    }

    internal int GetFailedCount()
    {
        return (int)GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607661672), null);
    }

    #region Entity loaders

    /// <summary>
    /// Maps one reader row to an ExceptionInfo from its id, person name, page name and activity
    /// name columns.
    /// </summary>
    private static ExceptionInfo ExceptionLoader(TypeDataReader reader)
    {
        return new ExceptionInfo(reader.GetInteger("ExceptionInfoId"), reader.GetString("PersonName"), reader.GetString("PageName"), reader.GetString("ActivityName"));
    }

    /// <summary>
    /// Name, Description and Source fill the three display fields, and MetamodelInstance goes into
    /// Int01.
    /// </summary>
    private static EntityInfo EntityLoader(TypeDataReader reader)
    {
        EntityInfo info = new EntityInfo();
        info.DisplayName = reader.GetString("Name");
        info.DisplayName2 = reader.GetString("Description");
        info.DisplayName3 = reader.GetString("Source");
        info.Int01 = reader.GetInteger("MetamodelInstance");
        return info;
    }

    private static FulltextIndex FulltextLoader(TypeDataReader reader)
    {
        FulltextIndex fulltext = new FulltextIndex();
        fulltext.ModelId = reader.GetInteger("ModelId");
        fulltext.ModelName = reader.GetString("ModelName");
        fulltext.ClasDefId = reader.GetInteger("ClasDefId");
        fulltext.ClasDefName = reader.GetString("ClasDefName");
        fulltext.ColumnClasDefId = reader.GetInteger("ColumnClasDefId");
        fulltext.ColumnClasDefName = reader.GetString("ColumnClasDefName");
        fulltext.LanguageId = reader.GetNullInteger("LanguageId");

        // A LanguageId of 0 becomes null, so from here on 0 and a missing language are treated the
        // same.
        if (fulltext.LanguageId != null && fulltext.LanguageId == 0)
        {
            fulltext.LanguageId = null;
        }

        return fulltext;
    }

    private static EntityInfo EntityLoaderMo(TypeDataReader reader)
    {
        EntityInfo info = new EntityInfo();
        info.DisplayName = reader.GetString("Name");
        info.DisplayName2 = reader.GetString("Description");
        // Int01 carries the IsMetamodel flag as 1 or 0, with a missing value read as false.
        info.Int01 = reader.GetBoolean("IsMetamodel", false) ? 1 : 0;
        // DisplayName3 is filled only when ClasDefForId is positive, with a missing id read as 0;
        // otherwise it stays unset.
        if (reader.GetInteger("ClasDefForId", 0) > 0)
        {
            info.DisplayName3 = reader.GetString("ClasDefForName");
        }
        //Localizace názvu modelu v rámci systém. MO modelů
        if (reader.GetBoolean("SystemSol"))
        {
            info.DisplayName = LocalizeString.GetActualLocalize(info.DisplayName);
        }
        return info;
    }

    private static DataRowArchive ArchivedDataLoader(TypeDataReader reader)
    {
        DataRowArchive entity = new DataRowArchive();
        entity.Date = reader.GetDateTime("ModifiedDate");
        entity.User = reader.GetString("ModifiedBy");
        entity.PropertyName = reader.GetString("FieldName");
        entity.OldValue = reader.GetString("OldValue");
        entity.NewValue = reader.GetString("NewValue");
        int type = reader.GetInteger("Operational");
        // Codes 0, 1 and 2 become the Insert, Update and Delete texts; any other code leaves
        // Operational at its default.
        switch (type)
        {
            case 0:
                entity.Operational = ResourceStrings2.Insert;
                break;
            case 1:
                entity.Operational = ResourceStrings2.Update;
                break;
            case 2:
                entity.Operational = ResourceStrings2.Delete;
                break;
        }
        return entity;
    }

    #endregion

    #region Výjimky

    /// <summary>
    /// Metoda vrací seznam informací o výjimkách
    /// </summary>
    internal ExceptionInfoList GetExceptionInfos()
    {
        // The procedure name is passed where other methods pass query text, and ExceptionLoader
        // maps each returned row.
        string procedureName = "prSELECTbyFields2Page_ExceptionInfo";

        return GetAccessor().QueryTypedList<ExceptionInfo, ExceptionInfoList>(procedureName, ExceptionLoader, null);
    }

    #endregion

    #region Metamodel

    internal EntityInfoList<EntityInfo> GetEntityInfos(string name, int value)
    {
        SqlParameter[] parameters = new SqlParameter[2] 
                {
            SqlParameterCreator.CreateNVarcharParameter("@name",name),
            SqlParameterCreator.CreateIntParameter("@metamodelInstance",value)
        };
        // name and metamodelInstance are passed to the procedure. EntityLoader expects its result
        // to have Name, Description, Source and MetamodelInstance columns.
        string procedureName = "prSELECTbyFields2Page_MM_MODEL";

        return GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(procedureName, EntityLoader, parameters);
    }
    #endregion

    #region Fulltext

    internal FulltextIndexList GetFulltextIndexes(SqlTransaction transaction, int? metamodelInstance)
    {
        string procedureName = "MM_FulltextIndexListSelectAll";
        // CreateNullIntParameter lets a null metamodelInstance be passed. The rows are read inside
        // the caller's transaction and mapped by FulltextLoader.
        SqlParameter[] parameters = new SqlParameter[1]
         {
             SqlParameterCreator.CreateNullIntParameter("@metamodelInstance", metamodelInstance)
         };
        return GetAccessor().QueryTypedListInTransaction<FulltextIndex, FulltextIndexList>(transaction, procedureName, FulltextLoader, parameters);
    }

    #endregion

    #region Databázová transakce

    /// <summary>
    /// Vrací seznam identifikátorů.
    /// </summary>
    internal List<int> GetIdList()
    {
        // The query returns both a name and an object_id for each non-system table, but only the
        // column named by the resource string is read into the list.
        string query = "SELECT OBJECT_NAME(object_id) AS name, object_id FROM sys.tables WHERE is_ms_shipped = 0";

        return GetAccessor().QueryIntegers(query, ResourceStrings3.GetString(-607865042), null);
    }

    /// <summary>
    /// Z metadat databáze zjistí, zda daný objekt v jakékoli transakci nebloknovaný.
    /// </summary>
    internal bool IsSchemaReady()
    {
        // Each waiting object-lock row carries the id of the waiting session. With no waiters the
        // query yields no value, ?? 0 turns that into 0, and the result is true; any waiter gives
        // a positive session id and false.
        object result = GetAccessor().ExecuteScalar("Select (request_session_id) from sys.dm_tran_locks where resource_type = 'Object' and request_status = 'WAIT'", null) ?? 0;
        return (int)result == 0;
    }

    /// <summary>
    /// Metoda zjistí, zda je záznam daného jména evidován.
    /// </summary>
    internal bool IsRegistered(string name)
    {
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865060), name),
        };

        // Uses the same exactly-one count test as the existence checks; the parameter name is the
        // same resource string used for name columns elsewhere.
        return (int)GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607657537), parameters) == 1;
    }

    /// <summary>
    /// Metoda provádějící update v tabulkách v rámci DML commit/rollback.
    /// </summary>
    internal void DeleteByName(SqlTransaction transaction, string tableName)
    {
        // Each row's Description is written back with its own value. The data stays the same, but
        // the statement is still a real UPDATE on every row of the table: the transaction holds
        // the row locks and update triggers fire. tableName goes into the text unchanged.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "update " + tableName + " set [Description] = [Description]", null);
    }

    /// <summary>
    /// Metoda vrací název podle identifikátoru.
    /// </summary>
    internal string GetNameById(int id)
    {
        // The id is concatenated between two text fragments, and the scalar result is cast to
        // string.
        return (string)GetAccessor().ExecuteScalarInTransactionWithInfo(null, ResourceStrings3.GetString(-607657700) + id + ResourceStrings3.GetString(-607899206), null, null);
    }

    /// <summary>
    /// Metoda provádějící zmínu asosiace projekce
    /// </summary>
    internal void RenameEntry(SqlTransaction transaction, string oldDescription, string description, string name)
    {
        SqlParameter[] parameters = new SqlParameter[3]
        {
            SqlParameterCreator.CreateNVarcharParameter("@description", description),
            SqlParameterCreator.CreateNVarcharParameter("@name", name),
            SqlParameterCreator.CreateNVarcharParameter("@oldDescription", oldDescription),
        };

        // The old description in the WHERE clause makes this a compare-and-set: if the row no
        // longer holds oldDescription, nothing changes.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, "UPDATE EXT_ClasDef SET [Description] = @description WHERE NAME = @name AND [Description] = @oldDescription", parameters);
    }

    /// <summary>
    /// Metoda provádějící změnu jména Insert Action
    /// </summary>
    internal void DeleteById(SqlTransaction transaction, int metamodelId)
    {
        // Only a row with this Id whose Description is still 'MM_InsertAction' changes, so
        // repeating the call changes nothing more.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Format("UPDATE EXT_ClasDef SET [Description] = 'InsertAction' WHERE [Description] = 'MM_InsertAction' AND Id = {0}", metamodelId), null);
    }

    /// <summary>
    /// Metoda provádějící změnu jména Update Action
    /// </summary>
    internal void SetLanguageForEntry(SqlTransaction transaction, int metamodelId, string from, int? metamodelInstance)
    {
        // When metamodelInstance has a value, an extra filter is appended; otherwise rows of every
        // instance match. For example, metamodelId 7 with instance 3 updates rows whose
        // Description is '7' and MetamodelInstance is 3, setting Description to from.
        string instanceCondition = metamodelInstance.HasValue ? " AND [MetamodelInstance] = " + metamodelInstance.Value.ToString() : string.Empty;
        SqlParameter[] parameters = new SqlParameter[1]
        {
            SqlParameterCreator.CreateNVarcharParameter("@from", from),
        };
        GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Format("UPDATE EXT_ClasDef SET [Description] = @from WHERE [Name] = 'MM_UpdateAction' And [Description] = '{0}'{1}", metamodelId, instanceCondition), parameters);
    }

    /// <summary>
    /// Metoda nastaví název záznamu.
    /// </summary>
    internal void SetNameForEntry(SqlTransaction transaction, int id, string name)
    {
        // id and name fill a stored template, in that order.
        GetAccessor().ExecuteNonQueryInTransaction(transaction, string.Format(ResourceStrings3.GetString(-607658086), id, name), null);
    }

    #endregion

    internal EntityInfoList<EntityInfo> GetEntityInfosByName(string projectsName)
    {
        SqlParameter[] parameters = new SqlParameter[1] 
        {
            SqlParameterCreator.CreateNVarcharParameter("@projectsName", projectsName),
        };

        // The column aliases match the names the lambda reads, so each row maps straight onto
        // DisplayName and DisplayName2.
        const string query = "select [Description] as [DisplayName], [Name] as [DisplayName2] from MM_ModelInstance where Name = @projectsName";

        return GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(query, (r) => new EntityInfo { DisplayName = r.GetString("DisplayName"), DisplayName2 = r.GetString("DisplayName2") }, parameters);
    }
}
