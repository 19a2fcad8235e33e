/*
 * Lets an object supply its own ImageComboBoxItem.
 */
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets
{
	public interface IImageComboBoxItem
	{
		ImageComboBoxItem GetImageComboBoxItem();
	}
}
