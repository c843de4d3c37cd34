// SQL Server stand-in: runs statements and procedure calls on PostgreSQL and writes their results
// (COLMETADATA, ROW, DONE, RETURNSTATUS, RETURNVALUE) in TDS.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>
    /// Runs each statement of a batch, or each procedure call, as PostgreSQL commands through
    /// Npgsql and reads every result whole. It maps the PostgreSQL column types to TDS types, then
    /// writes COLMETADATA, ROW and DONE tokens, adding RETURNSTATUS and RETURNVALUE tokens for RPC
    /// calls. Procedure metadata is read from pg_proc and kept in procs. Savepoints on the shared
    /// tx field undo either a single failed statement or a FMTONLY run.
    /// </summary>
    sealed class ProcInfo
    {
        public string Name;
        public bool IsProcedure, ReturnsSet, ReturnsCursors, ReturnsVoid, ReturnsInt;
        public List<string> InArgs = new List<string>();
        public List<string> OutArgs = new List<string>();
        public int Defaults;        // the last Defaults input arguments have defaults

        /// <summary>SQL Server's error 201 when an argument without a default is not given.</summary>
        public void CheckGiven(string shownName, ICollection<string> given)
        {
            for (int i = 0; i < InArgs.Count - Defaults; i++)
                if (!given.Contains(InArgs[i]))
                    throw new TdsError(201, $"Procedure or function '{shownName}' expects parameter '@{InArgs[i]}', which was not supplied.");
        }
    }

    /// <summary>A result set read whole from PostgreSQL.</summary>
    sealed class ResultSet
    {
        public List<(string name, TdsTypeInfo type)> Columns = new List<(string, TdsTypeInfo)>();
        public List<object[]> Rows = new List<object[]>();
    }

    sealed partial class Session
    {
        const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        /// <summary>Runs the statements of a batch or of sp_executesql.</summary>
        void RunText(string sql, List<Param> prms, TdsWriter w, bool inProc)
        {
            List<Statement> stmts;
            try {
                stmts = Rewriter.Rewrite(sql);
            } catch (Exception ex) {
                // Every rewrite failure is reported as error 102 with the rewriter's own message,
                // so the text does not name the offending token as SQL Server's "Incorrect syntax
                // near" message does.
                throw new TdsError(102, "Incorrect syntax: " + ex.Message, 15);
            }
            byte done = inProc ? TdsWriter.TokDoneInProc : TdsWriter.TokDone;
            foreach (var st in stmts) {
                if (st.NoCount.HasValue) { noCount = st.NoCount.Value; continue; }
                if (st.FmtOnly.HasValue) { fmtOnly = st.FmtOnly.Value; continue; }
                if (st.Ignored) continue;
                try {
                    if (st.ExecProc != null) {
                        var args = new List<Param>(prms);
                        ExecFromText(st, args, w);
                        continue;
                    }
                    if (Program.Trace) Log("sql: " + st.Sql.Trim());
                    var results = fmtOnly ? ColumnsOnly(st.Sql, prms) : InStatement(() => Execute(st.Sql, prms));
                    ushort cmd = st.Verb switch { "INSERT" => CmdInsert, "UPDATE" => CmdUpdate, "DELETE" => CmdDelete, "SELECT" => CmdSelect, "WITH" => CmdSelect, _ => (ushort)0 };
                    foreach (var (rs, affected) in results) {
                        if (rs != null) {
                            WriteResultSet(w, rs, st.Spelling);
                            w.Done(done, (ushort)(TdsWriter.DoneMore | (noCount ? 0 : TdsWriter.DoneCount)), cmd == 0 ? CmdSelect : cmd, rs.Rows.Count);
                        } else {
                            bool count = !noCount && affected >= 0 && (cmd == CmdInsert || cmd == CmdUpdate || cmd == CmdDelete);
                            w.Done(done, (ushort)(TdsWriter.DoneMore | (count ? TdsWriter.DoneCount : 0)), cmd, Math.Max(0, affected));
                        }
                    }
                } catch (Exception ex) when (!(ex is TdsError)) {
                    Log($"failed: {Short(sql)}\n    as: {Short(st.Sql ?? st.ExecProc)}\n    -> {ex.Message}");
                    throw;
                }
            }
        }

        static string Short(string s) { s = (s ?? "").Trim().Replace("\r", " ").Replace("\n", " "); return s.Length > 600 ? s.Substring(0, 600) + "..." : s; }

        /// <summary>SET FMTONLY ON: the statement runs and is undone; only its columns go back.</summary>
        List<(ResultSet, int)> ColumnsOnly(string sql, List<Param> prms)
        {
            bool own = tx == null;
            if (own) tx = pg.BeginTransaction();
            string sp = "f" + (++savepoints);
            tx.Save(sp);
            try {
                // SQL Server does not run the statement under FMTONLY. Here it does run, so
                // effects that a rollback cannot undo in PostgreSQL, such as values taken from a
                // sequence by nextval, remain.
                var res = Execute(sql, prms);
                foreach (var (rs, _) in res) rs?.Rows.Clear();
                return res;
            } finally {
                try { tx.Rollback(sp); } catch { }
                if (own) { try { tx.Rollback(); } catch { } tx.Dispose(); tx = null; }
            }
        }

        /// <summary>In a client transaction a failing statement undoes only itself (as in SQL Server).</summary>
        T InStatement<T>(Func<T> work)
        {
            if (tx == null) return work();
            string sp = "s" + (++savepoints);
            tx.Save(sp);
            try {
                T result = work();
                tx.Release(sp);
                return result;
            } catch {
                try { tx.Rollback(sp); } catch { }
                throw;
            }
        }

        /// <summary>Runs one statement; each result set it returns, or its row count.</summary>
        List<(ResultSet, int)> Execute(string sql, List<Param> prms)
        {
            using var cmd = new NpgsqlCommand(sql, pg, tx);
            foreach (var p in prms) {
                if (p.Name == "") continue;
                if (sql.IndexOf("@" + p.Name, StringComparison.Ordinal) < 0) continue;
                // a string parameter tested with IS [NOT] NULL gets the type text: PostgreSQL cannot infer it there
                bool textTyped = IsText(p.Type) && Regex.IsMatch(sql, "@" + Regex.Escape(p.Name) + @"\s+is\b", RegexOptions.IgnoreCase);
                cmd.Parameters.Add(ToNpgsql(p, textTyped));
            }
            var list = new List<(ResultSet, int)>();
            using var rd = cmd.ExecuteReader();
            do {
                if (rd.FieldCount > 0) list.Add((ReadAll(rd), -1));
                else list.Add((null, rd.RecordsAffected));
            } while (rd.NextResult());
            return list;
        }

        static bool IsText(TdsTypeInfo t) => t.Type == TdsType.NVarChar || t.Type == TdsType.BigVarChar || t.Type == TdsType.NChar
            || t.Type == TdsType.BigChar || t.Type == TdsType.NText || t.Type == TdsType.Text || t.Type == TdsType.Xml;

        static NpgsqlParameter ToNpgsql(Param p, bool textTyped)
        {
            var np = new NpgsqlParameter { ParameterName = p.Name };
            object v = p.Value ?? DBNull.Value;
            switch (p.Type.Type) {
                case TdsType.IntN:
                    np.NpgsqlDbType = p.Type.MaxLength switch { 1 => NpgsqlDbType.Smallint, 2 => NpgsqlDbType.Smallint, 4 => NpgsqlDbType.Integer, _ => NpgsqlDbType.Bigint };
                    if (v is not DBNull) v = p.Type.MaxLength switch { 1 or 2 => (object)Convert.ToInt16(v), 4 => Convert.ToInt32(v), _ => Convert.ToInt64(v) };
                    break;
                case TdsType.Int1: case TdsType.Int2: np.NpgsqlDbType = NpgsqlDbType.Smallint; break;
                case TdsType.Int4: np.NpgsqlDbType = NpgsqlDbType.Integer; break;
                case TdsType.Int8: np.NpgsqlDbType = NpgsqlDbType.Bigint; break;
                case TdsType.BitN: case TdsType.Bit: np.NpgsqlDbType = NpgsqlDbType.Boolean; break;
                case TdsType.FltN: case TdsType.Flt4: case TdsType.Flt8:
                    np.NpgsqlDbType = v is float ? NpgsqlDbType.Real : NpgsqlDbType.Double; break;
                case TdsType.MoneyN: case TdsType.Money: case TdsType.Money4: case TdsType.DecimalN: case TdsType.NumericN:
                case TdsType.Decimal: case TdsType.Numeric:
                    np.NpgsqlDbType = NpgsqlDbType.Numeric; break;
                case TdsType.DateTimeN: case TdsType.DateTime: case TdsType.DateTim4: case TdsType.DateTime2N:
                    np.NpgsqlDbType = NpgsqlDbType.Timestamp; break;
                case TdsType.DateN: np.NpgsqlDbType = NpgsqlDbType.Date; break;
                case TdsType.TimeN: np.NpgsqlDbType = NpgsqlDbType.Time; break;
                case TdsType.DateTimeOffsetN:
                    np.NpgsqlDbType = NpgsqlDbType.TimestampTz;
                    if (v is DateTimeOffset dto) v = dto.ToUniversalTime();
                    break;
                case TdsType.Guid: np.NpgsqlDbType = NpgsqlDbType.Uuid; break;
                case TdsType.BigVarBinary: case TdsType.BigBinary: case TdsType.Image: case TdsType.VarBinary: case TdsType.Binary:
                    np.NpgsqlDbType = NpgsqlDbType.Bytea; break;
                default:
                    // strings go as untyped literals: PostgreSQL reads them as the type the statement needs,
                    // as SQL Server converts them
                    np.NpgsqlDbType = textTyped ? NpgsqlDbType.Text : NpgsqlDbType.Unknown;
                    if (v is not DBNull) v = v.ToString();
                    break;
            }
            np.Value = v;
            return np;
        }

        ResultSet ReadAll(NpgsqlDataReader rd)
        {
            var rs = new ResultSet();
            int n = rd.FieldCount;
            var kinds = new string[n];
            var typmods = new int[n];
            for (int i = 0; i < n; i++) {
                kinds[i] = rd.GetPostgresType(i).InternalName;
                typmods[i] = TypeModifier(rd, i);
            }
            while (rd.Read()) {
                var row = new object[n];
                for (int i = 0; i < n; i++) {
                    if (rd.IsDBNull(i)) { row[i] = DBNull.Value; continue; }
                    switch (kinds[i]) {
                        case "date": row[i] = rd.GetFieldValue<DateTime>(i); break;
                        case "time": row[i] = rd.GetFieldValue<TimeSpan>(i); break;
                        case "timestamptz": row[i] = rd.GetFieldValue<DateTime>(i).ToLocalTime(); break;
                        case "int2": case "int4": case "int8": case "bool": case "float4": case "float8": case "numeric": case "money":
                        case "timestamp": case "uuid": case "bytea": case "oid":
                            row[i] = rd.GetValue(i); break;
                        default: row[i] = rd.GetFieldValue<string>(i); break;
                    }
                }
                rs.Rows.Add(row);
            }
            for (int i = 0; i < n; i++) rs.Columns.Add((rd.GetName(i), ColumnType(kinds[i], typmods[i], rs.Rows, i)));
            return rs;
        }

        static int TypeModifier(NpgsqlDataReader rd, int i)
        {
            // "character varying(50)", "numeric(10,2)" ...
            string dn = rd.GetDataTypeName(i);
            int a = dn.IndexOf('(');
            if (a < 0) return -1;
            string inner = dn.Substring(a + 1).TrimEnd(')');
            string[] parts = inner.Split(',');
            if (parts.Length == 2 && int.TryParse(parts[0], out int prec) && int.TryParse(parts[1], out int scale)) return (prec << 16) | scale;
            return int.TryParse(parts[0], out int len) ? len : -1;
        }

        static TdsTypeInfo ColumnType(string kind, int typmod, List<object[]> rows, int col)
        {
            switch (kind) {
                case "int2": return new TdsTypeInfo { Type = TdsType.IntN, MaxLength = 2 };
                case "int4": return new TdsTypeInfo { Type = TdsType.IntN, MaxLength = 4 };
                case "int8": case "oid": return new TdsTypeInfo { Type = TdsType.IntN, MaxLength = kind == "oid" ? 8 : 8 };
                case "bool": return new TdsTypeInfo { Type = TdsType.BitN, MaxLength = 1 };
                case "float4": return new TdsTypeInfo { Type = TdsType.FltN, MaxLength = 4 };
                case "float8": return new TdsTypeInfo { Type = TdsType.FltN, MaxLength = 8 };
                case "money": return new TdsTypeInfo { Type = TdsType.MoneyN, MaxLength = 8 };
                case "numeric": {
                    byte prec = 38, scale;
                    if (typmod >= 0) { prec = (byte)Math.Min(38, typmod >> 16); scale = (byte)(typmod & 0xFFFF); }
                    else {
                        int s = 0;
                        foreach (var r in rows) if (r[col] is decimal d) s = Math.Max(s, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                        scale = (byte)Math.Min(s, 18);
                    }
                    if (typmod >= 0 && prec == 19 && scale == 4) return new TdsTypeInfo { Type = TdsType.MoneyN, MaxLength = 8 };
                    return new TdsTypeInfo { Type = TdsType.DecimalN, Precision = prec, Scale = scale, MaxLength = 17 };
                }
                case "timestamp": case "timestamptz": return new TdsTypeInfo { Type = TdsType.DateTimeN, MaxLength = 8 };
                case "date": return new TdsTypeInfo { Type = TdsType.DateN };
                case "time": return new TdsTypeInfo { Type = TdsType.TimeN, Scale = 7 };
                case "uuid": return new TdsTypeInfo { Type = TdsType.Guid, MaxLength = 16 };
                case "bytea": return new TdsTypeInfo { Type = TdsType.BigVarBinary, MaxLength = 0xFFFF };
                default:
                    if ((kind == "varchar" || kind == "bpchar") && typmod > 0 && typmod <= 4000)
                        return new TdsTypeInfo { Type = TdsType.NVarChar, MaxLength = typmod * 2, Collation = Collations.Default };
                    return new TdsTypeInfo { Type = TdsType.NVarChar, MaxLength = 0xFFFF, Collation = Collations.Default };
            }
        }

        static void WriteResultSet(TdsWriter w, ResultSet rs, Dictionary<string, string> spelling)
        {
            w.Byte(TdsWriter.TokColMetadata);
            w.UShort(rs.Columns.Count);
            foreach (var (name, type) in rs.Columns) {
                w.UInt(0);                       // user type
                // Every column is flagged nullable whatever the PostgreSQL column allows, whereas
                // SQL Server sets this bit only for columns that can hold null.
                w.UShort(0x0001 | 0x0008);       // nullable, updateable unknown
                w.TypeInfo(type);
                string shown = name == "?column?" ? "" : (spelling != null && spelling.TryGetValue(name, out var s) ? s : name);
                w.BVarChar(shown);
            }
            foreach (var row in rs.Rows) {
                w.Byte(TdsWriter.TokRow);
                for (int i = 0; i < row.Length; i++) w.Value(rs.Columns[i].type, row[i]);
            }
        }

        #region procedures

        /// <summary>
        /// Only the last dot-separated part is kept, lowercased. Any schema or database prefix is
        /// therefore ignored, and FindProc looks the name up in the public schema only, where SQL
        /// Server would resolve the qualified name.
        /// </summary>
        static string NormalizeName(string name)
        {
            var parts = name.Split('.').Select(p => p.Trim().Trim('[', ']', '"')).Where(p => p.Length > 0).ToList();
            return parts.Count == 0 ? "" : parts[parts.Count - 1].ToLowerInvariant();
        }

        ProcInfo FindProc(string name)
        {
            string key = NormalizeName(name);
            if (procs.TryGetValue(key, out var pi)) return pi;
            using var cmd = new NpgsqlCommand(@"select p.prokind::text, p.proretset, p.prorettype::regtype::text,
                    coalesce(p.proargnames, '{}'::text[]), coalesce(p.proargmodes::text[], '{}'::text[]), p.pronargs, p.pronargdefaults::int
                from pg_proc p join pg_namespace n on n.oid = p.pronamespace
                where n.nspname = 'public' and p.proname = @name order by p.pronargs desc limit 1", pg, tx);
            cmd.Parameters.AddWithValue("name", key);
            using (var rd = cmd.ExecuteReader()) {
                if (!rd.Read()) throw new TdsError(2812, $"Could not find stored procedure '{name}'.");
                pi = new ProcInfo { Name = key };
                pi.IsProcedure = rd.GetString(0) == "p";
                pi.ReturnsSet = rd.GetBoolean(1);
                string ret = rd.GetString(2);
                pi.ReturnsCursors = pi.ReturnsSet && ret == "refcursor";
                pi.ReturnsVoid = ret == "void";
                pi.ReturnsInt = ret == "integer" || ret == "smallint" || ret == "bigint";
                pi.Defaults = rd.GetInt32(6);
                var names = rd.GetFieldValue<string[]>(3);
                var modes = rd.GetFieldValue<string[]>(4);
                for (int i = 0; i < names.Length; i++) {
                    string mode = modes.Length == 0 ? "i" : modes[i];
                    string an = (names[i] ?? "").ToLowerInvariant();
                    if (mode == "i" || mode == "b" || mode == "v") pi.InArgs.Add(an);
                    if (mode == "o" || mode == "b") pi.OutArgs.Add(an);
                }
            }
            procs[key] = pi;
            return pi;
        }

        /// <summary>A procedure call (RPC by name, or EXEC in a batch): a PostgreSQL function or procedure of the same name.</summary>
        void CallProcedure(string name, List<Param> prms, TdsWriter w, bool rpc)
        {
            var pi = FindProc(name);
            var args = new List<string>();
            var used = new List<Param>();
            var given = new HashSet<string>();
            int positional = 0;
            foreach (var p in prms) {
                string an = p.Name;
                if (an == "" || an.StartsWith("_pos")) {
                    // Positional arguments beyond the procedure's inputs are dropped without
                    // error, whereas SQL Server raises error 8144, as ExecFromText does.
                    if (positional < pi.InArgs.Count) an = pi.InArgs[positional++]; else continue;
                }
                if (an == "return_value") continue;
                if (!pi.InArgs.Contains(an)) {
                    if (p.Output && pi.OutArgs.Contains(an)) continue;
                    throw new TdsError(8145, $"{p.Name} is not a parameter for procedure {name}.");
                }
                var q = new Param { Name = "p" + used.Count, Type = p.Type, Value = p.Value };
                used.Add(q);
                given.Add(an);
                args.Add($"\"{an}\" => @{q.Name}");
            }
            pi.CheckGiven(name, given);
            string call = pi.IsProcedure ? $"call \"{pi.Name}\"({string.Join(", ", args)})"
                : $"select * from \"{pi.Name}\"({string.Join(", ", args)})";
            if (Program.Trace) Log("call: " + call);
            int returnStatus = 0;
            Dictionary<string, object> outputs = null;
            bool ownTx = pi.ReturnsCursors && tx == null;
            if (ownTx) tx = pg.BeginTransaction();
            try {
                var results = InStatement(() => {
                    var res = Execute(call, used);
                    if (!pi.ReturnsCursors) return res;
                    var all = new List<(ResultSet, int)>();
                    foreach (var (rs, _) in res)
                        if (rs != null)
                            foreach (var row in rs.Rows)
                                if (row[0] is string cursor) all.AddRange(Execute($"fetch all from \"{cursor.Replace("\"", "\"\"")}\"", new List<Param>()));
                    return all;
                });
                byte done = rpc ? TdsWriter.TokDoneInProc : TdsWriter.TokDone;
                bool outputRow = !pi.ReturnsSet && (pi.OutArgs.Count > 0 || pi.ReturnsInt || pi.ReturnsVoid || pi.IsProcedure);
                foreach (var (rs, affected) in results) {
                    if (rs == null) continue;
                    if (outputRow) {
                        outputs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        if (rs.Rows.Count > 0)
                            for (int i = 0; i < rs.Columns.Count; i++) outputs[rs.Columns[i].name] = rs.Rows[0][i];
                        if (pi.OutArgs.Count == 0 && pi.ReturnsInt && rs.Columns.Count == 1 && rs.Rows.Count > 0 && !(rs.Rows[0][0] is DBNull))
                            returnStatus = Convert.ToInt32(rs.Rows[0][0]);
                        if (outputs.TryGetValue("return_value", out var rv) && !(rv is DBNull)) returnStatus = Convert.ToInt32(rv);
                        continue;
                    }
                    WriteResultSet(w, rs, null);
                    w.Done(done, (ushort)(TdsWriter.DoneMore | (noCount ? 0 : TdsWriter.DoneCount)), CmdSelect, rs.Rows.Count);
                }
                if (ownTx) { tx.Commit(); tx.Dispose(); tx = null; }
            } catch {
                if (ownTx) { try { tx.Rollback(); } catch { } tx.Dispose(); tx = null; }
                throw;
            }
            if (rpc) {
                w.Byte(TdsWriter.TokReturnStatus); w.Int(returnStatus);
                WriteOutputs(w, prms, outputs);
            }
        }

        /// <summary>EXEC name args written in a batch: the arguments are expressions of the batch.</summary>
        void ExecFromText(Statement st, List<Param> prms, TdsWriter w)
        {
            var pi = FindProc(st.ExecProc);
            var args = new List<string>();
            var given = new HashSet<string>();
            int positional = 0;
            foreach (var kv in st.ExecArgs) {
                string an = kv.Key?.ToLowerInvariant();
                if (an == null) { if (positional >= pi.InArgs.Count) throw new TdsError(8144, $"Procedure or function {st.ExecProc} has too many arguments specified."); an = pi.InArgs[positional++]; }
                // A named argument that the procedure does not have is skipped here, whereas SQL
                // Server raises error 8145, as CallProcedure does.
                if (!pi.InArgs.Contains(an)) continue;
                given.Add(an);
                args.Add($"\"{an}\" => {kv.Value}");
            }
            pi.CheckGiven(st.ExecProc, given);
            string call = pi.IsProcedure ? $"call \"{pi.Name}\"({string.Join(", ", args)})" : $"select * from \"{pi.Name}\"({string.Join(", ", args)})";
            var results = InStatement(() => Execute(call, prms));
            bool outputRow = !pi.ReturnsSet && (pi.OutArgs.Count > 0 || pi.ReturnsInt || pi.ReturnsVoid || pi.IsProcedure);
            foreach (var (rs, _) in results) {
                if (rs == null || outputRow) continue;
                WriteResultSet(w, rs, null);
                w.Done(TdsWriter.TokDone, (ushort)(TdsWriter.DoneMore | (noCount ? 0 : TdsWriter.DoneCount)), CmdSelect, rs.Rows.Count);
            }
        }

        void WriteOutputs(TdsWriter w, List<Param> prms, Dictionary<string, object> outputs)
        {
            int ordinal = 0;
            foreach (var p in prms) {
                ordinal++;
                if (!p.Output) continue;
                object v = p.Value;
                if (outputs != null && outputs.TryGetValue(p.Name, out var ov)) v = ov;
                TdsTypeInfo ti = ForReturn(p.Type);
                w.Byte(TdsWriter.TokReturnValue);
                w.UShort(ordinal - 1);
                w.BVarChar(string.IsNullOrEmpty(p.WireName) ? "@" + p.Name : p.WireName);
                w.Byte(0x01);
                w.UInt(0);
                w.UShort(0x0001);
                w.TypeInfo(ti);
                w.Value(ti, ConvertFor(ti, v));
            }
        }

        /// <summary>The type of an output parameter as it goes back (fixed-length client types as their nullable forms).</summary>
        static TdsTypeInfo ForReturn(TdsTypeInfo t)
        {
            switch (t.Type) {
                case TdsType.Int1: return new TdsTypeInfo { Type = TdsType.IntN, MaxLength = 1 };
                case TdsType.Int2: return new TdsTypeInfo { Type = TdsType.IntN, MaxLength = 2 };
                case TdsType.Int4: return new TdsTypeInfo { Type = TdsType.IntN, MaxLength = 4 };
                case TdsType.Int8: return new TdsTypeInfo { Type = TdsType.IntN, MaxLength = 8 };
                case TdsType.Bit: return new TdsTypeInfo { Type = TdsType.BitN, MaxLength = 1 };
                case TdsType.Flt4: return new TdsTypeInfo { Type = TdsType.FltN, MaxLength = 4 };
                case TdsType.Flt8: return new TdsTypeInfo { Type = TdsType.FltN, MaxLength = 8 };
                case TdsType.Money: return new TdsTypeInfo { Type = TdsType.MoneyN, MaxLength = 8 };
                case TdsType.Money4: return new TdsTypeInfo { Type = TdsType.MoneyN, MaxLength = 4 };
                case TdsType.DateTime: return new TdsTypeInfo { Type = TdsType.DateTimeN, MaxLength = 8 };
                case TdsType.DateTim4: return new TdsTypeInfo { Type = TdsType.DateTimeN, MaxLength = 4 };
                case TdsType.Decimal: case TdsType.Numeric: return new TdsTypeInfo { Type = TdsType.DecimalN, Precision = t.Precision, Scale = t.Scale };
                case TdsType.NText: case TdsType.Xml: return new TdsTypeInfo { Type = TdsType.NVarChar, MaxLength = 0xFFFF, Collation = Collations.Default };
                case TdsType.Text: return new TdsTypeInfo { Type = TdsType.BigVarChar, MaxLength = 0xFFFF, Collation = t.Collation ?? Collations.Default };
                case TdsType.Image: return new TdsTypeInfo { Type = TdsType.BigVarBinary, MaxLength = 0xFFFF };
                default: return t;
            }
        }

        static object ConvertFor(TdsTypeInfo t, object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (t.Type) {
                case TdsType.IntN: return Convert.ToInt64(v is bool b ? (b ? 1 : 0) : v, CultureInfo.InvariantCulture);
                case TdsType.Guid: return v is Guid ? v : Guid.Parse(v.ToString());
                default: return v;
            }
        }

        #endregion
    }
}
