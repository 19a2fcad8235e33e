namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Label for message texts: a ccLabel that wraps within its MaximumSize when AutoSize is on.
    /// </summary>
    public class ccMessageLabel : ccLabel
    {
    }
}
