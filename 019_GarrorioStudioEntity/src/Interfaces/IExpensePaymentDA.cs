using RalriNix;

namespace Garrorio.Studio.Entity.Interfaces
{
    /// <summary>
    /// Data access for ExpensePayment rows.
    /// </summary>
    public interface IExpensePaymentDA : IBaseDA<ExpensePayment>
    {
    }
}
