/*
 * Per-node data for a tree: a color (white by default), a formula, its code, a checked flag and an
 * arbitrary context item.
 */
using System.Drawing;

namespace Draroria.Empire.Utility.UI.Controls.ColumnEditor
{
	public class TreeNodeTag
	{
		#region Variable Declarations
		private Color color;
		private string formula;
		private string formulaCode;
		private bool isChecked;
		private object contextItem;
		/// <summary>
		/// Set by the Color, Formula and FormulaCode setters. IsChecked, ContextItem and the
		/// constructors leave it alone, and callers clear it through Changed.
		/// </summary>
		private bool changed = false;
		#endregion
				
		#region Constructors
		public TreeNodeTag()
		{
			color = Color.White;
		}
		public TreeNodeTag(Color color) : this()
		{
			this.color = color;
		}
		public TreeNodeTag(string formula) : this()
		{
			this.formula = formula;
		}
		#endregion
		
		#region Properties
		public Color Color
		{
			get{return this.color;}
			set{this.color = value; changed = true;}
		}
		public string Formula
		{
			get{return this.formula;}
			set{this.formula = value; changed = true;}
		}
		public string FormulaCode
		{
			get{return formulaCode;}
			set{formulaCode = value; changed = true;}
		}
		public bool IsChecked
		{
			get{return this.isChecked;}
			set{this.isChecked = value;}
		}
		public object ContextItem
		{
			get{return this.contextItem;}
			set{this.contextItem = value;}
		}
		public bool Changed
		{
			get{return this.changed;}
			set{this.changed = value;}
		}
		#endregion
	}
}
