using System.Drawing;

namespace Draroria.Empire.Utility.UI.Widgets.Themes
{
	/// <summary>
	/// A steel-blue to white-smoke gradient.
	/// </summary>
	public class BlueTheme : BaseTheme
	{
		public override Color GetGradientColor1()
		{
			return Color.SteelBlue;
		}
	}
}
