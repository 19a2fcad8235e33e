namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AmountInwardDetail
    /// Inherits       : Garrorio.Studio.Entity.Bases._AmountInwardDetail
    /// </summary>
    [System.Serializable]
    public class AmountInwardDetail : Garrorio.Studio.Entity.Bases._AmountInwardDetail
    {
    }
}
