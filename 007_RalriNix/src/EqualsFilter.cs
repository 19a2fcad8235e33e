/*
 * Equality filter on a property; for the DateOnly match type it becomes a range covering the whole
 * day of a DateTime value. GetCondition or GetConditionForView stores the field name and draws two
 * filter indexes from the Session. GetDbParameters then names its two parameters with those
 * indexes, so a condition method must run before it. With MatchType.None, the condition and
 * parameter methods defer to the base Filter.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RalriNix.Exceptions;

namespace RalriNix
{
    public class EqualsFilter : Filter
    {
        MatchType MatchType;
        private int index1;
        private int index2;

        public EqualsFilter(string Property,object Value)
        {
            this.Property = Property;
            this.Value = Value;
        }

        public EqualsFilter(string Property, object Value,MatchType mtype)
        {
            // A match type other than None needs a DateTime value; a null or non-date value throws
            // DateMatchTypeException before any field is set.
            if (mtype!= MatchType.None && Value as DateTime? == null)
                throw new DateMatchTypeException();

            this.Property = Property;
            this.Value = Value;
            this.MatchType = mtype;
        }

        protected override string GetKeyOperator()
        {
            return "=";
        }

        public override string GetCondition()
        {
            if (MatchType == MatchType.None)
                return base.GetCondition();
           

            FieldName = GetFieldName(Property);
           
            return GetNewCondition();
        }

        public override string GetConditionForView()
        {
            if (MatchType == MatchType.None)
                return base.GetConditionForView();
            
            
            FieldName = GetFieldNameForView(Property);

            return GetNewCondition();
        }

        private string GetNewCondition()
        {
            if (MatchType == MatchType.DateOnly)
            {   
                // Both indexes are kept in fields because GetDbParameters builds its parameter
                // names from them, and those names must match the placeholders written here.
                index1 = Session.GetNextFilterIndex();
                index2 = Session.GetNextFilterIndex();

                string cond = "("+FieldName + " >= " + Session.Options.ParameterSymbol+"FP_"+RemChars(FieldName) + index1.ToString() + " and "+FieldName;

                // Access gets a strict upper bound against midnight of the next day; other
                // databases get an inclusive bound at the day's last millisecond (see
                // GetParameterValue2).
                if (Session.Options.DbType == SLDbType.MSAccess)
                    cond += " < ";
                else
                    cond += " <= ";

                cond += Session.Options.ParameterSymbol + "FP_"+RemChars(FieldName) + index2.ToString()+")";

                return cond;
            }
            else
                return string.Empty;
        }


        public override  IList<DbParameter> GetDbParameters()
        {
            
            if (MatchType == MatchType.None)
                return base.GetDbParameters();

            if (MatchType == MatchType.DateOnly)
            {
                IList<DbParameter> pars = new List<DbParameter>();
                
                // If no condition method has run yet, the field name falls back to the non-view
                // form.
                if (string.IsNullOrEmpty(FieldName))
                    FieldName = GetFieldName(Property);

                    
                DbParameter par = Session.ProviderFactory.CreateParameter();
                par.ParameterName ="FP_"+ RemChars(FieldName) + index1;
                par.Value = GetParameterValue1();
                par.DbType = DbType.Date;
                pars.Add(par);

                DbParameter par2 = Session.ProviderFactory.CreateParameter();
                par2.ParameterName = "FP_"+RemChars(FieldName) + index2;
                par2.Value = GetParameterValue2();
                // The Access upper bound is a pure date, so it is typed Date; elsewhere the
                // 23:59:59.999 time part must be kept, so it is typed DateTime.
                par2.DbType = Session.Options.DbType == SLDbType.MSAccess ? DbType.Date : DbType.DateTime;
                pars.Add(par2);

                return pars;
            }

            return null;
        }

        private object GetParameterValue1()
        {
            DateTime d = (DateTime)Value;
            if (MatchType == MatchType.DateOnly)
                return new DateTime(d.Year,d.Month,d.Day);
            else
                return (DateTime)Value;
        }

        private object GetParameterValue2()
        {
            DateTime d = (DateTime)Value; 
            // Example: a value at 14:30 on day d gives d at 00:00 as the lower bound, and an upper
            // bound of d+1 at 00:00 for Access, otherwise d at 23:59:59.999.
            if (MatchType == MatchType.DateOnly)
                if (Session.Options.DbType == SLDbType.MSAccess)
                {                    
                    d = new DateTime(d.Year,d.Month,d.Day);
                    DateTime d2 = d.AddDays(1);
                    return d2;
                }
                else
                    return new DateTime(d.Year, d.Month, d.Day,23,59,59,999);
            else
                return (DateTime)Value;
        }

    }
}
