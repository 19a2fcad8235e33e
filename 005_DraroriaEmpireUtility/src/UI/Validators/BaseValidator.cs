/*
 * Base for validators, giving subclasses a Warn that forwards to GeneralUtils.Warn.
 */
namespace Draroria.Empire.Utility.UI.Validators
{
	public abstract class BaseValidator
	{
		protected void Warn(string msg)
		{
			GeneralUtils.Warn(msg);
		}
	}
}
