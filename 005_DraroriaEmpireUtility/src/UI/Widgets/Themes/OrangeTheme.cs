/*
 * A theme that overrides nothing, so it uses every BaseTheme value unchanged.
 */
namespace Draroria.Empire.Utility.UI.Widgets.Themes
{
	public class OrangeTheme : BaseTheme
	{
		
	}
}
