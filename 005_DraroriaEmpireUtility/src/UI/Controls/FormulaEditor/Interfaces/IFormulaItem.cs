namespace Draroria.Empire.Utility.UI.Controls.FormulaEditor.Interfaces
{
	/// <summary>
	/// An item shown by the FormulaTreeView under its group and inserted into the editor.
	/// </summary>
	public interface IFormulaItem
	{
		string GetNodeText();
		string GetGroup();
		string GetSelectionText();
		string GetCode();
	}
}
