namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Skill
    /// Inherits       : Garrorio.Studio.Entity.Bases._Skill
    /// </summary>
    public class Skill : Garrorio.Studio.Entity.Bases._Skill
    {
    }
}
