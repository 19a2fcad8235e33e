namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Gradient panel for the body of a screen, drawn with the work area theme.
    /// </summary>
    public class ccWorkAreaPanel : ccGradientPanel
    {
        public ccWorkAreaPanel()
        {
            theme = new Themes.DefaultWorkAreaTheme();
        }
    }
}
