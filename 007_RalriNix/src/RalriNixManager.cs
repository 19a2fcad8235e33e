/*
 * Builds a session from options: it picks a provider factory by DbType, with MSAccess and OleDb
 * both using OLE DB, then creates and opens a connection with the options' connection string. The
 * returned session is already connected, and disposing it releases that connection.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using RalriNix.Utilities;

namespace RalriNix
{
    public class RalriNixManager
    {
        public RalriNixSession CreateSession(RalriNixOptions options)
        {
            RalriNixSession session = new RalriNixSession();

            session.Options = options;

            if (options.DbType == SLDbType.MSSqlServer)
                session.ProviderFactory = SqlClientFactory.Instance;
            else if (options.DbType == SLDbType.MSAccess)
                session.ProviderFactory = OleDbFactory.Instance;
            else if (options.DbType == SLDbType.OleDb)
                session.ProviderFactory = OleDbFactory.Instance;
            else if (options.DbType == SLDbType.Odbc)
                session.ProviderFactory = OdbcFactory.Instance;
            else if (options.DbType == SLDbType.Custom)
                session.ProviderFactory = options.CustomProviderFactory;

            // A DbType matching no branch, or Custom with no factory, leaves ProviderFactory null
            // and fails here.
            session.Connection = session.ProviderFactory.CreateConnection();
            session.Connection.ConnectionString = options.ConnectionString;
            session.Connection.Open();
            return session;
        }
    }
}
