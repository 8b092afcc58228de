// Part of the SQL Server Compact replacement: where SQLite reads the program's SQL Server Compact
// SQL otherwise, the statement is bridged here before SQLite runs it. String literals and
// [bracketed] names are left as they are.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeCeviri
    {
        const RegexOptions B = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        static readonly Regex Parca = new Regex(@"'(?:[^']|'')*'|\[(?:[^\]]|\]\])*\]", B);
        static readonly Regex ParcaGeri = new Regex("\u0001(\\d+)\u0002", B);
        static readonly Regex Tanim = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", B);
        // IDENTITY columns: SQLite numbers rows itself only in an INTEGER PRIMARY KEY column.
        static readonly Regex Kimlik = new Regex(@"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+PRIMARY\s+KEY)?", B);
        // SQL Server Compact compares text without regard to case; SQLite does so under NOCASE.
        static readonly Regex Metin = new Regex(@"\b(n?varchar|n?char|ntext)\b(\s*\(\s*\d+\s*\))?", B);
        static readonly Regex IsNull = new Regex(@"\bISNULL\s*\(", B);
        static readonly Regex Tablolar = new Regex(@"\bINFORMATION_SCHEMA\.TABLES\b", B);
        static readonly Regex Kolonlar = new Regex(@"\bINFORMATION_SCHEMA\.COLUMNS\b", B);
        static readonly Regex Top = new Regex(@"\bSELECT\s+TOP\s*(?:\(\s*(\d+)\s*\)|(\d+))", B);
        static readonly Regex Select = new Regex(@"\bSELECT\s+(DISTINCT\s+)?", B);
        // T-SQL's "SELECT name = expression" gives the column a name.
        static readonly Regex TakmaAd = new Regex("^(\\s*)([A-Za-z_]\\w*|\u0001\\d+\u0002)\\s*=(?!=)\\s*(.*?)(\\s*)$", B | RegexOptions.Singleline);

        public static string Cevir(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            List<string> parcalar = new List<string>();
            string s = Parca.Replace(sql, m =>
            {
                parcalar.Add(m.Value);
                return "\u0001" + (parcalar.Count - 1) + "\u0002";
            });

            if (Tanim.IsMatch(s))
            {
                s = Kimlik.Replace(s, "INTEGER PRIMARY KEY AUTOINCREMENT");
                s = Metin.Replace(s, "$0 COLLATE NOCASE");
            }
            else
            {
                s = IsNull.Replace(s, "IFNULL(");
                s = Tablolar.Replace(s, "(SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type='table')");
                s = Kolonlar.Replace(s, "(SELECT m.name AS TABLE_NAME, c.name AS COLUMN_NAME, c.type AS DATA_TYPE FROM sqlite_master m, pragma_table_info(m.name) c WHERE m.type='table')");
                s = TopCevir(s);
                s = TakmaAdCevir(s);
            }

            return ParcaGeri.Replace(s, m => parcalar[int.Parse(m.Groups[1].Value)]);
        }

        static bool Kelime(string s, int i, string kelime)
        {
            if (i < 0 || i + kelime.Length > s.Length || string.Compare(s, i, kelime, 0, kelime.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            bool once = i == 0 || !(char.IsLetterOrDigit(s[i - 1]) || s[i - 1] == '_');
            int j = i + kelime.Length;
            bool sonra = j == s.Length || !(char.IsLetterOrDigit(s[j]) || s[j] == '_');
            return once && sonra;
        }

        static bool Birlesim(string s, int i)
        {
            return Kelime(s, i, "UNION");
        }

        /// <summary>
        /// End of the SELECT starting at bas: the closing parenthesis of its group, a UNION, a
        /// semicolon or the end of the text. birlesik tells whether it is one branch of a UNION.
        /// </summary>
        static int SorguSonu(string s, int bas, out bool birlesik)
        {
            birlesik = false;
            int derinlik = 0;
            for (int i = bas - 1; i >= 0; i--)
            {
                if (s[i] == ')') derinlik++;
                else if (s[i] == '(') { if (derinlik == 0) break; derinlik--; }
                else if (derinlik == 0 && Birlesim(s, i)) birlesik = true;
            }
            derinlik = 0;
            for (int i = bas; i < s.Length; i++)
            {
                if (s[i] == '(') derinlik++;
                else if (s[i] == ')') { if (derinlik == 0) return i; derinlik--; }
                else if (derinlik == 0 && s[i] == ';') return i;
                else if (derinlik == 0 && Birlesim(s, i)) { birlesik = true; return i; }
            }
            return s.Length;
        }

        /// <summary>
        /// SELECT TOP (n) becomes LIMIT n at the end of that SELECT; a UNION branch keeps its own
        /// limit as a subquery.
        /// </summary>
        static string TopCevir(string s)
        {
            Match m;
            while ((m = Top.Match(s)).Success)
            {
                string n = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                bool birlesik;
                int son = SorguSonu(s, m.Index, out birlesik);
                string govde = "SELECT" + s.Substring(m.Index + m.Length, son - m.Index - m.Length);
                string bosluk = govde.Substring(govde.TrimEnd().Length);
                govde = govde.TrimEnd() + " LIMIT " + n;
                if (birlesik)
                    govde = "SELECT * FROM (" + govde + ")";
                s = s.Substring(0, m.Index) + govde + bosluk + s.Substring(son);
            }
            return s;
        }

        static string TakmaAdCevir(string s)
        {
            MatchCollection secimler = Select.Matches(s);
            for (int k = secimler.Count - 1; k >= 0; k--)
            {
                int bas = secimler[k].Index + secimler[k].Length;
                List<int> virguller = new List<int>();
                int derinlik = 0, son = s.Length;
                for (int i = bas; i < s.Length; i++)
                {
                    if (s[i] == '(') derinlik++;
                    else if (s[i] == ')') { if (derinlik == 0) { son = i; break; } derinlik--; }
                    else if (derinlik == 0 && s[i] == ',') virguller.Add(i);
                    else if (derinlik == 0 && (s[i] == ';' || Kelime(s, i, "FROM") || Birlesim(s, i))) { son = i; break; }
                }
                virguller.Add(son);
                string liste = "";
                int onceki = bas;
                foreach (int v in virguller)
                {
                    string oge = s.Substring(onceki, v - onceki);
                    Match t = TakmaAd.Match(oge);
                    if (t.Success)
                        oge = t.Groups[1].Value + t.Groups[3].Value + " AS " + t.Groups[2].Value + t.Groups[4].Value;
                    liste += oge + (v < son ? "," : "");
                    onceki = v + 1;
                }
                s = s.Substring(0, bas) + liste + s.Substring(son);
            }
            return s;
        }
    }
}
