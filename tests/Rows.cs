using SelviTor.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SelviTor.Tests
{
    /// <summary>
    /// The caller's logger: keeps what it was handed.
    /// </summary>
    internal class ListLogger : ILoggingService
    {
        public List<Exception> Logged { get; } = new List<Exception>();
        public void HandleExceptionLogging(Exception ex) => Logged.Add(ex);
    }

    /// <summary>
    /// Lays out database rows the way the queries and tables name their columns.
    /// </summary>
    internal static class Rows
    {
        public static readonly DateTime Created = new DateTime(2026, 3, 4, 5, 6, 7);
        public static readonly DateTime Updated = new DateTime(2026, 5, 6, 7, 8, 9);

        /// <summary>
        /// The select list in order; a selected NULL stays as written, e.g. "NULL AS ItemWeight".
        /// </summary>
        public static string[] SelectColumns(string query)
        {
            var list = Regex.Match(query, @"SELECT\s+(?:TOP 1\s+)?(.*?)\s+FROM", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return list.Groups[1].Value.Split(',').Select(c => c.Trim()).ToArray();
        }

        public static string OneLine(string sql)
        {
            return Regex.Replace(sql, @"\s+", " ");
        }

        public static string[] TableColumns(string createTable)
        {
            return Regex.Matches(createTable, @"[(,]\s*\[(\w+)\]\s*\[").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        /// <summary>
        /// One value a column by name; a column without a value, or a selected NULL, is null.
        /// </summary>
        public static object[] Row(string[] columns, IDictionary<string, object> values)
        {
            return columns.Select(c => values.TryGetValue(c, out var v) ? v : null).ToArray();
        }
    }
}
