namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : BankCode
    /// Inherits       : Garrorio.Studio.Entity.Bases._BankCode
    /// </summary>
    public class BankCode : Garrorio.Studio.Entity.Bases._BankCode
    {
    }
}
