/*
 * A dialog that creates or edits a single Level using a name box and a description box. In Edit
 * mode FormInit takes the Level passed as InputParameter, and RefreshData hands it to the base
 * SetEntityToUI. InputsValid requires a name. Save calls SetUIToEntity, then inserts or updates
 * through LevelDA.
 */
#region [ Using Directives ]

using System.Drawing;
using System.Windows.Forms;

using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Reports;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Widgets;

#endregion

namespace Garrorio.Studio.Forms.Setup.Employees.Entry
{
    /// <summary>
    /// <see cref="frmNewLevel" /> is a dialog for <see cref="Level">Level</see> entry &#38; maintenance.
    /// </summary>
    public class frmNewLevel : frmBaseDialog
    {
        #region [ Class References ]
        ccTextBox txtName;
        ccGradientPanel lblContactNo;
        ccGradientPanel lblNewName;
        ccTextBox txtDesc;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

		#region [ Constructors ]
        /// <summary>
        /// Starts as a blank Level, so New mode inserts a fresh record. Edit mode replaces it in
        /// FormInit.
        /// </summary>
        Level level = new Level();
        LevelDA da = new LevelDA(GlobalUtils.GetSession());

		public frmNewLevel()
		{
            InitializeComponent();
		}
		#endregion
        #region [ Form Operations ]
        protected override void FormInit()
        {
            // If InputParameter is not a Level, the as cast leaves level null.
            if (Mode == FormMode.Edit)
                level = this.InputParameter as Level;
        }

		protected override void RefreshData()
		{
            base.SetEntityToUI(level);
		}
		#endregion

		#region [ Processor Operations ]
		protected override bool InputsValid()
		{
            // A failed name check returns false without running the base checks.
            if ((new TextBoxValidator().Check(txtName, "Name")))
                return base.InputsValid();
            else
                return false;
		}

		/// <summary>
		/// Save data input to data layer for persistence
		/// </summary>
		protected override bool Save()
		{
            base.SetUIToEntity(level);

            // Any mode other than New takes the update path.
            if (Mode == FormMode.New)
                da.Insert(level);
            else
                da.Update(level);

            // The caller reads the saved Level back from OutputParameter.
            this.OutputParameter = level;

			return true;
		}
		#endregion
        private void InitializeComponent()
        {
            this.txtName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtDesc = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblContactNo = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblNewName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.txtName);
            this.BodyPanel.Controls.Add(this.txtDesc);
            this.BodyPanel.Controls.Add(this.lblContactNo);
            this.BodyPanel.Controls.Add(this.lblNewName);
            this.BodyPanel.Size = new System.Drawing.Size(502, 111);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(339, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(419, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 141);
            this.ButtonPanel.Size = new System.Drawing.Size(502, 114);
            this.ButtonPanel.TabIndex = 1;
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 261);
            this.StatusPanel.Size = new System.Drawing.Size(504, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(504, 257);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Level";
            this.TitlePanel.Size = new System.Drawing.Size(502, 30);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtName.BindingProperty = "Name";
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtName.KeyboardAssistanceRequired = true;
            this.txtName.LabelCaption = null;
            this.txtName.Location = new System.Drawing.Point(174, 16);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.ShowKeyBoard = false;
            this.txtName.Size = new System.Drawing.Size(312, 26);
            this.txtName.TabIndex = 1;
            this.txtName.XtraInfo = null;
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtDesc.BindingProperty = "Description";
            this.txtDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.ForeColor = System.Drawing.Color.Black;
            this.txtDesc.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtDesc.KeyboardAssistanceRequired = true;
            this.txtDesc.LabelCaption = null;
            this.txtDesc.Location = new System.Drawing.Point(175, 59);
            this.txtDesc.MaxLength = 50;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ShowKeyBoard = false;
            this.txtDesc.Size = new System.Drawing.Size(311, 26);
            this.txtDesc.TabIndex = 3;
            this.txtDesc.XtraInfo = null;
            // 
            // lblContactNo
            // 
            this.lblContactNo.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblContactNo.BorderWidth = 4;
            this.lblContactNo.Caption = "Description";
            this.lblContactNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactNo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblContactNo.GradientAngle = 0;
            this.lblContactNo.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblContactNo.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblContactNo.Location = new System.Drawing.Point(15, 59);
            this.lblContactNo.Name = "lblContactNo";
            this.lblContactNo.Size = new System.Drawing.Size(153, 32);
            this.lblContactNo.TabIndex = 2;
            this.lblContactNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblContactNo.Transparent = false;
            this.lblContactNo.XtraInfo = null;
            // 
            // lblNewName
            // 
            this.lblNewName.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblNewName.BorderWidth = 4;
            this.lblNewName.Caption = "Name";
            this.lblNewName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNewName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblNewName.GradientAngle = 0;
            this.lblNewName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblNewName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblNewName.Location = new System.Drawing.Point(15, 16);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(153, 32);
            this.lblNewName.TabIndex = 0;
            this.lblNewName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNewName.Transparent = false;
            this.lblNewName.XtraInfo = null;
            // 
            // frmNewLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 288);
            this.Name = "frmNewLevel";
            this.Text = "Level";
            this.Title = "Level";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
