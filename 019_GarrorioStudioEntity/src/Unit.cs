namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Unit
    /// Inherits       : Garrorio.Studio.Entity.Bases._Unit
    /// </summary>
    public class Unit : Garrorio.Studio.Entity.Bases._Unit
    {
    }
}
