/*
 * A validator that checks a boolean condition and warns when it fails.
 */
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Validators
{
    public class ConditionValidator : BaseValidator
    {
        /// <summary>
        /// Calls the inherited Warn only when the condition is false, then returns the condition's
        /// value.
        /// </summary>
        public bool Check(bool condition, string message)
        {
            if (!condition)
            {
                Warn(message);
                return false;
            }
            else
                return true;
        }
    }
}
