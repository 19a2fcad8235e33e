/*
 * Names two themes, Orange and Blue; Orange is 0, so it is the default value.
 */
namespace Draroria.Empire.Utility.UI.Widgets
{
	public enum WidgetThemeCode
	{
		Orange,
		Blue
	}
}
