/*
 * Base list screen with New, Edit and Delete buttons above a details ListView. A click calls an
 * overridable operation and calls RefreshData when it returns true. Edit and Delete first require
 * a selected row, and Delete also asks CanDelete and then a yes/no confirmation. New, Edit and
 * Delete return false by default, so nothing refreshes until a subclass overrides them.
 */
using System;
using System.Windows.Forms;
using Draroria.Empire.Utility;

namespace Draroria.Empire.Utility.UI.Forms
{
	public class BaseListForm : BaseForm
	{
		#region Variable Declarations
		public System.Windows.Forms.Button btnDelete;
		public System.Windows.Forms.Button btnEdit;
		public System.Windows.Forms.Button btnNew;
		public System.Windows.Forms.ListView lvwMain;
		private System.ComponentModel.IContainer components = null;
		#endregion
		
		#region Constructor
		public BaseListForm() : base()
		{
			InitializeComponent();
		}
		#endregion
		
		#region	CRUD Functions
		/// <summary>
		/// Subclasses return true when data changed, so the list is refreshed.
		/// </summary>
		protected virtual bool New()
		{
			return false;
		}
		protected virtual bool Edit()
		{
			return false;
		}
		protected virtual bool Delete()
		{
			return false;
		}
		#endregion
		
		#region Events to handle	
			private void btnNew_Click(object sender, System.EventArgs e)
			{
				if (New()) 
					RefreshData();
			}
			private void btnEdit_Click(object sender, System.EventArgs e)
			{
				if (IsSelectionValid())
					if (Edit()) RefreshData();
			}
			private void btnDelete_Click(object sender, System.EventArgs e)
			{
				if (IsSelectionValid())
					if (CanDelete())
						if (ConfirmDelete())
							if (Delete()) RefreshData();
			}
			#endregion
			
			#region Perform Deletion
				public virtual bool CanDelete()
				{
					return true;
				}
				private bool ConfirmDelete()
				{
					return GeneralUtils.Confirm("Are you sure you wanted to delete this Item?");
				}
			#endregion
			
		/// <summary>
		/// Needs a selection, since SelectedItems[0] throws when nothing is selected; call
		/// IsSelectionValid first.
		/// </summary>
		public object GetSelectedItemTag()
		{
			return lvwMain.SelectedItems[0].Tag;
		}
			
		public virtual bool IsSelectionValid()
		{
			if (lvwMain.SelectedItems.Count == 0)
			{
				GeneralUtils.Warn("Please select a valid item!");
				return false;
			}
			return true;
		}
		
		#region Generated Code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lvwMain = new System.Windows.Forms.ListView();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lvwMain
			// 
            this.lvwMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvwMain.FullRowSelect = true;
            this.lvwMain.GridLines = true;
            this.lvwMain.Location = new System.Drawing.Point(11, 45);
            this.lvwMain.Name = "lvwMain";
            this.lvwMain.Size = new System.Drawing.Size(811, 489);
            this.lvwMain.TabIndex = 4;
            this.lvwMain.UseCompatibleStateImageBehavior = false;
            this.lvwMain.View = System.Windows.Forms.View.Details;
            // 
			// btnDelete
			// 
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDelete.Location = new System.Drawing.Point(188, 12);
			this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "&Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEdit.Location = new System.Drawing.Point(99, 12);
			this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 25);
			this.btnEdit.TabIndex = 7;
			this.btnEdit.Text = "&Edit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnNew
			// 
			this.btnNew.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNew.Location = new System.Drawing.Point(10, 12);
			this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 25);
			this.btnNew.TabIndex = 5;
			this.btnNew.Text = "&New";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// BaseListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(834, 546);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.lvwMain);
			this.Name = "BaseListForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ListForm";
			this.ResumeLayout(false);

		}
		#endregion
	}
	
}
