using System;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace RalriNix.Utilities.Converters
{
    public class SQLiteCommandConverter : CommandConverter
    {
        /// <summary>
        /// SQLite has no TOP. A text command that starts "SELECT TOP n" loses the TOP and gets
        /// " LIMIT n" at its end instead; for example "SELECT TOP 1 * FROM tItem ORDER BY cId ASC"
        /// becomes "SELECT * FROM tItem ORDER BY cId ASC LIMIT 1".
        /// </summary>
        public override void Convert(DbCommand command)
        {
            if (command != null && command.CommandType == System.Data.CommandType.Text)
            {
                Match top = Regex.Match(command.CommandText, @"^\s*SELECT\s+TOP\s*(\d+)\s", RegexOptions.IgnoreCase);
                if (top.Success)
                    command.CommandText = "SELECT " + command.CommandText.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
        }
    }
}
