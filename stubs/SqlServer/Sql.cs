// Stand-in for SQL Server (TDS listener over SQLite) for the ZalviVel drug reference.
// T-SQL -> SQLite rewrite, script splitting, execution on one shared in-memory database, result typing.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

/// <summary>
/// Runs T-SQL by rewriting it token by token and executing it on one shared in-memory SQLite
/// database, unlike SQL Server, which parses T-SQL itself; result column types come from SQLite
/// declarations and the values, not from the true column types.
/// </summary>
enum Kind { Int, BigInt, Float, Date, Text, Binary }

sealed class Column { public string Name; public Kind Kind; public bool Max; }

sealed class ResultSet { public List<Column> Columns = new(); public List<object[]> Rows = new(); }

static class Sql
{
    static readonly object Gate = new();
    static readonly SqliteConnection Db = Open();
    static readonly ConcurrentDictionary<string, Regex> LikeCache = new();
    static readonly Regex MaxRx = new(@"\G\(\s*max\s*\)", RegexOptions.IgnoreCase);

    static SqliteConnection Open()
    {
        var c = new SqliteConnection("Data Source=:memory:");
        c.Open();
        // Case-insensitive, trailing blanks ignored; the invariant (root) order puts Latin before Cyrillic and Ё with Е, as Windows does.
        c.CreateCollation("Cyrillic_General_CI_AS",
            (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase));
        // SQLite routes "X LIKE Y" to like(Y, X).
        c.CreateFunction("like", (object p, object v) => p is DBNull || v is DBNull ? null
            : (object)(Like(Convert.ToString(p, CultureInfo.InvariantCulture)).IsMatch(Convert.ToString(v, CultureInfo.InvariantCulture)) ? 1L : 0L),
            isDeterministic: true);
        return c;
    }

    // T-SQL LIKE pattern -> anchored, case-insensitive regex (%, _, [abc], [a-z], [^...]).
    static Regex Like(string pat) => LikeCache.GetOrAdd(pat, p =>
    {
        var sb = new StringBuilder("^");
        for (int i = 0; i < p.Length; i++)
        {
            char c = p[i];
            int close = c == '[' ? p.IndexOf(']', i + 2 <= p.Length ? i + 2 : p.Length) : -1;
            if (c == '%') sb.Append(".*");
            else if (c == '_') sb.Append('.');
            else if (close > 0)
            {
                string body = p.Substring(i + 1, close - i - 1);
                bool neg = body.StartsWith('^');
                if (neg) body = body.Substring(1);
                sb.Append(neg ? "[^" : "[");
                foreach (char b in body) sb.Append(b == '-' ? "-" : Regex.Escape(b.ToString()).Replace("]", "\\]"));
                sb.Append(']');
                i = close;
            }
            else sb.Append(Regex.Escape(c.ToString()));
        }
        return new Regex(sb.Append("\\z").ToString(), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);
    });

    static bool IsWord(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';

    // Tokenizer-based rewrite; text inside string literals and comments is left alone.
    public static string Translate(string s)
    {
        var o = new StringBuilder(s.Length + 16);
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            bool nstr = (c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'' && !(i > 0 && IsWord(s[i - 1]));
            if (c == '\'' || nstr)
            {
                if (nstr) i++;                              // N'...' -> '...'
                int j = i + 1;
                while (j < n && !(s[j] == '\'' && !(j + 1 < n && s[j + 1] == '\''))) j += s[j] == '\'' ? 2 : 1;
                j = Math.Min(j + 1, n);
                o.Append(s, i, j - i); i = j;
            }
            else if (c == '-' && i + 1 < n && s[i + 1] == '-')
            {
                int j = s.IndexOf('\n', i); if (j < 0) j = n;
                o.Append(s, i, j - i); i = j;
            }
            else if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int j = s.IndexOf("*/", i + 2, StringComparison.Ordinal); j = j < 0 ? n : j + 2;
                o.Append(s, i, j - i); i = j;
            }
            else if (char.IsAsciiDigit(c))
            {
                int j = i;
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    j = i + 2; while (j < n && char.IsAsciiHexDigit(s[j])) j++;
                    o.Append("X'").Append(s, i + 2, j - i - 2).Append('\'');     // 0x0A1B -> X'0A1B'
                }
                else { while (j < n && (char.IsAsciiDigit(s[j]) || s[j] == '.')) j++; o.Append(s, i, j - i); }
                if (j < n && IsWord(s[j])) o.Append(' ');                       // 123AND -> 123 AND
                i = j;
            }
            else if (IsWord(c))
            {
                int j = i; while (j < n && IsWord(s[j])) j++;
                string w = s.Substring(i, j - i);
                if (w.Equals("dbo", StringComparison.OrdinalIgnoreCase) && j < n && s[j] == '.') j++;   // dbo.X -> X
                else o.Append(w[0] == '@' ? w.ToLowerInvariant() : w);
                i = j;
            }
            else if (c == '+') { o.Append("||"); i++; }                          // no arithmetic + in this program
            else if (c == '(' && MaxRx.Match(s, i) is { Success: true } m) i += m.Length;   // nvarchar(max) -> nvarchar
            else { o.Append(c); i++; }
        }
        return o.ToString();
    }

    // Statements end with ';' at a line end (outside literals) or with a GO line.
    public static IEnumerable<string> SplitScript(string text)
    {
        var sb = new StringBuilder();
        bool inStr = false;
        foreach (var raw in text.Split('\n'))
        {
            string line = raw.TrimEnd('\r');
            bool go = !inStr && line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase);
            int code = line.Length;
            if (!go)
            {
                for (int k = 0; k < line.Length; k++)
                    if (line[k] == '\'') inStr = !inStr;
                    else if (!inStr && line[k] == '-' && k + 1 < line.Length && line[k + 1] == '-') { code = k; break; }
                sb.Append(line).Append('\n');
            }
            // A line whose code ends in ';' ends a statement here as well as a GO line does; SQL
            // Server tools such as sqlcmd split batches only at GO.
            if (go || (!inStr && line.Substring(0, code).TrimEnd().EndsWith(';')))
            {
                if (sb.ToString().Trim().Length > 0) yield return sb.ToString();
                sb.Clear();
            }
        }
        if (sb.ToString().Trim().Length > 0) yield return sb.ToString();
    }

    // Runs one T-SQL text; returns its result sets and the affected-row count.
    public static (List<ResultSet> Sets, int Affected) Run(string tsql, IEnumerable<(string Name, object Value)> ps)
    {
        string text = Translate(tsql);
        var sets = new List<ResultSet>();
        lock (Gate)
        {
            using var cmd = Db.CreateCommand();
            cmd.CommandText = text;
            foreach (var (name, v) in ps) cmd.Parameters.AddWithValue(name.ToLowerInvariant(), v ?? DBNull.Value);
            using var r = cmd.ExecuteReader();
            do
            {
                if (r.FieldCount == 0) continue;
                var rs = new ResultSet();
                var decl = new string[r.FieldCount];
                for (int c = 0; c < r.FieldCount; c++)
                {
                    try { decl[c] = r.GetDataTypeName(c); } catch (InvalidOperationException) { }
                    if (decl[c] is "INTEGER" or "REAL" or "TEXT" or "BLOB") decl[c] = null;    // not declared: value-based fallback
                }
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int c = 0; c < row.Length; c++) { var v = r.GetValue(c); row[c] = v is DBNull ? null : v; }
                    rs.Rows.Add(row);
                }
                for (int c = 0; c < r.FieldCount; c++) rs.Columns.Add(Shape(r.GetName(c), decl[c], rs.Rows, c));
                sets.Add(rs);
            } while (r.NextResult());
            return (sets, Math.Max(r.RecordsAffected, 0));
        }
    }

    static Kind? FromDecl(string d)
    {
        if (d == null) return null;
        d = d.ToLowerInvariant();
        if (d.Contains("int") || d.Contains("bit")) return Kind.Int;
        if (d.Contains("char") || d.Contains("text") || d.Contains("clob")) return Kind.Text;
        if (d.Contains("date") || d.Contains("time")) return Kind.Date;
        if (d.Contains("binary") || d.Contains("image") || d.Contains("blob")) return Kind.Binary;
        if (d.Contains("real") || d.Contains("floa") || d.Contains("doub") || d.Contains("dec") || d.Contains("num")) return Kind.Float;
        return null;
    }

    public static bool TryDate(object v, out DateTime d)
    {
        d = default;
        return v is string s && (DateTime.TryParseExact(s.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
            || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d));
    }

    // Chooses the TDS-facing kind of a column from its declared type, falling back to the values; converts the values.
    static Column Shape(string name, string decl, List<object[]> rows, int c)
    {
        bool All(Func<object, bool> f) => rows.All(r => r[c] == null || f(r[c]));
        // The type follows the values as well as the declaration, unlike SQL Server, which reports
        // the declared type: an int column holding 3000000000 comes out as BigInt.
        Kind? k = FromDecl(decl) switch
        {
            Kind.Int when All(v => v is long) => Kind.Int,
            Kind.Text => Kind.Text,
            Kind.Date when All(v => TryDate(v, out _)) => Kind.Date,
            Kind.Binary when All(v => v is byte[]) => Kind.Binary,
            Kind.Float when All(v => v is long or double) => Kind.Float,
            _ => null
        };
        k ??= rows.All(r => r[c] == null) ? Kind.Text : All(v => v is long) ? Kind.Int
            : All(v => v is long or double) ? Kind.Float : All(v => v is byte[]) ? Kind.Binary : Kind.Text;
        if (k == Kind.Int && !All(v => (long)v is >= int.MinValue and <= int.MaxValue)) k = Kind.BigInt;
        foreach (var r in rows)
        {
            var v = r[c];
            if (v == null) continue;
            r[c] = k switch
            {
                Kind.Int => (object)(int)(long)v,
                Kind.Float => Convert.ToDouble(v, CultureInfo.InvariantCulture),
                Kind.Date => TryDate(v, out var d) ? d : v,
                Kind.Text => v is byte[] b ? "0x" + Convert.ToHexString(b) : Convert.ToString(v, CultureInfo.InvariantCulture),
                _ => v
            };
        }
        // Text over 4000 characters or binary over 8000 bytes makes the whole column a max type,
        // decided per result, where SQL Server fixes this by declaration.
        bool max = k == Kind.Text ? !All(v => ((string)v).Length <= 4000) : k == Kind.Binary && !All(v => ((byte[])v).Length <= 8000);
        return new Column { Name = name, Kind = k.Value, Max = max };
    }
}
