/*
 * Checks that the classes of one namespace in an assembly have matching tables and columns in the
 * connected database, building a text report. It collects the types, loads schema information
 * through DAUtils, then checks each type's table and each mapped property's field. It returns
 * false with an error list, or true with the checked table names.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RalriNix.Exceptions;

namespace RalriNix.Utilities
{
    public class DbVerifier
    {
        /// <summary>
        /// Types accumulate across calls on one instance, so a second VerifyAssembly rechecks and
        /// recounts earlier types.
        /// </summary>
        private IList<Type> TableTypes = new List<Type>();
        private Assembly assembly;
        private string ContainerNamespace;
        private DAUtils dautils;
        private RalriNixSession session;

        public DbVerifier(RalriNixSession session)
        {
            this.session = session;
            this.dautils = new DAUtils(session);
        }

        public bool VerifyAssembly(Assembly assembly, string ContainerNamespace, out string OperationSummary)
        {
            this.assembly = assembly;
            this.ContainerNamespace = ContainerNamespace;
            OperationSummary = string.Empty;

            // The namespace must match exactly: classes in child namespaces are skipped, while
            // nested classes share their outer type's namespace and are included.
            foreach (Type type in assembly.GetTypes())
                if (type.IsClass == true && type.Namespace == ContainerNamespace)
                    TableTypes.Add(type);

            // Returns before touching the database when nothing matched.
            if (TableTypes.Count == 0)
            {
                OperationSummary = "No Objects found for specified Assembly/Namespace!";
                return false;
            }

            dautils.LoadDatabaseInfo(session.Connection);

            // check for errors
            bool errs = false;
            string tablename;

            foreach (Type type in TableTypes)
            {
                // A type without the table attribute, or whose table exists, has its fields
                // checked against the name GetTableName returns.
                tablename = dautils.GetTableName(type);

                // check for table
                if (dautils.HasTableAttribute(type) && dautils.DoesTableExists(tablename) == false)
                {
                    OperationSummary = OperationSummary + "Table '" + FormatName(tablename) + "' do not exists for type: " + type.Name + "\n";
                    errs = true;
                }
                else {
                    // check for fields of properties
                    foreach (PropertyInfo prop in type.GetProperties())
                    {
                        string fieldname = dautils.GetFieldName(prop);
                        // An empty field name marks an unmapped property, which is skipped.
                        if (fieldname != string.Empty)
                        {
                            if (dautils.DoesFieldExists(tablename, fieldname) == false)
                            {
                                OperationSummary = OperationSummary + "Field '" + FormatName(fieldname) + "' do not exists for Table: " + tablename + "\n";
                                errs = true;
                            }
                        }
                    }
                }
            }

            if (errs == true)
            {
                // For example, a missing table "Order Lines" appears as "Table 'Order Lines
                // [contains spaces]' do not exists for type: ..." under this heading.
                OperationSummary = "[Errors Exists]\n\n" + OperationSummary;
                return false;
            }

            
            OperationSummary = "[No Errors found]\n\nChecked for " + TableTypes.Count + " Table(s)\n";
            foreach (Type type in TableTypes)
            {
                 tablename = dautils.GetTableName(type);
                 OperationSummary =  OperationSummary + tablename + "\n";
            }
                     
            return true;
            
        }

        private string FormatName(string Name)
        {
            if (Name.Contains(" "))
                return Name +  " [contains spaces]";

            return Name;
        }
    }
}
