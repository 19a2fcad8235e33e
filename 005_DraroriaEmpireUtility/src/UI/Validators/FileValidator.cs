/*
 * Checks that a TextBox holds the path of an existing file. On failure it warns and moves focus to
 * the box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Draroria.Empire.Utility.UI.Validators
{
	public class FileValidator: BaseValidator
	{
		public FileValidator()
		{
		}
		
		public bool Check(TextBox Control,string Caption)
		{
			// The trimmed text is written back, so the box shows the trimmed path even when the
			// check fails.
			Control.Text = Control.Text.Trim();
			if (!File.Exists(Control.Text))
			{
				Control.Focus();
				Warn(string.Format("File do not exists! Please enter a valid file name.\nFile: {0}",Control.Text));
				return false;
			}
			
			return true;
		}
	}
}
