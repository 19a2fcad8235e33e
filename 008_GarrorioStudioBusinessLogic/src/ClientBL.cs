/*
 * Serves client records and the fixed choice lists shown for clients. Lookups pass straight to
 * ClientDA, and the only added rule check is on the walk-in client.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using RalriNix;
using System.Collections;
namespace Garrorio.Studio.BusinessLogic
{
    public class ClientBL
    {

        /// <summary>
        /// One data-access object, built with the session from BLUtils when this class is
        /// constructed, is shared by GetWalkinClient and GetClient.
        /// </summary>
        ClientDA DA = new ClientDA(BLUtils.GetSession());

        public Client GetWalkinClient()
        {
            Client client = DA.GetWalkinClient();

            // A missing walk-in record raises an ApplicationException rather than returning null,
            // so callers never receive null from this method.
            if (client == null)
                throw new ApplicationException("Walkin Client do not exists!");

            return client;
        }


        public Client GetClient(int id)
        {
            return DA.GetById(id);
        }

    

        public IList GetGenderList()
        {
            // Each call builds a new list, so a caller may change it without affecting later
            // calls.
            IList list = new ArrayList();
            list.Add("Male");
            list.Add("Female");
            return list;
        }

        public IList GetMaritalStatus()
        {
            IList list = new ArrayList();
            list.Add("Single");
            list.Add("Married");
            return list;
        }

      

        public IList GetAgeGroup()
        {
            IList list = new ArrayList();
            list.Add("0 to 15");
            list.Add("16 to 25");
            list.Add("26 to 35");
            list.Add("36 to 45");
            list.Add("46 to 55");
            list.Add("56+");
            return list;
        }

        public IList GetTitles()
        {
            ArrayList list = new ArrayList();
            list.Add("Mr.");
            list.Add("Mrs.");
            list.Add("Ms.");
            list.Add("Miss");
            list.Add("Dr.");
            list.Add("Rev.");
            list.Add("Jr.");
            list.Add("Sr.");
            // Stored titles are merged in, skipping null or empty ones and those already present;
            // ArrayList.Contains compares strings case-sensitively, so a stored "mr." would be
            // added beside "Mr.".
            foreach (Client c in new ClientDA(BLUtils.GetSession()).GetDistinctOf("Title"))
            {
                if (!string.IsNullOrEmpty(c.Title) && !list.Contains(c.Title))
                    list.Add(c.Title);
            }
            list.Sort();
            return list;
        }

       
    }
}
