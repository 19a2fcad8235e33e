namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : AmountInwardDetail
    /// Inherits       : Garrorio.Studio.Entity.Bases._AmountInwardDetail
    /// </summary>
    public class AmountInwardDetail : Garrorio.Studio.Entity.Bases._AmountInwardDetail
    {
    }
}
