// Stand-in for SQL Server: turns the few T-SQL forms the program and its schema use into SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class TSql
    {
        // String literals come first so that nothing inside one is ever rewritten.
        private static readonly Regex Forms = new Regex(
            @"'(?:[^']|'')*'" +
            @"|CONVERT\s*\(\s*DATETIME\s*,\s*('(?:[^']|'')*')\s*,\s*102\s*\)" +
            @"|\bN(?=')" +
            @"|@@IDENTITY" +
            @"|\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY",
            RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            return Forms.Replace(sql, match =>
            {
                string text = match.Value;
                if (text.StartsWith("'")) return text;
                if (match.Groups[1].Success) return Date(match.Groups[1].Value);
                if (text.Length == 1) return "";
                if (text.StartsWith("@@")) return "last_insert_rowid()";
                return "INTEGER PRIMARY KEY AUTOINCREMENT";
            });
        }

        /// <summary>
        /// A DATETIME literal; like SQL Server, refuses dates before 1753.
        /// </summary>
        private static string Date(string literal)
        {
            if (DateTime.Parse(literal.Trim('\''), CultureInfo.InvariantCulture).Year < 1753)
                throw new FormatException("The conversion of a varchar data type to a datetime data type resulted in an out-of-range value.");
            return literal;
        }

        /// <summary>
        /// Splits a batch at the semicolons that stand outside string literals.
        /// </summary>
        public static List<string> Split(string sql)
        {
            List<string> statements = new List<string>();
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            foreach (char c in sql)
            {
                if (c == '\'') quoted = !quoted;
                if (c == ';' && !quoted)
                {
                    statements.Add(current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }
            statements.Add(current.ToString());
            statements.RemoveAll(s => s.Trim().Length == 0);
            return statements;
        }
    }
}
