namespace Garrorio.Studio.Entity
{
    /// <summary>
    /// Class Name     : ExpenseCategory
    /// Inherits       : Garrorio.Studio.Entity.Bases._ExpenseCategory
    /// </summary>
    [System.Serializable]
    public class ExpenseCategory : Garrorio.Studio.Entity.Bases._ExpenseCategory
    {
    }
}
