// Stand-in for the SQL dialect of Microsoft SQL Server Compact 4.0 (System.Data.SqlServerCe):
// rewrites the SQL CE / T-SQL text the callers send into SQLite before SqlCeCommand executes it.
// Handled: IDENTITY(seed,inc) (INTEGER PRIMARY KEY AUTOINCREMENT on a key column, a trigger
// otherwise), type(MAX), CLUSTERED / NONCLUSTERED / ROWGUIDCOL, N'..' literals,
// INFORMATION_SCHEMA.TABLES / COLUMNS (answered from sqlite_master and pragma_table_info),
// CONVERT(type, x[, style]), GETDATE() / CURRENT_TIMESTAMP (local time), ISNULL(), LEN(),
// @@IDENTITY, IDENT_CURRENT('t'), SELECT TOP n (as LIMIT n), [EXEC] sp_rename 'a', 'b'
// [, 'COLUMN'].
// Square-bracket identifiers and @name parameters are SQLite syntax already and pass unchanged.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Rewrites by tokens, not by parsing. The text is cut into spaces, comments, words, numbers,
    /// strings (an N prefix dropped), quoted names, parameters and one-character punctuation, then
    /// split at each ';' outside strings, quoted names and comments. Each statement goes first to
    /// the sp_rename rewrite, else through the expression rewrites. It then either goes to the
    /// CREATE TABLE rewrite, which turns IDENTITY into AUTOINCREMENT or a trigger and may append
    /// extra statements after a ';', or has IDENTITY dropped and a leading TOP moved to a trailing
    /// LIMIT.
    /// </summary>
    internal static class SqlCeDialect
    {
        internal enum Kind { Space, Comment, Word, Number, String, Quoted, Param, Punct }

        internal sealed class Token
        {
            public Kind Kind;
            public string Text;
            public Token(Kind kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            public bool IsPunct(string p) { return Kind == Kind.Punct && Text == p; }
            public bool Significant { get { return Kind != Kind.Space && Kind != Kind.Comment; } }
            public override string ToString() { return Text; }
        }

        /// <summary>The SELECT that stands for INFORMATION_SCHEMA.TABLES.</summary>
        internal const string InformationSchemaTables =
            "(SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, " +
            "CASE type WHEN 'view' THEN 'VIEW' ELSE 'TABLE' END AS TABLE_TYPE, NULL AS TABLE_GUID, " +
            "NULL AS DESCRIPTION, NULL AS TABLE_PROPID, NULL AS DATE_CREATED, NULL AS DATE_MODIFIED " +
            "FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\')";

        private const string BaseTypeExpr =
            "lower(trim(CASE WHEN instr(p.type,'(') > 0 THEN substr(p.type, 1, instr(p.type,'(') - 1) ELSE p.type END))";

        private const string ArgExpr =
            "CASE WHEN instr(p.type,'(') > 0 THEN substr(p.type, instr(p.type,'(') + 1, instr(p.type,')') - instr(p.type,'(') - 1) ELSE NULL END";

        /// <summary>
        /// AUTOINC_SEED and AUTOINC_INCREMENT read 1 and AUTOINC_MAX the 64-bit maximum whatever
        /// IDENTITY(seed, increment) said, and a trigger-numbered identity column shows no AUTOINC
        /// values at all, unlike SQL Server Compact, which reports the declared seed and increment.
        /// </summary>
        private const string AutoIncExpr =
            "(p.pk = 1 AND upper(p.type) = 'INTEGER' AND upper(m.sql) LIKE '%AUTOINCREMENT%')";

        /// <summary>The SELECT that stands for INFORMATION_SCHEMA.COLUMNS.</summary>
        internal static readonly string InformationSchemaColumns =
            "(SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, " +
            "p.name COLLATE NOCASE AS COLUMN_NAME, NULL AS COLUMN_GUID, NULL AS COLUMN_PROPID, " +
            "p.cid + 1 AS ORDINAL_POSITION, CASE WHEN p.dflt_value IS NULL THEN 0 ELSE 1 END AS COLUMN_HASDEFAULT, " +
            "p.dflt_value AS COLUMN_DEFAULT, NULL AS COLUMN_FLAGS, " +
            "CASE WHEN p.\"notnull\" = 0 AND p.pk = 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, " +
            "CASE " + BaseTypeExpr + " WHEN 'integer' THEN 'int' WHEN '' THEN 'sql_variant' ELSE " + BaseTypeExpr + " END AS DATA_TYPE, " +
            "NULL AS TYPE_GUID, " +
            "CASE WHEN " + BaseTypeExpr + " IN ('nvarchar','nchar','varchar','char','varbinary','binary') " +
            "THEN CAST(IFNULL(" + ArgExpr + ", '536870911') AS INTEGER) " +
            "WHEN " + BaseTypeExpr + " IN ('ntext','image','text') THEN 536870911 ELSE NULL END AS CHARACTER_MAXIMUM_LENGTH, " +
            "CASE WHEN " + BaseTypeExpr + " IN ('nvarchar','nchar','varchar','char') THEN 2 * CAST(IFNULL(" + ArgExpr + ", '536870911') AS INTEGER) " +
            "WHEN " + BaseTypeExpr + " IN ('varbinary','binary') THEN CAST(IFNULL(" + ArgExpr + ", '536870911') AS INTEGER) ELSE NULL END AS CHARACTER_OCTET_LENGTH, " +
            "CASE " + BaseTypeExpr + " WHEN 'integer' THEN 10 WHEN 'int' THEN 10 WHEN 'bigint' THEN 19 WHEN 'smallint' THEN 5 " +
            "WHEN 'tinyint' THEN 3 WHEN 'float' THEN 15 WHEN 'real' THEN 7 WHEN 'money' THEN 19 " +
            "WHEN 'numeric' THEN CAST(IFNULL(" + ArgExpr + ", '18') AS INTEGER) WHEN 'decimal' THEN CAST(IFNULL(" + ArgExpr + ", '18') AS INTEGER) ELSE NULL END AS NUMERIC_PRECISION, " +
            "CASE WHEN " + BaseTypeExpr + " IN ('numeric','decimal') AND instr(p.type, ',') > 0 " +
            "THEN CAST(trim(substr(p.type, instr(p.type, ',') + 1, instr(p.type, ')') - instr(p.type, ',') - 1)) AS INTEGER) " +
            "WHEN " + BaseTypeExpr + " = 'money' THEN 4 ELSE NULL END AS NUMERIC_SCALE, " +
            "CASE WHEN " + BaseTypeExpr + " = 'datetime' THEN 3 ELSE NULL END AS DATETIME_PRECISION, " +
            "NULL AS CHARACTER_SET_CATALOG, NULL AS CHARACTER_SET_SCHEMA, NULL AS CHARACTER_SET_NAME, " +
            "NULL AS COLLATION_CATALOG, NULL AS COLLATION_SCHEMA, NULL AS COLLATION_NAME, " +
            "NULL AS DOMAIN_CATALOG, NULL AS DOMAIN_SCHEMA, NULL AS DOMAIN_NAME, NULL AS DESCRIPTION, " +
            "CASE WHEN " + AutoIncExpr + " THEN 1 ELSE NULL END AS AUTOINC_MIN, " +
            "CASE WHEN " + AutoIncExpr + " THEN 9223372036854775807 ELSE NULL END AS AUTOINC_MAX, " +
            "CASE WHEN " + AutoIncExpr + " THEN 1 ELSE NULL END AS AUTOINC_SEED, " +
            "CASE WHEN " + AutoIncExpr + " THEN 1 ELSE NULL END AS AUTOINC_INCREMENT " +
            "FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
            "WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite\\_%' ESCAPE '\\')";

        private static readonly HashSet<string> NotAliasWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "ORDER", "GROUP", "HAVING", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "OUTER", "CROSS",
            "ON", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "AS", "NATURAL", "USING", "WINDOW"
        };

        private static readonly HashSet<string> MaxTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NVARCHAR", "VARCHAR", "VARBINARY", "NCHAR", "CHAR", "BINARY"
        };

        private static readonly HashSet<string> TableConstraintWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK"
        };

        /// <summary>Rewrites a whole command text (possibly several statements).</summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;

            List<Token> tokens = Tokenize(sql);
            var output = new StringBuilder(sql.Length + 64);
            var statement = new List<Token>();
            foreach (Token t in tokens)
            {
                if (t.IsPunct(";"))
                {
                    output.Append(RewriteStatement(statement)).Append(';');
                    statement.Clear();
                }
                else
                {
                    statement.Add(t);
                }
            }
            output.Append(RewriteStatement(statement));
            return output.ToString();
        }

        // ------------------------------------------------------------------ tokenizer

        internal static List<Token> Tokenize(string s)
        {
            var list = new List<Token>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    list.Add(new Token(Kind.Space, s.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    list.Add(new Token(Kind.Comment, s.Substring(start, i - start)));
                }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    list.Add(new Token(Kind.Comment, s.Substring(start, i - start)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') { i++; start = i; } // N'..' -> '..'
                    i++;
                    while (i < n)
                    {
                        if (s[i] == '\'')
                        {
                            if (i + 1 < n && s[i + 1] == '\'') { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                    list.Add(new Token(Kind.String, s.Substring(start, i - start)));
                }
                else if (c == '[')
                {
                    i++;
                    while (i < n)
                    {
                        if (s[i] == ']')
                        {
                            if (i + 1 < n && s[i + 1] == ']') { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                    list.Add(new Token(Kind.Quoted, s.Substring(start, i - start)));
                }
                else if (c == '"' || c == '`')
                {
                    char q = c;
                    i++;
                    while (i < n)
                    {
                        if (s[i] == q)
                        {
                            if (i + 1 < n && s[i + 1] == q) { i += 2; continue; }
                            i++;
                            break;
                        }
                        i++;
                    }
                    list.Add(new Token(Kind.Quoted, s.Substring(start, i - start)));
                }
                else if (c == '@' && i + 1 < n && s[i + 1] == '@')
                {
                    i += 2;
                    while (i < n && IsWordChar(s[i])) i++;
                    list.Add(new Token(Kind.Word, s.Substring(start, i - start)));
                }
                else if ((c == '@' || c == ':' || c == '$') && i + 1 < n && IsWordChar(s[i + 1]) && c != '$')
                {
                    i++;
                    while (i < n && IsWordChar(s[i])) i++;
                    list.Add(new Token(Kind.Param, s.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n &&
                        (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Token(Kind.Number, s.Substring(start, i - start)));
                }
                else if (IsWordStart(c))
                {
                    while (i < n && IsWordChar(s[i])) i++;
                    list.Add(new Token(Kind.Word, s.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    list.Add(new Token(Kind.Punct, s.Substring(start, 1)));
                }
            }
            return list;
        }

        private static bool IsWordStart(char c) { return char.IsLetter(c) || c == '_' || c == '#'; }
        private static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$'; }

        internal static string Unquote(string identifier)
        {
            if (string.IsNullOrEmpty(identifier)) return identifier;
            char f = identifier[0];
            if (identifier.Length >= 2)
            {
                if (f == '[' && identifier[identifier.Length - 1] == ']')
                    return identifier.Substring(1, identifier.Length - 2).Replace("]]", "]");
                if ((f == '"' || f == '`') && identifier[identifier.Length - 1] == f)
                    return identifier.Substring(1, identifier.Length - 2).Replace(new string(f, 2), new string(f, 1));
                if (f == '\'' && identifier[identifier.Length - 1] == '\'')
                    return identifier.Substring(1, identifier.Length - 2).Replace("''", "'");
            }
            return identifier;
        }

        internal static string QuoteIdentifier(string name) { return "[" + name.Replace("]", "]]") + "]"; }
        internal static string QuoteString(string text) { return "'" + text.Replace("'", "''") + "'"; }

        private static int NextSig(List<Token> t, int i)
        {
            for (int k = i + 1; k < t.Count; k++) if (t[k].Significant) return k;
            return -1;
        }

        private static int PrevSig(List<Token> t, int i)
        {
            for (int k = i - 1; k >= 0; k--) if (t[k].Significant) return k;
            return -1;
        }

        /// <summary>Index of the ')' matching the '(' at open, or -1.</summary>
        private static int MatchParen(List<Token> t, int open)
        {
            int depth = 0;
            for (int k = open; k < t.Count; k++)
            {
                if (t[k].IsPunct("(")) depth++;
                else if (t[k].IsPunct(")")) { depth--; if (depth == 0) return k; }
            }
            return -1;
        }

        /// <summary>Splits t[from..to) at top-level commas.</summary>
        private static List<List<Token>> SplitTopLevel(List<Token> t, int from, int to)
        {
            var parts = new List<List<Token>>();
            var cur = new List<Token>();
            int depth = 0;
            for (int k = from; k < to; k++)
            {
                Token x = t[k];
                if (x.IsPunct("(")) depth++;
                else if (x.IsPunct(")")) depth--;
                if (depth == 0 && x.IsPunct(","))
                {
                    parts.Add(cur);
                    cur = new List<Token>();
                    continue;
                }
                cur.Add(x);
            }
            parts.Add(cur);
            return parts;
        }

        private static string Join(IEnumerable<Token> t)
        {
            var sb = new StringBuilder();
            foreach (Token x in t) sb.Append(x.Text);
            return sb.ToString();
        }

        private static List<Token> Sig(List<Token> t)
        {
            var r = new List<Token>();
            foreach (Token x in t) if (x.Significant) r.Add(x);
            return r;
        }

        // ------------------------------------------------------------------ statements

        private static string RewriteStatement(List<Token> tokens)
        {
            if (tokens.Count == 0)
                return string.Empty;

            string renamed = TryRewriteSpRename(tokens);
            if (renamed != null)
                return renamed;

            List<Token> t = RewriteExpressions(tokens);

            List<Token> sig = Sig(t);
            if (sig.Count >= 3 && sig[0].Is("CREATE") && sig[1].Is("TABLE"))
                return RewriteCreateTable(t);

            // IDENTITY anywhere else (ALTER TABLE .. ADD c INT IDENTITY) has no SQLite meaning.
            RemoveIdentity(t);
            string limit = TakeTop(t);
            return Join(t) + limit;
        }

        /// <summary>
        /// SELECT [ALL|DISTINCT] TOP (n) / TOP n at the head of the statement: removed from t and
        /// answered as the " LIMIT n" to append.
        /// </summary>
        private static string TakeTop(List<Token> t)
        {
            int select = NextSig(t, -1);
            if (select < 0 || !t[select].Is("SELECT")) return string.Empty;
            int top = NextSig(t, select);
            if (top >= 0 && (t[top].Is("DISTINCT") || t[top].Is("ALL"))) top = NextSig(t, top);
            if (top < 0 || !t[top].Is("TOP")) return string.Empty;
            int arg = NextSig(t, top);
            if (arg < 0) return string.Empty;
            int end;
            string count;
            if (t[arg].IsPunct("("))
            {
                end = MatchParen(t, arg);
                if (end < 0) return string.Empty;
                count = Join(t.GetRange(arg + 1, end - arg - 1)).Trim();
            }
            else if (t[arg].Kind == Kind.Number || t[arg].Kind == Kind.Param)
            {
                end = arg;
                count = t[arg].Text;
            }
            else
            {
                return string.Empty;
            }
            int after = NextSig(t, end);
            if (after >= 0 && t[after].Is("PERCENT")) return string.Empty;
            t.RemoveRange(top, end - top + 1);
            // On a new line, so that a trailing -- comment does not swallow it.
            return "\n LIMIT " + count;
        }

        /// <summary>[EXEC] sp_rename 'old', 'new' [, 'OBJECT' | 'COLUMN'].</summary>
        private static string TryRewriteSpRename(List<Token> tokens)
        {
            List<Token> sig = Sig(tokens);
            int k = 0;
            if (sig.Count > 0 && (sig[0].Is("EXEC") || sig[0].Is("EXECUTE"))) k = 1;
            if (sig.Count <= k || !sig[k].Is("sp_rename")) return null;

            var args = new List<string>();
            string objType = null;
            for (int i = k + 1; i < sig.Count; i++)
            {
                Token x = sig[i];
                if (x.IsPunct(",")) continue;
                if (x.Kind == Kind.Param && x.Text.StartsWith("@", StringComparison.Ordinal))
                {
                    // @objname = 'x' style: skip the name and '='.
                    continue;
                }
                if (x.IsPunct("=")) continue;
                if (x.Kind == Kind.String || x.Kind == Kind.Quoted || x.Kind == Kind.Word)
                    args.Add(Unquote(x.Text));
            }
            if (args.Count < 2)
                throw new SqlCeException("sp_rename needs an object name and a new name.");
            if (args.Count > 2) objType = args[2];

            string oldName = args[0];
            string newName = args[1];
            if (objType != null && objType.Equals("COLUMN", StringComparison.OrdinalIgnoreCase))
            {
                int dot = oldName.LastIndexOf('.');
                if (dot < 0) throw new SqlCeException("sp_rename of a column needs 'table.column'.");
                string table = Unquote(oldName.Substring(0, dot));
                string column = Unquote(oldName.Substring(dot + 1));
                return "ALTER TABLE " + QuoteIdentifier(table) + " RENAME COLUMN " + QuoteIdentifier(column) + " TO " + QuoteIdentifier(newName);
            }
            return "ALTER TABLE " + QuoteIdentifier(Unquote(oldName)) + " RENAME TO " + QuoteIdentifier(Unquote(newName));
        }

        /// <summary>Token-level rewrites valid in any statement.</summary>
        private static List<Token> RewriteExpressions(List<Token> input)
        {
            var t = new List<Token>(input);
            for (int i = 0; i < t.Count; i++)
            {
                Token x = t[i];

                if (x.Kind == Kind.Word)
                {
                    if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ROWGUIDCOL"))
                    {
                        t.RemoveAt(i);
                        i--;
                        continue;
                    }

                    int next = NextSig(t, i);

                    // type(MAX) -> type
                    if (MaxTypes.Contains(x.Text) && next >= 0 && t[next].IsPunct("("))
                    {
                        int a = NextSig(t, next);
                        int b = a >= 0 ? NextSig(t, a) : -1;
                        if (a >= 0 && t[a].Is("MAX") && b >= 0 && t[b].IsPunct(")"))
                        {
                            t.RemoveRange(next, b - next + 1);
                            continue;
                        }
                    }

                    if (x.Is("CURRENT_TIMESTAMP") || (x.Is("GETDATE") && IsEmptyCall(t, next)) || (x.Is("GETUTCDATE") && IsEmptyCall(t, next)))
                    {
                        bool utc = x.Is("GETUTCDATE");
                        if (!x.Is("CURRENT_TIMESTAMP"))
                        {
                            int close = MatchParen(t, next);
                            t.RemoveRange(i + 1, close - i);
                        }
                        // SQLite's datetime() yields text to the whole second, so the value lacks
                        // the fractional seconds that SQL Server Compact's GETDATE keeps.
                        string expr = utc ? "datetime('now')" : "datetime('now','localtime')";
                        int prev = PrevSig(t, i);
                        if (prev >= 0 && t[prev].Is("DEFAULT")) expr = "(" + expr + ")";
                        t[i] = new Token(Kind.Word, expr);
                        continue;
                    }

                    if (x.Is("@@IDENTITY"))
                    {
                        // last_insert_rowid() is the rowid of the connection's last insert, so for
                        // a table whose identity column is numbered by the trigger from
                        // RewriteCreateTable it need not equal the identity value that SQL Server
                        // Compact's @@IDENTITY returns.
                        t[i] = new Token(Kind.Word, "last_insert_rowid()");
                        continue;
                    }

                    if (next >= 0 && t[next].IsPunct("("))
                    {
                        if (x.Is("ISNULL")) { t[i] = new Token(Kind.Word, "IFNULL"); continue; }
                        // SQLite's LENGTH counts trailing spaces, which T-SQL's LEN leaves out, so
                        // 'ab  ' gives 4 here and 2 in SQL Server Compact.
                        if (x.Is("LEN")) { t[i] = new Token(Kind.Word, "LENGTH"); continue; }

                        if (x.Is("IDENT_CURRENT"))
                        {
                            int close = MatchParen(t, next);
                            if (close > 0)
                            {
                                List<Token> inner = Sig(t.GetRange(next + 1, close - next - 1));
                                if (inner.Count == 1 && inner[0].Kind == Kind.String)
                                {
                                    string table = Unquote(inner[0].Text);
                                    // Reads the AUTOINCREMENT counter, so an empty table made with
                                    // IDENTITY(100, 1) gives 99 here, and a table whose identity
                                    // column is trigger-numbered has no sqlite_sequence row and
                                    // always gives 1 instead of its last identity value.
                                    string repl = "(SELECT IFNULL(MAX(seq), 1) FROM sqlite_sequence WHERE name = " + QuoteString(table) + " COLLATE NOCASE)";
                                    t.RemoveRange(i, close - i + 1);
                                    t.Insert(i, new Token(Kind.Word, repl));
                                    continue;
                                }
                            }
                        }

                        if (x.Is("CONVERT"))
                        {
                            int close = MatchParen(t, next);
                            if (close > 0)
                            {
                                string repl = RewriteConvert(t.GetRange(next + 1, close - next - 1));
                                if (repl != null)
                                {
                                    t.RemoveRange(i, close - i + 1);
                                    t.Insert(i, new Token(Kind.Word, repl));
                                    continue;
                                }
                            }
                        }
                    }
                }

                // INFORMATION_SCHEMA.TABLES / .COLUMNS
                if ((x.Kind == Kind.Word || x.Kind == Kind.Quoted) && Unquote(x.Text).Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
                {
                    int dot = NextSig(t, i);
                    int name = dot >= 0 ? NextSig(t, dot) : -1;
                    if (dot >= 0 && t[dot].IsPunct(".") && name >= 0 && (t[name].Kind == Kind.Word || t[name].Kind == Kind.Quoted))
                    {
                        string view = Unquote(t[name].Text).ToUpperInvariant();
                        string repl = null;
                        if (view == "TABLES") repl = InformationSchemaTables;
                        else if (view == "COLUMNS") repl = InformationSchemaColumns;
                        if (repl != null)
                        {
                            int after = NextSig(t, name);
                            bool hasAlias = after >= 0 && ((t[after].Kind == Kind.Word && !NotAliasWords.Contains(t[after].Text)) || t[after].Is("AS") || t[after].Kind == Kind.Quoted);
                            if (!hasAlias) repl += " AS " + view;
                            t.RemoveRange(i, name - i + 1);
                            t.Insert(i, new Token(Kind.Word, repl));
                            continue;
                        }
                    }
                }
            }
            return t;
        }

        private static bool IsEmptyCall(List<Token> t, int open)
        {
            if (open < 0 || !t[open].IsPunct("(")) return false;
            int close = NextSig(t, open);
            return close >= 0 && t[close].IsPunct(")");
        }

        /// <summary>CONVERT(type, expr[, style]) -> an SQLite expression, or null to leave it.</summary>
        private static string RewriteConvert(List<Token> inside)
        {
            List<List<Token>> args = SplitTopLevel(inside, 0, inside.Count);
            if (args.Count < 2) return null;
            List<Token> typeTokens = Sig(args[0]);
            if (typeTokens.Count == 0) return null;
            string type = Unquote(typeTokens[0].Text).ToUpperInvariant();
            // The expression may itself hold dialect the caller sent.
            string expr = Join(RewriteExpressions(args[1])).Trim();
            string style = args.Count > 2 ? Join(args[2]).Trim() : null;

            switch (type)
            {
                case "DATETIME":
                case "SMALLDATETIME":
                case "DATETIME2":
                case "DATE":
                    return "SQLCE_DATETIME(" + expr + (style != null ? ", " + style : string.Empty) + ")";
                // A style argument is dropped for the text types, so CONVERT(nvarchar, d, 120)
                // becomes a plain cast that applies none of T-SQL's date format styles.
                case "NVARCHAR":
                case "VARCHAR":
                case "NCHAR":
                case "CHAR":
                case "NTEXT":
                    return "CAST(" + expr + " AS TEXT)";
                case "INT":
                case "INTEGER":
                case "BIGINT":
                case "SMALLINT":
                case "TINYINT":
                case "BIT":
                    return "CAST(" + expr + " AS INTEGER)";
                case "FLOAT":
                case "REAL":
                    return "CAST(" + expr + " AS REAL)";
                case "MONEY":
                case "NUMERIC":
                case "DECIMAL":
                    return "CAST(" + expr + " AS NUMERIC)";
                case "VARBINARY":
                case "BINARY":
                case "IMAGE":
                    return "CAST(" + expr + " AS BLOB)";
                default:
                    return null;
            }
        }

        /// <summary>Drops IDENTITY [(seed, increment)] wherever it stands.</summary>
        private static void RemoveIdentity(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("IDENTITY")) continue;
                int next = NextSig(t, i);
                int end = i;
                if (next >= 0 && t[next].IsPunct("("))
                {
                    int close = MatchParen(t, next);
                    if (close > 0) end = close;
                }
                t.RemoveRange(i, end - i + 1);
                i--;
            }
        }

        /// <summary>Finds IDENTITY in a column definition; returns its seed or null.</summary>
        private static long? TakeIdentity(List<Token> def)
        {
            for (int i = 0; i < def.Count; i++)
            {
                if (!def[i].Is("IDENTITY")) continue;
                // Only the seed is read and the increment is discarded, so IDENTITY(100, 5)
                // numbers rows 100, 101, 102 here, whether by AUTOINCREMENT or by the trigger,
                // where SQL Server Compact gives 100, 105, 110.
                long seed = 1;
                int next = NextSig(def, i);
                int end = i;
                if (next >= 0 && def[next].IsPunct("("))
                {
                    int close = MatchParen(def, next);
                    if (close > 0)
                    {
                        end = close;
                        List<Token> first = Sig(def.GetRange(next + 1, close - next - 1));
                        if (first.Count > 0 && first[0].Kind == Kind.Number)
                            long.TryParse(first[0].Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out seed);
                    }
                }
                def.RemoveRange(i, end - i + 1);
                return seed;
            }
            return null;
        }

        private static bool ContainsWords(List<Token> def, string a, string b)
        {
            List<Token> s = Sig(def);
            for (int i = 0; i + 1 < s.Count; i++)
                if (s[i].Is(a) && s[i + 1].Is(b)) return true;
            return false;
        }

        /// <summary>The column list of a table-level PRIMARY KEY constraint, or null.</summary>
        private static List<string> TablePrimaryKeyColumns(List<Token> def)
        {
            List<Token> s = Sig(def);
            for (int i = 0; i + 2 < s.Count; i++)
            {
                if (s[i].Is("PRIMARY") && s[i + 1].Is("KEY") && s[i + 2].IsPunct("("))
                {
                    var cols = new List<string>();
                    for (int k = i + 3; k < s.Count && !s[k].IsPunct(")"); k++)
                    {
                        if (s[k].Kind == Kind.Word || s[k].Kind == Kind.Quoted)
                        {
                            if (s[k].Is("ASC") || s[k].Is("DESC")) continue;
                            cols.Add(Unquote(s[k].Text));
                        }
                    }
                    return cols;
                }
            }
            return null;
        }

        private static string RewriteCreateTable(List<Token> t)
        {
            int open = -1;
            for (int i = 0; i < t.Count; i++) if (t[i].IsPunct("(")) { open = i; break; }
            if (open < 0) { RemoveIdentity(t); return Join(t); }
            int close = MatchParen(t, open);
            if (close < 0) { RemoveIdentity(t); return Join(t); }

            // Table name: the last significant token before '(' (optionally schema-qualified).
            string tableName = null;
            int nameIdx = PrevSig(t, open);
            if (nameIdx >= 0) tableName = Unquote(t[nameIdx].Text);

            List<List<Token>> defs = SplitTopLevel(t, open + 1, close);

            // Table-level primary key.
            int pkDefIndex = -1;
            List<string> pkColumns = null;
            for (int d = 0; d < defs.Count; d++)
            {
                List<Token> s = Sig(defs[d]);
                if (s.Count > 0 && TableConstraintWords.Contains(s[0].Text) && s[0].Kind == Kind.Word)
                {
                    List<string> cols = TablePrimaryKeyColumns(defs[d]);
                    if (cols != null) { pkDefIndex = d; pkColumns = cols; }
                }
            }

            var extra = new StringBuilder();
            bool dropTablePk = false;

            for (int d = 0; d < defs.Count; d++)
            {
                List<Token> def = defs[d];
                List<Token> s = Sig(def);
                if (s.Count == 0 || (s[0].Kind == Kind.Word && TableConstraintWords.Contains(s[0].Text)))
                    continue;

                long? seed = TakeIdentity(def);
                if (seed == null) continue;

                string column = Unquote(s[0].Text);
                bool inlinePk = ContainsWords(def, "PRIMARY", "KEY");
                bool tablePk = pkColumns != null && pkColumns.Count == 1 &&
                               string.Equals(pkColumns[0], column, StringComparison.OrdinalIgnoreCase);

                if (inlinePk || tablePk)
                {
                    // SQLite's rowid key: the type must read exactly INTEGER.
                    bool notNull = ContainsWords(def, "NOT", "NULL");
                    var leading = new List<Token>();
                    foreach (Token x in def) { if (x.Significant) break; leading.Add(x); }
                    // The key column's type is rewritten to INTEGER whatever it was declared, so a
                    // BIGINT identity key reads back through INFORMATION_SCHEMA.COLUMNS as int.
                    string text = Join(leading) + s[0].Text + " INTEGER" + (notNull ? " NOT NULL" : string.Empty) + " PRIMARY KEY AUTOINCREMENT";
                    def.Clear();
                    def.Add(new Token(Kind.Word, text));
                    if (tablePk) dropTablePk = true;
                    if (seed.Value != 1 && tableName != null)
                        extra.Append(";INSERT INTO sqlite_sequence (name, seq) VALUES (" + QuoteString(tableName) + ", " +
                                     (seed.Value - 1).ToString(CultureInfo.InvariantCulture) + ")");
                }
                else if (tableName != null)
                {
                    // An identity column that is not the key: numbered by a trigger.
                    string q = QuoteIdentifier(column);
                    string qt = QuoteIdentifier(tableName);
                    // The trigger fills the column with MAX + 1 only when it was inserted NULL; an
                    // explicit value is kept. After the row with the highest number is deleted,
                    // that number is handed out again, which SQL Server Compact's identity counter
                    // does not do.
                    extra.Append(";CREATE TRIGGER " + QuoteIdentifier("SQLCE_IDENTITY_" + tableName + "_" + column) +
                                 " AFTER INSERT ON " + qt + " FOR EACH ROW WHEN NEW." + q + " IS NULL BEGIN UPDATE " + qt +
                                 " SET " + q + " = (SELECT IFNULL(MAX(" + q + "), " + (seed.Value - 1).ToString(CultureInfo.InvariantCulture) +
                                 ") + 1 FROM " + qt + ") WHERE rowid = NEW.rowid; END");
                }
            }

            var sb = new StringBuilder();
            sb.Append(Join(t.GetRange(0, open + 1)));
            bool first = true;
            for (int d = 0; d < defs.Count; d++)
            {
                if (dropTablePk && d == pkDefIndex) continue;
                if (!first) sb.Append(',');
                sb.Append(Join(defs[d]));
                first = false;
            }
            sb.Append(Join(t.GetRange(close, t.Count - close)));
            sb.Append(extra);
            return sb.ToString();
        }
    }
}
