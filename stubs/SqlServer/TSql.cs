/*
 * Rewrites T-SQL identity keys, (MAX), SCOPE_IDENTITY() and the first TOP n into SQLite forms, TOP
 * becoming LIMIT.
 */
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>The T-SQL forms of the project's SQL that SQLite writes otherwise.</summary>
    public static class TSql
    {
        private static readonly Regex Top = new Regex(@"\bTOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
        private static readonly Regex Identity = new Regex(@"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", RegexOptions.IgnoreCase);
        private static readonly Regex Max = new Regex(@"\(\s*MAX\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex ScopeIdentity = new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)", RegexOptions.IgnoreCase);

        public static string Rewrite(string sql)
        {
            sql = Identity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
            sql = Max.Replace(sql, "");
            sql = ScopeIdentity.Replace(sql, "last_insert_rowid()");
            Match top = Top.Match(sql);
            if (top.Success)
            {
                sql = sql.Remove(top.Index, top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
            }
            return sql;
        }
    }
}
