using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for Skill rows.
    /// </summary>
    public interface ISkillDA : IBaseDA<Skill>
    {
    }
}
