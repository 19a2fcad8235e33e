/*
 * Adds a two-decimal text form of the supplier's current balance for display.
 */
namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ProductSupplier
    /// Inherits       : Garrorio.Studio.Entity.Bases._ProductSupplier
    /// </summary>
    [System.Serializable]
    public class ProductSupplier : Garrorio.Studio.Entity.Bases._ProductSupplier
    {
        public string CurrentBalanceFormatted
        {
            // Rounds to two places, so 7.456 shows as 7.46.
            get { return CurrentBalance.ToString("0.00"); }
        }
    }
}
