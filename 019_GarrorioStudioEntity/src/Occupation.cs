namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Occupation
    /// Inherits       : Garrorio.Studio.Entity.Bases._Occupation
    /// </summary>
    public class Occupation : Garrorio.Studio.Entity.Bases._Occupation
    {
    }
}
