using Garrorio.Studio.Forms.Sage.Entry;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Classes.Validation;
using Garrorio.Studio.Classes.Validation.CustomValidators;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Classes;
using Accounting.Sage.Entity;
using Accounting.Sage.Client;
using System.Windows.Forms;


namespace Garrorio.Studio.Forms.Setup
{
    partial class frmNewExpenseCategory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtNewName = new global::Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblNewName = new global::Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtDescription = new global::Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblDescription = new global::Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbNominalCodes = new global::Garrorio.Studio.UI.Widgets.ccComboBox();
            this.pnlSageNominalCode = new global::Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.cmbNominalCodes);
            this.BodyPanel.Controls.Add(this.pnlSageNominalCode);
            this.BodyPanel.Controls.Add(this.txtDescription);
            this.BodyPanel.Controls.Add(this.lblDescription);
            this.BodyPanel.Controls.Add(this.txtNewName);
            this.BodyPanel.Controls.Add(this.lblNewName);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(535, 196);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(372, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(452, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 223);
            this.ButtonPanel.Size = new System.Drawing.Size(535, 114);
            this.ButtonPanel.TabIndex = 1;
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 343);
            this.StatusPanel.Size = new System.Drawing.Size(537, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(537, 339);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(535, 27);
            // 
            // txtNewName
            // 
            this.txtNewName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtNewName.BindingProperty = "NA";
            this.txtNewName.DoubleValue = 0;
            this.txtNewName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewName.ForeColor = System.Drawing.Color.Black;
            this.txtNewName.InputType = global::Garrorio.Studio.UI.Constants.InputType.String;
            this.txtNewName.IntegerValue = 0;
            this.txtNewName.KeyboardAssistanceRequired = true;
            this.txtNewName.LabelCaption = null;
            this.txtNewName.Location = new System.Drawing.Point(218, 11);
            this.txtNewName.MaxLength = 50;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.ShowKeyBoard = false;
            this.txtNewName.Size = new System.Drawing.Size(307, 26);
            this.txtNewName.TabIndex = 1;
            this.txtNewName.XtraInfo = null;
            // 
            // lblNewName
            // 
            this.lblNewName.BorderType = global::Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblNewName.BorderWidth = 4;
            this.lblNewName.Caption = "Name";
            this.lblNewName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNewName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblNewName.GradientAngle = 0;
            this.lblNewName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblNewName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblNewName.Location = new System.Drawing.Point(10, 11);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(201, 35);
            this.lblNewName.TabIndex = 0;
            this.lblNewName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNewName.ToolTipText = null;
            this.lblNewName.Transparent = false;
            this.lblNewName.XtraInfo = null;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtDescription.BindingProperty = "NA";
            this.txtDescription.DoubleValue = 0;
            this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.ForeColor = System.Drawing.Color.Black;
            this.txtDescription.InputType = global::Garrorio.Studio.UI.Constants.InputType.String;
            this.txtDescription.IntegerValue = 0;
            this.txtDescription.KeyboardAssistanceRequired = true;
            this.txtDescription.LabelCaption = null;
            this.txtDescription.Location = new System.Drawing.Point(218, 47);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ShowKeyBoard = false;
            this.txtDescription.Size = new System.Drawing.Size(307, 93);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.XtraInfo = null;
            // 
            // lblDescription
            // 
            this.lblDescription.BorderType = global::Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.lblDescription.BorderWidth = 4;
            this.lblDescription.Caption = "Description";
            this.lblDescription.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblDescription.GradientAngle = 0;
            this.lblDescription.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblDescription.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblDescription.Location = new System.Drawing.Point(10, 47);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(201, 35);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblDescription.ToolTipText = null;
            this.lblDescription.Transparent = false;
            this.lblDescription.XtraInfo = null;
            // 
            // cmbNominalCodes
            // 
            this.cmbNominalCodes.BindingProperty = "";
            this.cmbNominalCodes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNominalCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNominalCodes.FirstItemIsDataItem = false;
            this.cmbNominalCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNominalCodes.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.cmbNominalCodes.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmbNominalCodes.ItemHeight = 30;
            this.cmbNominalCodes.Location = new System.Drawing.Point(218, 151);
            this.cmbNominalCodes.Name = "cmbNominalCodes";
            this.cmbNominalCodes.Size = new System.Drawing.Size(307, 36);
            this.cmbNominalCodes.TabIndex = 5;
            this.cmbNominalCodes.XtraInfo = null;
            this.cmbNominalCodes.SelectedIndexChanged += new System.EventHandler(this.cmbNominalCodes_SelectedIndexChanged);
            // 
            // pnlSageNominalCode
            // 
            this.pnlSageNominalCode.BorderType = global::Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlSageNominalCode.BorderWidth = 4;
            this.pnlSageNominalCode.Caption = "Expense Code";
            this.pnlSageNominalCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlSageNominalCode.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSageNominalCode.GradientAngle = 0;
            this.pnlSageNominalCode.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.pnlSageNominalCode.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.pnlSageNominalCode.Location = new System.Drawing.Point(10, 151);
            this.pnlSageNominalCode.Name = "pnlSageNominalCode";
            this.pnlSageNominalCode.Size = new System.Drawing.Size(201, 35);
            this.pnlSageNominalCode.TabIndex = 4;
            this.pnlSageNominalCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlSageNominalCode.ToolTipText = null;
            this.pnlSageNominalCode.Transparent = false;
            this.pnlSageNominalCode.XtraInfo = null;
            // 
            // frmNewExpenseCategory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(545, 370);
            this.Name = "frmNewExpenseCategory";
            this.Text = "frmNewCategory";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
