using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ResourceAllocation rows.
    /// </summary>
    public interface IResourceAllocationDA : IBaseDA<ResourceAllocation>
    {
    }
}
