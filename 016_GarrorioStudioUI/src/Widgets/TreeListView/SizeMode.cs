/*
 * Column sizing, either automatic (0) or by Width.
 */
namespace Garrorio.Studio.UI.Widgets.TreeListView
{
	public enum SizeMode
	{
		Auto=0,
		Width		
	};
}
