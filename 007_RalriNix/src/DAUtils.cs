/*
 * Reflection helpers that connect attribute-mapped entity classes to ADO.NET. They read
 * FieldAttribute, TableAttribute, ViewAttribute and StoredProcAttribute to get column, table, view
 * and procedure names, copy the reader's current row into an object's mapped properties, and build
 * parameters from property values. The session passed to the constructor supplies the provider
 * factory, parameter symbol, timeout, connection and primary key name, and the methods that need
 * it throw SessionNullException when it is null. LoadDatabaseInfo fills a per-instance schema
 * cache that the existence and type-check methods search, so it must run first on the same
 * instance.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using RalriNix.Attributes;
using RalriNix.Exceptions;
using RalriNix.Utilities;

namespace RalriNix
{
	public class DAUtils
	{
	    private RalriNixSession session;
	    #region Schema Objects
        /// <summary>
        /// Schema cache filled by LoadDatabaseInfo; it only grows, and each call appends another
        /// full set of entries.
        /// </summary>
        IList<TableInfo> TablesList = new List<TableInfo>();
        #endregion

        public DAUtils(RalriNixSession session)
	    {
	        this.session = session;
	    }

        /// <summary>
        /// Copies each mapped column of the reader's current row into the matching property and
        /// returns true, or returns false without touching obj when the reader has no rows. The
        /// reader must already be positioned on a row, since reader[name] reads the current one.
        /// Columns absent from the result or holding DBNull leave the property unchanged. Any
        /// failure, including a value SetValue cannot assign, becomes a MappingException naming the
        /// field being processed.
        /// </summary>
        internal bool SetFieldToProperty(DbDataReader reader, object obj, bool DistinctMode)
		{
		    // Declared outside the try so the catch can report which field was being mapped.
		    string sFieldName = "";
		    try
		    {
		        if (reader.HasRows)
		        {
		            Type type = obj.GetType();
		            PropertyInfo[] pInfos = type.GetProperties();
		            foreach (PropertyInfo pinfo in pInfos)
		            {
						sFieldName = GetFieldName(pinfo);
						// Rejects mapped names containing spaces before they reach GetOrdinal or
						// the indexer; an unmapped property passes because an empty name has no
						// space.
						CheckFieldName(sFieldName);
						
						// Distinct mode skips the empty-name test; an unmapped property still maps
						// nothing unless the result has a column with an empty name.
						if (DistinctMode)
						{
						    if (FieldExistsInRow(sFieldName, reader) && !reader.IsDBNull(reader.GetOrdinal(sFieldName)))
						        pinfo.SetValue(obj, reader[sFieldName], null);
						}
						else
						{
						    if (sFieldName != string.Empty && FieldExistsInRow(sFieldName, reader) && !reader.IsDBNull(reader.GetOrdinal(sFieldName)))
						        pinfo.SetValue(obj, reader[sFieldName], null);
						}
					}

		            return true;
		        }
		    }
            catch (Exception ex)
            {
                throw new MappingException(obj, sFieldName, ex);
            }
		    return false;
		}
		
		/// <summary>
		/// Names are pasted unquoted into generated SQL text, so a space here would split the
		/// identifier.
		/// </summary>
		public void CheckFieldName(string FieldName)
		{
			if (FieldName.Contains(" "))
				throw new RalriNixException("The field name contains space characters!\nField Name: " 
					+ FieldName);
		}

		#region Utility Methods

		/// <summary>
		/// Exact, case-sensitive comparison with the result's column names, so a column returned
		/// with different casing counts as absent.
		/// </summary>
		private bool FieldExistsInRow(string FieldName, DbDataReader reader)
		{
			for (int i = 0; i < reader.FieldCount; i++)
			{
				if (reader.GetName(i) == FieldName)
					return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Adds one parameter per mapped property, named ParameterSymbol plus field name, including
		/// the primary key and without consulting exclusion attributes. A DateTime at MinValue is
		/// sent as DateTime.Now; a null string becomes an empty string and any other null becomes
		/// DBNull.
		/// </summary>
		public void SetStoredProcedureParameters(IDbCommand command, object obj)
		{
		    if (session == null)
		        throw new SessionNullException();

			Type type = obj.GetType();
			PropertyInfo[] pInfos = type.GetProperties();
			
			foreach (PropertyInfo pinfo in pInfos)
			{
				string sFieldName, sParameterName;
				
				sFieldName = GetFieldName(pinfo);

				if (sFieldName != string.Empty )
				{
				    sParameterName = session.Options.ParameterSymbol + sFieldName;

				    DbParameter parameter = session.ProviderFactory.CreateParameter();
				
					parameter.ParameterName = sParameterName;

					object value = pinfo.GetValue(obj, null);
					parameter.Value = value;
					
					if (pinfo.PropertyType == typeof(DateTime) && 
						((DateTime)value).Equals(DateTime.MinValue))
					{
						parameter.Value = DateTime.Now;
					}
					else if (value == null) 
					{
						if (pinfo.PropertyType == typeof(string))
							parameter.Value = "";
						else
							parameter.Value = DBNull.Value;
                    }

                    command.Parameters.Add(parameter);
				}
			}
		}
		
		/// <summary>
		/// Only Insert and Update consult exclusion attributes, each its own kind; any other
		/// operation includes every property.
		/// </summary>
		public bool CanInclude(PropertyInfo pinfo, Operation op)
		{
			object[] attributes = pinfo.GetCustomAttributes(true);
			
			foreach (Attribute attribute in attributes)
			{
				if (op == Operation.Insert)
				{
					if (attribute is ExcludeOnInsertAttribute)
						return false;
				}
				else
					if (op == Operation.Update)
					{
					if (attribute is ExcludeOnUpdateAttribute)
						return false;
				}
			}
			
			return true;			
		}
		
		/// <summary>
		/// Returns the FieldName of the first FieldAttribute found, or an empty string, which
		/// callers throughout treat as the property being unmapped.
		/// </summary>
		public string GetFieldName(PropertyInfo propertyInfo)
		{
			object[] attributes = propertyInfo.GetCustomAttributes(true);
			
			foreach (Attribute attribute in attributes)
			{
				if (attribute is FieldAttribute)
				{
                    return (attribute as FieldAttribute).FieldName;
                }
			}
			
			return string.Empty;
		}
		
		public string GetFieldName(object obj, string Property)
		{
			Type type = obj.GetType();

            return GetFieldName(type, Property);
		}

        /// <summary>
        /// Property lookup is case-insensitive and the first match wins; an empty result means
        /// either no such property or no FieldAttribute on it.
        /// </summary>
        public string GetFieldName(Type type, string Property)
        {
            PropertyInfo[] pInfos = type.GetProperties();

            foreach (PropertyInfo pinfo in pInfos)
            {
                if (pinfo.Name.ToLower() == Property.ToLower()) return new DAUtils(session).GetFieldName(pinfo);
            }

            return string.Empty;
        }

		/// <summary>
		/// Unlike GetViewSql, a missing attribute is an error here, since every statement builder
		/// needs a table name.
		/// </summary>
		public string GetTableName(Type type)
		{
			object[] attributes = type.GetCustomAttributes(true);

			foreach (Attribute attribute in attributes)
			{
				if (attribute is TableAttribute)
					return (attribute as TableAttribute).TableName;
			}
			
			throw new ApplicationException("Table name not found for entity: " 
				+ type.ToString());
		}

		/// <summary>
		/// An empty string means the type carries no ViewAttribute.
		/// </summary>
		public string GetViewSql(Type type)
		{
			object[] attributes = type.GetCustomAttributes(true);

			foreach (Attribute attribute in attributes)
			{
				if (attribute is ViewAttribute)
					return (attribute as ViewAttribute).Sql;
			}

            return string.Empty;
		}

        /// <summary>
        /// The type argument is not consulted; every entity shares the session's configured key
        /// name.
        /// </summary>
        public string GetPrimaryFieldName(Type type)
        {
            if (session == null)
                throw new SessionNullException();

            return session.Options.PrimaryKeyFieldName;
        }
		
		public static bool IsMember(string FieldName, string[] p)
		{
			foreach (string s in p)
			{
				if (FieldName == s)
					return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Compares every pair by name, quadratic in list size, and throws on the first duplicate
		/// name rather than returning false. False comes back only for a null list, and an empty
		/// list yields true. Pairs are skipped by reference, so the same parameter object listed
		/// twice is not reported.
		/// </summary>
		public bool FilterParametersAreUnique(IList<DbParameter> parameters)
		{
			if (parameters == null) return false;
			
			foreach (DbParameter parameter in parameters)
			{
				foreach (DbParameter innerParameter in parameters)
				{
					if (object.ReferenceEquals(parameter,innerParameter)) continue;
					
					if (parameter.ParameterName == innerParameter.ParameterName)
						throw new ApplicationException("Duplicate Parameters!\nParameter: "
							+ parameter.ParameterName + " added more than once.\n"
							+"Please correct your filter condition.");
				}
			}
			
			return true;
		}
		#endregion
		
		#region Schema Support

		/// <summary>
		/// Reads the connection's schema metadata into TablesList: one TableInfo per base table,
		/// each holding the name, data type and maximum character length of its columns.
		/// </summary>
		public void LoadDatabaseInfo(DbConnection cn)
		{
			IList<TableInfo> TablesList = this.TablesList;

			// The fourth restriction asks the Tables collection for base tables only.
			string[] Restrictions = {null, null, null, "TABLE"};
			
			// The parameterless call's result is not used; only the filtered queries below feed
			// the cache.
			cn.GetSchema();
			DataTable dbtables = cn.GetSchema("Tables", Restrictions);

			foreach (DataRow row in dbtables.Rows)
			{
				string TableName = row["TABLE_NAME"].ToString();
				
				// This table name is never cached, so the existence checks report it as missing.
				if (TableName == "sysdiagrams") continue;
				
				TableInfo tableInfo = new TableInfo();
				tableInfo.TableName = TableName;

				// The same array is reused for the Columns query, with only the third slot, the
				// table name, left set.
				Restrictions[0] = null;
				Restrictions[1] = null;
				Restrictions[2] = TableName;
				Restrictions[3] = null;

				DataTable dbcolumns = cn.GetSchema("Columns", Restrictions);

				foreach (DataRow rowcolumn in dbcolumns.Rows)
				{
					// CHARACTER_MAXIMUM_LENGTH is DBNull for non-character columns, and DBNull's
					// ToString yields an empty string.
					tableInfo.Fields.Add(new FieldInfo(rowcolumn["COLUMN_NAME"].ToString(),
						rowcolumn["DATA_TYPE"].ToString(),
						rowcolumn["CHARACTER_MAXIMUM_LENGTH"].ToString()));
				}
				
				TablesList.Add(tableInfo);
			}
		}

		/// <summary>
		/// Case-sensitive lookup in the cache; before LoadDatabaseInfo has run it always returns
		/// false.
		/// </summary>
		public bool DoesTableExists(string TableName)
		{
			foreach (TableInfo tableInfo in TablesList)
			{
				if (tableInfo.TableName == TableName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Same cache and case rules as DoesTableExists, narrowed to one column of one table.
		/// </summary>
		public bool DoesFieldExists(string TableName, string FieldName)
		{
			foreach (TableInfo tableInfo in TablesList)
			{
				if (tableInfo.TableName == TableName)
				{
					foreach (FieldInfo fieldInfo in tableInfo.Fields)
					{
						if (fieldInfo.FieldName == FieldName)
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Checks that a property's CLR type matches the C# type CSUtils derives from the cached
		/// column type; for example declared Int32 against expected int passes through
		/// IsDbTypeInVariations. A mismatch fills msg and returns false; a table or field missing
		/// from the cache also returns false but leaves msg empty.
		/// </summary>
		public bool AreFieldPropoertiesValid(string TableName, string FieldName, PropertyInfo pinfo, out string msg)
		{
			msg = "";

			foreach (TableInfo tableInfo in TablesList)
			{
				if (tableInfo.TableName == TableName)
				{
					foreach (FieldInfo fieldInfo in tableInfo.Fields)
					{
						if (fieldInfo.FieldName == FieldName)
						{
							string declaredType = pinfo.PropertyType.Name;
							string expectedtype = CSUtils.GetCSharpType(fieldInfo.FieldType,fieldInfo.FieldName);

							if (declaredType == expectedtype || IsDbTypeInVariations(declaredType, expectedtype))
								return true;

							msg = " (Declared Type: " + declaredType + " Expected Type: " +
								expectedtype + ")";
							return false;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Bridges C# keyword names to the CLR names that PropertyType.Name yields; a keyword not
		/// listed never matches here.
		/// </summary>
		private bool IsDbTypeInVariations(string DeclaredType, string ExpectedType)
		{
			IList<string> variations = new List<string>();

			switch (ExpectedType)
			{
				case "int":
					return DeclaredType == "Int32";
				case "string":
					return DeclaredType == "String";
				case "decimal":
					return DeclaredType == "Decimal";
				case "double":
					return DeclaredType == "Double";
				case "bool":
					return DeclaredType == "Boolean";
			}
			
			return false;
		}

		public bool HasTableAttribute(Type type)
		{
			object[] attributes = type.GetCustomAttributes(true);

			foreach (Attribute attribute in attributes)
			{
				if (attribute is TableAttribute)
					return true;
			}

			return false;
		}
		#endregion
		
		#region DbParameter Methods

		public IEnumerable<string> GetParametersInSql(string Sql)
		{
			return null;
		}
		
		public void EnsureParameters(string Sql, DbParameter[] Parameters)
		{}		
		
		/// <summary>
		/// Reads at most one row and parses the named column through its string form, with -1
		/// meaning no row came back. The reader is closed here, so callers must not read from it
		/// afterwards.
		/// </summary>
		public int GetInteger(DbDataReader reader, string FieldName)
		{
			int newid = -1;
							
			if (reader.Read())
	  			newid = int.Parse(reader[FieldName].ToString());					
						
			reader.Close();
						
			return newid;
		}

		/// <summary>
		/// Name match is exact and case-sensitive, unlike GetFieldName; an unknown name yields an
		/// empty string, not null.
		/// </summary>
		public object GetPropertyValue(object obj, string PropertyName)
		{
			Type type = obj.GetType();
			
			PropertyInfo[] pInfos = type.GetProperties();
			
			foreach (PropertyInfo pinfo in pInfos)
			{
				if (pinfo.Name == PropertyName)
					return pinfo.GetValue(obj, null);				
			}

		    return "";
		}

		#endregion

		#region Execution Methods

		/// <summary>
		/// Runs sql on the session's connection inside trans and returns the open reader, which the
		/// caller must close. The session argument, not the instance field, supplies the factory,
		/// timeout and connection.
		/// </summary>
		public DbDataReader ExecuteQuery(RalriNixSession session, DbTransaction trans, string sql)
		{
		    if (session == null)
		        throw new SessionNullException();

			DbCommand command = session.ProviderFactory.CreateCommand();
			command.CommandTimeout = session.Options.CommandTimeOut;
			command.Connection = session.Connection;
			command.CommandText = sql;
			command.Transaction = trans;
			
			return command.ExecuteReader();	
		}
		
		/// <summary>
		/// Same as the overload above but without a transaction.
		/// </summary>
		public DbDataReader ExecuteQuery(RalriNixSession session, string sql)
		{
		    if (session == null)
		        throw new SessionNullException();

			DbCommand command = session.ProviderFactory.CreateCommand();
			command.CommandTimeout = session.Options.CommandTimeOut;
			command.Connection = session.Connection;
			command.CommandText = sql;
			
			return command.ExecuteReader();	
		}
		#endregion
		
		#region Projection
		
		/// <summary>
		/// Replaces only the first occurrence followed by a comma, space or closing bracket. The
		/// search text may also end the string; an occurrence inside a longer word is skipped.
		/// </summary>
		public string ReplaceWholeWord(string s, 
		                               string search, 
		                               string replace)
		{
			int index = 0;
	        
	        while (true)
	        { 
	        	// Example: s "IdCode, Id)" with search "Id": the hit at 0 is followed by 'C', so
	        	// the scan resumes at 1 and finds index 8, followed by ')', giving "IdCode, " plus
	        	// replace plus ")".
	        	index = s.IndexOf(search,index);
	        	
	        	if (index > -1)
	        	{
	        		// Running past the end of s counts as a space, so a match at the very end
	        		// qualifies.
	        		char ch = index + search.Length < s.Length ? s[index + search.Length] : ' ';
	        		// The null character is a sentinel that fails the test below, rejecting
	        		// matches preceded by a letter, digit or underscore.
	        		if (index > 0 && (char.IsLetterOrDigit(s[index - 1]) || s[index - 1] == '_'))
	        			ch = '\0';
	        		
	        		if (ch == ','	             
	        		    || ch == ' '
	        		    || ch == ')'
	        		    )
	        		{
						string word = s.Substring(0,index) + replace
							+ s.Substring(index + search.Length);
						
						return word;
	        		}
	        	}
	        	else
	        		return s;
	        	
	        	// Resume one past the rejected hit so the same occurrence is not found again.
	        	index++;
	        }
		}
		#endregion
		
		#region Provider Interaction
		
		/// <summary>
		/// Each provider accessor in this region requires a session and throws SessionNullException
		/// otherwise.
		/// </summary>
		public DbConnection GetConnection()
	    {
		    if (session == null)
		        throw new SessionNullException();

			return this.session.Connection;
	    }

	    public DbCommand GetNewCommand()
	    {
		    if (session == null)
		        throw new SessionNullException();
		    // The command has no connection or text yet; only the session's timeout is applied.
		    DbCommand command = session.ProviderFactory.CreateCommand();
		    command.CommandTimeout = session.Options.CommandTimeOut;
		    return command;
	    }
	    
	    public DbParameter GetNewParameter()
	    {
		    if (session == null)
		        throw new SessionNullException();

			return session.ProviderFactory.CreateParameter();
	    }

	    public bool AssignPropertiesFromFields(object t, DbDataReader dataReader)
	    {
	    	return AssignPropertiesFromFields(t, dataReader, false);
	    }
	    
	    
	    /// <summary>
	    /// Attaches the session to BaseEntity instances before mapping, then maps through a fresh
	    /// DAUtils sharing the same session.
	    /// </summary>
	    public bool AssignPropertiesFromFields(object t, DbDataReader dataReader, bool DistinctMode)
	    {
	    	DAUtils helper = new DAUtils(session);
		    if (t is BaseEntity)
	            (t as BaseEntity).Session = session;
	        return helper.SetFieldToProperty(dataReader, t, DistinctMode);
	    }
	    
	    /// <summary>
	    /// Precondition check before executing: the command must exist and its connection must be
	    /// open.
	    /// </summary>
	    public void CheckAndRaiseExceptions(DbCommand command)
	    {
	        if (command == null)
	            throw new ApplicationException("Command is null!");
	        
	        if (command.Connection.State != ConnectionState.Open)
				throw new ApplicationException("Connection state is not Open!");
	    }
	    
	    /// <summary>
	    /// Like GetFieldName(Type, string), but returns the attribute's ConditionFieldName when one
	    /// is set, the name used for view conditions; empty string when nothing matches.
	    /// </summary>
	    public string GetFieldNameForView(Type type, string property)
	    {
			PropertyInfo[] pInfos = type.GetProperties();
			
			foreach (PropertyInfo pinfo in pInfos)
			{
				if (pinfo.Name.ToLower().Equals(property.ToLower()))
				{
					object[] attributes = pinfo.GetCustomAttributes(true);
					
					foreach (Attribute attribute in attributes)
					{
						if (attribute is FieldAttribute)
						{
							if (string.IsNullOrEmpty((attribute as FieldAttribute).ConditionFieldName))
								return (attribute as FieldAttribute).FieldName;
							else
								return (attribute as FieldAttribute).ConditionFieldName;
						}
					}
				}
			}
			
			return string.Empty;
	    }

		public string GetStoredProcName(Type type)
		{
			object[] attributes = type.GetCustomAttributes(true);

			foreach (Attribute attribute in attributes)
			{
				if (attribute is StoredProcAttribute)
					return (attribute as StoredProcAttribute).StoredProcName;
			}

			throw new ApplicationException("Stored Procedure name not found for entity: " + type.ToString());
		}

        public DbTransaction GetTransaction()
        {
            return null;
        }

        /// <summary>
        /// Keeps items whose property holds a DateTime on the same calendar day as date, ignoring
        /// the time of day. Items whose property is missing or not a DateTime are dropped, since
        /// the empty-string result is not a DateTime.
        /// </summary>
        public IList GetDateMatching(IList list, DateTime date, string property)
        {
            IList filteredList = new ArrayList();

            foreach (object obj in list)
            {
                object value = GetPropertyValue(obj, property);

                if (value != null && value.GetType() == typeof(DateTime))
                {
                    DateTime dt = (DateTime) value;

                    if (dt.Day == date.Day && dt.Month == date.Month && dt.Year == date.Year)
                        filteredList.Add(obj);
                }
            }

            return filteredList;
        }

        /// <summary>
        /// Collects non-null property values in list order for an IN filter. A property that is not
        /// found yields an empty string, which is non-null and so gets collected.
        /// </summary>
        public IList GetInFilterIdList(IList list, string IdProperty)
        {
            IList InlistInFilter = new ArrayList();

            foreach (object obj in list)
            {
                object value = GetPropertyValue(obj, IdProperty);

                if (value != null) InlistInFilter.Add(value);
            }

            return InlistInFilter;
        }
        #endregion
    }
}
