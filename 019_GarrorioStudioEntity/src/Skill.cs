namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Skill
    /// Inherits       : Garrorio.Studio.Entity.Bases._Skill
    /// </summary>
    [System.Serializable]
    public class Skill : Garrorio.Studio.Entity.Bases._Skill
    {
    }
}
