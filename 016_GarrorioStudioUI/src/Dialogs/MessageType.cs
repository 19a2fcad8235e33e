/*
 * Message dialog kinds: information, warning, error and confirmation.
 */
namespace Garrorio.Studio.UI.Dialogs
{
    public enum MessageType
    {
		Information  = 0,
		Warning      = 1,
		Error        = 2,
		Confirmation = 3
    }
}
