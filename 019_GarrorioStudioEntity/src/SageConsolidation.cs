namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : SageConsolidation
    /// Inherits       : Garrorio.Studio.Entity.Bases._SageConsolidation
    /// </summary>
    [System.Serializable]
    public class SageConsolidation : Garrorio.Studio.Entity.Bases._SageConsolidation
    {
    }
}
