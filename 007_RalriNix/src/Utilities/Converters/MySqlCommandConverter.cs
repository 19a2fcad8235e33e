/*
 * Rewrites a text command to positional "?" placeholders by replacing each parameter name, as a
 * whole word, in its text; null commands and stored procedures stay unchanged.
 */
using System;
using System.Data.Common;

namespace RalriNix.Utilities.Converters
{
    public class MySqlCommandConverter : CommandConverter 
    {
        public override void Convert(DbCommand command)
        {
            if (command != null && command.CommandType == System.Data.CommandType.Text)
            {
                DAUtils dautils = new DAUtils(null);
                string cmdtext = command.CommandText;

                foreach (DbParameter param in command.Parameters)
                    cmdtext = dautils.ReplaceWholeWord(cmdtext, param.ParameterName, "?");

                command.CommandText = cmdtext;
            }
        }
    }
}
