/*
 * Wraps one open connection with its provider factory and options, as set up by RalriNixManager.
 * It creates commands bound to that connection and parameters from the same factory. It also hands
 * out increasing indexes that filters use to keep parameter names distinct, and turns configured
 * sort entries for a type into sorters. Dispose releases the connection once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Reflection;
using RalriNix.Exceptions;
using RalriNix.Utilities;

namespace RalriNix
{

    public class RalriNixSession : IDisposable
    {
        private DbConnection connection;
        private DbProviderFactory providerFactory;        
        private RalriNixOptions options;
        private Hashtable objectsCacheTable = new Hashtable();
        private bool isDisposed;
        /// <summary>
        /// Starts at 0, so the first GetNextFilterIndex call returns 1.
        /// </summary>
        private int nextFilterIndex;

        public RalriNixOptions Options
        {
            get { return options; }
            set { options = value; }
        }

        public DbProviderFactory ProviderFactory
        {
            get { return providerFactory; }
            set { providerFactory = value; }
        }

        public DbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public DbDataReader ExecuteQuery(string query)
        {
            return new DAUtils(this).ExecuteQuery(this, query);
        }

        public void Dispose()
        {
            // isDisposed makes repeat calls do nothing; Connection still refers to the disposed
            // object afterwards.
            if (Connection != null && isDisposed == false)
            {
                Connection.Dispose();
                isDisposed = true;
            }
        }

        public Hashtable ObjectsCacheTable
        {
            get { return objectsCacheTable; }
            set { objectsCacheTable = value; }
        }

        /// <summary>
        /// Increments before returning: after a reset, calls give 1, 2, 3, and a DateOnly
        /// NotEqualsFilter takes two of them.
        /// </summary>
        public int GetNextFilterIndex()
        {
            nextFilterIndex++;
            return nextFilterIndex;
        }

        /// <summary>
        /// Later filters reuse indexes from 1, so names may repeat across statements built after a
        /// reset.
        /// </summary>
        public void ResetNextFilterIndex()
        {
            nextFilterIndex = 0;
        }

        private bool VerifyDatabase(Type typeInAssembly, string ContainerNamespace, out string msg)
        {
            DbVerifier verifier = new DbVerifier(this);
            return verifier.VerifyAssembly(Assembly.GetAssembly(typeInAssembly), ContainerNamespace, out msg);
        }

        /// <summary>
        /// Get new command
        /// </summary>
        public DbCommand CreateCommand()
        {
            // Only the connection is set; transaction and timeout are left to the caller.
            DbCommand cmd = this.ProviderFactory.CreateCommand();
            cmd.Connection = this.Connection;
            return cmd;
        }

        /// <summary>
        /// Get new parameter
        /// </summary>
        public DbParameter CreateParameter()
        {
            DbParameter param = this.ProviderFactory.CreateParameter();
            return param;
        }

        /// <summary>
        /// Types are compared by ToString, which is the full name with namespace, not by Type
        /// identity.
        /// </summary>
        public bool HasSortInfo(Type type)
        {
            // With no options this returns false, but GetSorters has no such check and needs
            // options set.
            if (options != null)
            {
                foreach (SortInfo sort in options.SortInfoList)
                    if (sort.EntityType.ToString() == type.ToString())
                        return true;
            }
            return false;
        }

        public Sorter[] GetSorters(Type type)
        {
            List<Sorter> list = new List<Sorter>();
            foreach (SortInfo sort in options.SortInfoList)
                if (sort.EntityType.ToString() == type.ToString())
                {
                    // Any order other than Ascending yields a descending sorter.
                    if (sort.SortOrder == SortOrderEnum.Ascending)
                        list.Add(new AscendingSorter(sort.PropertyName));
                    else
                        list.Add(new DescendingSorter(sort.PropertyName));
                }
            return list.ToArray();
        }
    }
}
