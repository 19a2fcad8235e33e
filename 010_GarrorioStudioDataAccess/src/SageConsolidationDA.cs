/*
 * Binds a data-access object for the SageConsolidation entity to the RalriNix session passed in.
 */
using Garrorio.Studio.DataAccess.Bases;
using RalriNix;

namespace Garrorio.Studio.DataAccess
{
    public class SageConsolidationDA : _SageConsolidationDA
    {
        public SageConsolidationDA(RalriNixSession session)
        {
            this.session = session;
        }
    }
}
