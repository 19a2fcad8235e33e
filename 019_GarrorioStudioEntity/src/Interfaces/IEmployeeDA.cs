using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Employee rows.
    /// </summary>
    public interface IEmployeeDA : IBaseDA<Employee>
    {
    }
}
