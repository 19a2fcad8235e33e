using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Collections;

namespace RalriNix
{
	/// <summary>
	/// This interface defines the base functionalities that need to be implemented for any SQL Wrapper implementation.
	/// </summary>
	/// <typeparam name="T">Type object of the class on which the operations are to be performed.</typeparam>
    public interface IBaseDA<T>
    {
		/// <summary>
		/// Deletes any set of records upon a particular database table as defined by the filter attribute.
		/// </summary>
		/// <param name="filter">Filter Attribute to be matched against.</param>
		/// <returns></returns>
		bool Delete(Filter filter);

		bool Delete(T t);
		bool DeleteAll();
		bool Truncate();
		IList FindAll(Filter filter);
		IList FindAll(Filter filter, params Option[] Options);
		IList<T> FindAllByType(Filter filter, params Option[] Options);
		IList FindAllBySql(string Sql, params DbParameter[] Parameters);
		bool Exists(Filter filter);
		IList GetAll(params Option[] Options);
		IList GetAll();
		IList<T> GetAllByType();
		/// <summary>
		/// Two overloads exist, so a nullable id can be passed straight through.
		/// </summary>
		T GetById(int? id);
		T GetById(int id);
		IList GetDistinctOf(params string[] PropertyNames);
		IList GetDistinctOf(Filter filter, params string[] PropertyNames);
		object GetFunctionOf(string Function, string PropertyName);
		object GetFunctionOf(string Function, string PropertyName, Filter filter);
		object GetMaxOf(string PropertyName, Filter filter);
		object GetMaxOf(string PropertyName);

		/// <summary>
		/// Inserts a particular record in the table aggregated by the Database Object.
		/// </summary>
		/// <param name="t"></param>
		/// <param name="NewId"></param>
		bool Insert(T t, out int NewId);
		/// <summary>
		/// Inserts a particular record in the table aggregated by the Database Object.
		/// </summary>
		/// <param name="t"></param>
		bool Insert(T t);
		string Sql { get; }
		/// <summary>
		/// Updates a particular record in the table aggregated by the Database Object.
		/// </summary>
		/// <param name="t"></param>
		bool Update(T t);
		bool UpdateEx(ObjectAndProperties ToUpdate, Filter filter);
		bool UpdateEx(ObjectAndProperties ToUpdate);
		T FindFirst();
		T FindLast();
		T FindFirst(Filter filter);
		T FindLast(Filter filter);

		object[] GetAllAsArray();
		object[] FindAllAsArray(Filter filter);
		T[] GetAllAsTypedArray();
		T[] FindAllAsTypedArray(Filter filter);
	}
}
