/*
 * Column data kinds: None, Amount or Text, in that order.
 */
namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public enum ColumnDataTypeEnumeration
    {
        None,
        Amount,
        Text
    }
}
