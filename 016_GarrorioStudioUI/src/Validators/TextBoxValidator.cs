using System.Windows.Forms;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Validators
{
    /// <summary>
    /// Checks one text box against a ValidationType; NonEmpty unless another is given.
    /// </summary>
    public class TextBoxValidator : BaseValidator
    {
        private ValidationType validationType = ValidationType.NonEmpty;

        public TextBoxValidator()
        {
        }

        public TextBoxValidator(ValidationType validationType)
        {
            this.validationType = validationType;
        }

        /// <summary>
        /// Trims the box in place; on failure warns with the caption, focuses the box and returns
        /// false. Text that does not parse as a number counts as 0.
        /// </summary>
        public bool Check(TextBox control, string caption)
        {
            control.Text = control.Text.Trim();
            bool valid;
            if (validationType == ValidationType.NonZeroInteger)
                valid = GeneralUtils.Int(control.Text) != 0;
            else if (validationType == ValidationType.NonZeroFloat)
                valid = GeneralUtils.Dbl(control.Text) != 0;
            else if (validationType == ValidationType.PositiveDecimalNumber)
                valid = GeneralUtils.Dbl(control.Text) > 0;
            else
                valid = control.Text != string.Empty;

            if (!valid)
            {
                control.Focus();
                Warn(string.Format("Please enter a valid Input for {0}!", caption));
            }
            return valid;
        }
    }
}
