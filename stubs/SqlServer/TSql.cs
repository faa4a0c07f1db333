// Part of the SQL Server stand-in: rewrites the T-SQL that the project sends into MariaDB's dialect.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer;

public static class TSql
{
    const RegexOptions I = RegexOptions.IgnoreCase;
    static readonly string[] Starters = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP" };
    static readonly string[] Joiners = { "UNION", "ALL", "EXCEPT", "INTERSECT" };
    static readonly Dictionary<string, string> Methods = new(StringComparer.OrdinalIgnoreCase)
    {
        ["STCentroid"] = "ST_Centroid",
        ["ToString"] = "ST_AsText",
        ["STSrid"] = "ST_SRID",
    };

    /// <summary>Splits a T-SQL batch into statements and rewrites each one for MariaDB.</summary>
    public static List<string> Translate(string batch)
    {
        var literals = new List<string>();
        // Comments go, and string literals are set aside so that no rewriting reaches into them.
        var text = Regex.Replace(batch, @"N?'(?:[^']|'')*'|--[^\n]*", m =>
        {
            if (m.Value.StartsWith("--")) return "";
            literals.Add(m.Value);
            return "\u0001" + (literals.Count - 1) + "\u0002";
        });
        text = Regex.Replace(text, @"\[([^\]]+)\]", "`$1`");
        text = Regex.Replace(text, @"(`dbo`|\bdbo)\.", "", I);
        return Split(text)
            .Select(s => Regex.Replace(Rewrite(s), "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]))
            .ToList();
    }

    /// <summary>
    /// A T-SQL batch may run statements one after another with no separator, so a new statement
    /// starts at a semicolon, at GO, or at a statement keyword outside any parentheses.
    /// </summary>
    static List<string> Split(string text)
    {
        var statements = new List<string>();
        var current = new StringBuilder();
        void Flush()
        {
            if (current.ToString().Trim().Length > 0) statements.Add(current.ToString().Trim());
            current.Clear();
        }
        string previousWord = "";
        int depth = 0;
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '(') depth++;
            if (c == ')') depth--;
            if (c == ';' && depth == 0)
            {
                Flush();
                continue;
            }
            if (char.IsLetter(c) && (i == 0 || !IsWordChar(text[i - 1])))
            {
                int end = i;
                while (end < text.Length && IsWordChar(text[end])) end++;
                string word = text.Substring(i, end - i).ToUpperInvariant();
                if (depth == 0 && (word == "GO" || Starters.Contains(word) && !Joiners.Contains(previousWord))) Flush();
                previousWord = word;
                if (word == "GO") { i = end - 1; continue; }
            }
            current.Append(c);
        }
        Flush();
        return statements;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '`' || c == '#';

    static string Rewrite(string s)
    {
        s = Regex.Replace(s, @"geometry::STGeomFromText", "ST_GeomFromText", I);
        s = Regex.Replace(s, @"CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)", "LAST_INSERT_ID()", I);
        s = Regex.Replace(s, @"^DELETE\s+(?!FROM\b)", "DELETE FROM ", I);
        // (expression).Method() and (expression).Property become Function((expression)).
        Match m;
        while ((m = Regex.Match(s, @"\)\s*\.\s*(" + string.Join("|", Methods.Keys) + @")\b(\s*\(\s*\))?", I)).Success)
        {
            int open = Matching(s, m.Index);
            while (open > 0 && IsWordChar(s[open - 1])) open--;
            s = s.Substring(0, open) + Methods[m.Groups[1].Value] + "(" + s.Substring(open, m.Index + 1 - open) + ")"
                + s.Substring(m.Index + m.Length);
        }
        // SELECT TOP n ... becomes SELECT ... LIMIT n, at the end of the same (sub)query.
        while ((m = Regex.Match(s, @"\bSELECT\s+TOP\s*\(?\s*(\d+)\s*\)?\s", I)).Success)
        {
            s = s.Substring(0, m.Index) + "SELECT " + s.Substring(m.Index + m.Length);
            int end = m.Index, depth = 0;
            while (end < s.Length && (depth += s[end] == '(' ? 1 : s[end] == ')' ? -1 : 0) >= 0) end++;
            s = s.Substring(0, end).TrimEnd() + " LIMIT " + m.Groups[1].Value + s.Substring(end);
        }
        if (s.StartsWith("CREATE", StringComparison.OrdinalIgnoreCase))
        {
            s = Regex.Replace(s, @"\bIDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "AUTO_INCREMENT", I);
            s = Regex.Replace(s, @"\bn?varchar\s*\(\s*max\s*\)", "LONGTEXT", I);
            s = Regex.Replace(s, @"\bnvarchar\b", "VARCHAR", I);
            s = Regex.Replace(s, @"\bbit\b", "TINYINT(1)", I);
            s = Regex.Replace(s, @"\bmoney\b", "DECIMAL(19,4)", I);
            s = Regex.Replace(s, @"\bfloat\b", "DOUBLE", I);
        }
        return s;
    }

    /// <summary>The index of the parenthesis that opens the one closing at index close.</summary>
    static int Matching(string s, int close)
    {
        int depth = 0;
        for (int i = close; i >= 0; i--)
        {
            if (s[i] == ')') depth++;
            if (s[i] == '(' && --depth == 0) return i;
        }
        return 0;
    }
}
