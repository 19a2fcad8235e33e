using System;
using RalriNix.Exceptions;

namespace RalriNix
{
	/// <summary>
	/// This class contains the detailed informmation for the object of a particular type.
	/// This is a helper class, however, and is mainly used internally.
	/// </summary>
	public class ObjectInfo
	{
		Type object_type;
		string table_name;
		string insert_sql;
		string new_id_sql;
		string delete_sql;
		string update_sql;
		string delete_all_sql;
		IInfoProvider InfoProvider;

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="type">Type object of the object for which to store the information.</param>
		/// <param name="InfoProvider">A class which provides the basic information about the object.</param>
		public ObjectInfo(Type type, IInfoProvider InfoProvider)
		{
			// The utility is built without a session, since only the table name is read from the
			// type here.
			DAUtils utils = new DAUtils(null);
			this.InfoProvider = InfoProvider;
			this.object_type = type;
			this.table_name = utils.GetTableName(this.object_type);
			this.CreateSqls();
		}

		/// <summary>
		/// Gets or sets the Type object of the object represented by this object.
		/// </summary>
		public Type ObjectType
		{
			get { return object_type; }
			set { object_type = value; }
		}

		/// <summary>
		/// Gets or sets the name of the table associated with the object represented by this object.
		/// </summary>
		public string TableName
		{
			get { return table_name; }
			set { table_name = value; }
		}

		public string InsertSql
		{
			get { return insert_sql; }
		}

		public string NewIdSql
		{
			get { return new_id_sql; }
		}

		public string UpdateSql
		{
			get { return update_sql; }
		}

		public string DeleteSql
		{
			get { return delete_sql; }
		}

		public string DeleteAllSql
		{
			get { return delete_all_sql; }
		}

		private void CreateSqls()
		{
			Helper_ObjectsInfo helper = new Helper_ObjectsInfo(InfoProvider);
			this.insert_sql = helper.GetInsertSql(this.object_type);
			this.new_id_sql = helper.GetNewIdSql(this.object_type);
			this.update_sql = helper.GetUpdateSql(this.object_type);
			this.delete_sql = helper.GetDeleteSql(this.object_type);
			this.delete_all_sql = helper.GetDeleteAllSql(this.object_type);
		}
	}

	public class ObjectsInfo
	{
		IInfoProvider InfoProvider;

		public ObjectsInfo(IInfoProvider InfoProvider)
		{
			this.InfoProvider = InfoProvider;
		}

		/// <summary>
		/// ObjectInfo is cached per session under the full type name. It is built on first request,
		/// and all its SQL text is created at that point.
		/// </summary>
		private ObjectInfo GetObjectInfo(Type type)
		{
			object info = InfoProvider.GetSession().ObjectsCacheTable[type.ToString()];
			if (info == null)
			{
				info = new ObjectInfo(type, InfoProvider);
				// Add throws on a duplicate key, so two callers filling the same type at once can
				// fail.
				InfoProvider.GetSession().ObjectsCacheTable.Add(type.ToString(), info);
			}
			return (ObjectInfo)info;
		}

		public string GetInsertSql(Type type)
		{
			return GetObjectInfo(type).InsertSql;
		}

		public string GetNewIdSql(Type type)
		{
			return GetObjectInfo(type).NewIdSql;
		}

		public string GetUpdateSql(Type type)
		{
			return GetObjectInfo(type).UpdateSql;
		}

		public string GetDeleteSql(Type type)
		{
			return GetObjectInfo(type).DeleteSql;
		}

		public string GetDeleteAllSql(Type type)
		{
			return GetObjectInfo(type).DeleteAllSql;
		}
	}
}
