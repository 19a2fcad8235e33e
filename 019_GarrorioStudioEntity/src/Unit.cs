namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Unit
    /// Inherits       : Garrorio.Studio.Entity.Bases._Unit
    /// </summary>
    [System.Serializable]
    public class Unit : Garrorio.Studio.Entity.Bases._Unit
    {
    }
}
