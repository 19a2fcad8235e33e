namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AmountOutwardDetail
    /// Inherits       : Garrorio.Studio.Entity.Bases._AmountOutwardDetail
    /// </summary>
    [System.Serializable]
    public class AmountOutwardDetail : Garrorio.Studio.Entity.Bases._AmountOutwardDetail
    {
    }
}
