/*
 * Queries client records through the generic BaseDA<Client> helpers. The empty _ClientDA base ties
 * the entity to IClientDA, and ClientDA receives the RalriNixSession that every query runs on.
 * Each method builds an EqualsFilter, or an AndFilter combining several, and passes it to the
 * inherited FindAll, Find or Exists.
 */
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;
using RalriNix;
using System;
using System.Collections;


namespace Garrorio.Studio.DataAccess.Bases
{
    /// <summary>
    /// Summary description for _ClientDA.
    /// </summary>
    public class _ClientDA : BaseDA<Client>, IClientDA
    {
        public _ClientDA()
        {
        } //_ClientDA
    }
}
namespace Garrorio.Studio.DataAccess
{
    /// <summary>
    /// Summary description for ClientDA.
    /// </summary>
    public class ClientDA : Bases._ClientDA
    {
        /// <summary>
        /// _ClientDA's constructor is empty, so the session is only set here, and every query below
        /// runs through it.
        /// </summary>
        public ClientDA(RalriNixSession session)
        {
            base.session = session;
        }
        public IList GetActiveClients()
        {
            Client oClient = new Client();
            oClient.Active = true;

            return this.FindAll(new EqualsFilter("Active", oClient.Active));
        }
        public IList GetApplicationClients()
        {
             return this.FindAll(new EqualsFilter("Type", "A"));
        }
        public int GetReferedClientsCount(Client client)
        {
            // Any exception from the lookup is swallowed and reported as 0, so a failed query
            // looks the same as a client with no referrals.
            try
            {
                Client oClient = new Client();
                oClient.ReferredByClientId = client.Id;

                IList test = this.FindAll(new EqualsFilter("ReferredByClientId", oClient.ReferredByClientId));
                int iTest = test.Count;

                return iTest;
            }
            catch
            {
                return 0;
            }

        }
        public IList GetReferredByList()
        {
            AndFilter oAndFilter = new AndFilter();
            oAndFilter.Add(new EqualsFilter("Active", true));
            // Only active clients with an Id greater than 2 are listed, so clients with ids 1 and
            // 2 are left out even when active.
            oAndFilter.Add(new GreaterThanFilter("Id", 2));

            return this.FindAll(oAndFilter);
        }
        public bool IsNameDuplicate(Client client)
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("FirstName", client.FirstName));
            filter.Add(new EqualsFilter("LastName", client.LastName));
            // Excluding the client's own Id keeps an existing client from matching itself when its
            // unchanged name is checked.
            filter.Add(new NotEqualsFilter("Id", client.Id));
            return this.Exists(filter);
        }
        public Client GetWalkinClient()
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Type", "A"));
            // Find returns one client matching both Type "A" and the first name "[Walkin]"; if
            // several match, only one comes back.
            filter.Add(new EqualsFilter("FirstName", "[Walkin]"));

            return this.Find(filter);
        }
    }
}
