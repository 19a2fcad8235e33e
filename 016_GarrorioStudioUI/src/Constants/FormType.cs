/*
 * Four form kinds, content and dialog, each with a config variant.
 */
namespace Garrorio.Studio.UI.Constants
{
	public enum FormType
	{
		Content      = 0,
		Dialog       = 1,
		ConfigContent = 2,
		ConfigDialog = 3
	}
}
