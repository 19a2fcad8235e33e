namespace Garrorio.Studio.UI.Dialogs
{
	/// <summary>
	/// Whether one date or a from-to range is picked.
	/// </summary>
	public enum SelectionMode
	{
		SingleDate = 0,
        FromDateToDate = 1
	}
}
