/*
 * Binds a bank code data-access object to the RalriNix session passed to its constructor.
 */
using Garrorio.Studio.DataAccess.Bases;

namespace Garrorio.Studio.DataAccess
{
    public class BankCodeDA : _BankCodeDA
    {
        public BankCodeDA(RalriNix.RalriNixSession session)
        {
                this.session = session;
        }


    }
}
