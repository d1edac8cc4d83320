using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Medical.Common.Data
{
    /// <summary>
    /// Turns an Oracle statement into one that MariaDB 10.11 (sql_mode=ORACLE) runs, without touching
    /// quoted text: :name placeholders, (+) outer joins, DELETE without FROM, --comments, one-argument
    /// TO_CHAR, UPDATE ... SET (a, b) = (SELECT ...). TO_DATE, TO_NUMBER and RAISE_APPLICATION_ERROR are database functions (stubs/oracle).
    /// </summary>
    static class SqlBridge
    {
        // Quoted text and /* */ comments are replaced by one private-use character each while the
        // statement is rewritten, and put back afterwards.
        const char Mark = '\uE000';
        const RegexOptions I = RegexOptions.IgnoreCase;
        static readonly Regex Plus = new Regex(@"\(\s*\+\s*\)");

        public static MySqlCommand Command(string sql, IEnumerable<KeyValuePair<string, object>> values)
        {
            var lits = new List<string>();
            string code = SetList(OuterJoins(ToChar(DeleteFrom(Mask(sql, lits)))));
            // Names with or without the colon; a repeated name keeps the last value.
            var byName = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (values != null) foreach (var kv in values) byName[kv.Key.TrimStart(':', '@')] = kv.Value;
            var cmd = new MySqlCommand();
            var bound = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            code = Regex.Replace(code, @"(?<![\w:]):(\w+)", m =>
            {
                string n = m.Groups[1].Value;
                object v;
                if (!byName.TryGetValue(n, out v)) throw new ArgumentException("ORA-01008: not all variables bound (:" + n + ")");
                // Oracle treats '' as NULL.
                if (bound.Add(n)) cmd.Parameters.AddWithValue("@" + n, v == null || "".Equals(v) ? DBNull.Value : v);
                return "@" + n;
            });
            cmd.CommandText = Unmask(code, lits);
            return cmd;
        }

        // An anonymous PL/SQL block; MariaDB's Oracle mode runs it as one statement, but not atomically under autocommit.
        public static bool IsBlock(string sql) { return Regex.IsMatch(sql, @"^\s*(declare|begin)\b", I); }

        static string Mask(string sql, List<string> lits)
        {
            var sb = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length;)
            {
                char c = sql[i];
                int end = -1;
                if (c == '\'' || c == '"')
                {
                    int j = i + 1;
                    for (; j < sql.Length; j++)
                        if (sql[j] == c) { if (j + 1 < sql.Length && sql[j + 1] == c) j++; else break; }
                    end = Math.Min(j + 1, sql.Length);
                }
                else if (string.CompareOrdinal(sql, i, "/*", 0, 2) == 0)
                {
                    int j = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = j < 0 ? sql.Length : j + 2;
                }
                else if (string.CompareOrdinal(sql, i, "--", 0, 2) == 0)
                {
                    // MariaDB wants a space after "--"; "--comment" is dropped up to the end of the line.
                    int j = sql.IndexOf('\n', i);
                    i = j < 0 ? sql.Length : j;
                    sb.Append(' ');
                    continue;
                }
                if (end < 0) { sb.Append(c); i++; continue; }
                sb.Append((char)(Mark + lits.Count));
                lits.Add(sql.Substring(i, end - i));
                i = end;
            }
            return sb.ToString();
        }

        static string Unmask(string code, List<string> lits)
        {
            var sb = new StringBuilder(code.Length);
            foreach (char c in code)
                if (c >= Mark && c < Mark + lits.Count) sb.Append(lits[c - Mark]); else sb.Append(c);
            return sb.ToString();
        }

        // DELETE T WHERE ... → DELETE FROM T WHERE ... (also inside blocks).
        static string DeleteFrom(string s)
        {
            return Regex.Replace(s, @"(^|;|\bbegin\b)(\s*)delete(?!\s+from\b)\s+", "$1$2delete from ", I);
        }

        // One-argument TO_CHAR(x): MariaDB rejects numbers and returns NULL for strings; CAST gives
        // Oracle's text for numbers and strings and the same 'YYYY-MM-DD HH24:MI:SS' that MariaDB gives for dates.
        static string ToChar(string s)
        {
            var re = new Regex(@"\bto_char\s*\(", I);
            for (var m = re.Match(s); m.Success; m = re.Match(s, m.Index + 1))
            {
                int open = m.Index + m.Length - 1, close = Close(s, open);
                if (close < 0) break;
                string arg = s.Substring(open + 1, close - open - 1);
                if (Top(arg, ",", 0) == null) s = s.Substring(0, m.Index) + "CAST(" + arg + " AS CHAR)" + s.Substring(close + 1);
            }
            return s;
        }

        // UPDATE t SET (a, b) = (SELECT x, y FROM r) WHERE w → UPDATE t SET a = (SELECT x FROM r), b = (SELECT y FROM r) WHERE w:
        // as in Oracle, no row sets every column to NULL.
        static string SetList(string s)
        {
            var m = Regex.Match(s, @"^\s*update\b[^(]*?\bset\s*\(", I);
            int close = m.Success ? Close(s, m.Index + m.Length - 1) : -1;
            var q = close < 0 ? Match.Empty : new Regex(@"\G\s*=\s*\(\s*select\b", I).Match(s, close + 1);
            int end = q.Success ? Close(s, s.IndexOf('(', close)) : -1;
            if (end < 0) return s;
            string sub = s.Substring(q.Index + q.Length, end - q.Index - q.Length);
            var from = Top(sub, @"\bfrom\b", 0);
            var cols = Split(s.Substring(m.Index + m.Length, close - m.Index - m.Length), ",");
            var exprs = from == null ? null : Split(sub.Substring(0, from.Index), ",");
            if (exprs == null || exprs.Count != cols.Count) return s;
            return s.Substring(0, m.Index + m.Length - 1)
                + string.Join(", ", cols.Select((c, i) => c.Trim() + " = (select " + exprs[i].Trim() + " " + sub.Substring(from.Index) + ")"))
                + s.Substring(end + 1);
        }

        // FROM a, b, c WHERE a.x = b.y(+) AND a.z = c.w(+) AND c.k(+) = 'v' AND f
        //   → FROM a LEFT JOIN b ON a.x = b.y LEFT JOIN c ON a.z = c.w AND c.k = 'v' WHERE f
        // Top-level query only, WHERE made of AND-ed conditions; anything else is left as it is.
        static string OuterJoins(string s)
        {
            if (!Plus.IsMatch(s)) return s;
            var f = Top(s, @"\bfrom\b", 0);
            var w = f == null ? null : Top(s, @"\bwhere\b", f.Index);
            if (w == null) return s;
            var e = Top(s, @"\b(group\s+by|order\s+by|having|union|minus|intersect|connect\s+by|start\s+with|for\s+update)\b", w.Index);
            int end = e == null ? s.Length : e.Index, wbeg = w.Index + w.Length;
            string where = s.Substring(wbeg, end - wbeg);
            if (Top(where, @"\bor\b", 0) != null) return s;
            var tables = Split(s.Substring(f.Index + f.Length, w.Index - f.Index - f.Length), ",").Select(t => t.Trim()).ToList();
            Func<string, string> alias = t => Regex.Match(t, @"(\w+)$").Groups[1].Value;
            var on = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            var filters = new List<string>();
            foreach (var c in Split(where, @"\band\b"))
            {
                var m = Regex.Match(c, @"(\w+)\s*\.\s*\w+\s*\(\s*\+\s*\)");
                if (!m.Success) { filters.Add(c.Trim()); continue; }
                string a = m.Groups[1].Value;
                if (!on.ContainsKey(a)) on[a] = new List<string>();
                on[a].Add(Plus.Replace(c, "").Trim());
            }
            if (on.Keys.Any(a => !tables.Any(t => alias(t).Equals(a, StringComparison.OrdinalIgnoreCase)))) return s;
            var sb = new StringBuilder(s.Substring(0, f.Index)).Append("from ");
            sb.Append(string.Join(" cross join ", tables.Where(t => !on.ContainsKey(alias(t)))));
            foreach (var t in tables.Where(t => on.ContainsKey(alias(t))))
                sb.Append(" left join ").Append(t).Append(" on ").Append(string.Join(" and ", on[alias(t)]));
            if (filters.Count > 0) sb.Append(" where ").Append(string.Join(" and ", filters));
            return sb.Append(' ').Append(s.Substring(end)).ToString();
        }

        // The first match of pattern at or after start that is not inside parentheses.
        static Match Top(string s, string pattern, int start)
        {
            for (var m = new Regex(pattern, I).Match(s, start); m.Success; m = m.NextMatch())
            {
                int depth = 0;
                for (int i = 0; i < m.Index; i++) depth += s[i] == '(' ? 1 : s[i] == ')' ? -1 : 0;
                if (depth == 0) return m;
            }
            return null;
        }

        static List<string> Split(string s, string pattern)
        {
            var parts = new List<string>();
            int from = 0;
            for (var m = Top(s, pattern, 0); m != null; m = Top(s, pattern, m.Index + m.Length))
            {
                parts.Add(s.Substring(from, m.Index - from));
                from = m.Index + m.Length;
            }
            parts.Add(s.Substring(from));
            return parts;
        }

        static int Close(string s, int open)
        {
            for (int i = open, depth = 0; i < s.Length; i++)
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth == 0) return i;
            return -1;
        }
    }
}
