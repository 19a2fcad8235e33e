using System.Windows.Forms;

namespace Draroria.Empire.Utility.UI.Forms
{
	/// <summary>
	/// Base window; subclasses reload their contents in RefreshData.
	/// </summary>
	public class BaseForm : Form
	{
		protected virtual void RefreshData()
		{
		}
	}
}
