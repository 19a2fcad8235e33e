/*
 * Base for condition objects that turn an entity property into a parameterized SQL predicate. A
 * subclass supplies the operator through GetKeyOperator; GetCondition or GetConditionForView
 * resolves the property to a mapped column name, takes the next index from the session and builds
 * the text, and GetDbParameters then builds the matching parameter from Value. The parameter name
 * reuses the FieldName and AssignedIndex set by the condition call, so the condition must be built
 * before the parameters. Nested filters with no session of their own use their Container's.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

using RalriNix;
using RalriNix.Exceptions;
using System.Collections;

namespace RalriNix
{
	public abstract class Filter
	{
	    public Type EntityType;
	    private RalriNixSession session;
	    private Filter container;

	    protected string Property;
	    protected object Value;
	    /// <summary>
	    /// Cached on first resolution; a value set beforehand skips the property lookup.
	    /// </summary>
	    protected string FieldName;
        /// <summary>
        /// Set by each condition call and reused by GetDbParameters so the parameter name matches
        /// the placeholder.
        /// </summary>
        protected int AssignedIndex;

        public Filter Container
        {
            get { return container; }
            set { container = value; }
        }
        
        public RalriNixSession Session
        {
            // Walks up the Container chain when no session is set on this filter.
            get { return this.session != null? this.session: Container.Session; }
            set { session = value; }
        }
        
	    public virtual string GetCondition()
	    {
			if (string.IsNullOrEmpty(FieldName)) FieldName = GetFieldName(Property);
			
			AssignedIndex = Session.GetNextFilterIndex();

			// Example: FieldName "t.Name", operator " NOT LIKE ", symbol @ and index 3 give
			// "t.Name  NOT LIKE  @FP_tName3"; the dot is dropped from the placeholder.
			return FieldName + " " + GetKeyOperator() + " " + Session.Options.ParameterSymbol + "FP_" + RemChars(FieldName) + "" +AssignedIndex;
		}
	    
	    public virtual string GetConditionForView()
	    {
			// Uses the view-aware name, which may be ConditionFieldName instead of FieldName.
			if (string.IsNullOrEmpty(FieldName)) FieldName = GetFieldNameForView(Property);

			AssignedIndex = Session.GetNextFilterIndex();

			return FieldName + " " + GetKeyOperator() + " " + Session.Options.ParameterSymbol + "FP_" + RemChars(FieldName) + "" +AssignedIndex;
	    }
	    public virtual IList<DbParameter> GetDbParameters()
	    {
	        IList<DbParameter> list = new List<DbParameter>();
	        
	        if (string.IsNullOrEmpty(FieldName)) FieldName = GetFieldName(Property);
	        DbParameter parameter = Session.ProviderFactory.CreateParameter();

			// Carries no parameter symbol, unlike the placeholder in the condition text: FP_tName3
			// for the example above.
			parameter.ParameterName = "FP_" + RemChars(FieldName) +AssignedIndex;
	        parameter.Value = Value;

	        list.Add(parameter);
	        
	        return list;
	    }

	    /// <summary>
	    /// Removes dots so a qualified name such as t.Name becomes tName inside parameter names.
	    /// </summary>
	    public string RemChars(string name)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            name = name.Replace(".", "");

            return name;
        }
	    /// <summary>
	    /// The base returns empty; each subclass supplies its comparison operator.
	    /// </summary>
	    protected virtual string GetKeyOperator()
	    {
	        return string.Empty;
	    }

	    /// <summary>
	    /// Throws FilterPropertyNotFoundException both when EntityType is unset and when the
	    /// property has no mapped field.
	    /// </summary>
	    protected string GetFieldName(string Property)
	    {
	        if (EntityType != null)
	        {
	            string name = new DAUtils(Session).GetFieldName(EntityType, Property);
	            
	            if (name != string.Empty)
	                return name;
	        }
	        
	        throw new FilterPropertyNotFoundException(Property);
	    }

	    protected string GetFieldNameForView(string Property)
	    {
	        if (EntityType != null)
	        {
	            string name = new DAUtils(Session).GetFieldNameForView(EntityType, Property);
	            
	            if (name != string.Empty)
	                return name;
	        }
	        
	        throw new FilterPropertyNotFoundException(Property);
	    }

	    private string GetFieldName(object obj, string Property)
	    {
	        Type type = obj.GetType();

	        PropertyInfo[] pInfos = type.GetProperties();

	        foreach (PropertyInfo pinfo in pInfos)
	        {
	            if (pinfo.Name.ToLower() == Property.ToLower())
	                return new DAUtils(Session).GetFieldName(pinfo);
	        }

	        throw new FilterPropertyNotFoundException(Property);
	    }

	    /// <summary>
	    /// The last case-insensitive name match wins because the loop does not stop early. Null
	    /// values and DateTime.MinValue are rejected so a filter is never built from an unset
	    /// value.
	    /// </summary>
	    protected object GetValue(object obj, string Property)
	    {
	        PropertyInfo pinfofound = null;
	        Type type = obj.GetType();

	        PropertyInfo[] pInfos = type.GetProperties();

	        foreach (PropertyInfo pinfo in pInfos)
	        {
	            if (pinfo.Name.ToLower() == Property.ToLower())
	                pinfofound = pinfo;
	        }

	        if (pinfofound != null)
	        {
	            object value = pinfofound.GetValue(obj, null);

	            if (value == null)
					throw new ApplicationException("Filter Creation: Value is null for '" + Property + "' for " + type.ToString());

	            if (pinfofound.PropertyType == typeof(DateTime) &&
					((DateTime)value).Equals(DateTime.MinValue))
					throw new ApplicationException("Filter Creation: DateTime value is min value for '" + Property + "' for " + type.ToString());
	            
	            return value;
	        }
	        
	        throw new FilterPropertyNotFoundException(Property);
	    }

	    protected string GetFormattedValue(object obj, string Property)
	    {
			return GetFormattedValue(obj, Property, false);
	    }

	    /// <summary>
	    /// Renders a property value as a SQL literal: strings and DateTimes are quoted, bools
	    /// become 1 or 0, anything else uses ToString. Example: O'Brien with EnableLike becomes
	    /// '%O''Brien%'.
	    /// </summary>
	    protected string GetFormattedValue(object obj, string Property, bool EnableLike)
	    {
	        PropertyInfo pinfofound = null;
	        Type type = obj.GetType();

	        PropertyInfo[] pInfos = type.GetProperties();

	        foreach (PropertyInfo pinfo in pInfos)
	        {
	            if (pinfo.Name.ToLower() == Property.ToLower())
	                pinfofound = pinfo;
	        }

	        if (pinfofound != null)
	        {
	            string value = pinfofound.GetValue(obj, null).ToString();
	            
	            if (pinfofound.PropertyType == typeof(DateTime) 
	                || pinfofound.PropertyType == typeof(string))
	                return QuotedStr(value, EnableLike);
	            else if (pinfofound.PropertyType == typeof(bool))
	                return ConvertStringToBit(value).ToString();
	            else
	            	return value;
	        }
	        
	        throw new FilterPropertyNotFoundException(Property);
	    }
	    
	    /// <summary>
	    /// Matches exactly "True", the text bool.ToString produces; anything else gives 0.
	    /// </summary>
	    private byte ConvertStringToBit(string Value)
	    {
	        if (Value == "True")
	            return 1;
	        else
	        	return 0;
	    }

	    /// <summary>
	    /// Same formatting as GetFormattedValue, but the value arrives as a string, the property
	    /// type comes from type, and LIKE wildcards are never added.
	    /// </summary>
	    protected string GetFormattedValueForInFilters(Type type, string Value, string Property)
	    {
	        PropertyInfo pinfofound = null;

	        PropertyInfo[] pInfos = type.GetProperties();

	        foreach (PropertyInfo pinfo in pInfos)
	        {
	            if (pinfo.Name.ToLower() == Property.ToLower())
	                pinfofound = pinfo;
	        }

	        if (pinfofound != null)
	        {
	            string value = Value.ToString();
	            
	            if (pinfofound.PropertyType == typeof(DateTime) 
	                || pinfofound.PropertyType == typeof(string))
	                return QuotedStr(value, false);
	            else if (pinfofound.PropertyType == typeof(bool))
	                return ConvertStringToBit(value).ToString();
	            else
	            	return value;
	        }
	        
	        throw new FilterPropertyNotFoundException(Property);
	    }

	    /// <summary>
	    /// Wildcards are added before quoting, and single quotes are doubled so the literal stays
	    /// closed.
	    /// </summary>
	    private string QuotedStr(string Input,bool EnableLike)
	    {
	        if (EnableLike)
	            Input = "%" + Input + "%";

	        return Input = "'" + Input.Replace("'", "''") + "'";
	    }
	}
}
