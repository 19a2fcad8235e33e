namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : StocktakeItem
    /// Inherits       : Garrorio.Studio.Entity.Bases._StocktakeItem
    /// </summary>
    [System.Serializable]
    public class StocktakeItem : Garrorio.Studio.Entity.Bases._StocktakeItem
    {
        /// <summary>
        /// The counted product's name, for the Stock Take report.
        /// </summary>
        public string ProductName
        {
            get { return new RalriNix.BaseDA<Product>(Session).GetById(ProductId).Name; }
        }
    }
}
