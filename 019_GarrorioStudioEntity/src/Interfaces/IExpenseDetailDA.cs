using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ExpenseDetail rows.
    /// </summary>
    public interface IExpenseDetailDA : IBaseDA<ExpenseDetail>
    {
    }
}
