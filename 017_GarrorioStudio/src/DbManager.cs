/*
 * Builds data sessions for the ORM from a small config file. LoadDbSettings reads the appSettings
 * of DbSettings.config, which supply DbType and a ConnectionString whose "{DbPath}" placeholder is
 * filled with the database file under the application data folder. GetSession combines these with
 * the fixed primary-key mapping, sort rules, dependency rules and, for SQLite, the Mono provider
 * and converter. It then creates the session and stores it on the DA singleton and in DAFactory.
 * One shared instance comes from GetInstance.
 */
using System;
using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using System.Configuration;
using WC = System.Configuration.Configuration;
using ACP = System.Configuration.ExeConfigurationFileMap;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Mono.Data.Sqlite;
using RalriNix.Utilities.Converters;

namespace Garrorio.Studio
{
    public class DbManager
    {
        /// <summary>
        /// Created on the first GetInstance call; the private constructor rules out other
        /// instances.
        /// </summary>
        private static DbManager instance;
        /// <summary>
        /// Filled by LoadDbSettings and read by GetDbType and GetConnectionString, so the settings
        /// must be loaded before either runs.
        /// </summary>
        private AppSettingsSection dbsection;
        /// <summary>
        /// Holds the last connection string built, with the path already substituted.
        /// </summary>
        private string cs;
        private string filename;

        #region Constructos and Property
        private DbManager()
        {

        }

        public static DbManager GetInstance()
        {
            if (instance == null)
                instance = new DbManager();

            return instance;
        }
        #endregion

        /// <summary>
        /// Each call reloads the config and creates a new session, which replaces the one held by
        /// the DA singleton and DAFactory.
        /// </summary>
        public RalriNixSession GetSession()
        {
            LoadDbSettings();

            RalriNixOptions options = new RalriNixOptions();
            options.DbType = GetDbType();
            // SQLite is opened through Mono.Data.Sqlite, with the converter for what SQLite
            // writes differently.
            if (options.DbType == SLDbType.Custom)
            {
                options.CustomProviderFactory = SqliteFactory.Instance;
                options.Converter = new SQLiteCommandConverter();
            }
            // Every entity maps its "cId" column to its Id property.
            options.PrimaryKeyFieldName = "cId";
            options.PrimaryKeyPropertyName = "Id";
            options.ConnectionString = GetConnectionString();
            SetSortInfos(options);
            SetDependencyInfos(options);

            DA dataAccess = DA.GetInstance();
            options.DataAccessFactory = (object)dataAccess;

            RalriNixSession session = new RalriNixManager().CreateSession(options);

            // The session can only be handed to the data access object after CreateSession
            // returns, even though the options already carry that object as the factory.
            dataAccess.Session = session;
            DAFactory.SetFactory(dataAccess);

            return session;
        }

        /// <summary>
        /// The relative name is resolved against the current working directory. A missing file only
        /// raises a warning and opening still goes on. Any exception goes to HandleException, and
        /// dbsection keeps its earlier value.
        /// </summary>
        private void LoadDbSettings()
        {
            try
            {
                ACP cfmap = new ACP();
                string dbfilename = "DbSettings.config";
                if (!File.Exists(dbfilename))
                        GlobalUtils.Warn("File not found!\n" + dbfilename);

                cfmap.ExeConfigFilename = dbfilename;
                WC cfg = ConfigurationManager.OpenMappedExeConfiguration(cfmap, ConfigurationUserLevel.None);
                dbsection = (AppSettingsSection)cfg.GetSection("appSettings");
            }
            catch (Exception ex)
            {
                GlobalUtils.HandleException(ex);
            }
        }

        private string GetConnectionString()
        {
            // Both keys must exist in the section, since .Value is read directly. Example: "Data
            // Source={DbPath}" becomes "Data Source=<appdata>\Garrorio\Garrorio.Supercut.mdb".
            string connstr = dbsection.Settings["ConnectionString"].Value;
            string repacedcs = connstr.Replace("{DbPath}", GetDatabaseFilePath());
            cs = repacedcs;
            // The path is computed a second time, which clears the read-only flag again.
            Filename = GetDatabaseFilePath();
            return repacedcs;
        }

        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        private SLDbType GetDbType()
        {
            string dbtype = dbsection.Settings["DbType"].Value;
            // The match is exact and case-sensitive. "SQLite" maps to Custom, which GetSession
            // fills with the SQLite provider. Any other text, such as "sqlite", reports an error
            // and falls back to MSAccess.
            if (dbtype == "MSAccess")
                return SLDbType.MSAccess;
            else if (dbtype == "MSSqlServer")
                return SLDbType.MSSqlServer;
            else if (dbtype == "SQLite")
                return SLDbType.Custom;
            else
            {
                GlobalUtils.Errr("Invalid DbType in configuration!");
                return SLDbType.MSAccess;
            }
        }

        private void SetDependencyInfos(RalriNixOptions options)
        {
            // Registers SalesHeader and Appointment as depending on Client through their ClientId
            // property.
            options.DependencyInfoList.Add(new DependencyInfo(typeof(Client), typeof(SalesHeader), "ClientId"));
            options.DependencyInfoList.Add(new DependencyInfo(typeof(Client), typeof(Appointment), "ClientId"));
        }

        private void SetSortInfos(RalriNixOptions options)
        {
            options.SortInfoList.Add(new SortInfo(typeof(Employee), "Alias"));
            // Client gets three entries, added in the order Type, FirstName, LastName.
            options.SortInfoList.Add(new SortInfo(typeof(Client), "Type"));
            options.SortInfoList.Add(new SortInfo(typeof(Client), "FirstName"));
            options.SortInfoList.Add(new SortInfo(typeof(Client), "LastName"));
            options.SortInfoList.Add(new SortInfo(typeof(ProductSupplier), "Name"));
            options.SortInfoList.Add(new SortInfo(typeof(ProductLine), "Name"));
            options.SortInfoList.Add(new SortInfo(typeof(ProductCompany), "Name"));
            options.SortInfoList.Add(new SortInfo(typeof(ProductCategory), "Name"));
            options.SortInfoList.Add(new SortInfo(typeof(Service), "Name"));
            options.SortInfoList.Add(new SortInfo(typeof(Resource), "Name"));
        }

        public string GetDatabaseFilePath()
        {
            // The file name is the same whatever DbType is configured. Each call clears the
            // read-only attribute as a side effect.
            string file = GeneralUtils.GetApplicationDataFolder() + "\\Garrorio\\Garrorio.Supercut.mdb";
            SetReadOnlyFalse(file);
            return file;
        }

        public static void SetReadOnlyFalse(string file)
        {
            // Does nothing when the file is absent, and only writes the attribute when it is set.
            if (File.Exists(file))
            {
                FileInfo fileinfo = new FileInfo(file);
                if (fileinfo.IsReadOnly)
                    fileinfo.IsReadOnly = false;
            }
        }

        public string GetExecutionFolder()
        {
            return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }
    }
}
