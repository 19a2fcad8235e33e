namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : PaymentType
    /// Inherits       : Garrorio.Studio.Entity.Bases._PaymentType
    /// </summary>
    [System.Serializable]
    public class PaymentType : Garrorio.Studio.Entity.Bases._PaymentType
    {
    }
}
