/*
 * What a client display supports: clear, add, current selection and count.
 */
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Forms.Setup.Clients.Interfaces
{
    public interface IClientDisplay
    {
        void Clear();
        void Add(Client client);
        Client GetSelectedClient();
        int GetCount();
    }
}
