/*
 * Creates or edits an occupation record. FormInit picks the entity: the Occupation passed in when
 * in Edit mode, otherwise the fresh one from the field initializer, and registers it with the base
 * dialog. The Name and Description text boxes declare those names as binding properties.
 * InputsValid runs the name through TextBoxValidator, then a duplicate-name query, and only then
 * base validation. Save inserts or updates according to the mode before calling the base Save.
 */
using System;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;

namespace Garrorio.Studio.Forms.Setup.Clients.Occupation
{
	public class frmNewOccupation : frmBaseDialog
	{
		private Garrorio.Studio.UI.Widgets.ccGradientPanel lblLastName;

		private Garrorio.Studio.UI.Widgets.ccGradientPanel lblFirstName;

		private Garrorio.Studio.UI.Widgets.ccTextBox txtDesc;

		private Garrorio.Studio.UI.Widgets.ccTextBox txtName;

		private Garrorio.Studio.Entity.Occupation occupation = new Garrorio.Studio.Entity.Occupation();

		private System.ComponentModel.IContainer components = null;

		public frmNewOccupation()
		{
			this.InitializeComponent();
		}

		protected override void FormInit()
		{
			base.FormInit();
			base.SetTitle("Occupation");
			if (base.Mode == FormMode.Edit)
			{
				// The as cast yields null rather than throwing when the input parameter is not an
				// Occupation.
				this.occupation = (base.InputParameter as Garrorio.Studio.Entity.Occupation);
			}
			base.RegisterBusinessEntity(this.occupation);
		}

		protected override bool InputsValid()
		{
			bool flag = (new TextBoxValidator()).Check(this.txtName, "Name");
			// Short-circuiting means the duplicate query runs only after the validator passes, and
			// base validation only when no duplicate exists. The duplicate warning therefore
			// appears at most once per attempt.
			return (!flag ? false : !this.IsDuplicate()) && base.InputsValid();
		}

		private bool IsDuplicate()
		{
			RalriNix.AndFilter andFilter = new RalriNix.AndFilter();
			andFilter.Add(new RalriNix.EqualsFilter("Name", this.txtName.Text));
			// Excluding the occupation's own Id lets an edited record keep its unchanged name
			// without counting as its own duplicate.
			andFilter.Add(new RalriNix.NotEqualsFilter("Id", this.occupation.Id));
			bool flag = DataAccess.DA.GetInstance().GetOccupationDA().Exists(andFilter);
			if (flag)
			{
				GlobalUtils.Warn("An Occupation with the same name already exists!");
			}
			return flag;
		}

		protected override bool Save()
		{
			// Any mode other than New or Edit writes nothing, yet still returns base.Save().
			if (base.Mode == FormMode.New)
			{
				DataAccess.DA.GetInstance().GetOccupationDA().Insert(this.occupation);
			}
			else if (base.Mode == FormMode.Edit)
			{
				DataAccess.DA.GetInstance().GetOccupationDA().Update(this.occupation);
			}
			return base.Save();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblLastName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.lblFirstName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtDesc = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.txtName = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			base.SuspendLayout();
			this.BodyPanel.Controls.Add(this.lblLastName);
			this.BodyPanel.Controls.Add(this.lblFirstName);
			this.BodyPanel.Controls.Add(this.txtDesc);
			this.BodyPanel.Controls.Add(this.txtName);
			this.BodyPanel.Size = new System.Drawing.Size(579, 114);
			this.btnDone.Location = new System.Drawing.Point(416, 3);
			this.btnCancel.Location = new System.Drawing.Point(496, 3);
			this.ButtonPanel.Location = new System.Drawing.Point(0, 144);
			this.ButtonPanel.Size = new System.Drawing.Size(579, 114);
			this.StatusPanel.Location = new System.Drawing.Point(4, 264);
			this.StatusPanel.Size = new System.Drawing.Size(581, 23);
			this.PanelMain.Size = new System.Drawing.Size(581, 260);
			this.TitlePanel.Size = new System.Drawing.Size(579, 30);
			this.lblLastName.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.lblLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLastName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.lblLastName.BorderWidth = 4;
			this.lblLastName.Caption = "Description";
			this.lblLastName.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.lblLastName.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblLastName.GradientAngle = 0;
			this.lblLastName.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
			this.lblLastName.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
			this.lblLastName.Location = new System.Drawing.Point(16, 61);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.Size = new System.Drawing.Size(180, 33);
			this.lblLastName.TabIndex = 61;
			this.lblLastName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblLastName.ToolTipText = null;
			this.lblLastName.Transparent = false;
			this.lblLastName.XtraInfo = "Quick";
			this.lblFirstName.BackColor = System.Drawing.Color.FromArgb(231, 231, 231);
			this.lblFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFirstName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.lblFirstName.BorderWidth = 4;
			this.lblFirstName.Caption = "Name";
			this.lblFirstName.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.lblFirstName.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblFirstName.GradientAngle = 0;
			this.lblFirstName.GradientColor1 = System.Drawing.Color.FromArgb(132, 150, 165);
			this.lblFirstName.GradientColor2 = System.Drawing.Color.FromArgb(198, 199, 214);
			this.lblFirstName.Location = new System.Drawing.Point(16, 21);
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.Size = new System.Drawing.Size(180, 33);
			this.lblFirstName.TabIndex = 60;
			this.lblFirstName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lblFirstName.ToolTipText = null;
			this.lblFirstName.Transparent = false;
			this.lblFirstName.XtraInfo = "Quick";
			this.txtDesc.BindingProperty = "Description";
			this.txtDesc.DoubleValue = 0;
			this.txtDesc.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDesc.InputType = InputType.String;
			this.txtDesc.IntegerValue = 0;
			this.txtDesc.KeyboardAssistanceRequired = true;
			this.txtDesc.LabelCaption = null;
			this.txtDesc.Location = new System.Drawing.Point(199, 61);
			this.txtDesc.MaxLength = 50;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.ShowKeyBoard = true;
			this.txtDesc.Size = new System.Drawing.Size(365, 31);
			this.txtDesc.TabIndex = 59;
			this.txtDesc.XtraInfo = "Quick";
			this.txtName.BindingProperty = "Name";
			this.txtName.DoubleValue = 0;
			this.txtName.Font = new System.Drawing.Font("Calibri", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtName.InputType = InputType.String;
			this.txtName.IntegerValue = 0;
			this.txtName.KeyboardAssistanceRequired = true;
			this.txtName.LabelCaption = null;
			this.txtName.Location = new System.Drawing.Point(199, 21);
			this.txtName.MaxLength = 50;
			this.txtName.Name = "txtName";
			this.txtName.ShowKeyBoard = true;
			this.txtName.Size = new System.Drawing.Size(365, 31);
			this.txtName.TabIndex = 58;
			this.txtName.XtraInfo = "Quick";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(589, 291);
			base.Name = "frmNewOccupation";
			this.Text = "frmNewOccupation";
			this.BodyPanel.ResumeLayout(false);
			this.BodyPanel.PerformLayout();
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
