/*
 * Check returns the given condition. When the condition is false, it shows the message through the
 * inherited Warn and moves focus to the control if one is given.
 */
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Validators
{
    public class GeneralUIValidator : BaseValidator
    {
        public bool Check(bool conditionToBeTrue, Control control, string message)
        {
            
            if(conditionToBeTrue != true)
            {
                Warn(message);

                if (control != null)
                    control.Focus();

                return false;
            }
            else
                return true;
        }
    }
}
