/*
 * Lazily creates and caches a RalriNix session over the Sage.mdb file in the executable's Database
 * folder, for the DA classes that take a session.
 */
using System.Data;

using Draroria.Empire.Utility;
using RalriNix;

namespace Accounting.Sage.Client
{
    public class SageDbManager
    {
        #region Members
        private RalriNixSession session;
        #endregion

        #region Methods
        #region Common
        #region PCI
        public RalriNixSession GetSession()
        {
            // The first call builds the session, and every later call on this instance returns the
            // same one.
            if (session == null)
            {
                RalriNixManager manager = new RalriNixManager();
                RalriNixOptions tro = new RalriNixOptions();

                // The file is a SQLite database here, opened as DbManager opens the salon's.
                tro.ConnectionString = "Data Source=" + GetFilePath();
                tro.DbType = SLDbType.Custom;
                tro.CustomProviderFactory = Mono.Data.Sqlite.SqliteFactory.Instance;
                tro.Converter = new RalriNix.Utilities.Converters.SQLiteCommandConverter();

                // These match the cId column and Id property of the entity classes, which the
                // session treats as the primary key.
                tro.PrimaryKeyFieldName = "cId";
                tro.PrimaryKeyPropertyName = "Id";
                session = manager.CreateSession(tro);
                return session;
            }
            else return session;
        }
        #endregion
        public string GetFilePath()
        {
            return GeneralUtils.GetExecutionFolder() + "\\Database\\" + "Sage.mdb";
        }
        #endregion
        #endregion
    }
}
