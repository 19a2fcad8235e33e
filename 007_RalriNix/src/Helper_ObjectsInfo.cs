/*
 * Builds the INSERT, UPDATE, DELETE and max-key SQL texts for an attribute-mapped entity type and
 * fills a command's parameters from an object's property values. Generated statements cover mapped
 * properties other than the primary key, with placeholders named parameter symbol plus field name,
 * the same names SetParameters gives its parameters. The session and key name come from the
 * IInfoProvider given at construction. For text INSERT commands, SetParameters then reorders the
 * parameters to follow placeholder order in the statement.
 */
namespace RalriNix
{
	using System;
	using System.Text;
	using System.Reflection;
	using System.Data;
	using System.Data.Common;
	
	using Exceptions;
	using Attributes;
	
	using System.Collections;
	using System.Collections.Generic;
	
	public class Helper_ObjectsInfo
	{
		IInfoProvider InfoProvider;
		
		
		public Helper_ObjectsInfo(IInfoProvider InfoProvider)
		{
			this.InfoProvider = InfoProvider;
		}
		
        public string GetInsertSql(Type type)
		{
            StringBuilder builder = new StringBuilder();
            // No session is needed here: the table and field lookups below do not read it, and the
            // parameter symbol comes from InfoProvider.
            DAUtils helper = new DAUtils(null);

            builder.Append("INSERT INTO ");
            builder.Append(helper.GetTableName(type));

            builder.Append("(");

            IList<PropertyInfo> pInfos = new List<PropertyInfo>();
            
            foreach (PropertyInfo pinfo in type.GetProperties())
            {
                pInfos.Add(pinfo);
            }
            
            PropertyInfo pInfo;
            string fieldName;
            
            foreach (PropertyInfo p in pInfos)
            {
                pInfo = p;

                fieldName = helper.GetFieldName(pInfo);

                if (fieldName != string.Empty && fieldName != InfoProvider.GetPrimaryKeyFieldName()
                    && CanIncludeInInsert(pInfo))
                {
                    helper.CheckFieldName(fieldName);

                    builder.Append(fieldName);
                    builder.Append(",");
                }
            }

            // Drops the trailing comma after the last column.
            builder.Remove(builder.Length - 1, 1);

            builder.Append(")");
            builder.Append(" VALUES ");
            builder.Append("(");

            foreach (PropertyInfo p in pInfos)
            {
                pInfo = p;
                fieldName = helper.GetFieldName(pInfo);

                if (fieldName != string.Empty && fieldName != InfoProvider.GetPrimaryKeyFieldName()
                    && CanIncludeInInsert(pInfo))
                {
                    builder.Append(InfoProvider.GetSession().Options.ParameterSymbol);
					builder.Append(fieldName);
					builder.Append(",");
              }
            }

            builder.Remove(builder.Length - 1, 1);

            builder.Append(")");

            return builder.ToString();
        }
        
        /// <summary>
        /// Insert-only counterpart of DAUtils.CanInclude.
        /// </summary>
        private bool CanIncludeInInsert(PropertyInfo pInfo)
        {
			object[] attributes = pInfo.GetCustomAttributes(true);
			
			foreach (Attribute attribute in attributes)
			{
				if (attribute is ExcludeOnInsertAttribute)
					return false;
			}
			
			return true;				
        }

        private bool CanIncludeInUpdate(PropertyInfo pInfo)
        {
			object[] attributes = pInfo.GetCustomAttributes(true);
			
			foreach (Attribute attribute in attributes)
			{
				if (attribute is ExcludeOnUpdateAttribute)
					return false;
			}
			
			return true;				
        }

        /// <summary>
        /// The NewId alias is the column name a caller must read from this query's result.
        /// </summary>
        public string GetNewIdSql(Type type)
        {
            StringBuilder builder = new StringBuilder();
            DAUtils helper = new DAUtils(InfoProvider.GetSession());

            builder.Append("SELECT Max(");
            builder.Append(InfoProvider.GetPrimaryKeyFieldName());
            builder.Append(") AS NewId FROM ");

            builder.Append(helper.GetTableName(type));

            return builder.ToString();
        }

        /// <summary>
        /// SET assigns each mapped, non-key, update-included field from its same-named parameter,
        /// and WHERE matches the key against the PRIMARY_KEY_PARAMETER_NAME parameter.
        /// SetParameters skips the key field, so the caller must add that parameter itself.
        /// </summary>
        public string GetUpdateSql(Type t)
        {
            StringBuilder builder = new StringBuilder();
            DAUtils helper = new DAUtils(InfoProvider.GetSession());
            
            builder.Append("UPDATE ");
            builder.Append(helper.GetTableName(t));
            builder.Append(" SET ");

            foreach (PropertyInfo pinfo in t.GetProperties())
            {
                string fieldName = helper.GetFieldName(pinfo);

                if (fieldName != string.Empty && fieldName != InfoProvider.GetPrimaryKeyFieldName()
                    && CanIncludeInUpdate(pinfo))
                {
                    helper.CheckFieldName(fieldName);

                    builder.Append(fieldName);
                    builder.Append("=");
                    builder.Append(InfoProvider.GetSession().Options.ParameterSymbol);
                    builder.Append(fieldName);
                    builder.Append(",");
                }
            }

            builder.Remove(builder.Length - 1, 1);
            builder.Append(" WHERE ");
            builder.Append(InfoProvider.GetPrimaryKeyFieldName());
            builder.Append("=");
            builder.Append(InfoProvider.GetSession().Options.ParameterSymbol + DAConstants.PRIMARY_KEY_PARAMETER_NAME);

            return builder.ToString();
        }

        /// <summary>
        /// Deletes one row by key, using the same key parameter as GetUpdateSql.
        /// </summary>
        public string GetDeleteSql(Type t)
        {
            StringBuilder builder = new StringBuilder();
            DAUtils helper = new DAUtils(InfoProvider.GetSession());

            builder.Append("DELETE FROM ");
            builder.Append(helper.GetTableName(t));
            builder.Append(" WHERE ");
            builder.Append(InfoProvider.GetPrimaryKeyFieldName());
            builder.Append("=");
            builder.Append(InfoProvider.GetSession().Options.ParameterSymbol + DAConstants.PRIMARY_KEY_PARAMETER_NAME);

            return builder.ToString();
        }

        /// <summary>
        /// No WHERE clause: the statement removes every row of the table.
        /// </summary>
        public string GetDeleteAllSql(Type t)
        {
            StringBuilder builder = new StringBuilder();
            DAUtils helper = new DAUtils(InfoProvider.GetSession());

            builder.Append("DELETE FROM ");
            builder.Append(helper.GetTableName(t));

            return builder.ToString();
        }
   
        /// <summary>
        /// Adds a parameter for each property that is mapped, is not the primary key and is allowed
        /// for operation. Unlike DAUtils.SetStoredProcedureParameters, a null string goes as DBNull
        /// here.
        /// </summary>
        public void SetParameters(DbCommand command, object obj, Operation operation)
        {
            DAUtils helper = new DAUtils(InfoProvider.GetSession());

            Type type = obj.GetType();
            PropertyInfo[] pInfos = type.GetProperties();

            foreach (PropertyInfo pinfo in pInfos)
            {
                if (!helper.CanInclude(pinfo, operation))
                    continue;

                string sFieldName, sParameterName;

                sFieldName = helper.GetFieldName(pinfo);

                if (sFieldName != string.Empty && sFieldName != InfoProvider.GetPrimaryKeyFieldName())
                {
                    helper.CheckFieldName(sFieldName);

                    sParameterName = InfoProvider.GetSession().Options.ParameterSymbol + sFieldName;

                    DbParameter parameter = InfoProvider.GetSession().ProviderFactory.CreateParameter();

                    parameter.ParameterName = sParameterName;

                    object value = pinfo.GetValue(obj, null);
                    parameter.Value = value;

                    // An unset DateTime is sent as today's date at midnight; any other DateTime is
                    // rebuilt to whole seconds, dropping fractions and its Kind.
                    if (pinfo.PropertyType == typeof(DateTime) && ((DateTime)value).Equals(DateTime.MinValue))
                    {
                        parameter.Value = DateTime.Today;
                    }
                    else if (pinfo.PropertyType == typeof(DateTime))
                    {
                        DateTime dtOrg = ((DateTime) value);
                        parameter.Value = new DateTime(dtOrg.Year, dtOrg.Month, dtOrg.Day,
						                               dtOrg.Hour,dtOrg.Minute, dtOrg.Second);
                    }
                    else if(value == null)
                    {
                        parameter.Value = DBNull.Value;
                    }

                    if (pinfo.PropertyType == typeof(byte[]))
                    {
                        parameter.DbType = DbType.Binary;
                    }
                    
					command.Parameters.Add(parameter);
                }
            }
            
            // Only text INSERT commands are reordered to follow placeholder order in the
            // statement.
            if (command.CommandType == CommandType.Text)
            {
            	if (command.CommandText.ToLower().StartsWith("insert "))
                	SortParameters(command);
            }
        }
        
        /// <summary>
        /// Rebuilds the collection ordered by each parameter's position in the command text; when
        /// two parameters map to the same position, only the first is kept.
        /// </summary>
        private void SortParameters(DbCommand command)
        {
        	SortedList<int, DbParameter> list = new SortedList<int, DbParameter>();
        	int index;

        	foreach (DbParameter p in command.Parameters) {
				index = GetIndex(p, command);
				if (!list.ContainsKey(index))
                	list.Add(index, p);
        	}
        	
        	command.Parameters.Clear();
        	
        	foreach (int i in list.Keys) {
        		command.Parameters.Add(list[i]);
			}
        }
        
        private int GetIndex(DbParameter p, DbCommand command)
        {
        	int pos = 0;
        	
        	while (true)
        	{
	        	pos = command.CommandText.IndexOf(p.ParameterName, pos);
	        	char symbol =command.CommandText[pos + p.ParameterName.Length];
			
	        	if (pos > -1 && (symbol == ',' || symbol == ')')) 
	        		return pos;
	        	
	        	if (pos == -1) return -1;

	        	pos++;
        	}
        }
	}
}
