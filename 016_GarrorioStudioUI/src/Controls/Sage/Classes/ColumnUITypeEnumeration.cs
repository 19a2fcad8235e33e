/*
 * Column presentation kinds: a plain Label or a Button.
 */
namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public enum ColumnUITypeEnumeration
    {
        Label,
        Button
    }
}
