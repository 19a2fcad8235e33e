/*
 * Filter that matches every row: both condition forms are the tautology 1=1, and its parameter
 * list is empty, so nothing is bound.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace RalriNix
{
    public class HackFilter:Filter
    {
        public override string GetCondition()
        {
            return "1=1";
        }
       
        public override string GetConditionForView()
        {
            return "1=1";
        }

        public override IList<DbParameter> GetDbParameters()
        {
            return new List<DbParameter>();
        }
        
      

    }
}
