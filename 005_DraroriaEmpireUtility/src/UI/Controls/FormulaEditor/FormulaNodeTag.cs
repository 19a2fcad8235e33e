using Draroria.Empire.Utility.UI.Controls.ColumnEditor;

namespace Draroria.Empire.Utility.UI.Controls.FormulaEditor
{
	public enum FormulaNodeType
	{
		Root,
		Group,
		Formula
	}

	/// <summary>
	/// The tag of a FormulaTreeView node: its kind and, for a formula, the item.
	/// </summary>
	public class FormulaNodeTag : TreeNodeTag
	{
		private FormulaNodeType nodeType;

		public FormulaNodeTag(FormulaNodeType nodeType, object contextItem)
		{
			this.nodeType = nodeType;
			this.ContextItem = contextItem;
		}

		public FormulaNodeType NodeType
		{
			get{return nodeType;}
		}
	}
}
