namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : BankCode
    /// Inherits       : Garrorio.Studio.Entity.Bases._BankCode
    /// </summary>
    [System.Serializable]
    public class BankCode : Garrorio.Studio.Entity.Bases._BankCode
    {
    }
}
