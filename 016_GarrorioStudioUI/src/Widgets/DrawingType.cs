namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// How a widget renders its surface.
    /// </summary>
    public enum DrawingType
    {
        Simple, // Simple Color Rendering
        Style3D // 3D Style
    }
}
