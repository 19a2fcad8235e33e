using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Validators;

namespace Garrorio.Studio.UI
{
    /// <summary>
    /// Checks the text boxes of a form: every ccTextBox that carries a LabelCaption must hold
    /// some text.
    /// </summary>
    public class CommonValidator : BaseValidator
    {
        /// <summary>
        /// Stops at the first empty box, warns with its caption and focuses it. Boxes without a
        /// LabelCaption are not checked.
        /// </summary>
        public bool CheckTextBoxes(Control container)
        {
            foreach (Control control in GeneralUtils.GetControlsRecursively(container))
            {
                ccTextBox box = control as ccTextBox;
                if (box == null || string.IsNullOrEmpty(box.LabelCaption)) continue;
                if (box.Text.Trim() == string.Empty)
                {
                    Warn(string.Format("Please enter a valid Input for {0}!", box.LabelCaption));
                    box.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}
