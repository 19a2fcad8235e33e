using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ExpenseCategory rows.
    /// </summary>
    public interface IExpenseCategoryDA : IBaseDA<ExpenseCategory>
    {
    }
}
