/*
 * Header drawn either as columns or as plain text.
 */
namespace Garrorio.Studio.UI.Widgets.TreeListView
{
	public enum HeaderDrawStyle
	{
		Columns,
		Text
	};    
}
