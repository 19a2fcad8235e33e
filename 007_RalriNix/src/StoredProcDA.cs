/*
 * Runs stored procedures on a session's connection and transaction through DAUtils. Execute calls
 * a named procedure with no parameters. ExecuteNonQuery and ExecuteList take the procedure name
 * from the entity's type and build parameters from the FieldAttribute entries on its public
 * properties. After the call, values of output and input-output parameters are copied back into
 * the properties whose attribute FieldName equals the parameter name, and ExecuteList also turns
 * each result row into a new ReturnType.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using RalriNix.Attributes;
using RalriNix.Utilities;
using System.Reflection;

namespace RalriNix
{

	public class StoredProcDA
	{
		private DAUtils utils;
        private RalriNixSession session;

        public RalriNixSession Session
        {
            get { return session; }
            set { session = value; }
        }

        /// <summary>
        /// utils is built from this session once; assigning Session later does not rebuild it, so
        /// commands keep using the original session.
        /// </summary>
        public StoredProcDA(RalriNixSession session)
        {
            this.session = session;
            utils = new DAUtils(session);
        }


		/// <summary>
		/// The affected-row count is discarded; the result is true whenever no exception is thrown.
		/// </summary>
		public bool Execute(string procedureName)
		{
			DbCommand command = utils.GetNewCommand();
			command.CommandType = CommandType.StoredProcedure;
            command.CommandText = procedureName;
            command.Connection = utils.GetConnection();
			command.Transaction = utils.GetTransaction();
            int r = command.ExecuteNonQuery();
			// return
            return true;
		}

		/// <summary>
		/// Parameters, including output ones, are added before execution so the call can fill them;
		/// the row count is then ignored.
		/// </summary>
		public bool ExecuteNonQuery(object entity)
		{
			if (entity == null)
				throw new ApplicationException("Entity should not be null!");

			// create and init command
			DbCommand command  = utils.GetNewCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText =  utils.GetStoredProcName(entity.GetType());           
			command.Connection = utils.GetConnection();
			command.Transaction = utils.GetTransaction();
			
			// add parameters
			this.SetParametersFromEntity(command, entity);

			// execute
			int re = command.ExecuteNonQuery();

			// set parameters
			this.SetParametersToEntity(command, entity);

			// return
			return true;
		}

        /// <summary>
        /// ReturnType needs a public parameterless constructor for Activator.CreateInstance; the
        /// rows come back in a non-generic ArrayList.
        /// </summary>
        public IList ExecuteList<ReturnType>(object entity)
        {
            if (entity == null)
                throw new ApplicationException("Entity should not be null!");

            IList list = new ArrayList();

            // create and init command
            DbCommand command = utils.GetNewCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = utils.GetStoredProcName(entity.GetType());
            command.Connection = utils.GetConnection();
            command.Transaction = utils.GetTransaction();

            // add parameters
            this.SetParametersFromEntity(command, entity);

            // execute
            DbDataReader reader = command.ExecuteReader();

            try
            {
                while (reader.Read())
                {
                    ReturnType obj = Activator.CreateInstance<ReturnType>();
                    new DAUtils(session).AssignPropertiesFromFields(obj, reader);
                    list.Add(obj);
                }
            }
            finally
            {
                // The reader is closed even if mapping a row fails, and output parameters are
                // copied only after this, since ADO.NET fills them once the reader is closed.
                reader.Close();
            }

            // set parameters
            this.SetParametersToEntity(command, entity);

            // return
            return list;
        }

		
		/// <summary>
		/// Set parameters from values in command to entity
		/// </summary>
		/// <param name="command">Command</param>
		/// <param name="entity">Entity</param>
		private void SetParametersToEntity(DbCommand command, object entity)
		{
			Type type = entity.GetType();
			foreach (DbParameter param in command.Parameters)
			{
				// Input parameters are skipped, since their values came from the entity.
				if (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.InputOutput)
					SetValue(entity, param);
			}
		}

		/// <summary>
		/// For each parameter this scans every property and its FieldAttribute entries, matching
		/// FieldName to ParameterName with exact, case-sensitive Equals. DBNull becomes null, so
		/// the property must accept null or SetValue throws; if several properties share the name,
		/// each one is set.
		/// </summary>
		private void SetValue(object entity, DbParameter parameter)
		{
			Type type = entity.GetType();
			foreach (PropertyInfo property in type.GetProperties())
			{
				foreach (Attribute attrib in property.GetCustomAttributes(true))
				{
					if (attrib is FieldAttribute)
					{
						FieldAttribute field = attrib as FieldAttribute;
						if (field.Direction == StoredProcDirection.Output || field.Direction == StoredProcDirection.InputOutput)
						{
							if (field.FieldName.Equals(parameter.ParameterName))
								property.SetValue(entity, parameter.Value == DBNull.Value ? null : parameter.Value, null);
						}
					}
				}
			}
		}

		/// <summary>
		/// Set Parameters from values in Entity Command
		/// </summary>
		/// <param name="command">Command</param>
		/// <param name="entity">Entity</param>
		private void SetParametersFromEntity(DbCommand command, object entity)
		{
			// GetCustomAttributes(true) includes inherited attributes. A property with several
			// FieldAttribute entries adds one parameter for each, and entries with any other
			// direction add none. Parameter order follows GetProperties, which .NET does not
			// guarantee to be declaration order.
			Type type = entity.GetType();
			foreach (PropertyInfo property in type.GetProperties())
			{
				foreach (Attribute attrib in property.GetCustomAttributes(true))
				{
					if (attrib is FieldAttribute)
					{
						if ((attrib as FieldAttribute).Direction == StoredProcDirection.Input)
						{
							DbParameter param = utils.GetNewParameter();
							param.ParameterName = (attrib as FieldAttribute).FieldName;
							param.Direction = ParameterDirection.Input;
							// Size is set only when it is above zero, so the attribute's default
							// of -1 leaves the provider default.
							if ((attrib as FieldAttribute).Size > 0)
								param.Size = (attrib as FieldAttribute).Size;
							param.Value = utils.GetPropertyValue(entity, property.Name);
							param.DbType = (attrib as FieldAttribute).DbType;
							command.Parameters.Add(param);
						}
						else if ((attrib as FieldAttribute).Direction == StoredProcDirection.Output)
						{
                            // Output parameters carry no value in; the procedure fills them.
                            DbParameter param = utils.GetNewParameter();
							param.ParameterName = (attrib as FieldAttribute).FieldName;
							param.Direction = ParameterDirection.Output;
							if ((attrib as FieldAttribute).Size > 0)
								param.Size = (attrib as FieldAttribute).Size;
							param.DbType = (attrib as FieldAttribute).DbType;
							command.Parameters.Add(param);
						}
						else if ((attrib as FieldAttribute).Direction == StoredProcDirection.InputOutput)
						{
                            DbParameter param = utils.GetNewParameter();
							param.ParameterName = (attrib as FieldAttribute).FieldName;
							param.Direction = ParameterDirection.InputOutput;
							param.Value = utils.GetPropertyValue(entity, property.Name);
							if ((attrib as FieldAttribute).Size > 0)
								param.Size = (attrib as FieldAttribute).Size;
							param.DbType = (attrib as FieldAttribute).DbType;
							command.Parameters.Add(param);
						}
					}
				}
			}
		}
	}

}
