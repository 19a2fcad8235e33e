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
            if (session == null)
            {
                RalriNixManager manager = new RalriNixManager();
                RalriNixOptions tro = new RalriNixOptions();

                tro.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetFilePath();
                tro.DbType = SLDbType.OleDb;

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
