using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Stock
{
    partial class frmNewSupplier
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNewName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtContactNo = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lblContactNo = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtAddress = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.lbladdress = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNewName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtFaxNumber = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtContactPersonName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtVATRegNumber = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.txtCurrentBalance = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.txtCurrentBalance);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.txtVATRegNumber);
            this.BodyPanel.Controls.Add(this.txtContactPersonName);
            this.BodyPanel.Controls.Add(this.txtFaxNumber);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.txtNewName);
            this.BodyPanel.Controls.Add(this.txtContactNo);
            this.BodyPanel.Controls.Add(this.lblContactNo);
            this.BodyPanel.Controls.Add(this.txtAddress);
            this.BodyPanel.Controls.Add(this.lbladdress);
            this.BodyPanel.Controls.Add(this.lblNewName);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(525, 351);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(362, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(442, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 378);
            this.ButtonPanel.Size = new System.Drawing.Size(525, 114);
            this.ButtonPanel.TabIndex = 0;
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 498);
            this.StatusPanel.Size = new System.Drawing.Size(527, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(527, 494);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Size = new System.Drawing.Size(525, 27);
            // 
            // lblNewName
            // 
            this.lblNewName.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
            this.lblNewName.BorderWidth = ((System.UInt16)(4));
            this.lblNewName.Caption = "Supplier Name";
            this.lblNewName.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblNewName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblNewName.GradientAngle = 0;
            this.lblNewName.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblNewName.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblNewName.Location = new System.Drawing.Point(11, 12);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(186, 32);
            this.lblNewName.TabIndex = 4;
            this.lblNewName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblNewName.ToolTipText = null;
            this.lblNewName.Transparent = false;
            this.lblNewName.XtraInfo = null;
            // 
            // txtContactNo
            // 
            this.txtContactNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtContactNo.BindingProperty = "PhoneNumber";
            this.txtContactNo.DoubleValue = 0;
            this.txtContactNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactNo.ForeColor = System.Drawing.Color.Black;
            this.txtContactNo.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtContactNo.IntegerValue = 0;
            this.txtContactNo.KeyboardAssistanceRequired = true;
            this.txtContactNo.LabelCaption = null;
            this.txtContactNo.Location = new System.Drawing.Point(203, 149);
            this.txtContactNo.MaxLength = 50;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.ShowKeyBoard = false;
            this.txtContactNo.Size = new System.Drawing.Size(233, 26);
            this.txtContactNo.TabIndex = 2;
            this.txtContactNo.XtraInfo = null;
            // 
            // lblContactNo
            // 
            this.lblContactNo.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
            this.lblContactNo.BorderWidth = ((System.UInt16)(4));
            this.lblContactNo.Caption = "Phone Number";
            this.lblContactNo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactNo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblContactNo.GradientAngle = 0;
            this.lblContactNo.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lblContactNo.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lblContactNo.Location = new System.Drawing.Point(11, 149);
            this.lblContactNo.Name = "lblContactNo";
            this.lblContactNo.Size = new System.Drawing.Size(186, 32);
            this.lblContactNo.TabIndex = 8;
            this.lblContactNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblContactNo.ToolTipText = null;
            this.lblContactNo.Transparent = false;
            this.lblContactNo.XtraInfo = null;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtAddress.BindingProperty = "Address";
            this.txtAddress.DoubleValue = 0;
            this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtAddress.IntegerValue = 0;
            this.txtAddress.KeyboardAssistanceRequired = true;
            this.txtAddress.LabelCaption = null;
            this.txtAddress.Location = new System.Drawing.Point(203, 49);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ShowKeyBoard = false;
            this.txtAddress.Size = new System.Drawing.Size(311, 90);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.XtraInfo = null;
            // 
            // lbladdress
            // 
            this.lbladdress.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
            this.lbladdress.BorderWidth = ((System.UInt16)(4));
            this.lbladdress.Caption = "Address";
            this.lbladdress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbladdress.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbladdress.GradientAngle = 0;
            this.lbladdress.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.lbladdress.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.lbladdress.Location = new System.Drawing.Point(11, 49);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Size = new System.Drawing.Size(186, 32);
            this.lbladdress.TabIndex = 6;
            this.lbladdress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lbladdress.ToolTipText = null;
            this.lbladdress.Transparent = false;
            this.lbladdress.XtraInfo = null;
            // 
            // txtNewName
            // 
            this.txtNewName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtNewName.BindingProperty = "Name";
            this.txtNewName.DoubleValue = 0;
            this.txtNewName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewName.ForeColor = System.Drawing.Color.Black;
            this.txtNewName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtNewName.IntegerValue = 0;
            this.txtNewName.KeyboardAssistanceRequired = true;
            this.txtNewName.LabelCaption = null;
            this.txtNewName.Location = new System.Drawing.Point(203, 12);
            this.txtNewName.MaxLength = 50;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.ShowKeyBoard = false;
            this.txtNewName.Size = new System.Drawing.Size(312, 26);
            this.txtNewName.TabIndex = 0;
            this.txtNewName.XtraInfo = null;
            // 
            // txtFaxNumber
            // 
            this.txtFaxNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtFaxNumber.BindingProperty = "FaxNumber";
            this.txtFaxNumber.DoubleValue = 0;
            this.txtFaxNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaxNumber.ForeColor = System.Drawing.Color.Black;
            this.txtFaxNumber.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtFaxNumber.IntegerValue = 0;
            this.txtFaxNumber.KeyboardAssistanceRequired = true;
            this.txtFaxNumber.LabelCaption = null;
            this.txtFaxNumber.Location = new System.Drawing.Point(203, 187);
            this.txtFaxNumber.MaxLength = 50;
            this.txtFaxNumber.Name = "txtFaxNumber";
            this.txtFaxNumber.ShowKeyBoard = false;
            this.txtFaxNumber.Size = new System.Drawing.Size(233, 26);
            this.txtFaxNumber.TabIndex = 3;
            this.txtFaxNumber.XtraInfo = null;
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
            this.ccGradientPanel1.BorderWidth = ((System.UInt16)(4));
            this.ccGradientPanel1.Caption = "Fax Number";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(11, 187);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(186, 32);
            this.ccGradientPanel1.TabIndex = 10;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
            this.ccGradientPanel2.BorderWidth = ((System.UInt16)(4));
            this.ccGradientPanel2.Caption = "Contact Person Name";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(11, 225);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(186, 32);
            this.ccGradientPanel2.TabIndex = 10;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // txtContactPersonName
            // 
            this.txtContactPersonName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtContactPersonName.BindingProperty = "ContactName";
            this.txtContactPersonName.DoubleValue = 0;
            this.txtContactPersonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactPersonName.ForeColor = System.Drawing.Color.Black;
            this.txtContactPersonName.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtContactPersonName.IntegerValue = 0;
            this.txtContactPersonName.KeyboardAssistanceRequired = true;
            this.txtContactPersonName.LabelCaption = null;
            this.txtContactPersonName.Location = new System.Drawing.Point(203, 225);
            this.txtContactPersonName.MaxLength = 50;
            this.txtContactPersonName.Name = "txtContactPersonName";
            this.txtContactPersonName.ShowKeyBoard = false;
            this.txtContactPersonName.Size = new System.Drawing.Size(311, 26);
            this.txtContactPersonName.TabIndex = 4;
            this.txtContactPersonName.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
            this.ccGradientPanel3.BorderWidth = ((System.UInt16)(4));
            this.ccGradientPanel3.Caption = "VAT Reg No.";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(11, 263);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(186, 32);
            this.ccGradientPanel3.TabIndex = 10;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // txtVATRegNumber
            // 
            this.txtVATRegNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtVATRegNumber.BindingProperty = "VATRegNumber";
            this.txtVATRegNumber.DoubleValue = 0;
            this.txtVATRegNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVATRegNumber.ForeColor = System.Drawing.Color.Black;
            this.txtVATRegNumber.InputType = Garrorio.Studio.UI.Constants.InputType.String;
            this.txtVATRegNumber.IntegerValue = 0;
            this.txtVATRegNumber.KeyboardAssistanceRequired = true;
            this.txtVATRegNumber.LabelCaption = null;
            this.txtVATRegNumber.Location = new System.Drawing.Point(203, 263);
            this.txtVATRegNumber.MaxLength = 50;
            this.txtVATRegNumber.Name = "txtVATRegNumber";
            this.txtVATRegNumber.ShowKeyBoard = false;
            this.txtVATRegNumber.Size = new System.Drawing.Size(233, 26);
            this.txtVATRegNumber.TabIndex = 5;
            this.txtVATRegNumber.XtraInfo = null;
            // 
            // txtCurrentBalance
            // 
            this.txtCurrentBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtCurrentBalance.BindingProperty = "CurrentBalance";
            this.txtCurrentBalance.DoubleValue = 0;
            this.txtCurrentBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentBalance.ForeColor = System.Drawing.Color.Black;
            this.txtCurrentBalance.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtCurrentBalance.IntegerValue = 0;
            this.txtCurrentBalance.KeyboardAssistanceRequired = true;
            this.txtCurrentBalance.LabelCaption = null;
            this.txtCurrentBalance.Location = new System.Drawing.Point(203, 305);
            this.txtCurrentBalance.MaxLength = 12;
            this.txtCurrentBalance.Name = "txtCurrentBalance";
            this.txtCurrentBalance.ShowKeyBoard = false;
            this.txtCurrentBalance.Size = new System.Drawing.Size(119, 26);
            this.txtCurrentBalance.TabIndex = 11;
            this.txtCurrentBalance.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = ((Garrorio.Studio.UI.Widgets.BorderType)(2));
            this.ccGradientPanel4.BorderWidth = ((System.UInt16)(4));
            this.ccGradientPanel4.Caption = "Current Balance";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(11, 305);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(186, 32);
            this.ccGradientPanel4.TabIndex = 12;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // frmNewSupplier
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(535, 525);
            this.Name = "frmNewSupplier";
            this.Text = "frmNewSupplier";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblNewName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtContactNo;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblContactNo;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtAddress;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lbladdress;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNewName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtVATRegNumber;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtContactPersonName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtFaxNumber;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtCurrentBalance;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
    }
}
