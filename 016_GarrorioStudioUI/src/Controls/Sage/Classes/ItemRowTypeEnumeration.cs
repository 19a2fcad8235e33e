/*
 * Item row kinds: None, Stylist, Product, ExpenseCategory or GiftCertificate.
 */
namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public enum ItemRowTypeEnumeration
    {
        None,
        Stylist,
        Product,
        ExpenseCategory,
        GiftCertificate
    }
}
