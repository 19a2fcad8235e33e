namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Radio button drawn like ccRadioButton, for panels that lay several out side by side.
    /// </summary>
    public class ccRadioButtonEx : ccRadioButton
    {
    }
}
