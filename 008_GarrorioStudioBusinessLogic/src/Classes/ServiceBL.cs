using System;
using System.Collections.Generic;
using System.Collections;

using RalriNix;
using Garrorio.Studio.Entity.Views;

namespace Garrorio.Studio.BusinessLogic.Classes
{
    //////////////////////////////////////////////////////////////////////////////
    ////                                                                      //////
    ////    Class Name : ServiceBL                                            //////
    ////    Purpose: To handle all the Service related transaction           //////
    ////                                                                      //////
    /////////////////////////////////////////////////////////////////////////////
    public class ServiceBL
    {
        /// <summary>
        /// Both overloads pass MatchType.DateOnly, so a single day and a range are matched the same
        /// way.
        /// </summary>
        public System.Collections.IList GetServiceSalesByDate(DateTime date)
        {
            return new ViewDA(BLUtils.GetSession()).FindAll<ServiceSalesView>(new
            EqualsFilter("SaleDate", date, RalriNix.MatchType.DateOnly));
        }
        
        public System.Collections.IList GetServiceSalesByDate(DateTime fromdate, DateTime todate)
        {
            AndFilter filter = new AndFilter();
            // A single BetweenFilter is placed inside an AndFilter, so more conditions can be
            // added alongside it.
            filter.Add(new BetweenFilter("SaleDate", fromdate, todate, RalriNix.MatchType.DateOnly));

            return new ViewDA(BLUtils.GetSession()).FindAll<ServiceSalesView>(filter);
        }

        public IList GetTopSellingService(DateTime date)
        {
            return null;
        }
    }
}
