namespace Garrorio.Studio.UI.Widgets.TreeListView
{
	/// <summary>
	/// Specifies what type a column is 
	/// </summary>
	public enum ColumnType
	{
		/// <summary>
		/// Kind of cell a tree list column shows.
		/// </summary>
		TextColumn,
		CheckColumn,
		ImageColumn,
		ComboColumn
	};
}
