/*
 * Fills rectangles with linear gradients, using either explicit colours and an angle or a theme
 * chosen by WidgetThemeCode.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Draroria.Empire.Utility.UI.Widgets.Themes;

namespace Draroria.Empire.Utility.UI.Widgets
{
	public class HxPainter
	{
		public void PaintGradient(Graphics g, Rectangle rectangle, Color c1, Color c2, int angle)
		{
			Brush brush = new LinearGradientBrush(rectangle, c1, c2, angle);
			g.FillRectangle(brush, rectangle);
			// The brush is disposed right after the single fill.
			brush.Dispose();
		}

		public void PaintGradient(Graphics graphics, Rectangle rectangle, WidgetThemeCode code)
		{
			BaseTheme theme = GetTheme(code);
			PaintGradient(graphics, rectangle, theme.GetGradientColor1(), theme.GetGradientColor2(), theme.GetGradientAngle());
		}

		private BaseTheme GetTheme(WidgetThemeCode code)
		{
			// Blue maps to BlueTheme and every other code falls back to OrangeTheme. A new theme
			// object is created on each call.
			if(code == WidgetThemeCode.Blue)
				return new BlueTheme();

			return new OrangeTheme();
		}
	}
}
