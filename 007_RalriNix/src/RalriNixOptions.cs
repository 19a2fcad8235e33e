/*
 * Settings held by a session: the connection string and provider choice used by RalriNixManager,
 * SQL text pieces, and per-type sort and dependency lists. ParameterSymbol starts as "@",
 * TopSymbol as " TOP ", CommandTimeOut as 50 and both lists as empty, ready for Add; the
 * primary-key names, Converter and CustomProviderFactory start null.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using RalriNix.Utilities.Converters;

namespace RalriNix
{
    public class RalriNixOptions
    {
        private string connectionString;
        /// <summary>
        /// Chooses the provider factory in RalriNixManager; Custom needs CustomProviderFactory set.
        /// </summary>
        private SLDbType dbType;
        private string primaryKeyPropertyName;
        private string primaryKeyFieldName;
        private DbProviderFactory customProviderFactory;
        private SortType sortType;
        /// <summary>
        /// The base CommandConverter changes nothing; MySqlCommandConverter swaps parameter names
        /// in text commands for "?".
        /// </summary>
        private CommandConverter converter;
        /// <summary>
        /// Filters prefix parameter names with this when writing them into condition text.
        /// </summary>
        private string parameterSymbol = Constants.DefaultParameterSymbol;
        private object dataAccessFactory;
        private string topSymbol = Constants.DefaultTopSymbol;
        private int commandTimeOut = 50;
        /// <summary>
        /// RalriNixSession matches entries to entity types by full type name; assigning null
        /// through the setter makes GetSorters throw.
        /// </summary>
        private IList<SortInfo> sortInfos = new List<SortInfo>();
        private IList<DependencyInfo> dependencyInfos = new List<DependencyInfo>();

        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public SLDbType DbType
        {
            get { return dbType; }
            set { dbType = value; }
        }

        public string PrimaryKeyPropertyName
        {
            get { return primaryKeyPropertyName; }
            set { primaryKeyPropertyName = value; }
        }

        /// <summary>
        /// Starts null rather than Constants.DefaultPrimaryKeyFieldName; nothing in this class
        /// applies that default.
        /// </summary>
        public string PrimaryKeyFieldName
        {
            get { return primaryKeyFieldName; }
            set { primaryKeyFieldName = value; }
        }

        public DbProviderFactory CustomProviderFactory
        {
            get { return customProviderFactory; }
            set { customProviderFactory = value; }
        }

        public SortType SortType
        {
            get { return sortType; }
            set { sortType = value; }
        }

        public CommandConverter Converter
        {
            get { return converter; }
            set { converter = value; }
        }

        public string ParameterSymbol
        {
            get { return parameterSymbol; }
            set { parameterSymbol = value; }
        }

        public object DataAccessFactory
        {
            get { return dataAccessFactory; }
            set { dataAccessFactory = value; }
        }

        public string TopSymbol
        {
            get { return topSymbol; }
            set { topSymbol = value; }
        }

        public int CommandTimeOut
        {
            get { return commandTimeOut; }
            set { commandTimeOut = value; }
        }

        public IList<SortInfo> SortInfoList
        {
            get { return sortInfos; }
            set { sortInfos = value; }
        }
        
        public IList <DependencyInfo> DependencyInfoList
        {
            get { return dependencyInfos; }
            set { dependencyInfos = value; }
        }
    }
}
