using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ExpenseHeader rows.
    /// </summary>
    public interface IExpenseHeaderDA : IBaseDA<ExpenseHeader>
    {
    }
}
