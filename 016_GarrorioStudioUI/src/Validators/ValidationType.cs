/*
 * Validation rules numbered 0 to 3, from non-empty to positive decimal.
 */
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Validators
{
	public enum ValidationType
	{
		NonEmpty     = 0,
		NonZeroInteger = 1,
        NonZeroFloat = 2,
        PositiveDecimalNumber = 3
	}
}
