/*
 * Default widget theme: an orange to WhiteSmoke gradient at 90 degrees with black text. Each value
 * is virtual, so subclasses can override them one at a time.
 */
using System.Drawing;

namespace Draroria.Empire.Utility.UI.Widgets.Themes
{
	public class BaseTheme
	{		
		public virtual Color GetGradientColor1()
		{
			return Color.Orange;
		}

		public virtual Color GetGradientColor2()
		{
			return Color.WhiteSmoke;
		}

		public virtual Color GetForeColor()
		{
			return Color.Black;
		}

		public virtual int GetGradientAngle()
		{
			return 90;
		}
	}
}
