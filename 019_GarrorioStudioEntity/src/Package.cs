/*
 * Extends the package entity with display strings for its price and expiry date.
 */
namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : Package
    /// Inherits       : Garrorio.Studio.Entity.Bases._Package
    /// </summary>
    [System.Serializable]
    public class Package : Garrorio.Studio.Entity.Bases._Package
    {
        public string PriceFormatted
        {
            // Always gives two decimal places, so 12.5 shows as 12.50. The decimal separator
            // follows the current culture.
            get { return Price.ToString("0.00"); }
        }

        public string ExpiryDateFormatted
        {
            // Uses the current culture's short date pattern.
            get { return ExpiryDate.ToShortDateString(); }
        }
    }
}
