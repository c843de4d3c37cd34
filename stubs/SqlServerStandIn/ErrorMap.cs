// SQL Server stand-in: PostgreSQL errors (SQLSTATE) as SQL Server error numbers and messages.
using System;
using Npgsql;

namespace SqlServerStandIn
{
    static class ErrorMap
    {
        public static TdsError ToTds(Exception ex)
        {
            if (ex is TdsError te) return te;
            if (ex is PostgresException pe) {
                string pg = pe.MessageText;
                string table = pe.TableName ?? "";
                string column = pe.ColumnName ?? "";
                string constraint = pe.ConstraintName ?? "";
                switch (pe.SqlState) {
                    case "23505": {
                        // "Key (code)=(A1) already exists." -> "(A1)"
                        string value = "";
                        var m = System.Text.RegularExpressions.Regex.Match(pe.Detail ?? "", @"\)=(\(.*\)) already exists");
                        if (m.Success) value = $" The duplicate key value is {m.Groups[1].Value}.";
                        // The kind comes only from the constraint name (a _pkey suffix or PK_
                        // prefix), where SQL Server reports the kind the constraint really has.
                        string kind = constraint.EndsWith("_pkey") || constraint.StartsWith("PK_") ? "PRIMARY KEY" : "UNIQUE KEY";
                        return new TdsError(2627, $"Violation of {kind} constraint '{constraint}'. Cannot insert duplicate key in object 'dbo.{table}'.{value}", 14);
                    }
                    case "23503":
                        // Each 23503 is worded as a REFERENCE conflict; SQL Server says FOREIGN
                        // KEY when the referencing row is inserted or updated and REFERENCE when a
                        // referenced row is deleted.
                        return new TdsError(547, $"The statement conflicted with the REFERENCE constraint \"{constraint}\". The conflict occurred in database \"selvedex\", table \"dbo.{table}\". {pe.Detail}");
                    case "23514":
                        return new TdsError(547, $"The statement conflicted with the CHECK constraint \"{constraint}\". The conflict occurred in database \"selvedex\", table \"dbo.{table}\".");
                    case "23502":
                        return new TdsError(515, $"Cannot insert the value NULL into column '{column}', table 'selvedex.dbo.{table}'; column does not allow nulls. The statement fails.");
                    case "42P01": return new TdsError(208, $"Invalid object name: {pg}");
                    case "42703": return new TdsError(207, $"Invalid column name: {pg}");
                    case "42601": return new TdsError(102, $"Incorrect syntax: {pg}", 15);
                    case "42883":
                        return pg.StartsWith("function") ? new TdsError(195, $"Not a recognized built-in function name: {pg}", 15)
                            : new TdsError(402, $"The data types are incompatible: {pg}");
                    case "42804": return new TdsError(206, $"Operand type clash: {pg}");
                    case "42702": return new TdsError(209, $"Ambiguous column name: {pg}");
                    case "42P07": return new TdsError(2714, $"There is already an object with this name in the database: {pg}");
                    case "42501": return new TdsError(229, $"The permission was denied: {pg}", 14);
                    case "22001": return new TdsError(8152, "String or binary data would be truncated.");
                    case "22003": return new TdsError(8115, $"Arithmetic overflow error: {pg}");
                    case "22012": return new TdsError(8134, "Divide by zero error encountered.");
                    case "22007": case "22008": return new TdsError(241, $"Conversion failed when converting date and/or time from character string: {pg}");
                    case "22P02": return new TdsError(245, $"Conversion failed: {pg}");
                    case "40P01": return new TdsError(1205, $"Transaction was deadlocked and has been chosen as the deadlock victim: {pg}", 13);
                    case "57014": return new TdsError(3617, $"The query was canceled: {pg}", 16);
                    case "P0001": return new TdsError(50000, pg);
                    default: return new TdsError(50000, $"{pg} (PostgreSQL {pe.SqlState})");
                }
            }
            if (ex is NpgsqlException ne) return new TdsError(50000, $"The database is not reachable: {ne.Message}");
            return new TdsError(50000, $"The SQL Server stand-in cannot run this: {ex.Message}");
        }
    }
}
