/*
 * A generic data-access object that builds SQL text for the table mapped to T and runs it through
 * provider-neutral ADO.NET commands. It maps result rows back onto new T instances by reflection.
 * Each command comes from the session's provider factory, uses the session connection and the
 * public Transaction field, and goes through PreprocessCommand just before execution. Filters and
 * options get the session and entity type before their GetCondition text is read. Reads return an
 * ArrayList, a List<T> or a single T. Writes return true or let the provider's exception
 * propagate.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using RalriNix;

namespace RalriNix {

	/// <summary>
	/// T must have a public parameterless constructor, because every row is turned into a new T
	/// with Activator.CreateInstance&lt;T&gt;().
	/// </summary>
	public class BaseDA<T> : IBaseDA<T>, IInfoProvider 
    {

		/// <summary>
		/// Supplies the connection, provider factory and options; only the session-taking
		/// constructor sets it, and most methods dereference it.
		/// </summary>
		protected RalriNixSession session;
		/// <summary>
		/// Callers assign this; GetTransaction hands it to every command, and when it is null
		/// commands run without a transaction.
		/// </summary>
		public DbTransaction Transaction;
		/// <summary>
		/// Holds the text of the last statement from the methods that assign it (GetById, list
		/// queries, insert, update, delete); the aggregate methods leave it unchanged.
		/// </summary>
		private string sql;
		/// <summary>
		/// Set in PreprocessCommand after the optional converter has run, so it holds the command
		/// in the form actually executed.
		/// </summary>
		public DbCommand LastCommand;
		

        /// <summary>
        /// Passes a new HackFilter because the overload below always appends WHERE plus the
        /// filter's condition.
        /// </summary>
        public object GetMaxOf(string PropertyName) {
            return GetMaxOf(PropertyName, new HackFilter());
        }

        /// <summary>
        /// Builds SELECT MAX(field) AS MaxValue FROM table WHERE condition, with field and table
        /// taken from the DAUtils mapping for T. It reads only the first row and returns the
        /// provider's value type unchanged, so callers must convert it themselves.
        /// </summary>
        public object GetMaxOf(string PropertyName, Filter filter) {
            // The filter needs EntityType and Session before GetCondition is called below, so this
            // setup must come first.
            this.SetFilterProperties(filter);
            DAUtils utils = new DAUtils(session);
            string Sql = "SELECT MAX(" + utils.GetFieldName(typeof(T), PropertyName) + ") AS MaxValue FROM " + utils.GetTableName(typeof(T)) + " WHERE " + filter.GetCondition();
            DbCommand Command = GetNewCommand();
            Command.CommandText = Sql;
            Command.Connection = GetConnection();
            Command.Transaction = GetTransaction();
            // These parameters must match the placeholders that GetCondition wrote into the text.
            if (filter != null) this.SetFilterParameters(Command, filter.GetDbParameters());
            // Runs after the text and parameters are in place, so the converter sees the finished
            // command.
            PreprocessCommand(Command);
            DbDataReader r = Command.ExecuteReader();
            object Result = null;
            if (r.Read()) {
                Result = r["MaxValue"];
            }
            // With no matching rows, MAX returns one row holding NULL, which becomes boxed int 0
            // here. A real maximum of 0 therefore looks the same as an empty result.
            if (Result == null || Result == DBNull.Value) Result = 0;

            r.Close();
            return Result;
        }

        public object GetSumOf(string PropertyName) {
            return GetSumOf(PropertyName, new HackFilter());
        }

        public int GetCountOf() {
            return GetCountOf(new HackFilter());
        }

        /// <summary>
        /// Returns 0 when no row or a NULL comes back. The count is converted to int, so a
        /// provider that returns COUNT(*) as a long (SQLite) gives the same result.
        /// </summary>
        public int GetCountOf(Filter filter) {
            this.SetFilterProperties(filter);
            DAUtils utils = new DAUtils(session);
            string Sql = "SELECT COUNT(*) AS RecordCount FROM " + utils.GetTableName(typeof(T)) + " WHERE " + filter.GetCondition();
            DbCommand Command = GetNewCommand();
            Command.CommandText = Sql;
            Command.Connection = GetConnection();
            Command.Transaction = GetTransaction();
            if (filter != null) this.SetFilterParameters(Command, filter.GetDbParameters());
            PreprocessCommand(Command);
            DbDataReader r = Command.ExecuteReader();
            int RecordCount = 0;
            object o = null;
            if (r.Read()) {
                o = r["RecordCount"];
            }
            if (o == null || o == DBNull.Value)
                RecordCount = 0;
            else
                RecordCount = Convert.ToInt32(o);

            r.Close();
            return RecordCount;
        }

        /// <summary>
        /// Same steps as GetMaxOf but with SUM; a SUM over no rows is NULL and comes back as boxed
        /// int 0.
        /// </summary>
        public object GetSumOf(string PropertyName, Filter filter) {
            this.SetFilterProperties(filter);
            DAUtils utils = new DAUtils(session);
            string Sql = "SELECT SUM(" + utils.GetFieldName(typeof(T), PropertyName) + ") AS SumValue FROM " + utils.GetTableName(typeof(T)) + " WHERE " + filter.GetCondition();
            DbCommand Command = GetNewCommand();
            Command.CommandText = Sql;
            Command.Connection = GetConnection();
            Command.Transaction = GetTransaction();
            if (filter != null) this.SetFilterParameters(Command, filter.GetDbParameters());
            PreprocessCommand(Command);
            DbDataReader r = Command.ExecuteReader();
            object Result = null;
            if (r.Read()) {
                Result = r["SumValue"];
            }
            if (Result == null || Result == DBNull.Value) Result = 0;

            r.Close();
            return Result;
        }

        public object GetFunctionOf(string Function, string PropertyName) {
            return GetFunctionOf(Function, PropertyName, new HackFilter());
        }

        /// <summary>
        /// Lets callers name any SQL function applied to one mapped column. Unlike MAX and SUM, the
        /// raw value is returned: DBNull.Value when the function yields NULL, and null when no row
        /// comes back.
        /// </summary>
        public object GetFunctionOf(string Function, string PropertyName, Filter filter) {
            DAUtils utils = new DAUtils(session);
            this.SetFilterProperties(filter);
            // The name is spliced into the SQL text, so only letters, digits and underscore are
            // allowed. For example "AVG" passes, while "COUNT(*)" throws ArgumentException because
            // of its brackets. A null or empty name skips the check.
            if (!string.IsNullOrEmpty(Function)) {
                foreach (char ch in Function)
                    if (!char.IsLetterOrDigit(ch) && ch != '_') throw new ArgumentException("Invalid function name", "Function");
            }
            string Sql = "SELECT " + Function + "(" + utils.GetFieldName(typeof(T), PropertyName) + ") AS FunctionResultValue FROM " + utils.GetTableName(typeof(T)) + " WHERE " + filter.GetCondition();
            DbCommand Command = GetNewCommand();
            Command.CommandText = Sql;
            Command.Connection = GetConnection();
            Command.Transaction = GetTransaction();
            if (filter != null) this.SetFilterParameters(Command, filter.GetDbParameters());
            PreprocessCommand(Command);
            DbDataReader r = Command.ExecuteReader();
            object Result = null;
            if (r.Read()) {
                Result = r["FunctionResultValue"];
            }
            r.Close();
            return Result;
        }
		 
        public IList GetDistinctOf(params string[] PropertyNames) {
            return GetDistinctOf(new HackFilter(), PropertyNames);
        }

        /// <summary>
        /// Each distinct row becomes a new T filled from only the selected columns. Its other
        /// properties keep whatever the constructor set, so the objects are partial.
        /// </summary>
        public IList GetDistinctOf(Filter filter, params string[] PropertyNames) {
            this.SetFilterProperties(filter);
            IList al = new ArrayList();
            DAUtils utils = new DAUtils(session);
            string Fields = this.GetCommaSeparatedFieldNames(PropertyNames);
            string Sql = "SELECT DISTINCT " + Fields + " FROM " + utils.GetTableName(typeof(T)) + " WHERE " + filter.GetCondition();
            DbDataReader reader = this.InternalExecuteQuery(Sql, filter);
            while (reader.Read()) {
                T t = Activator.CreateInstance<T>();
                utils.AssignPropertiesFromFields(t, reader, true);
                al.Add(t);
            }
            reader.Close();
            return al;
        }

        /// <summary>
        /// Joins the mapped field names with ", ". For example, two property names give "A, B",
        /// where A and B are their mapped field names. An empty array gives an empty string.
        /// </summary>
        private string GetCommaSeparatedFieldNames(string[] PropertyNames) {
            DAUtils u = new DAUtils(session);
            string Result = string.Empty;
            foreach (string pn in PropertyNames) {
                if (Result != string.Empty) Result += ", ";
                Result += u.GetFieldName(typeof(T), pn);
            }
            return Result;
        }

        /// <summary>
        /// The caller must close the returned reader. The command uses the current transaction, if any.
        /// </summary>
        private DbDataReader InternalExecuteQuery(string Sql, Filter filter) {
            DbCommand Command = this.GetNewCommand();
            Command.CommandText = Sql;
            Command.Connection = this.GetConnection();
            Command.Transaction = this.GetTransaction();
            if (filter != null) this.SetFilterParameters(Command, filter.GetDbParameters());
            PreprocessCommand(Command);
            DbDataReader dr = Command.ExecuteReader();
            return dr;
        }

        /// <summary>
        /// A lenient conversion. Null, empty text or anything int.Parse rejects returns 0 instead
        /// of throwing; examples are "12.5", "abc" and "3000000000", which is above int.MaxValue.
        /// Parsing follows the current culture.
        /// </summary>
        public int Int(object value) {
            if (value == null || value.ToString() == string.Empty) return 0;
            try {
                return int.Parse(value.ToString());
            }
            catch {
                return 0;
            }
        }

        /// <summary>
        /// Same rules as Int, but with double.Parse under the current culture. Whether "1,5" parses
        /// as 1.5 therefore depends on the thread's culture, and text that fails to parse returns
        /// 0.
        /// </summary>
        public double Dbl(object value) {
            if (value == null || value.ToString() == string.Empty) return 0.0;
            try {
                return double.Parse(value.ToString());
            }
            catch {
                return 0;
            }
        }

        /// <summary>
        /// All commands built by this object share this one session connection.
        /// </summary>
        public DbConnection GetConnection() {
            vutils.Validate(session);
            return session.Connection;
        }

        public DbTransaction GetTransaction() {
            return Transaction;
        }

        /// <summary>
        /// Creates the provider-specific command through the session's DbProviderFactory and
        /// applies the session's command timeout. Each caller still sets the connection,
        /// transaction and text.
        /// </summary>
        public DbCommand GetNewCommand() {
            vutils.Validate(session);
            DbCommand Command = session.ProviderFactory.CreateCommand();

            Command.CommandTimeout = session.Options.CommandTimeOut;
            return Command;
        }

        private DbParameter GetNewParameter() {
            vutils.Validate(session);
            DbParameter Parameter = session.ProviderFactory.CreateParameter();
            return Parameter;
        }

        /// <summary>
        /// The literal fallback is reached only when session is null and the validation call has
        /// returned without throwing.
        /// </summary>
        public string GetPrimaryKeyFieldName() {
            vutils.Validate(session);
            if (session != null)
                return session.Options.PrimaryKeyFieldName;
            else
                return "fldId";
        }

        public string GetPrimaryKeyPropertyName() {
            vutils.Validate(session);
            if (session != null)
                return session.Options.PrimaryKeyPropertyName;
            else
                return "Id";
        }

		/// <summary>
		/// Although it is declared after several methods, this initialiser runs before any
		/// constructor body, so vutils is ready when methods run.
		/// </summary>
		private ValidationUtils vutils = new ValidationUtils();

		/// <summary>
		/// Leaves session null; most members then fail when they reach the session or its Options.
		/// </summary>
		public BaseDA() {
		}

		public BaseDA(RalriNixSession session) {
			this.session = session;
		}

		/// <summary>
		/// Null until a method that records its statement has run.
		/// </summary>
		public string Sql {
			get { return sql; }
		}

        /// <summary>
        /// Get by id
        /// </summary>
        /// <param name="id">(Nullable) id of the record to be fetched</param>
        public T GetById(int? id) {
            // A null id returns default(T) without querying the database.
            if (id.HasValue)
                return GetById(id.Value);
            else
                return default(T);
        }

		/// <summary>
		/// This method gets a row from the database by the Primary Key
		/// </summary>
		/// <param name="id">Int which is the Primary Key</param>
		/// <returns>An object of the type passed to this DataAccess class</returns>
		public T GetById(int id) {
			DAUtils utils = new DAUtils(session);
			T t = default(T);

			// The integer id is written straight into the text rather than bound as a parameter.
			// For example, id 42 gives "SELECT * FROM <table> WHERE <pk field>=42".
			sql = 
				"SELECT "
				+ "* "
				+ "FROM " + utils.GetTableName(typeof(T)) + " "
				+ "WHERE " + utils.GetPrimaryFieldName(typeof(T)) + "=" + id.ToString();
        
			DbCommand Command = GetNewCommand();
			Command.CommandText = sql;
			Command.Connection = GetConnection();
			Command.Transaction = GetTransaction();
			PreprocessCommand(Command);

			DbDataReader reader = Command.ExecuteReader();
			// Only the first row is used. When there is no row, t stays default(T), which is null
			// for reference types.
			bool gotRecord = reader.Read();
			if (gotRecord) {
				t = Activator.CreateInstance<T>();
				utils.AssignPropertiesFromFields(t, reader);
			}
			reader.Close();
			reader.Dispose();

			if (gotRecord)
				return t;
			else
				return t;
		}


		/// <summary>
		/// Sorting comes from GetSorters: the session's sort info for T when present, otherwise a
		/// primary-key or "Id" sorter.
		/// </summary>
		public IList GetAll() {
			return GetAll(GetSorters());
		}

        /// <summary>
        /// Runs the typed query with no WHERE clause and copies the results into an ArrayList for
        /// callers that want a non-generic IList.
        /// </summary>
        public IList GetAll(params Option[] Options) {
            this.SetOptionsProperties(Options, typeof(T));

			ArrayList al = new ArrayList();
            IList<T> typedList = this.GetAllByType("", null, Options);
			foreach (T t in typedList) al.Add(t);
			return al;
        }

        public IList<T> GetAllByType() {
            return GetAllByType("", null, GetSorters());
        }

        /// <summary>
        /// Concatenates the SELECT [top] * FROM table text, the caller's FilterCondition and ORDER
        /// BY. FilterCondition must be empty or begin with " WHERE ".
        /// </summary>
        private IList GetAll_UnTyped(string FilterCondition, IList<DbParameter> FilterParameters, params Option[] Options) {
            this.SetOptionsProperties(Options, typeof(T));

            DAUtils utils = new DAUtils(session);
            StringBuilder sbSql = new StringBuilder();

            string selectFromSql = GetSelectFromSql(typeof(T), Options);
            string filterSql = FilterCondition;
            string sortSql = GetSortSql(Options);

            sbSql.Append(selectFromSql);
            sbSql.Append(filterSql);
            sbSql.Append(sortSql);

            // On MS Access, GetSelectFromSql puts no row limit in the select list. Instead the
            // whole statement, ordering included, is wrapped. For example, TopRowOption(5) gives
            // "SELECT <TopSymbol> 5 * FROM (SELECT * FROM t WHERE ... ORDER BY ...)". Only the
            // first TopRowOption counts.
            if (session.Options.DbType == SLDbType.MSAccess) {
                bool HasTopRowOption = false;
                int rows = 0;
                if (Options != null) {
                    if (Options.Length > 0) {
                        foreach (Option o in Options) {
                            if (o is TopRowOption) {
                                HasTopRowOption = true;
                                rows = ((TopRowOption)o).GetRows();
                                break;
                            }
                        }
                    }
                }
                if (HasTopRowOption) {
                    sbSql.Insert(0, "SELECT " + session.Options.TopSymbol + " " + rows.ToString() + " * FROM (");
                    sbSql.Append(")");
                }                
            }

            return InternalExecuteSqlAndReturnUntypedList(sbSql.ToString(), FilterParameters);
        }

        /// <summary>
        /// Assembles the statement the same way as GetAll_UnTyped, but does not wrap it for MS
        /// Access.
        /// </summary>
        private IList<T> GetAllByType(string FilterCondition, IList<DbParameter> FilterParameters, params Option[] Options) {
            this.SetOptionsProperties(Options, typeof(T));

            DAUtils utils = new DAUtils(session);
            StringBuilder sbSql = new StringBuilder();

            string selectFromSql = GetSelectFromSql(typeof(T), Options);
            string filterSql = FilterCondition;
            string sortSql = GetSortSql(Options);

            sbSql.Append(selectFromSql);
            sbSql.Append(filterSql);
            sbSql.Append(sortSql);

            return InternalExecuteSqlAndReturnTypedList(sbSql.ToString(), FilterParameters);
        }


        /// <summary>
        /// Both list variants share InternalExecuteSql and differ only in the collection they fill:
        /// List&lt;T&gt; here, ArrayList below.
        /// </summary>
        private IList<T> InternalExecuteSqlAndReturnTypedList(string Sql, IList<DbParameter> FilterParameters) {
            List<T> list = new List<T>();
            InternalExecuteSql(Sql, FilterParameters, list);
            return list;
        }

        private IList InternalExecuteSqlAndReturnUntypedList(string Sql, IList<DbParameter> FilterParameters) {
            IList list  = new ArrayList();
            InternalExecuteSql(Sql, FilterParameters, list);
            return list;
        }

        /// <summary>
        /// Binds the parameters, records the text in sql, converts the command, then maps every row
        /// into a new T that is appended to ReturnList.
        /// </summary>
        private void InternalExecuteSql(string Sql, IList<DbParameter> FilterParameters, IList ReturnList) {

            try {

                DbCommand Command = GetNewCommand();
                Command.CommandText = Sql;
                Command.Connection = GetConnection();
                Command.Transaction = GetTransaction();

                // Goes through SetFilterParameters, so a parameter list that fails its uniqueness
                // check adds no parameters at all.
                SetFilterParameters(Command, FilterParameters);

                this.sql = Sql;

                PreprocessCommand(Command);

                DAUtils utils = new DAUtils(null);

                utils.CheckAndRaiseExceptions(Command);

                DbDataReader reader = Command.ExecuteReader();

                // Each row gets its own fresh instance, so the same key read twice yields two
                // separate objects.
                while (reader.Read()) {
                    T t = Activator.CreateInstance<T>();
                    new DAUtils(session).AssignPropertiesFromFields(t, reader);
                    ReturnList.Add(t);
                }
                reader.Close();
                reader.Dispose();



            }
            catch (Exception e) {
                throw e;
            }

        }

        /// <summary>
        /// For databases other than MS Access, the first TopRowOption's text goes between SELECT
        /// and *. For example, with a TopSymbol of "TOP " and 3 rows this gives "SELECT  TOP 3  *
        /// FROM &lt;table&gt;". The table always comes from T.
        /// </summary>
        private string GetSelectFromSql(Type type, params Option[] Options) {
            this.SetOptionsProperties(Options, typeof(T));

            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ");
            if (!(session.Options.DbType == SLDbType.MSAccess)) {

                if (Options != null) {
                    if (Options.Length > 0) {
                        foreach (Option o in Options) {
                            if (o is TopRowOption) {
                                sb.Append(o.GetCondition());
                                break;
                            }
                        }
                    }
                }
            }
            sb.Append(" * FROM ");
            sb.Append(new DAUtils(session).GetTableName(typeof(T)));
            return sb.ToString();
        }

        /// <summary>
        /// Each Sorter is given EntityType = T, and their conditions are joined by ", ". The
        /// trailing separator is then cut off, so two sorters give " ORDER BY a, b". Options that
        /// are not sorters are ignored here.
        /// </summary>
        private string GetSortSql(params Option[] Options) {
            this.SetOptionsProperties(Options, typeof(T));

            StringBuilder sb = new StringBuilder();
            if (SorterExistsInOptions(Options)) {
                sb.Append(" ORDER BY ");
                bool HasSorters = false;
                foreach (Option o in Options) {
                    if (o is Sorter) {
                        HasSorters = true;
                        (o as Sorter).EntityType = typeof(T);
                        sb.Append(o.GetCondition());
                        sb.Append(", ");
                    }
                }
                // Removes the last ", " so that no comma is left dangling before the end of the
                // statement.
                if (HasSorters) sb = sb.Remove(sb.Length - 2, 2);
                return sb.ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Null entries are skipped; returns true as soon as any Sorter is found.
        /// </summary>
        private bool SorterExistsInOptions(params Option[] Options) {
            if (Options != null) {
                foreach (Option o in Options)
                    if (o != null)
                        if (o is Sorter) return true;
            }
            return false;
        }


		/// <summary>
		/// Same as the overload below, but the generated key is discarded.
		/// </summary>
		public bool Insert(T t) {
			int NewId;
			return this.Insert(t, out NewId);
		}

        /// <summary>
        /// Runs the generated INSERT, then a second query from GetNewIdSql on the same connection
        /// and transaction to get the new key. The key is written into T's primary-key property,
        /// and a Session property is set if T has one.
        /// </summary>
        public bool Insert(T t, out int NewId) {
            try {
                DbCommand Command = GetNewCommand();
                DAUtils utils = new DAUtils(session);
                Command.Connection = GetConnection();
                Command.Transaction = GetTransaction();

                Command.CommandText = new ObjectsInfo(this).GetInsertSql(typeof(T));

                this.sql = Command.CommandText;

                Helper_ObjectsInfo HelperObjectsInfo = new Helper_ObjectsInfo(this);
                HelperObjectsInfo.SetParameters(Command, t, Operation.Insert);

                utils.CheckAndRaiseExceptions(Command);

                PreprocessCommand(Command);

                Command.ExecuteNonQuery();

                // The new key is read from the "NewId" column of the id query's result.
                NewId = utils.GetInteger(utils.ExecuteQuery(session, GetTransaction(), new ObjectsInfo(this).GetNewIdSql(typeof(T))), "NewId");

                SetId(t, NewId);
                SetSession(t, session);

                return true;
            }
            catch (System.Data.SqlClient.SqlException e) {
                throw e;
            }
            

        }

		/// <summary>
		/// The SET parameters come from Helper_ObjectsInfo. The row is chosen by a separately bound
		/// key parameter that holds the object's primary-key property value.
		/// </summary>
		public bool Update(T t) {
			
			try {
				
                DbCommand Command = GetNewCommand();
                DAUtils utils = new DAUtils(session);
				Command.Connection = GetConnection();
			    Command.Transaction = GetTransaction();
                Command.CommandText = new ObjectsInfo(this).GetUpdateSql(typeof(T));


                this.sql = Command.CommandText;

				Helper_ObjectsInfo HelperObjectsInfo = new Helper_ObjectsInfo(this);
				HelperObjectsInfo.SetParameters(Command, t, Operation.Update);

                // Added after the SET parameters; providers that bind by position rely on this
                // order matching the placeholders in the text.
                DbParameter parameter = this.GetNewParameter();
                parameter.ParameterName = session.Options.ParameterSymbol + DAConstants.PRIMARY_KEY_PARAMETER_NAME;
                parameter.Value = utils.GetPropertyValue(t, GetPrimaryKeyPropertyName());
                Command.Parameters.Add(parameter);

				utils.CheckAndRaiseExceptions(Command);
				PreprocessCommand(Command);
				Command.ExecuteNonQuery();
				SetSession(t, session);
				return true;
			}
			catch (Exception e) {
				throw e;
			}
		}


        /// <summary>
        /// Updates a record. Only those fields which are specified in ObjectAndProperties are updated.
        /// </summary>
        public bool UpdateEx(ObjectAndProperties ToUpdate) {
            return this.UpdateEx(ToUpdate, new HackFilter());
        }

        public bool UpdateEx(ObjectAndProperties ToUpdate, Filter filter) {
            DbCommand Command = this.GetNewCommand();
            DAUtils utils = new DAUtils(session);
            Command.Connection = this.GetConnection();
            Command.Transaction = this.GetTransaction();

            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE ");
            sbSql.Append(utils.GetTableName(ToUpdate.Object.GetType()));
            sbSql.Append(" SET ");
            foreach (System.Reflection.PropertyInfo pi in ToUpdate.Object.GetType().GetProperties()) {
                string FieldName = utils.GetFieldName(pi);
                // Properties with no mapped field (empty name) or not in the requested list are
                // left out of both the SET text and the parameters.
                if (FieldName != string.Empty && DAUtils.IsMember(pi.Name, ToUpdate.Properties)) {
                    sbSql.Append(string.Format("{0}=" + session.Options.ParameterSymbol + "{1},", FieldName, FieldName));
                    DbParameter Param = session.ProviderFactory.CreateParameter();
                    Param.ParameterName = session.Options.ParameterSymbol + FieldName;
                    Param.Value = pi.GetValue(ToUpdate.Object, null);
                    Command.Parameters.Add(Param);
                }
            }
            sbSql.Remove(sbSql.Length - 1, 1);//Remove the last comma

            sbSql.Append(" WHERE ");
            // The filter's parameters are added after the SET parameters, so they follow them in
            // order.
            this.SetFilterProperties(filter);
            sbSql.Append(filter.GetCondition());
            this.SetFilterParameters(Command, filter.GetDbParameters());

            Command.CommandText = sbSql.ToString();
            this.sql = Command.CommandText;
            utils.CheckAndRaiseExceptions(Command);
            PreprocessCommand(Command);
            Command.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Sets the entity type and session on the filter, so GetCondition can map property names
        /// to fields of T.
        /// </summary>
        private void SetFilterProperties(Filter filter) {
            if (filter == null) filter = new HackFilter();
            filter.EntityType = typeof(T);
            filter.Session = session;
        }

        /// <summary>
        /// Each option receives the session, and each sorter also receives the entity type used to
        /// resolve its property.
        /// </summary>
        private void SetOptionsProperties(Option[] options, Type type) {
            if (options != null) {
                foreach (Option option in options) {
                    option.Session = session;
                    if (option is Sorter) ((Sorter)option).EntityType = type;
                }
            }
        }

		/// <summary>
		/// Deletes the single row whose key matches the object's primary-key property, binding the
		/// key the same way as Update.
		/// </summary>
		public bool Delete(T t) {
			try {
				DbCommand Command = GetNewCommand();
				DAUtils utils = new DAUtils(session);
				Command.Connection = GetConnection();
                Command.Transaction = GetTransaction();
                Command.CommandText = new ObjectsInfo(this).GetDeleteSql(typeof(T));

                this.sql = Command.CommandText;

				Helper_ObjectsInfo HelperObjectsInfo = new Helper_ObjectsInfo(this);


                DbParameter parameter = session.ProviderFactory.CreateParameter();
                parameter.ParameterName = session.Options.ParameterSymbol + DAConstants.PRIMARY_KEY_PARAMETER_NAME;
                parameter.Value = utils.GetPropertyValue(t, GetPrimaryKeyPropertyName());
                Command.Parameters.Add(parameter);

				utils.CheckAndRaiseExceptions(Command);
				PreprocessCommand(Command);
				Command.ExecuteNonQuery();
				return true;
			}
			catch (Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// Removes every row that matches the filter condition; no entity instance is needed.
		/// </summary>
		public bool Delete(Filter filter) {
            DbCommand Command = this.GetNewCommand();
            DAUtils utils = new DAUtils(session);
            Command.CommandType = CommandType.Text;
            Command.Connection = this.GetConnection();
            Command.Transaction = this.GetTransaction();
            this.SetFilterProperties(filter);
            Command.CommandText = "DELETE FROM " + utils.GetTableName(typeof(T)) + " WHERE " + filter.GetCondition();
            this.SetFilterParameters(Command, filter.GetDbParameters());
            this.sql = Command.CommandText;
            PreprocessCommand(Command);
            Command.ExecuteNonQuery(); 
            return true;
        }

        /// <summary>
        /// Parameters are added only when FilterParametersAreUnique returns true; when it
        /// returns false, nothing is added.
        /// </summary>
        private void SetFilterParameters(DbCommand command, IList<DbParameter> FilterParameters) {
            DAUtils utils = new DAUtils(this.session);
            if (!utils.FilterParametersAreUnique(FilterParameters)) return;

            if (FilterParameters != null) {
                foreach (DbParameter parameter in FilterParameters) command.Parameters.Add(parameter);
            }
        }

        /// <summary>
        /// Loads every matching row with the default sorting just to count them.
        /// </summary>
        public bool Exists(Filter filter) {
            return this.FindAll(filter).Count > 0;
        }

		/// <summary>
		/// Returns the first row of the default-sorted FindAll result, or default(T) if there are
		/// no rows.
		/// </summary>
		public T Find(Filter filter) {
			this.SetFilterProperties(filter);
			IList list = FindAll(filter);
			if (list.Count > 0)
				return (T)list[0];
			else
				return default(T);
		}

		public T Find(Filter filter, params Option[] options) {
            this.SetFilterProperties(filter);
            IList list = this.FindAll(filter, options);
			if (list.Count > 0)
				return (T)list[0];
			else
				return default(T);
		}

		public IList FindAll(Filter filter) {
			this.SetFilterProperties(filter);
            return this.FindAll_UnTyped(filter, GetSorters());
		}

		public IList FindAll(Filter filter, params Option[] Options) {
			this.SetFilterProperties(filter);
            this.SetOptionsProperties(Options, typeof(T));
			return FindAll_UnTyped(filter, Options);
		}

        /// <summary>
        /// Unlike FindAll(filter), no default sorters are added; any ordering comes only from
        /// Options.
        /// </summary>
        public IList<T> FindAllByType(Filter filter, params Option[] Options) {
            this.session.ResetNextFilterIndex();

            this.SetFilterProperties(filter);
            this.SetOptionsProperties(Options, typeof(T));

            return this.GetAllByType(" WHERE " + filter.GetCondition(), filter.GetDbParameters(), Options); ;
        }

        public IList FindAll_UnTyped(Filter filter, params Option[] Options) {
            this.session.ResetNextFilterIndex();

            this.SetFilterProperties(filter);
            this.SetOptionsProperties(Options, typeof(T));
            return this.GetAll_UnTyped(" WHERE " + filter.GetCondition(), filter.GetDbParameters(), Options);
        }
		
		/// <summary>
		/// Runs the caller's complete SQL as given after DAUtils.EnsureParameters checks it. The
		/// List&lt;T&gt; that results is returned as an IList.
		/// </summary>
		public IList FindAllBySql(string Sql, params DbParameter[] Parameters) {
            DAUtils utils = new DAUtils(session);
            utils.EnsureParameters(Sql, Parameters);

            return (IList)this.InternalExecuteSqlAndReturnTypedList(Sql, Parameters);
		}

		/// <summary>
		/// Order of precedence: the session's sort info for T first, then an ascending sort on the
		/// configured primary-key property when SortType is PrimaryKey, and otherwise an ascending
		/// sort on the literal property "Id". Throws SessionNullException when no session is set.
		/// </summary>
		private Sorter[] GetSorters() {
			List<Sorter> OrderByList = new List<Sorter>();
            if (session == null) throw new RalriNix.Exceptions.SessionNullException();

            if (session.HasSortInfo(typeof(T))) {
                return session.GetSorters(typeof(T));
            }
            else if (session.Options.SortType == SortType.PrimaryKey) {
                Sorter ob = new AscendingSorter(session.Options.PrimaryKeyPropertyName);
                ob.EntityType = typeof(T);
                OrderByList.Add(ob);
                return OrderByList.ToArray();
            }

            OrderByList.Add(new AscendingSorter("Id"));
            return OrderByList.ToArray();
		}

        /// <summary>
        /// Lets the session's optional converter change the command just before execution, then
        /// records the command in LastCommand.
        /// </summary>
        private void PreprocessCommand(DbCommand command) {
            if (session.Options.Converter != null) session.Options.Converter.Convert(command);
            LastCommand = command;
        }

		/// <summary>
		/// The statement text comes from ObjectsInfo.GetDeleteAllSql for T.
		/// </summary>
		public bool DeleteAll() {
			DbCommand Command = GetNewCommand();
			DAUtils utils = new DAUtils(session);
			Command.Connection = GetConnection();
			Command.Transaction = GetTransaction();
			Command.CommandText = new ObjectsInfo(this).GetDeleteAllSql(typeof(T));
            this.sql = Command.CommandText;
			PreprocessCommand(Command);
			Command.ExecuteNonQuery();
			return true;
		}

		/// <summary>
		/// The TRUNCATE TABLE text is built here directly, so it runs only on databases that accept
		/// that statement.
		/// </summary>
		public bool Truncate() {
			DbCommand Command = GetNewCommand();
			DAUtils utils = new DAUtils(session);
			Command.Connection = GetConnection();
			Command.Transaction = GetTransaction();
            Command.CommandText = "TRUNCATE TABLE " + utils.GetTableName(typeof(T)); ;
            this.sql = Command.CommandText;
			PreprocessCommand(Command);
			Command.ExecuteNonQuery();
			return true;
		}

        /// <summary>
        /// Asks for one row ordered by ascending primary key, with no filter. GetAllByType adds no
        /// row limit on MS Access, so there every row is read and only the first is kept.
        /// </summary>
        public T FindFirst() {
            string filterSql = "";

            IList<T> list = this.GetAllByType(filterSql, null, new TopRowOption(1), new AscendingSorter(this.session.Options.PrimaryKeyPropertyName));
            if (list.Count > 0)
                return list[0];
            else
                return default(T);
        }

        /// <summary>
        /// Same as FindFirst, but with a descending primary-key sort so the highest key comes
        /// first.
        /// </summary>
        public T FindLast() {
            string filterSql = "";

            IList<T> list = this.GetAllByType(filterSql, null, new TopRowOption(1), new DescendingSorter(this.session.Options.PrimaryKeyPropertyName));
            if (list.Count > 0)
                return list[0];
            else
                return default(T);
        }

        /// <summary>
        /// FindAllByType adds no MS Access wrapping, so on that database every matching row is read
        /// before the first is taken.
        /// </summary>
        public T FindFirst(Filter filter) {
            this.SetFilterProperties(filter);

            IList<T> list = this.FindAllByType(filter, new TopRowOption(1), new AscendingSorter(this.session.Options.PrimaryKeyPropertyName));
            if (list.Count > 0)
                return list[0];
            else
                return default(T);
        }

        public T FindLast(Filter filter) {
            this.SetFilterProperties(filter);

            IList<T> list = this.FindAllByType(filter, new TopRowOption(1), new DescendingSorter(this.session.Options.PrimaryKeyPropertyName));
            if (list.Count > 0)
                return list[0];
            else
                return default(T);
        }


        /// <summary>
        /// The cast holds because GetAll always builds an ArrayList.
        /// </summary>
        public object[] GetAllAsArray() {
            ArrayList list = (ArrayList)GetAll();
            return list.ToArray();
        }

        /// <summary>
        /// The cast holds because the typed path always creates a List&lt;T&gt;.
        /// </summary>
        public T[] GetAllAsTypedArray() {
            List<T> list = (List<T>)(object)GetAllByType();
            return list.ToArray();
        }

        public object[] FindAllAsArray(Filter filter) {
            ArrayList list = (ArrayList)FindAll(filter);
            return list.ToArray();
        }

        /// <summary>
        /// Passes no options, so the rows come back without an ORDER BY.
        /// </summary>
        public T[] FindAllAsTypedArray(Filter filter) {
            List<T> list = (List<T>)(object)FindAllByType(filter);
            return list.ToArray();
        }

        /// <summary>
        /// This is NOT a general purpose or END-TO-END function. Don't rely on it fully.
        /// </summary>
        public bool HasDependencies(object entity) {

            DAUtils utils = new DAUtils(session);

            foreach (DependencyInfo dependencyInfo in session.Options.DependencyInfoList) {

            }
            return false;
        }

        /// <summary>
        /// Delegates to DAUtils to fill the command's parameters from the properties of t.
        /// </summary>
        public void SetStoredProcedureParameters(DbCommand command, object t) {
            DAUtils utils = new DAUtils(session);
            utils.SetStoredProcedureParameters(command, t);
        }

    	/// <summary>
    	/// Writes NewId into every public property whose name equals the configured primary-key
    	/// property name; that property must accept an int.
    	/// </summary>
    	private void SetId(object obj, int NewId) {
			System.Type objtype = obj.GetType();
			
			;
			foreach (System.Reflection.PropertyInfo pi in objtype.GetProperties()) {
				if (pi.Name == GetPrimaryKeyPropertyName())
					pi.SetValue(obj, NewId, null);
			}
		}

		/// <summary>
		/// Any public property named "Session" receives s; types without one are left as they are.
		/// </summary>
		private void SetSession(object obj, RalriNixSession s) {
			System.Type objtype = obj.GetType();
			foreach (System.Reflection.PropertyInfo pi in objtype.GetProperties()) {
				if (pi.Name == "Session")
					pi.SetValue(obj, s, null);
			}
		}

		public RalriNixSession GetSession() {
			return session;
		}

		public DbConnection GetActiveConnection() {
			return GetConnection();
		}
	}
    
}
