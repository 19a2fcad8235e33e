namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : EodBankAmount
    /// Inherits       : Garrorio.Studio.Entity.Bases._EodBankAmount
    /// </summary>
    [System.Serializable]
    public class EodBankAmount : Garrorio.Studio.Entity.Bases._EodBankAmount
    {
    }
}
