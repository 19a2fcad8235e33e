namespace Garrorio.Studio.UI.Themes
{
	/// <summary>
	/// How a theme paints its background; the log box uses Color.
	/// </summary>
	public enum ThemeDrawType
	{
		Color    = 0, // Draw a simple color (or two)
		Texture  = 1, // Placeholder for another type of backing
        Glassy   = 2,
        Norton   = 3  // Colour gradient shaped by the theme's Mask bitmap
	}
}
