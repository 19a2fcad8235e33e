namespace Garrorio.Studio.UI.Widgets.TreeListView
{
	/// <summary>
	/// Role of a node in the tree list view.
	/// </summary>
	public enum NodeType
	{
		Heading,
		//Item will display items (UserData)
		Items,
        TreeListViewHeading
	};    
}
