/*
 * Filter excluding rows whose column equals a value. With MatchType.None it defers to the base
 * filter; with DateOnly it requires a DateTime and instead excludes the whole day, rendering
 * "(field < start or field > end)" with two parameters. The condition methods set FieldName and
 * take two indexes from the session, and GetDbParameters names its parameters from those same
 * indexes, so a condition must be rendered before the parameters are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RalriNix.Attributes;
using RalriNix.Exceptions;

namespace RalriNix
{
    public class NotEqualsFilter : Filter
    {
        private MatchType MatchType;
        /// <summary>
        /// Indexes reserved by the last rendered condition; they stay 0 if GetDbParameters runs
        /// first.
        /// </summary>
        private int index1;
        private int index2;

        public NotEqualsFilter(string Property, object Value)
        {
            this.Property = Property;
            this.Value = Value;
        }

        public NotEqualsFilter(string Property, object Value, MatchType mtype)
        {
            if (mtype != MatchType.None && !(Value is DateTime))
                throw new DateMatchTypeException();

            this.Property = Property;
            this.Value = Value;
            this.MatchType = mtype;
        }

        protected override string GetKeyOperator()
        {
            return "<>";
        }

        public override string GetCondition()
        {
            if (this.MatchType == MatchType.None)
                return base.GetCondition();

            else
            {
                FieldName = GetFieldName(this.Property);
                return GetNewCondition();
            }
        }

        private string GetNewCondition()
        { 
            if (this.MatchType == MatchType.DateOnly)
            {
                // Each call reserves a fresh pair, so rendering the condition twice renames the
                // placeholders, and only the latest pair is used for the parameters.
                index1 = Session.GetNextFilterIndex();
                index2 = Session.GetNextFilterIndex();

                string condition;

                condition = "(" + FieldName + " < " + Session.Options.ParameterSymbol + "FP_" + RemChars(FieldName) + index1 + " or " + FieldName + " > " + Session.Options.ParameterSymbol + "FP_" + RemChars(FieldName) + index2 + ")";

                return condition;
            }

            return string.Empty;
        }

        public override string GetConditionForView()
        {
            if (this.MatchType == MatchType.None)
                return base.GetConditionForView();

            else
            {
                FieldName = GetFieldNameForView(this.Property);
                return GetNewCondition();
            }
        }

        public override IList<DbParameter> GetDbParameters()
        {
            if (this.MatchType == MatchType.None)
                return base.GetDbParameters();

            else if (this.MatchType == MatchType.DateOnly)
            {
                IList<DbParameter> list = new List<DbParameter>();

                // Falls back to the table field name when no condition has set FieldName yet.
                if (string.IsNullOrEmpty(FieldName))
                    FieldName = GetFieldName(Property);

                DbParameter param1 = Session.ProviderFactory.CreateParameter();
                param1.ParameterName = "FP_" + RemChars(FieldName) + this.index1;
                param1.Value = GetParameterValue1();
                param1.DbType = System.Data.DbType.Date;
                list.Add(param1);

                DbParameter param2 = Session.ProviderFactory.CreateParameter();
                param2.ParameterName = "FP_" + RemChars(FieldName) + this.index2;
                param2.DbType = System.Data.DbType.DateTime;
                param2.Value = GetParameterValue2();
                list.Add(param2);

                return list;
            }

            // Match types other than None and DateOnly return null here, not an empty list.
            return null;
        }

        private Object GetParameterValue1()
        {
            DateTime dt = (DateTime)Value;

            // For a value at 14:20 on some day, this gives midnight of that day and
            // GetParameterValue2 gives 23:59:59.999, so any time within that day is excluded.
            if (this.MatchType == MatchType.DateOnly)
                return new DateTime(dt.Year, dt.Month, dt.Day);
            else
                return (DateTime)Value;
        }

        private Object GetParameterValue2()
        {
            DateTime dt = (DateTime)Value;

            if (this.MatchType == MatchType.DateOnly)
                return new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59, 999);
            else
                return (DateTime)Value;
        }
    }
}
