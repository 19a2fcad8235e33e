/*
 * Reads and deletes sales detail lines by the Id of their sales header, matching on the
 * SalesHeaderId column through an equals filter.
 */
using System.Collections.Generic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess.Bases;
using RalriNix;
using System.Collections;

namespace Garrorio.Studio.DataAccess
{
    public class SalesDetailDA : _SalesDetailDA
    {
        public SalesDetailDA(RalriNixSession session)
        {
            this.session = session;
        }

        public IList GetBySalesHeader(SalesHeader header)
        {
            // A null header yields an empty list, and no query is run.
            if (header == null)
                return new ArrayList();
            SalesDetail detail = new SalesDetail();
            detail.SalesHeaderId = header.Id;

            return this.FindAll(new EqualsFilter("SalesHeaderId", detail.SalesHeaderId));
        }

        public void DeleteBySalesHeader(SalesHeader header)
        {
            // Deletes every detail row whose SalesHeaderId equals this header's Id in one filtered
            // call.
            this.Delete(new EqualsFilter("SalesHeaderId", header.Id));
        }
    }
}
