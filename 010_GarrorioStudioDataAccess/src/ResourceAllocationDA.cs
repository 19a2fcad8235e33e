/*
 * Checks whether a resource allocation clashes with other bookings of the same resource on the
 * same day. It loads those bookings and compares their time ranges; true means no clash was found.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.DataAccess.Bases;
using RalriNix;
using Garrorio.Studio.Entity;
using System.Collections;

namespace Garrorio.Studio.DataAccess
{
    public class ResourceAllocationDA : _ResourceAllocationDA
    {
        public ResourceAllocationDA(RalriNixSession session)
        {
                this.session = session;
        }
        public bool CheckkForAvailability(ResourceAllocation r)
        {
            AndFilter aFilter = new AndFilter();
            // An Id of 0 marks an unsaved allocation; otherwise its own stored row is excluded so
            // it cannot clash with itself.
            if(r.Id!=0)
                aFilter.Add(new NotEqualsFilter("Id", r.Id));
            aFilter.Add(new EqualsFilter("ResourceId", r.ResourceId));
            aFilter.Add(new EqualsFilter("Date", r.Date,MatchType.DateOnly));
            IList ra = new ResourceAllocationDA(this.session).FindAll(aFilter);
            foreach (ResourceAllocation r1 in ra)
            {
                
                // Round-tripping through the short time string drops the date and seconds, so only
                // clock times placed on the current date are compared.
                DateTime stime = Convert.ToDateTime(r.StartTime.ToShortTimeString());
                DateTime etime = Convert.ToDateTime(r.EndTime.ToShortTimeString());
                DateTime stime1 = Convert.ToDateTime(r1.StartTime.ToShortTimeString());
                DateTime etime1 = Convert.ToDateTime(r1.EndTime.ToShortTimeString());

                // Ranges clash when the new start falls inside the other range, the new end falls
                // inside it, or the new range covers it. For example, 10:00–11:00 against
                // 10:30–12:00 hits the second test, while 09:00–10:00 against 10:00–11:00 passes
                // all three, so touching ends are allowed.
                if ((stime >= stime1 && stime < etime1) || (etime <= etime1 && etime > stime1) || (stime <= stime1 && etime >= etime1))
                {
                    return false;
                }
            }
            
            return true;
        }
    }
}
