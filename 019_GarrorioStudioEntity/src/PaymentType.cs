namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : PaymentType
    /// Inherits       : Garrorio.Studio.Entity.Bases._PaymentType
    /// </summary>
    public class PaymentType : Garrorio.Studio.Entity.Bases._PaymentType
    {
    }
}
