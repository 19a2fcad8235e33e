namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : SageConsolidation
    /// Inherits       : Garrorio.Studio.Entity.Bases._SageConsolidation
    /// </summary>
    public class SageConsolidation : Garrorio.Studio.Entity.Bases._SageConsolidation
    {
    }
}
