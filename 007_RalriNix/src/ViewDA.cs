using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace RalriNix
{
	/// <summary>
	/// This class is used to read data of a particular SQL view.
	/// </summary>
	public class ViewDA
	{
		RalriNixSession session;
		DAUtils utils;
		DbTransaction Transaction = null;

		/// <summary>
		/// Gets or sets the Session handle for this instance.
		/// </summary>
		public RalriNixSession Session
		{
			get { return session; }
			set { this.session = value; }
		}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="session">Session handle</param>
		public ViewDA(RalriNixSession session)
		{
			this.session = session;
			utils = new DAUtils(this.session);
		}

		/// <summary>
		/// Gets a typed list of  objects representing all the records of a particular view.
		/// </summary>
		/// <typeparam name="T">Class type of the view object to be returned.</typeparam>
		/// <returns>Typed List</returns>
		public IList<T> GetAllByType<T>()
		{
			string sql = utils.GetViewSql(typeof(T));
			if (string.IsNullOrEmpty(sql)) throw new ApplicationException(typeof(T).ToString()+" - View Sql should not be empty!");
			return this.InternalExecuteSqlAndReturnTypedList<T>(sql, null);
		}
		/// <summary>
		/// Gets an untyped list of  objects representing all the records of a particular view.
		/// </summary>
		/// <typeparam name="T">Class type of the view object to be returned.</typeparam>
		/// <returns>Untyped List</returns>
		public IList GetAll<T>()
		{
			string sql = utils.GetViewSql(typeof(T));
			if (string.IsNullOrEmpty(sql)) throw new ApplicationException(typeof(T).ToString()+" - View Sql should not be empty!");
			return this.InternalExecuteSqlAndReturnUntypedList<T>(sql, null);
		}


		/// <summary>
		/// Gets an untyped list of  objects representing all the records of a particular view.
		/// </summary>
		/// <typeparam name="T">Class type of the view object to be returned.</typeparam>
		/// <param name="options">Option objects which apply for the query like sorting</param>
		/// <returns>Untyped List</returns>
		public IList GetAll<T>(params Option[] options)
		{
			SetOptionsProperties(options, typeof(T));
			string sql = AttachTopRows(utils.GetViewSql(typeof(T)), options);

			sql += AttachOptions<T>(options);

			if (string.IsNullOrEmpty(sql)) throw new ApplicationException(typeof(T).ToString()+" - View Sql should not be empty!");
			return this.InternalExecuteSqlAndReturnUntypedList<T>(sql, null);
		}

		private void SetOptionsProperties(Option[] options, Type type)
		{
			foreach (Option option in options)
			{
				option.Session = session;
				if (option is Sorter)((option as Sorter)).EntityType = type;
			}
		}

		/// <summary>
		/// Runs the query on the session connection and maps every row to a new T, which needs a
		/// public parameterless constructor. Rows are read in the order the query returns them.
		/// </summary>
		private IList<T> InternalExecuteSqlAndReturnTypedList<T>(string sql, IList<DbParameter> FilterParameters)
		{
			IList<T> list = new List<T>();
			DbCommand command = utils.GetNewCommand();
			command.CommandText = sql;
			command.Connection = utils.GetConnection();

			// The transaction field is never assigned here, so commands run with no transaction
			// unless that changes.
			command.Transaction = GetTransaction();

			SetFilterParameters(command, FilterParameters);

			// The reader is not closed if mapping throws, which can leave the connection busy for
			// the next command.
			DbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				T t = Activator.CreateInstance<T>();
				utils.AssignPropertiesFromFields(t, reader);
				list.Add(t);
			}
			reader.Close();
			return list;
		}

		/// <summary>
		/// Same steps as the typed variant, but the result is an ArrayList so callers get an
		/// untyped IList.
		/// </summary>
		private IList InternalExecuteSqlAndReturnUntypedList<T>(string sql, IList<DbParameter> FilterParameters)
		{
			IList list = new ArrayList();
			DbCommand command = utils.GetNewCommand();
			command.CommandText = sql;
			command.Connection = utils.GetConnection();

			command.Transaction = GetTransaction();
			// The session's converter rewrites what the database lacks, such as TOP on SQLite.
			if (session.Options.Converter != null) session.Options.Converter.Convert(command);

			SetFilterParameters(command, FilterParameters);

			DbDataReader reader = command.ExecuteReader();
			while (reader.Read())
			{
				T t = Activator.CreateInstance<T>();
				utils.AssignPropertiesFromFields(t, reader);
				list.Add(t);
			}
			reader.Close();
			return list;
		}

		private DbTransaction GetTransaction()
		{
			return Transaction;
		}

		/// <summary>
		/// Gets a typed list of  objects representing all the records of a particular view.
		/// </summary>
		/// <typeparam name="T">Class type of the view object to be returned.</typeparam>
		/// <param name="filter">Filter Object to filter out the records</param>
		/// <returns>Typed List</returns>
		public IList<T> FindAllByType<T>(Filter filter)
		{
			SetFilterProperties(filter, typeof(T));
			string sql = utils.GetViewSql(typeof(T));
			// The filter text is appended after the view SQL, so the view SQL must end where a
			// WHERE or AND can follow it.
			sql += GetAndOrWhere(sql)
				+ filter.GetConditionForView();
			if (string.IsNullOrEmpty(sql)) throw new ApplicationException(typeof(T).ToString()+" - View Sql should not be empty!");

			return this.InternalExecuteSqlAndReturnTypedList<T>(sql, filter.GetDbParameters());
		}

		/// <summary>
		/// Picks the joining keyword for a filter condition: " and " when the view SQL already
		/// holds a standalone "where", and " where " otherwise.
		/// </summary>
		private string GetAndOrWhere(string s)
		{
			if (string.IsNullOrEmpty(s)) return string.Empty;
			else
				if (ContainsWholeWord(s, "where")) return " and ";
				else return " where ";
		}

		/// <summary>
		/// Matching is case-insensitive. Only the first occurrence of the word is tested, so a
		/// later standalone "where" is missed if an earlier one sits inside a longer word.
		/// </summary>
		private bool ContainsWholeWord(string main, string sub)
		{
			main = main.ToLower();
			sub = sub.ToLower();
			// Any text that starts or ends with the word counts as a match, whatever comes right
			// after or before it.
			if (main.StartsWith(sub) || main.EndsWith(sub)) return true;
			int ix = main.IndexOf(sub);
			if (ix>0)
				if (!IsAlphabet(main[ix - 1]) && !IsAlphabet(main[ix + sub.Length]))
					return true;
			return false;
		}

		private bool IsAlphabet(char c)
		{
			if (c >= 'a' && c <= 'z' || c >='A' && c <='Z') return true;
			return false;
		}

		/// <summary>
		/// Gets an untyped list of  objects representing all the records of a particular view.
		/// </summary>
		/// <typeparam name="T">Class type of the view object to be returned.</typeparam>
		/// <param name="filter">Filter Object to filter out the records</param>
		/// <returns>Untyped List</returns>
		public IList FindAll<T>(Filter filter)
		{
			SetFilterProperties(filter, typeof(T));
			string Sql = utils.GetViewSql(typeof(T));
			Sql += GetAndOrWhere(Sql)
				+ filter.GetConditionForView();
			if (string.IsNullOrEmpty(Sql)) throw new ApplicationException(typeof(T).ToString()+" - View Sql should not be empty!");

			return this.InternalExecuteSqlAndReturnUntypedList<T>(Sql, filter.GetDbParameters());
		}

		/// <summary>
		/// Gets an untyped list of  objects representing all the records of a particular view.
		/// </summary>
		/// <typeparam name="T">Class type of the view object to be returned.</typeparam>
		/// <param name="filter">Filter Object to filter out the records</param>
		/// <param name="options">Options for the query like sorting</param>
		/// <returns>Untyped List</returns>
		public IList FindAll<T>(Filter filter, params Option[] options)
		{
			SetFilterProperties(filter, typeof(T));
			SetOptionsProperties(options, typeof(T));
			string sql = utils.GetViewSql(typeof(T));
			sql += GetAndOrWhere(sql)
				+ filter.GetConditionForView();

			sql = AttachTopRows(sql, options) + AttachOptions<T>(options);

			if (string.IsNullOrEmpty(sql)) throw new ApplicationException(typeof(T).ToString()+" - View Sql should not be empty!");

			return this.InternalExecuteSqlAndReturnUntypedList<T>(sql, filter.GetDbParameters());
		}

		/// <summary>
		/// A TopRowOption wraps the query as "SELECT TOP n * FROM (...) ViewRows", as BaseDA does on Access;
		/// the ORDER BY is added after it, so the top rows are taken in that order.
		/// </summary>
		private string AttachTopRows(string sql, Option[] options)
		{
			foreach (Option option in options)
				if (option is TopRowOption) return "SELECT" + option.GetCondition() + " * FROM (" + sql + ") ViewRows";
			return sql;
		}

		/// <summary>
		/// Builds the ORDER BY clause, with one item per sorter, separated by commas. An empty or
		/// null array, or one with no sorter, adds nothing.
		/// </summary>
		private string AttachOptions<T>(params Option[] options)
		{
			string Sql = string.Empty;
			if (options!=null && options.Length >0)
			{
				Sql += " ORDER BY ";
				int ix = 0;
				foreach (Option option in options)
				{
					if (option is TopRowOption) continue;
					// Sorters need the entity type to resolve property names into field names, so
					// it is set again before GetCondition runs.
					if (option is Sorter) (option as Sorter).EntityType = typeof(T);
					if (ix > 0) Sql += ", ";
					Sql += option.GetCondition();
					ix++;
				}
				if (ix == 0) Sql = string.Empty;
			}
			return Sql;
		}

		private void SetFilterProperties(Filter filter, Type type)
		{
			filter.EntityType = type;
			filter.Session = session;
		}

		/// <summary>
		/// Parameters are added only when the utility finds their names unique. When it returns false the
		/// method returns early and the command gets none of them.
		/// </summary>
		private void SetFilterParameters(DbCommand command, IList<DbParameter> FilterParameters)
		{
			if (FilterParameters != null && FilterParameters.Count > 0)
			{
				if (utils.FilterParametersAreUnique(FilterParameters)==false) return;
				foreach (DbParameter param in FilterParameters)
					command.Parameters.Add(param);
			}
		}
	}
}
