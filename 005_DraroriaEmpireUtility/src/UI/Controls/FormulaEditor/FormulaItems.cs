/*
 * Holds IFormulaItem objects that can be added, cleared and enumerated in insertion order.
 * Enumeration goes through the non-generic IEnumerable interface.
 */
using System.Collections;
using System.Collections.Generic;
using Draroria.Empire.Utility.UI.Controls.FormulaEditor.Interfaces;

namespace Draroria.Empire.Utility.UI.Controls.FormulaEditor
{
	public class FormulaItems : System.Collections.IEnumerable
	{
		private IList<IFormulaItem> items = new List<IFormulaItem>();
		
		public IEnumerator GetEnumerator() {
			return items.GetEnumerator();
		}
		
		public void Add(IFormulaItem item)
		{
			this.items.Add(item);
		}
		
		public void Clear()
		{
			this.items.Clear();
		}
	}
}
