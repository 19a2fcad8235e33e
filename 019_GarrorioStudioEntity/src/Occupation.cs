namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Occupation
    /// Inherits       : Garrorio.Studio.Entity.Bases._Occupation
    /// </summary>
    [System.Serializable]
    public class Occupation : Garrorio.Studio.Entity.Bases._Occupation
    {
    }
}
