/*
 * Summary row kinds: None, sales splits, expenses, net cash, banked, Pdq and cash brought or
 * carried forward.
 */
namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public enum SummaryRowTypeEnumeration
    {
        None,
        Sales_Service,
        Sales_Product,
        Sales,
        ExpenseCategory,
        NetCash,
        CashBroughtFwd,
        Banked,
        Pdq,
        CashCarryFwd
    }
}
