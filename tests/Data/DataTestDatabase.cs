using System;
using System.IO;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Mono.Data.Sqlite;
using RalriNix;
using RalriNix.Utilities.Converters;

namespace Garrorio.Studio.Tests.Data
{
    /// <summary>
    /// A database file made from 017_GarrorioStudio/Database/Garrorio.Supercut.sql, opened through
    /// RalriNix with the options DbManager.GetSession sets for SQLite.
    /// </summary>
    public sealed class DataTestDatabase : IDisposable
    {
        public readonly string File;
        public readonly RalriNixSession Session;

        public DataTestDatabase()
        {
            // Each instance gets its own file, so tests never share data.
            File = Path.Combine(Path.GetTempPath(), "garrorio-data-" + Guid.NewGuid() + ".mdb");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + File))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // The whole schema script runs as a single command.
                    command.CommandText = System.IO.File.ReadAllText(SchemaFile());
                    command.ExecuteNonQuery();
                }
            }

            RalriNixOptions options = new RalriNixOptions();
            // SQLite is wired in as a custom provider through its factory and command converter.
            options.DbType = SLDbType.Custom;
            options.CustomProviderFactory = SqliteFactory.Instance;
            options.Converter = new SQLiteCommandConverter();
            // Every table's key column cId maps to the Id property.
            options.PrimaryKeyFieldName = "cId";
            options.PrimaryKeyPropertyName = "Id";
            options.ConnectionString = "Data Source=" + File;
            // Default sort orders, with the Client fields added in this order.
            options.SortInfoList.Add(new SortInfo(typeof(Employee), "Alias"));
            options.SortInfoList.Add(new SortInfo(typeof(Client), "Type"));
            options.SortInfoList.Add(new SortInfo(typeof(Client), "FirstName"));
            options.SortInfoList.Add(new SortInfo(typeof(Client), "LastName"));
            // Records the SalesHeader and Appointment rows that refer to a Client through
            // ClientId.
            options.DependencyInfoList.Add(new DependencyInfo(typeof(Client), typeof(SalesHeader), "ClientId"));
            options.DependencyInfoList.Add(new DependencyInfo(typeof(Client), typeof(Appointment), "ClientId"));
            DA dataAccess = DA.GetInstance();
            options.DataAccessFactory = dataAccess;
            // The session exists only after CreateSession, so it is handed to the shared DA
            // instance afterwards.
            Session = new RalriNixManager().CreateSession(options);
            dataAccess.Session = Session;
            // Data access classes that the code under test creates through DAFactory then use this
            // database.
            DAFactory.SetFactory(dataAccess);
        }

        /// <summary>
        /// The schema file, found by walking up from the test output folder.
        /// </summary>
        private static string SchemaFile()
        {
            // Walks up to the filesystem root, where Parent is null and the loop ends.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string file = Path.Combine(dir.FullName, "017_GarrorioStudio", "Database", "Garrorio.Supercut.sql");
                if (System.IO.File.Exists(file)) return file;
            }
            throw new FileNotFoundException("Garrorio.Supercut.sql not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            // The session is closed before the file is deleted, since an open connection can hold
            // the file.
            Session.Dispose();
            System.IO.File.Delete(File);
        }
    }
}
