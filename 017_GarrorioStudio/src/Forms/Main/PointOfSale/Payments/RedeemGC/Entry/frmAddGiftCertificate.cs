/*
 * Records a gift-voucher redemption against a sale. In New mode the input parameter is the
 * SalesHeader, and Save inserts a new redemption linked to it. Otherwise the input is an existing
 * redemption: RefreshData loads it in Edit mode and Save updates it. Choosing a voucher stores it
 * in gc and pre-fills its amount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI;

using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Widgets;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Main.PointOfSale.Payments.RedeemGC.Entry
{
	public class frmAddGiftCertificate : frmBaseDialog
	{
        RedeemGiftCertificate redeemgc;
        private SalesHeader salesHeader;
        public SalesHeader SalesHeader
        {
            get { return salesHeader; }
            set { salesHeader = value; }
        }

		/// <summary>
		/// The data-access object is created with the session current at construction, and Save
		/// uses it for both Insert and Update.
		/// </summary>
		private RedeemGiftCertificateDA da = new RedeemGiftCertificateDA(GlobalUtils.GetSession());
		
	    #region UI Generated Code

        ccGradientPanel ccGradientPanel1;
        ccTextBox txtNumber;
        ccGradientPanel ccGradientPanel3;
        ccTextBox txtAmount;
        ccGradientPanel ccGradientPanel2;
        ccComboBox cmbGiftCerts;

        private IContainer components = null;
        public frmAddGiftCertificate()
        {
            InitializeComponent();
            
        }

        protected override void FormInit()
        {
            base.FormInit();

            // The as casts yield null if InputParameter has a different type.
            if (this.Mode == FormMode.New)
                SalesHeader = InputParameter as SalesHeader;
            else
                redeemgc = InputParameter as RedeemGiftCertificate;

            // The placeholder fills index 0, which is why validation and the selection handler
            // accept only indexes above 0.
            cmbGiftCerts.ComboBox_Fill((new GiftCertificateDA(GlobalUtils.GetSession()).GetActiveList()), "- None -");
        }

        protected override void RefreshData()
        {
            if (Mode == FormMode.Edit)
            {
                // The selection is set before the amount text, so the stored amount replaces any
                // amount the selection handler pre-fills.
                cmbGiftCerts.SetSelectionByEntity(redeemgc.GiftCertificate);
                txtAmount.Text = redeemgc.Amount.FormatDouble();
                txtNumber.Text = redeemgc.NumberFormatted;
            }
        }

        protected override bool InputsValid()
        {
            // The && chain stops at the first failure, so only one message is shown. IsNumberValid
            // runs last and can rely on gc being set, because a real voucher was already required.
            return base.InputsValid() &&
                    new GeneralUIValidator().Check(cmbGiftCerts.SelectedIndex > 0, cmbGiftCerts,
                       "Please select a valid Gift Voucher!") &&
                    new GeneralUIValidator().Check(txtAmount.GetDoubleValue() > 0, txtAmount,
                       "Please enter a valid Amount!") && IsNumberValid();
        }

        private bool IsNumberValid()
        {
            // For example, with RangeStart 100 and RangeEnd 200, entering 0 or 250 fails and 150
            // passes. When the voucher does not require tracking, the number is not checked at
            // all.
            if (gc.TrackingNumberRequired && (txtNumber.GetIntegerValue() == 0 || !IsNumberInRange())) 
            {
                string msg = "The selected Gift Voucher requires tracking number!\n\nPlease enter a non-zero Number between {0} and {1}!"; 
                GlobalUtils.Warn(string.Format(msg, gc.RangeStart, gc.RangeEnd));
                txtNumber.Focus();
                return false;
            }
            return true;
        }

        private bool IsNumberInRange()
        {
            int num = txtNumber.GetIntegerValue();
            // Both bounds are inclusive.
            return num >= gc.RangeStart && num <= gc.RangeEnd;
        }
        
        protected override bool Save()
        {
            // In other modes the existing redemption object is overwritten in place.
            if (Mode == FormMode.New)
                redeemgc = new RedeemGiftCertificate();
            redeemgc.GiftCertificate = cmbGiftCerts.SelectedItem as GiftCertificate;
            redeemgc.Amount = txtAmount.GetDoubleValue();
            redeemgc.Number = txtNumber.GetIntegerValue();

            // The sale link is set only for new redemptions.
            if (this.Mode == FormMode.New)
            {
                redeemgc.SalesHeader = SalesHeader;
                da.Insert(redeemgc);
            }
            else
                da.Update(redeemgc);

            return true;
        }

        GiftCertificate gc = null;
        private void cmbGiftCerts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // gc is cleared first, so going back to the placeholder leaves no stale voucher.
            // Otherwise the voucher's own amount pre-fills the field, and the user can still edit
            // it.
            gc = null;
            if (cmbGiftCerts.SelectedIndex > 0)
            {
                gc = (cmbGiftCerts.SelectedItem as GiftCertificate);
                txtAmount.Text = gc.Amount.FormatDouble();    
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNumber = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.cmbGiftCerts = new Garrorio.Studio.UI.Widgets.ccComboBox();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.cmbGiftCerts);
            this.BodyPanel.Controls.Add(this.txtNumber);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.txtAmount);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Size = new System.Drawing.Size(564, 188);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(401, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(481, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 218);
            this.ButtonPanel.Size = new System.Drawing.Size(564, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 338);
            this.StatusPanel.Size = new System.Drawing.Size(566, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(566, 334);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Add Gift Voucher";
            this.TitlePanel.Size = new System.Drawing.Size(564, 30);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Gift Voucher";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(26, 25);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(157, 35);
            this.ccGradientPanel1.TabIndex = 9;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Amount";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(26, 74);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(157, 35);
            this.ccGradientPanel2.TabIndex = 9;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // txtAmount
            // 
            this.txtAmount.BindingProperty = null;
            this.txtAmount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtAmount.KeyboardAssistanceRequired = true;
            this.txtAmount.LabelCaption = null;
            this.txtAmount.Location = new System.Drawing.Point(189, 74);
            this.txtAmount.MaxLength = 12;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ShowKeyBoard = true;
            this.txtAmount.Size = new System.Drawing.Size(160, 31);
            this.txtAmount.TabIndex = 1;
            this.txtAmount.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Number";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(26, 123);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(157, 35);
            this.ccGradientPanel3.TabIndex = 9;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // txtNumber
            // 
            this.txtNumber.BindingProperty = null;
            this.txtNumber.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
            this.txtNumber.KeyboardAssistanceRequired = true;
            this.txtNumber.LabelCaption = null;
            this.txtNumber.Location = new System.Drawing.Point(189, 123);
            this.txtNumber.MaxLength = 12;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.ShowKeyBoard = true;
            this.txtNumber.Size = new System.Drawing.Size(160, 31);
            this.txtNumber.TabIndex = 2;
            this.txtNumber.XtraInfo = null;
            // 
            // cmbGiftCerts
            // 
            this.cmbGiftCerts.BindingProperty = null;
            this.cmbGiftCerts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGiftCerts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGiftCerts.FirstItemIsDataItem = false;
            this.cmbGiftCerts.FormattingEnabled = true;
            this.cmbGiftCerts.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbGiftCerts.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbGiftCerts.ItemHeight = 32;
            this.cmbGiftCerts.Location = new System.Drawing.Point(189, 25);
            this.cmbGiftCerts.Name = "cmbGiftCerts";
            this.cmbGiftCerts.Size = new System.Drawing.Size(350, 38);
            this.cmbGiftCerts.TabIndex = 10;
            this.cmbGiftCerts.XtraInfo = null;
            this.cmbGiftCerts.SelectedIndexChanged += new System.EventHandler(this.cmbGiftCerts_SelectedIndexChanged);
            // 
            // frmAddGiftCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 365);
            this.Name = "frmAddGiftCertificate";
            this.Text = "Add Gift Voucher";
            this.Title = "Add Gift Voucher";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
