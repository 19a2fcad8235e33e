/*
 * Checks that a grid value is not null or empty. When it is, this focuses a given control and
 * warns using a caption.
 */
namespace Draroria.Empire.Utility.UI.Validators
{
	/// <summary>
	/// Summary description for GridValidator.
	/// </summary>
	public class GridValidator : BaseValidator
	{
		#region Variable Declarations
			private System.Windows.Forms.Control ControlToFocus;
			private string ControlCaption;
		#endregion
		
		#region Constructors
		/// <summary>
		/// The argument must be a Control, or the cast throws InvalidCastException.
		/// </summary>
		public GridValidator(object ControlToFocus)
		{
			this.ControlToFocus = (System.Windows.Forms.Control)ControlToFocus;
		}
		#endregion
		
		#region Check
		public bool Check(string ControlCaption, string Value)
		{
			this.ControlCaption = ControlCaption;
			return Check(Value);
		}
		/// <summary>
		/// The caption comes from the last two-argument call, so calling this overload first gives
		/// a warning with no caption.
		/// </summary>
		public bool Check(string Value)
		{
			if ((Value == null) || (Value == string.Empty))
			{
				this.ControlToFocus.Focus();
				Warn(string.Format("{0} should not be Empty!", this.ControlCaption));
				return false;
			}
			else
			{
				return true;
			}
		}
		#endregion
	}
}
