/*
 * Holds default connection settings and user-facing error texts for the Sage client.
 */
using Draroria.Empire.Utility;

namespace Accounting.Sage.Client
{
    /// <summary>
    /// SageConstants Class Constants
    /// </summary>
    public class SageConstants
    {
        #region Constructor
        public SageConstants() { }
        #endregion
        /// <summary>
        /// Static rather than const because the path depends on the running executable's folder; it
        /// is computed once when the class is first used.
        /// </summary>
        public static string ConfigFile = GeneralUtils.GetExecutionFolder() + @"\Sage.config";
        /// <summary>
        /// Its http scheme makes GetChannel choose the HTTP channel.
        /// </summary>
        public const string DefaultUrl = "http://localhost:9191/Sage";
        public const string DefaultCompany="c:\\Program Files\\Sage\\Accounts";
        public const string DefaultUsername = "manager";
        public const string DefaultPassword = "";

        public const string Error_InvalidSelection = "Please select a vaild Nominal Code!";
        public const string Error_SageConnectionInvalid = "Accounting Server Connection Invalid!";
        public const string Error_InvalidSageOperation = "Invalid Accounting Operation!";
    }
}
