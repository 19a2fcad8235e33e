/*
 * Four popup start corners, numbered 0 to 3.
 */
namespace Garrorio.Studio.UI.Constants
{
	public enum PopupStartLocationEnum
	{
		TopLeft = 0,
		TopRight = 1,
		BottomLeft = 2,
		BottomRight = 3
	}
}
