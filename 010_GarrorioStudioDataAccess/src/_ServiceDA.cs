/*
 * ServiceDA adds to the service lookups a query for every service not in a given list. SageLogDA
 * only binds a session to _SageLogDA.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using RalriNix;
using System.Collections;


namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for ServiceDA.
    /// </summary>
    public class ServiceDA : Bases._ServiceDA
    {
        public ServiceDA(RalriNixSession session)
        {
            base.session = session;
        }
        public System.Collections.IList GetContrastingServices(System.Collections.IList Services)
        {
            Service oService = new Service();
            System.Collections.IList exceptingIds = new System.Collections.ArrayList();
            // Ids are turned into strings for NotInFilter, which takes the list before the field
            // name. Services 4 and 7 give "4" and "7", and the result is every service except
            // those two. An empty list returns GetAll instead.
            if (Services.Count > 0)
            {
                foreach (Service exceptionService in Services)
                {
                    exceptingIds.Add(exceptionService.Id.ToString());
                }
            }
            else
                return this.GetAll();

            return this.FindAll(new NotInFilter(exceptingIds,"Id"));
        }

    }
    public class SageLogDA: Bases._SageLogDA
    {
        public SageLogDA( RalriNixSession session)
        {
            base.session = session;
        }
    }
}
