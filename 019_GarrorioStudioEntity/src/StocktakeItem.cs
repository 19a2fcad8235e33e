namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : StocktakeItem
    /// Inherits       : Garrorio.Studio.Entity.Bases._StocktakeItem
    /// </summary>
    [System.Serializable]
    public class StocktakeItem : Garrorio.Studio.Entity.Bases._StocktakeItem
    {
    }
}
