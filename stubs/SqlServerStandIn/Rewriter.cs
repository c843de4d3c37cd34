// SQL Server stand-in: the smallest rewrite of T-SQL statement text into PostgreSQL (see README.md:
// what it rewrites). Everything else T-SQL needs comes from functions and operators in standin.sql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum TokKind { Ws, Comment, Str, QIdent, Ident, Var, SysVar, Num, Punct }

    sealed class Tok
    {
        public TokKind Kind;
        public string Text;
        public Tok(TokKind k, string t) { Kind = k; Text = t; }
        public bool Is(string word) => (Kind == TokKind.Ident) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsP(string p) => Kind == TokKind.Punct && Text == p;
        public override string ToString() => Text;
    }

    /// <summary>One statement after the rewrite.</summary>
    sealed class Statement
    {
        public string Sql;
        public string Verb;                 // first keyword, upper case
        public bool? NoCount;               // SET NOCOUNT ON/OFF (the statement itself is not run)
        public bool? FmtOnly;               // SET FMTONLY ON/OFF: only the columns of what follows
        public bool Ignored;                // a SET option without meaning here (ANSI_NULLS, DATEFORMAT ...)
        public string ExecProc;             // EXEC name ... (run as a procedure call)
        public List<KeyValuePair<string, string>> ExecArgs; // EXEC arguments: name (or null) -> SQL expression
        public Dictionary<string, string> Spelling = new Dictionary<string, string>(StringComparer.Ordinal);
    }

    static class Rewriter
    {
        static readonly HashSet<string> DateParts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "year", "yy", "yyyy", "quarter", "qq", "q", "month", "mm", "m", "dayofyear", "dy", "y", "day", "dd", "d",
            "week", "wk", "ww", "weekday", "dw", "w", "hour", "hh", "minute", "mi", "n", "second", "ss", "s",
            "millisecond", "ms", "microsecond", "mcs", "nanosecond", "ns" };

        static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "nolock", "readuncommitted", "readcommitted", "rowlock", "updlock", "holdlock", "readpast", "tablock",
            "tablockx", "paglock", "xlock", "serializable", "repeatableread", "nowait", "index", "forceseek" };

        // T-SQL type names (in CAST/CONVERT) -> PostgreSQL type names
        static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            ["nvarchar"] = "varchar", ["nchar"] = "char", ["ntext"] = "text", ["datetime"] = "timestamp",
            ["smalldatetime"] = "timestamp(0)", ["datetime2"] = "timestamp", ["datetimeoffset"] = "timestamptz",
            ["bit"] = "boolean", ["tinyint"] = "smallint", ["uniqueidentifier"] = "uuid", ["varbinary"] = "bytea",
            ["binary"] = "bytea", ["image"] = "bytea", ["money"] = "numeric(19,4)", ["smallmoney"] = "numeric(10,4)",
            ["float"] = "float8", ["real"] = "float4", ["sysname"] = "varchar(128)", ["sql_variant"] = "text",
            ["xml"] = "text" };

        static readonly HashSet<string> SetOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "ansi_nulls", "ansi_padding", "ansi_warnings", "ansi_null_dflt_on", "arithabort", "arithignore",
            "concat_null_yields_null", "quoted_identifier", "numeric_roundabort", "xact_abort", "no_browsetable",
            "dateformat", "datefirst", "language", "deadlock_priority", "lock_timeout", "textsize", "transaction",
            "implicit_transactions", "cursor_close_on_commit", "statistics", "showplan_xml", "rowcount", "context_info" };

        static readonly HashSet<string> NotProcedures = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "commit", "rollback", "begin", "end", "return", "break", "continue", "go", "checkpoint", "reconfigure",
            "shutdown", "table", "values", "vacuum", "analyze", "listen", "discard", "reset", "show" };

        static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "insert", "update", "delete", "exec", "execute", "set", "declare", "merge", "truncate", "create", "drop",
            "alter", "if", "while", "begin", "commit", "rollback", "print", "return", "with" };

        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n) {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c)) {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    list.Add(new Tok(TokKind.Ws, sql.Substring(start, i - start)));
                } else if (c == '-' && i + 1 < n && sql[i + 1] == '-') {
                    while (i < n && sql[i] != '\n') i++;
                    list.Add(new Tok(TokKind.Comment, sql.Substring(start, i - start)));
                } else if (c == '/' && i + 1 < n && sql[i + 1] == '*') {
                    int depth = 0;
                    while (i < n) {
                        if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                        else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    list.Add(new Tok(TokKind.Comment, sql.Substring(start, Math.Min(i, n) - start)));
                } else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')) {
                    // The N prefix is dropped, so N'...' and '...' give the same literal, while
                    // SQL Server keeps a literal without N in the code page of the database's
                    // collation.
                    if (c != '\'') i++;
                    i++;
                    var sb = new StringBuilder("'");
                    while (i < n) {
                        if (sql[i] == '\'') {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append("''"); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(sql[i++]);
                    }
                    sb.Append('\'');
                    list.Add(new Tok(TokKind.Str, sb.ToString()));
                } else if (c == '$' && DollarTag(sql, i) is string tag) {
                    // a PostgreSQL dollar-quoted string ($$ ... $$): kept as it is
                    int end = sql.IndexOf(tag, i + tag.Length, StringComparison.Ordinal);
                    i = end < 0 ? n : end + tag.Length;
                    list.Add(new Tok(TokKind.Str, sql.Substring(start, i - start)));
                } else if (c == '[') {
                    i++;
                    var sb = new StringBuilder();
                    while (i < n) {
                        if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Tok(TokKind.QIdent, sb.ToString()));
                } else if (c == '"') {
                    i++;
                    var sb = new StringBuilder();
                    while (i < n) {
                        if (sql[i] == '"') { if (i + 1 < n && sql[i + 1] == '"') { sb.Append('"'); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Tok(TokKind.QIdent, sb.ToString()));
                } else if (c == '@') {
                    bool sys = i + 1 < n && sql[i + 1] == '@';
                    i += sys ? 2 : 1;
                    while (i < n && IsIdentChar(sql[i])) i++;
                    list.Add(new Tok(sys ? TokKind.SysVar : TokKind.Var, sql.Substring(start, i - start)));
                } else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))) {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+')) {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    list.Add(new Tok(TokKind.Num, sql.Substring(start, i - start)));
                } else if (char.IsLetter(c) || c == '_' || c == '#') {
                    while (i < n && IsIdentChar(sql[i])) i++;
                    list.Add(new Tok(TokKind.Ident, sql.Substring(start, i - start)));
                } else {
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "::" || two == "||") i += 2; else i++;
                    list.Add(new Tok(TokKind.Punct, sql.Substring(start, i - start)));
                }
            }
            return list;
        }

        static string DollarTag(string sql, int i)
        {
            int j = i + 1;
            while (j < sql.Length && (char.IsLetter(sql[j]) || sql[j] == '_')) j++;
            return j < sql.Length && sql[j] == '$' ? sql.Substring(i, j - i + 1) : null;
        }

        static bool IsIdentChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

        /// <summary>Splits a batch into statements and rewrites each.</summary>
        public static List<Statement> Rewrite(string batch)
        {
            var result = new List<Statement>();
            foreach (var toks in Split(Tokenize(batch))) {
                var st = RewriteStatement(toks);
                if (st != null) result.Add(st);
            }
            return result;
        }

        static List<List<Tok>> Split(List<Tok> toks)
        {
            var parts = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0, caseDepth = 0;
            Tok first = null, prev = null;
            bool valuesSeen = false;
            void Flush() { if (cur.Any(t => t.Kind != TokKind.Ws && t.Kind != TokKind.Comment)) parts.Add(cur); cur = new List<Tok>(); first = null; prev = null; valuesSeen = false; }
            for (int ti = 0; ti < toks.Count; ti++) {
                var t = toks[ti];
                if (t.Kind == TokKind.Ws || t.Kind == TokKind.Comment) { cur.Add(t); continue; }
                Tok next = null;
                for (int nj = ti + 1; nj < toks.Count; nj++) if (toks[nj].Kind != TokKind.Ws && toks[nj].Kind != TokKind.Comment) { next = toks[nj]; break; }
                if (t.IsP("(")) depth++;
                else if (t.IsP(")")) depth--;
                else if (t.Is("case")) caseDepth++;
                else if (t.Is("end") && caseDepth > 0) caseDepth--;
                if (depth == 0 && t.IsP(";")) { Flush(); continue; }
                if (depth == 0 && caseDepth == 0 && first != null && t.Kind == TokKind.Ident && prev != null) {
                    bool split = false;
                    if (t.Is("select")) {
                        if (!(prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect") || first.Is("with")
                            || first.Is("create") || first.Is("alter") || first.Is("declare")
                            || (first.Is("insert") && !valuesSeen) || prev.IsP("(")))
                            split = true;
                    } else if ((t.Is("insert") || t.Is("update") || t.Is("delete") || t.Is("merge"))
                        && !(prev.Is("on") || prev.Is("then") || prev.Is("for") || prev.Is("instead") || prev.Is("after")
                             || prev.Is("or") || first.Is("create") || first.Is("alter") || prev.IsP(",") || first.Is("grant"))) {
                        split = true;
                    } else if ((t.Is("exec") || t.Is("execute") || t.Is("declare") || t.Is("truncate")) && !first.Is("create") && !first.Is("grant")) {
                        split = true;
                    } else if (t.Is("set") && !first.Is("update") && (prev.Kind == TokKind.Num || prev.Kind == TokKind.Str || prev.IsP(")")
                        || prev.Kind == TokKind.Var || (next != null && (next.Is("nocount") || next.Is("fmtonly") || SetOptions.Contains(next.Text))))) {
                        split = true;
                    }
                    if (split) {
                        var keep = new List<Tok>();
                        // the white space before the keyword goes with the new statement
                        while (cur.Count > 0 && cur[cur.Count - 1].Kind == TokKind.Ws) { keep.Insert(0, cur[cur.Count - 1]); cur.RemoveAt(cur.Count - 1); }
                        Flush();
                        cur.AddRange(keep);
                    }
                }
                if (first == null) first = t;
                if (depth == 0 && t.Is("values")) valuesSeen = true;
                cur.Add(t);
                prev = t;
            }
            Flush();
            return parts;
        }

        static Statement RewriteStatement(List<Tok> input)
        {
            var st = new Statement();
            var toks = input.Where(t => t.Kind != TokKind.Comment).ToList();
            var sig = toks.Where(t => t.Kind != TokKind.Ws).ToList();
            if (sig.Count == 0) return null;
            st.Verb = sig[0].Kind == TokKind.Ident ? sig[0].Text.ToUpperInvariant() : "";
            foreach (var t in sig) {
                if (t.Kind == TokKind.Ident || t.Kind == TokKind.QIdent) {
                    string low = t.Text.ToLowerInvariant();
                    if (low != t.Text && !st.Spelling.ContainsKey(low)) st.Spelling[low] = t.Text;
                }
            }
            // SET NOCOUNT ON|OFF
            if (sig.Count == 3 && sig[0].Is("set") && sig[1].Is("nocount")) {
                st.NoCount = sig[2].Is("on");
                return st;
            }
            if (sig.Count == 3 && sig[0].Is("set") && sig[1].Is("fmtonly")) {
                st.FmtOnly = sig[2].Is("on");
                return st;
            }
            // A SET of any option in SetOptions is dropped without being run, so ROWCOUNT,
            // DATEFIRST, DATEFORMAT, XACT_ABORT or TRANSACTION ISOLATION LEVEL change nothing
            // here, where SQL Server applies them; since QUOTED_IDENTIFIER OFF is dropped too, a
            // double-quoted text is still read as a name.
            if (sig.Count >= 3 && sig[0].Is("set") && sig[1].Kind == TokKind.Ident && SetOptions.Contains(sig[1].Text)) {
                st.Ignored = true;
                return st;
            }
            // EXEC[UTE] [@rv =] name [args]
            if (sig[0].Is("exec") || sig[0].Is("execute")) {
                int k = 1;
                if (k + 1 < sig.Count && sig[k].Kind == TokKind.Var && sig[k + 1].IsP("=")) k += 2; // return value into a variable: not kept
                var name = new StringBuilder();
                while (k < sig.Count && (sig[k].Kind == TokKind.Ident || sig[k].Kind == TokKind.QIdent || sig[k].IsP("."))) name.Append(sig[k++].Text);
                st.ExecProc = name.ToString();
                st.ExecArgs = new List<KeyValuePair<string, string>>();
                var rest = sig.Skip(k).ToList();
                int a = 0;
                while (a < rest.Count) {
                    string argName = null;
                    if (a + 1 < rest.Count && rest[a].Kind == TokKind.Var && rest[a + 1].IsP("=")) { argName = rest[a].Text.Substring(1); a += 2; }
                    var expr = new List<Tok>();
                    int d = 0;
                    while (a < rest.Count && !(d == 0 && rest[a].IsP(","))) {
                        if (rest[a].IsP("(")) d++; else if (rest[a].IsP(")")) d--;
                        if (!(rest[a].Is("output") || rest[a].Is("out"))) { expr.Add(rest[a]); expr.Add(new Tok(TokKind.Ws, " ")); }
                        a++;
                    }
                    a++;
                    st.ExecArgs.Add(new KeyValuePair<string, string>(argName, Emit(Transform(expr))));
                }
                return st;
            }
            // a statement that is only a name runs that procedure (without arguments), as in SQL Server
            if (sig.Count <= 5 && sig.Count % 2 == 1
                && sig.Select((t, k) => k % 2 == 1 ? t.IsP(".") : t.Kind == TokKind.Ident || t.Kind == TokKind.QIdent).All(ok => ok)
                && (sig[0].Kind != TokKind.Ident || !NotProcedures.Contains(sig[0].Text))) {
                // Any statement of one to three dotted names is taken as a call, wherever it
                // stands in the batch, while SQL Server runs a procedure named without EXEC only
                // when it is the first statement of the batch.
                st.ExecProc = string.Concat(sig.Select(t => t.Text));
                st.ExecArgs = new List<KeyValuePair<string, string>>();
                return st;
            }
            // SELECT ... INTO name FROM ... -> CREATE [TEMP] TABLE name AS SELECT ... FROM ... (#name: a temp table)
            if (sig[0].Is("select")) toks = SelectInto(toks);
            st.Sql = Emit(Transform(toks));
            return st;
        }

        static List<Tok> SelectInto(List<Tok> toks)
        {
            int d = 0;
            for (int i = 0; i < toks.Count; i++) {
                if (toks[i].IsP("(")) d++;
                else if (toks[i].IsP(")")) d--;
                else if (d == 0 && (toks[i].Is("union") || toks[i].Is("from"))) return toks;
                else if (d == 0 && toks[i].Is("into")) {
                    var name = new List<Tok>();
                    int j = i + 1;
                    while (j < toks.Count && toks[j].Kind == TokKind.Ws) j++;
                    while (j < toks.Count && (toks[j].Kind == TokKind.Ident || toks[j].Kind == TokKind.QIdent || toks[j].IsP("."))) name.Add(toks[j++]);
                    if (name.Count == 0) return toks;
                    bool temp = name[name.Count - 1].Text.StartsWith("#");
                    var o = new List<Tok> { new Tok(TokKind.Ident, temp ? "create temp table" : "create table"), new Tok(TokKind.Ws, " ") };
                    o.AddRange(name);
                    o.Add(new Tok(TokKind.Ws, " ")); o.Add(new Tok(TokKind.Ident, "as")); o.Add(new Tok(TokKind.Ws, " "));
                    o.AddRange(toks.GetRange(0, i));
                    o.AddRange(toks.GetRange(j, toks.Count - j));
                    return o;
                }
            }
            return toks;
        }

        /// <summary>Token-level rewrite of one statement.</summary>
        static List<Tok> Transform(List<Tok> toks)
        {
            var o = new List<Tok>();
            // pending LIMIT per parenthesis depth (from TOP), and CAST scopes
            var limits = new Dictionary<int, string>();
            var castDepths = new Stack<int>();
            var countDepths = new Stack<int>();
            int depth = 0;
            int Next(int from) { for (int j = from; j < toks.Count; j++) if (toks[j].Kind != TokKind.Ws) return j; return -1; }
            Tok PrevSig() { for (int j = o.Count - 1; j >= 0; j--) if (o[j].Kind != TokKind.Ws) return o[j]; return null; }
            void Ws() => o.Add(new Tok(TokKind.Ws, " "));

            for (int i = 0; i < toks.Count; i++) {
                var t = toks[i];
                switch (t.Kind) {
                    case TokKind.Ws:
                        o.Add(t); continue;
                    case TokKind.Str: {
                        var p = PrevSig();
                        if (p != null && p.Is("like")) o.Add(new Tok(TokKind.Str, LikePattern(t.Text)));
                        else o.Add(t);
                        continue;
                    }
                    case TokKind.QIdent:
                    case TokKind.Ident: {
                        // dbo. / [dbo]. prefix
                        int nx = Next(i + 1);
                        if (t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && nx > 0 && toks[nx].IsP(".")) { i = nx; continue; }
                        if (t.Text.Equals("information_schema", StringComparison.OrdinalIgnoreCase) && nx > 0 && toks[nx].IsP(".")) {
                            o.Add(new Tok(TokKind.Ident, "tsql_information_schema")); continue;
                        }
                        // [x] and #temp names: quoted in lower case
                        if (t.Kind == TokKind.QIdent || t.Text.StartsWith("#")) { o.Add(new Tok(TokKind.QIdent, Quote(t.Text.ToLowerInvariant()))); continue; }
                        string w = t.Text;
                        if (t.Is("top")) {
                            // TOP n | TOP (n) -> LIMIT n at the end of this query
                            int a = Next(i + 1);
                            if (a > 0 && toks[a].Kind == TokKind.Num) { limits[depth] = toks[a].Text; i = a; continue; }
                            if (a > 0 && toks[a].IsP("(")) {
                                int b = a + 1, d = 1;
                                var expr = new List<Tok>();
                                for (; b < toks.Count; b++) {
                                    if (toks[b].IsP("(")) d++;
                                    else if (toks[b].IsP(")") && --d == 0) break;
                                    expr.Add(toks[b]);
                                }
                                limits[depth] = "(" + Emit(Transform(expr)) + ")";
                                i = b; continue;
                            }
                        }
                        if (t.Is("with") && nx > 0 && toks[nx].IsP("(")) {
                            int h = Next(nx + 1);
                            // Table hints such as NOLOCK or UPDLOCK are removed with their
                            // parentheses, here and when written without WITH, so the statement
                            // runs under PostgreSQL's usual locking and never reads uncommitted
                            // rows, where SQL Server would change its locking as the hint asks.
                            if (h > 0 && TableHints.Contains(toks[h].Text)) { i = SkipParens(toks, nx); continue; }
                        }
                        // COLLATE and the collation name after it are dropped, so comparisons and
                        // sorts use the column's or database's own collation, where SQL Server
                        // would use the named one, for example a case-sensitive collation.
                        if (t.Is("collate") && nx > 0) { i = nx; continue; }
                        if ((t.Is("datediff") || t.Is("dateadd") || t.Is("datepart") || t.Is("datename") || t.Is("datediff_big")) && nx > 0 && toks[nx].IsP("(")) {
                            int a = Next(nx + 1);
                            if (a > 0 && toks[a].Kind == TokKind.Ident && DateParts.Contains(toks[a].Text)) {
                                o.Add(new Tok(TokKind.Ident, w.ToLowerInvariant())); o.Add(new Tok(TokKind.Punct, "("));
                                o.Add(new Tok(TokKind.Str, "'" + toks[a].Text.ToLowerInvariant() + "'"));
                                depth++;
                                i = a; continue;
                            }
                        }
                        if (t.Is("convert") && nx > 0 && toks[nx].IsP("(")) {
                            // CONVERT(type, expr [, style]) -> CAST(expr AS type)
                            int end = SkipParens(toks, nx);
                            var args = SplitArgs(toks.GetRange(nx + 1, end - nx - 1));
                            if (args.Count == 3) {
                                // with a style: dates to and from strings in that style (standin.sql)
                                var ty = TypeName(args[0]).ToList();
                                string tn = ty.Count > 0 ? ty[0].Text : "";
                                bool toDate = tn.StartsWith("timestamp") || tn == "date";
                                o.Add(new Tok(TokKind.Ident, "cast")); o.Add(new Tok(TokKind.Punct, "("));
                                o.Add(new Tok(TokKind.Ident, toDate ? "tsql_parsedate" : "tsql_format"));
                                o.Add(new Tok(TokKind.Punct, "("));
                                o.AddRange(Transform(args[1])); o.Add(new Tok(TokKind.Punct, ","));
                                o.AddRange(Transform(args[2])); o.Add(new Tok(TokKind.Punct, ")"));
                                Ws(); o.Add(new Tok(TokKind.Ident, "as")); Ws();
                                o.AddRange(ty);
                                o.Add(new Tok(TokKind.Punct, ")"));
                                i = end; continue;
                            }
                            if (args.Count >= 2) {
                                o.Add(new Tok(TokKind.Ident, "cast")); o.Add(new Tok(TokKind.Punct, "("));
                                o.AddRange(Transform(args[1]));
                                Ws(); o.Add(new Tok(TokKind.Ident, "as")); Ws();
                                o.AddRange(TypeName(args[0]));
                                o.Add(new Tok(TokKind.Punct, ")"));
                                i = end; continue;
                            }
                        }
                        if (t.Is("cast") && nx > 0 && toks[nx].IsP("(")) { castDepths.Push(depth + 1); }
                        if (t.Is("as") && castDepths.Count > 0 && castDepths.Peek() == depth) {
                            int a = Next(i + 1);
                            int end = a;
                            // the type: name [ ( n [, m] | max ) ]
                            int after = Next(a + 1);
                            if (after > 0 && toks[after].IsP("(")) end = SkipParens(toks, after);
                            o.Add(t); Ws();
                            o.AddRange(TypeName(toks.GetRange(a, end - a + 1)));
                            i = end; continue;
                        }
                        if ((t.Is("count") || t.Is("count_big")) && nx > 0 && toks[nx].IsP("(")) {
                            int end = SkipParens(toks, nx);
                            int after = Next(end + 1);
                            if (t.Is("count") && !(after > 0 && toks[after].Is("over"))) {
                                // SQL Server's COUNT is an int
                                o.Add(new Tok(TokKind.Ident, "cast")); o.Add(new Tok(TokKind.Punct, "("));
                                o.Add(new Tok(TokKind.Ident, "count")); o.Add(new Tok(TokKind.Punct, "("));
                                o.AddRange(Transform(toks.GetRange(nx + 1, end - nx - 1)));
                                o.Add(new Tok(TokKind.Punct, ")")); Ws(); o.Add(new Tok(TokKind.Ident, "as int"));
                                o.Add(new Tok(TokKind.Punct, ")"));
                                i = end; continue;
                            }
                            o.Add(new Tok(TokKind.Ident, "count")); continue;
                        }
                        o.Add(new Tok(TokKind.Ident, w));
                        continue;
                    }
                    case TokKind.Var:
                        o.Add(new Tok(TokKind.Var, t.Text.ToLowerInvariant()));
                        continue;
                    case TokKind.SysVar: {
                        string v = t.Text.ToLowerInvariant();
                        string r = v switch {
                            "@@identity" => "scope_identity()",
                            "@@version" => "version()",
                            "@@spid" => "pg_backend_pid()",
                            "@@servername" => "'127.0.0.1'",
                            "@@trancount" => "trancount()",
                            "@@rowcount" => "rowcount()",
                            "@@error" => "0",
                            "@@datefirst" => "7",
                            _ => null
                        };
                        o.Add(new Tok(TokKind.Ident, r ?? t.Text));
                        continue;
                    }
                    case TokKind.Punct:
                        if (t.IsP("(")) {
                            // a table hint written without WITH: t (NOLOCK)
                            int h = Next(i + 1);
                            var p = PrevSig();
                            if (h > 0 && toks[h].Kind == TokKind.Ident && TableHints.Contains(toks[h].Text) && !toks[h].Is("index")
                                && p != null && (p.Kind == TokKind.Ident || p.Kind == TokKind.QIdent)) {
                                int hn = Next(h + 1);
                                if (hn > 0 && (toks[hn].IsP(")") || toks[hn].IsP(","))) { i = SkipParens(toks, i); continue; }
                            }
                            depth++; o.Add(t); continue;
                        }
                        if (t.IsP(")")) {
                            if (limits.TryGetValue(depth, out var lim)) { Ws(); o.Add(new Tok(TokKind.Ident, "limit " + lim)); limits.Remove(depth); }
                            if (castDepths.Count > 0 && castDepths.Peek() == depth) castDepths.Pop();
                            depth--; o.Add(t); continue;
                        }
                        o.Add(t);
                        continue;
                    default:
                        o.Add(t); continue;
                }
            }
            if (limits.TryGetValue(depth, out var l0)) { Ws(); o.Add(new Tok(TokKind.Ident, "limit " + l0)); }
            return o;
        }

        static int SkipParens(List<Tok> toks, int open)
        {
            int d = 0;
            for (int j = open; j < toks.Count; j++) {
                if (toks[j].IsP("(")) d++;
                else if (toks[j].IsP(")") && --d == 0) return j;
            }
            return toks.Count - 1;
        }

        static List<List<Tok>> SplitArgs(List<Tok> toks)
        {
            var args = new List<List<Tok>> { new List<Tok>() };
            int d = 0;
            foreach (var t in toks) {
                if (t.IsP("(")) d++; else if (t.IsP(")")) d--;
                if (d == 0 && t.IsP(",")) { args.Add(new List<Tok>()); continue; }
                args[args.Count - 1].Add(t);
            }
            return args;
        }

        static IEnumerable<Tok> TypeName(List<Tok> type)
        {
            var sig = type.Where(t => t.Kind != TokKind.Ws).ToList();
            if (sig.Count == 0) return sig;
            string name = sig[0].Text;
            bool max = sig.Any(t => t.Is("max"));
            string args = string.Concat(sig.Skip(1).Select(t => t.Text));
            if (max) return new[] { new Tok(TokKind.Ident, name.ToLowerInvariant().Contains("binary") ? "bytea" : "text") };
            // datetime becomes timestamp, which keeps microseconds, where SQL Server rounds
            // datetime to steps of about 3 ms (.000, .003, .007).
            if (Types.TryGetValue(name, out var pg)) {
                // datetime2(n) loses its n and keeps microseconds, where SQL Server keeps n
                // fractional digits, seven by default; float(n) always becomes float8, where SQL
                // Server makes float(1) to float(24) a four-byte real; binary and varbinary lose
                // their length, so a cast does not cut the value to n bytes as SQL Server does.
                if (pg.Contains('(') || name.Equals("datetime2", StringComparison.OrdinalIgnoreCase) || pg == "bytea" || pg == "float8") return new[] { new Tok(TokKind.Ident, pg) };
                return new[] { new Tok(TokKind.Ident, pg + args) };
            }
            if (name.Equals("int", StringComparison.OrdinalIgnoreCase) || name.Equals("integer", StringComparison.OrdinalIgnoreCase)) return new[] { new Tok(TokKind.Ident, "int") };
            // varchar and char keep their arguments as given, as nvarchar and nchar do above;
            // given no length, PostgreSQL casts to an unlimited varchar or a one-character char,
            // whereas SQL Server's CAST and CONVERT take a length of 30.
            return new[] { new Tok(TokKind.Ident, name.ToLowerInvariant() + args) };
        }

        /// <summary>T-SQL LIKE brackets [_] [%] [[] -> PostgreSQL escapes.</summary>
        static string LikePattern(string lit)
        {
            // Only these three escapes are rewritten; another bracket set such as [a-c] or [^0-9]
            // reaches PostgreSQL's LIKE unchanged and is matched as literal characters, where SQL
            // Server reads it as a set of characters.
            if (!lit.Contains('[')) return lit;
            return lit.Replace("[_]", "\\_").Replace("[%]", "\\%").Replace("[[]", "[");
        }

        static string Quote(string ident) => "\"" + ident.Replace("\"", "\"\"") + "\"";

        static string Emit(List<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks) sb.Append(t.Text);
            return sb.ToString();
        }
    }
}
