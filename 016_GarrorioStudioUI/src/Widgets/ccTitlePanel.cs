namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Gradient panel for the title strip of a screen or dialog; the caption is the title.
    /// </summary>
    public class ccTitlePanel : ccGradientPanel
    {
    }
}
