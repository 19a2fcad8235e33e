/*
 * Form modes numbered explicitly from None (0) through Edit (5).
 */
namespace Garrorio.Studio.UI.Constants
{
	public enum FormMode
	{
		None    = 0,
		Unknown = 1,
		View    = 2,
		Select  = 3,
		New     = 4,
		Edit    = 5
	}
}
