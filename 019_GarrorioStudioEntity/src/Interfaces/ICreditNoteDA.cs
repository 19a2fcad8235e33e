using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for CreditNote rows.
    /// </summary>
    public interface ICreditNoteDA : IBaseDA<CreditNote>
    {
    }
}
