/*
 * Data access for credit notes on a RalriNix session, adding one query on top of the inherited
 * base class members.
 */
using System.Collections;
using Garrorio.Studio.DataAccess.Bases;
using RalriNix;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Interfaces;

namespace Garrorio.Studio.DataAccess
{
    public class CreditNoteDA : _CreditNoteDA, ICreditNoteDA, IBaseDA<CreditNote>
    {
        public CreditNoteDA(RalriNixSession session)
        {
            this.session = session;
        }
        public IList GetUnpostedList()
        {
            AndFilter aFilter = new AndFilter();
            // The only condition is that Posted is false, so only unposted credit notes are
            // returned.
            aFilter.Add(new EqualsFilter("Posted", false));
            return this.FindAll(aFilter);
        }
    }
}
