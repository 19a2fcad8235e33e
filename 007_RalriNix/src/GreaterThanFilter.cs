/*
 * Filter comparing a property's column with ">" against a value. With MatchType.None it defers to
 * the base filter's parameters; with DateOnly it requires a DateTime and sends the end of that day
 * instead, so only rows after the whole day match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RalriNix.Attributes;
using RalriNix.Exceptions;

namespace RalriNix
{
    public class GreaterThanFilter : Filter
    {
        private MatchType MatchType;

        public GreaterThanFilter(string Property, object Value)
        {
            this.Property = Property;
            this.Value = Value;
        }

        /// <summary>
        /// A match type other than None is accepted only with a DateTime value; anything else
        /// throws DateMatchTypeException before any field is set.
        /// </summary>
        public GreaterThanFilter(string Property, object Value, MatchType mtype)
        {
            if (mtype != MatchType.None && !(Value is DateTime))
                throw new DateMatchTypeException();

            this.Property = Property;
            this.Value = Value;
            this.MatchType = mtype;
        }

        protected override string GetKeyOperator()
        {
            return ">";
        }

        public override IList<DbParameter> GetDbParameters()
        {
            if (this.MatchType == MatchType.None)
                return base.GetDbParameters();

            else if (this.MatchType == MatchType.DateOnly)
            {
                List<DbParameter> list = new List<DbParameter>();
                // For example, 08:30 on a given day becomes 23:59:59.999 on that same day.
                DateTime dt1 = (DateTime)this.Value;

                // format date values
                dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 23, 59, 59, 999);

                DbParameter param1 = Session.ProviderFactory.CreateParameter();
                param1.ParameterName = "FP_" + RemChars(this.FieldName) + this.AssignedIndex;
                param1.DbType = System.Data.DbType.DateTime;
                param1.Value = dt1;
                param1.Size = 11;
                list.Add(param1);

                return list;
            }

            // Any other match type gets an empty parameter list.
            return new List<DbParameter>();
        }
    }
}
