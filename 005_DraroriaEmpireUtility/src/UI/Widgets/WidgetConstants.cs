/*
 * Declares the WidgetConstants class, which currently has no members.
 */
namespace Draroria.Empire.Utility.UI.Widgets
{
	public class WidgetConstants
	{
	}
}
