// Part of the stand-in for System.Data.OleDb (see OleDb.cs): turns the Jet SQL the project sends into
// SQLite SQL, and SQLite's errors into the Jet texts the project tests for.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// System.Data.OleDb hands command text to Jet unchanged and reports failures as
    /// OleDbException. Here Translate rewrites every command for SQLite, and Run turns its errors
    /// into InvalidOperationException.
    /// </summary>
    internal static class JetSql
    {
        private static readonly Regex Tokens = new Regex(
            @"\s+|'(?:[^']|'')*'|""(?:[^""]|"""")*""|\[[^\]]*\]|`[^`]*`|[\p{L}_][\p{L}\p{Nd}_]*|\d+(?:\.\d+)?|<>|<=|>=|.",
            RegexOptions.Singleline);

        internal static T Run<T>(string sql, Func<T> work)
        {
            try
            {
                return work();
            }
            catch (SqliteException e)
            {
                // Only a missing table and a missing column get Jet's wording, and a missing
                // column is reported as the missing-parameter error that Jet gives for an unknown
                // name. Any other SQLite message passes on with its "SQLite error" prefix removed.
                Match m = Regex.Match(e.Message, @"no such table: (?:main\.)?(\S+)");
                if (m.Success && Regex.IsMatch(sql, @"^\s*DROP\s+TABLE", RegexOptions.IgnoreCase))
                    throw new InvalidOperationException("Table '" + m.Groups[1].Value + "' does not exist.", e);
                if (m.Success)
                    throw new InvalidOperationException("The Microsoft Jet database engine cannot find the input table or query '" + m.Groups[1].Value + "'.  Make sure it exists and that its name is spelled correctly.", e);
                if (e.Message.Contains("no such column"))
                    throw new InvalidOperationException("No value given for one or more required parameters.", e);
                throw new InvalidOperationException(e.Message.Replace("SQLite error", "").Trim(), e);
            }
        }

        internal static string Translate(string sql, SqliteConnection cn)
        {
            List<string> t = Tokens.Matches(sql.Trim().TrimEnd(';')).Cast<Match>().Select(x => x.Value).ToList();
            List<int> w = Words(t);
            // ALTER TABLE t ADD COLUMN a X, b Y (or DROP COLUMN a, b): one SQLite statement per column.
            if (w.Count > 4 && Is(t[w[0]], "ALTER") && (Is(t[w[3]], "ADD") || Is(t[w[3]], "DROP")) && Is(t[w[4]], "COLUMN"))
            {
                string head = string.Concat(t.Take(w[4] + 1));
                // Each column clause goes through Convert as its own ALTER statement, and the
                // results are joined with "; ". For example, ADD COLUMN a TEXT, b NUMBER becomes
                // two ADD COLUMN statements.
                return string.Join("; ", Split(t, w[4] + 1, t.Count).Select(c => Convert(Tokens.Matches(head + " " + c).Cast<Match>().Select(x => x.Value).ToList(), cn)));
            }
            if (w.Count > 4 && Is(t[w[0]], "ALTER") && Is(t[w[3]], "DROP") && Is(t[w[4]], "CONSTRAINT"))
                return "DROP INDEX " + t[w[5]];
            return Convert(Aliases(t), cn);
        }

        // Jet lets a later item of a SELECT list use an earlier item's alias; SQLite gets the expression itself.
        private static List<string> Aliases(List<string> t)
        {
            List<int> w = Words(t);
            if (w.Count == 0 || !Is(t[w[0]], "SELECT")) return t;
            Dictionary<string, List<string>> alias = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            List<string> o = new List<string>();
            int depth = 0, start = 0, i = w[0] + 1;
            for (; i < t.Count && !(depth == 0 && Is(t[i], "FROM")); i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")") depth--;
                List<string> expr;
                if (depth == 0 && t[i] == ",") start = o.Count + 1;
                if (alias.TryGetValue(t[i], out expr) && t[i - 1] != ".")
                    o.AddRange(new[] { "(" }.Concat(expr).Concat(new[] { ")" }));
                else
                    o.Add(t[i]);
                int next = Enumerable.Range(i + 1, t.Count - i - 1).FirstOrDefault(j => !char.IsWhiteSpace(t[j][0]));
                int at = o.FindLastIndex(x => Is(x, "AS"));
                if (depth == 0 && IsName(t[i]) && at > start && at == o.FindLastIndex(o.Count - 2, x => !char.IsWhiteSpace(x[0]))
                    && (next == 0 || t[next] == "," || Is(t[next], "FROM")))
                    alias[t[i]] = o.GetRange(start, at - start);
            }
            return t.Take(w[0] + 1).Concat(o).Concat(t.Skip(i)).ToList();
        }

        private static List<int> Words(List<string> t)
        {
            return Enumerable.Range(0, t.Count).Where(i => !char.IsWhiteSpace(t[i][0])).ToList();
        }

        private static bool Is(string token, string word)
        {
            return string.Equals(token, word, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsName(string token)
        {
            return token.Length > 0 && (char.IsLetter(token[0]) || token[0] == '_' || token[0] == '[' || token[0] == '`');
        }

        // The text of t[from..to) split at its top-level commas.
        private static List<string> Split(List<string> t, int from, int to)
        {
            List<string> parts = new List<string>();
            StringBuilder sb = new StringBuilder();
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")") depth--;
                if (t[i] == "," && depth == 0) { parts.Add(sb.ToString()); sb.Clear(); }
                else sb.Append(t[i]);
            }
            parts.Add(sb.ToString());
            return parts;
        }

        private static int Close(List<string> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")" && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        private static string Convert(List<string> t, SqliteConnection cn)
        {
            List<int> w = Words(t);
            string kind = w.Count > 0 ? t[w[0]].ToUpperInvariant() : "";
            bool ddl = kind == "CREATE" || kind == "ALTER";
            StringBuilder o = new StringBuilder();
            Dictionary<int, string> limits = new Dictionary<int, string>();
            int depth = 0, inValues = -1;
            bool inSet = false;
            for (int k = 0; k < w.Count; k++)
            {
                int i = w[k];
                string s = t[i], up = s.ToUpperInvariant();
                string prev = k > 0 ? t[w[k - 1]].ToUpperInvariant() : "", prev2 = k > 1 ? t[w[k - 2]].ToUpperInvariant() : "";
                string next = k + 1 < w.Count ? t[w[k + 1]] : "";
                if (k > 0 && w[k - 1] < i - 1) o.Append(' ');
                if (s == "(") depth++;
                if (s == ")")
                {
                    if (limits.ContainsKey(depth)) { o.Append(" LIMIT ").Append(limits[depth]); limits.Remove(depth); }
                    if (depth == inValues) inValues = -1;
                    depth--;
                }
                if (s[0] == '"' && s.Length > 1) { o.Append('\'').Append(s.Substring(1, s.Length - 2).Replace("\"\"", "\"").Replace("'", "''")).Append('\''); continue; }
                if (s == "+") { o.Append("||"); continue; }
                if (s == "*" && prev == "DELETE") continue;
                // TOP n is kept by nesting depth. It becomes LIMIT n when the parenthesis of that
                // depth closes, or at the end for the outer query.
                if (up == "TOP" && prev == "SELECT") { limits[depth] = next; k++; continue; }
                if (up == "SET" && kind == "UPDATE") inSet = true;
                if (up == "WHERE") inSet = false;
                // UPDATE T SET T.col = ...: SQLite takes no table name before a column it sets.
                if (inSet && depth == 0 && (prev == "SET" || prev == ",") && IsName(s) && next == ".") { k++; continue; }
                if (up == "VALUES" && kind == "INSERT") inValues = depth + 1;
                // Jet reads an unknown name in VALUES as one more parameter.
                if (inValues == depth && IsName(s) && next != "(" && up != "NULL" && up != "TRUE" && up != "FALSE") { o.Append('?'); continue; }
                // INSERT INTO t SELECT ...: Jet fills the table's columns in order after its counter.
                if (kind == "INSERT" && k == 2 && Is(next, "SELECT"))
                {
                    o.Append(s).Append(" (").Append(string.Join(", ", InsertColumns(t, w[k + 1], s, cn))).Append(')');
                    continue;
                }
                // Switch becomes CASE WHEN pairs, IsNull(x) becomes (x IS NULL), and Left(s, n)
                // becomes substr(s, 1, n). Each argument is translated on its own.
                if (up == "SWITCH" || up == "ISNULL" || up == "LEFT")
                {
                    if (next != "(") { o.Append(s); continue; }
                    int end = Close(t, w[k + 1]);
                    List<string> args = Split(t, w[k + 1] + 1, end).Select(a => Convert(Tokens.Matches(a).Cast<Match>().Select(x => x.Value).ToList(), cn)).ToList();
                    if (up == "ISNULL") o.Append("(").Append(args[0]).Append(" IS NULL)");
                    else if (up == "LEFT") o.Append("substr(").Append(args[0]).Append(", 1, ").Append(args[1]).Append(')');
                    else
                    {
                        o.Append("CASE");
                        for (int a = 0; a + 1 < args.Count; a += 2) o.Append(" WHEN ").Append(args[a]).Append(" THEN ").Append(args[a + 1]);
                        o.Append(" END");
                    }
                    while (k + 1 < w.Count && w[k + 1] <= end) k++;
                    continue;
                }
                if (ddl && IsName(prev) && (prev2 == "(" || prev2 == "," || prev2 == "COLUMN"))
                {
                    if (up == "AUTOINCREMENT" || up == "COUNTER") { o.Append("INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
                    if (up == "NUMBER") { o.Append("DOUBLE"); continue; }
                    if (up == "MEMO" || up == "TEXT")
                    {
                        o.Append("TEXT COLLATE NOCASE");
                        if (next == "(") while (t[w[k]] != ")") k++;
                        continue;
                    }
                }
                // The key is already on the counter column.
                if (ddl && up == "CONSTRAINT" && k + 3 < w.Count && Is(t[w[k + 2]], "PRIMARY"))
                {
                    if (o.ToString().TrimEnd().EndsWith(",")) o.Length = o.ToString().TrimEnd().Length - 1;
                    while (t[w[k]] != ")") k++;
                    continue;
                }
                o.Append(s);
            }
            if (limits.ContainsKey(0)) o.Append(" LIMIT ").Append(limits[0]);
            return o.ToString();
        }

        private static List<string> InsertColumns(List<string> t, int select, string table, SqliteConnection cn)
        {
            int n = 1, depth = 0;
            for (int i = select; i < t.Count && !(depth == 0 && Is(t[i], "FROM")); i++)
            {
                if (t[i] == "(") depth++;
                if (t[i] == ")") depth--;
                if (t[i] == "," && depth == 0) n++;
            }
            List<string> columns = new List<string>();
            bool skipKey = false;
            using (SqliteCommand c = new SqliteCommand("PRAGMA table_info(" + table + ")", cn))
            using (SqliteDataReader r = c.ExecuteReader())
                while (r.Read())
                {
                    if (System.Convert.ToInt32(r["pk"]) > 0) skipKey = true;
                    columns.Add("[" + r["name"] + "]");
                }
            if (skipKey && columns.Count > n)
                columns.RemoveAt(0);
            return columns.Take(n).ToList();
        }
    }
}
