/*
 * Dialog buttons numbered 0 to 12, from Ok through Help.
 */
namespace Garrorio.Studio.UI.Dialogs
{
    public enum MessageButton
    {
		Ok = 0,
		Cancel = 1,
		Yes = 2,
		No = 3,
		YesToAll = 4,
		NoToAll = 5,
		Abort = 6,
		Retry = 7,
		Ignore = 8,
		IgnoreAll = 9,
		Close = 10,
		CloseAll = 11,
        Help = 12,
    }
}
