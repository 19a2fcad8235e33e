/*
 * Exception whose fixed Message reports that the TextEditor property has not been assigned.
 */
using System;

namespace Draroria.Empire.Utility.UI.Controls.FormulaEditor.Exceptions
{
	/// <summary>
	/// Summary description for EditorNotAssignedException.
	/// </summary>
	public class EditorNotAssignedException : ApplicationException
	{
		public override string Message
		{
			get {return "Property TextEditor not Assigned!";}
		}
	
		public EditorNotAssignedException() : base()
		{
			
		}
	}
}
