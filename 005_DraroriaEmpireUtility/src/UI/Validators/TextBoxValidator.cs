/*
 * Checks that a TextBox holds non-blank text; otherwise it focuses the box and warns using the
 * caption.
 */
using System;
using System.Windows.Forms;

namespace Draroria.Empire.Utility.UI.Validators
{
	/// <summary>
	/// Summary description for TextBoxValidator.
	/// </summary>
	public class TextBoxValidator : BaseValidator
	{
		#region Constructor
		public TextBoxValidator()
		{
			
		}
		#endregion
		
		#region ValidateEntry
		public bool Check(System.Windows.Forms.TextBox Control, string Caption)
		{
			// The trimmed text is written back to the box, so surrounding spaces are removed even
			// when the check passes.
			Control.Text = Control.Text.Trim();
			
			if (Control.Text == string.Empty)
			{
				Control.Focus();
				Warn(string.Format("Please enter a valid Input for {0}!", Caption));
				return false;
			}
			
			else return true;
		}
		
		#endregion
	}
}
