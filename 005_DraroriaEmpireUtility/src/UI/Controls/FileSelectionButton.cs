/*
 * A "..." button that opens a file dialog and copies the chosen path into a linked TextBox. Filter
 * and FilterIndex are stored and also forwarded to the dialog.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Draroria.Empire.Utility.UI.Controls
{
	public class FileSelectionButton : Button
	{
		private IContainer components = null;
		private string filter;
		private int filterIndex;
		/// <summary>
		/// One dialog is created with the button and reused on every click.
		/// </summary>
		OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
		private TextBox textbox=null;
		
		public FileSelectionButton()
		{
			InitializeComponent();
			this.Text="...";		
			this.Click+=new EventHandler(ButtonClicked);
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		
		private void ButtonClicked(object sender,EventArgs e)
		{
			// Cancelling leaves the text unchanged. When FileTextBox is null, the chosen name goes
			// nowhere.
			if (dialog.ShowDialog()==DialogResult.OK)
				if (this.textbox !=null)
					this.textbox.Text = dialog.FileName;
				
		}
		
		public string Filter
		{
			get
			{
				return this.filter;
			}
			set
			{
				this.filter = value;
				dialog.Filter = value;
			}
		}

		public int FilterIndex
		{
			get
			{
				return this.filterIndex;
			}
			set
			{
				this.filterIndex = value;
				dialog.FilterIndex = value;
			}
		}

		public TextBox FileTextBox
		{
			get
			{
				return textbox;
			}
			set
			{
				textbox = value;
			}
		}
	}
}
