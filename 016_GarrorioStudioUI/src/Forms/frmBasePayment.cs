/*
 * Holds the payment side of a sale: cash, cheque, card and gift certificate amounts plus discount
 * and tips, shown with the total, received and outstanding figures. Each amount property setter
 * stores its value and then redraws every figure through RefreshAmountInformation, so amounts may
 * only be set after InitializeComponent has built the controls. Payment buttons open a number
 * dialog, pass its result through LastValue into the property, then call AmountChanged. The sale
 * total, edit permission and sale actions come from virtual methods, which the base leaves at 0,
 * true or a not-available notice.
 */
using System;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Dialogs;

namespace Garrorio.Studio.UI.Forms
{
	// ===========================================================================
	public class frmBasePayment : frmBase
	{
		/// <summary>
		/// Stored already rounded to two places by the Discount setter; the other amounts keep
		/// whatever value they are given.
		/// </summary>
		private double discount = 0;
		private double cashPayment = 0;
		private double chequePayment = 0;
		private double cardPayment = 0;
		private double giftCertPayment = 0;
		private double tips = 0;
		/// <summary>
		/// Result of the last ShowNumberDialog call, read by the caller right after it returns
		/// true; a cancelled dialog sets it to 0.
		/// </summary>
		private double LastValue = 0;
		private System.ComponentModel.IContainer components = null;
		protected Garrorio.Studio.UI.Widgets.ccWorkAreaPanel BodyPanel;
		protected Garrorio.Studio.UI.Widgets.ccTitlePanel TitlePanel;
		protected Garrorio.Studio.UI.Widgets.ccGradientPanel ButtonPanel;
		private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlPayment;
		protected Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
		protected Garrorio.Studio.UI.Widgets.ccImageButton btnCash;
		protected Garrorio.Studio.UI.Widgets.ccImageButton btnCard;
		protected Garrorio.Studio.UI.Widgets.ccImageButton btnCheque;
		protected Garrorio.Studio.UI.Widgets.ccGradientPanel pnlCashAmountDisplay;
		protected Garrorio.Studio.UI.Widgets.ccGradientPanel pnlCardAmountDisplay;
		protected Garrorio.Studio.UI.Widgets.ccGradientPanel pnlChequeAmountDisplay;
		public Garrorio.Studio.UI.Widgets.ccImageButton btnNoSale;
		public Garrorio.Studio.UI.Widgets.ccImageButton btnReceipt;
		public Garrorio.Studio.UI.Widgets.ccImageButton btnEndSale;
		public Garrorio.Studio.UI.Widgets.ccImageButton btnDone;
		private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel pnlInfoLabels;
		private Garrorio.Studio.UI.Widgets.ccMessageLabel lblOutstanding;
		private Garrorio.Studio.UI.Widgets.ccMessageLabel ccLabel4;
		private Garrorio.Studio.UI.Widgets.ccMessageLabel ccLabel3;
		private Garrorio.Studio.UI.Widgets.ccMessageLabel ccLabel2;
		private Garrorio.Studio.UI.Widgets.ccMessageLabel lblReceived;
		private Garrorio.Studio.UI.Widgets.ccMessageLabel lblTotal;
		protected Garrorio.Studio.UI.Widgets.ccGradientPanel pnlInfo;
		public Garrorio.Studio.UI.Widgets.ccGradientPanel pnlSaleButtons;
		protected Garrorio.Studio.UI.Widgets.ccGradientPanel pnlGiftCertAmountDisplay;
		protected Garrorio.Studio.UI.Widgets.ccImageButton btnGiftCert;

		// ---------------------------------------------------------------------
		#region constructor/destructor
		public frmBasePayment()
		{
			// Must run before any amount property is set, since each setter writes into the
			// display panels created here; the fields start at 0 without going through the
			// setters.
			InitializeComponent();
		}
		#endregion

		// ---------------------------------------------------------------------
		#region payment properties

		public double GiftCertPayment
		{
			get { return giftCertPayment; }
			set
			{
				giftCertPayment = value;
				RefreshAmountInformation();
			}
		}

		public double Discount
		{
			get { return discount; }
			set 
			{ 
				// Rounded to two places, so a 7.5% discount on 33.33 (2.49975) is stored as 2.5.
				discount = Math.Round(value, 2);
				RefreshAmountInformation();
			}
		}

		public double Tips
		{
			get { return tips; }
			set
			{
				tips = value;
				RefreshAmountInformation();
			}
		}

		public double CashPayment
		{
			get { return cashPayment; }
			set
			{
				cashPayment = value;
				RefreshAmountInformation();
			}
		}

		public double ChequePayment
		{
			get { return chequePayment; }
			set
			{
				chequePayment = value;
				RefreshAmountInformation();
			}
		}

		public double CardPayment
		{
			get { return cardPayment; }
			set
			{
				cardPayment = value;
				RefreshAmountInformation();
			}
		}
		#endregion

		// ---------------------------------------------------------------------
		#region payment methods

		private void frmBasePayment_Resize(object sender, System.EventArgs e)
		{
			GeneralUtils.CenterControl(pnlInfoLabels);
		}

		/// <summary>
		/// Reads the amounts through their properties and the total through the virtual
		/// GetTransactionTotal; it does not run by itself when that total changes, so a derived
		/// form must call it to show a new total.
		/// </summary>
		public void RefreshAmountInformation()
		{
			pnlCashAmountDisplay.Caption = GeneralUtils.FormatCurrency(CashPayment);
			pnlChequeAmountDisplay.Caption = GeneralUtils.FormatCurrency(ChequePayment);
			pnlCardAmountDisplay.Caption = GeneralUtils.FormatCurrency(CardPayment);
			pnlGiftCertAmountDisplay.Caption = GeneralUtils.FormatCurrency(GiftCertPayment);
			lblTotal.Text = GeneralUtils.FormatCurrency(GetTransactionTotal());
			lblReceived.Text = GeneralUtils.FormatCurrency(GetReceivedTotal());
			lblOutstanding.Text = GeneralUtils.FormatCurrency(OutstandingAmount);
		}

		public void ResetAllAmounts()
		{
			// Each assignment goes through its setter and redraws, so the figures update six times
			// before the final explicit refresh.
			CashPayment = 0;
			ChequePayment = 0;
			CardPayment = 0;
			GiftCertPayment = 0;
			Discount = 0;
			Tips = 0;

			RefreshAmountInformation();
		}

		private double GetReceivedTotal()
		{
			// Tips and discount are left out and the sum is not rounded; cash 50 and card 20.5
			// give 70.5.
			return CashPayment + ChequePayment + CardPayment + GiftCertPayment;
		}

		public double OutstandingAmount
		{
			get { return GetOutstandingAmount(); }
		}

		/// <summary>
		/// Tips raise the amount due and the discount lowers it. For example, total 100, tips 5,
		/// discount 10 and cash 50 give 45. The result goes negative once more has been received
		/// than is due. It is in whole pence, so 17.99 less 15 and 2.99 is 0, not 1.8e-15.
		/// </summary>
		private double GetOutstandingAmount()
		{
			return Math.Round(GetTransactionTotal() + Tips - Discount
				 - CashPayment - ChequePayment - CardPayment - GiftCertPayment, 2);
		}

		protected virtual double GetTaxTotal()
		{
			return 0;
		}

		/// <summary>
		/// The base returns 0, so the shown total is 0 and a percent discount always works out to 0
		/// unless a derived form overrides this.
		/// </summary>
		protected virtual double GetTransactionTotal()
		{
			return 0;
		}

		protected virtual bool CanEditAmount()
		{
			// Gates the cash, cheque, card, gift certificate and both discount handlers; the
			// receipt, no sale, end sale and done buttons do not check it.
			return true;
		}
		#endregion

		// ---------------------------------------------------------------------
		#region event handlers

		private void btnCash_Click(object sender, System.EventArgs e)
		{
			if (CanEditAmount()) {
				// A zero cash amount opens the dialog prefilled with the outstanding amount, e.g.
				// 45 when 45 is still due; cancelling leaves CashPayment as it was.
				if (ShowNumberDialog(CashPayment))
				{
					CashPayment = LastValue;
					AmountChanged();
				}
			}
		}

		private void btnCheque_Click(object sender, System.EventArgs e)
		{
			if (CanEditAmount()) {
				// Same flow as cash: the setter refreshes the display first, then AmountChanged
				// runs.
				if (ShowNumberDialog(ChequePayment))
				{
					ChequePayment = LastValue;
					AmountChanged();
				}
			}
		}

		private void btnCard_Click(object sender, System.EventArgs e)
		{
			if (CanEditAmount()) {
				if (ShowNumberDialog(CardPayment))
				{
					CardPayment = LastValue;
					AmountChanged();
				}
			}
		}

		private void btnGiftCert_Click(object sender, System.EventArgs e)
		{
			// Only the hook is called; the base sets no gift certificate amount, which changes
			// only through GiftCertPayment.
			if (CanEditAmount()) GiftCertificateButtonClicked();
		}

		public virtual void GiftCertificateButtonClicked()
		{
		}

		private void btnDiscount_Click(object sender, System.EventArgs e)
		{
			if (CanEditAmount()) 
			{
				// Passes false so a zero discount is not prefilled with the outstanding amount.
				if (ShowNumberDialog(Discount, false))
				{
					Discount = LastValue;
					AmountChanged();
				}
			}
		}

		private void btnDiscountByPercent_Click(object sender, System.EventArgs e)
		{
			if (CanEditAmount()) 
			{
				if (ShowNumberDialog(GetDiscountPercent(), false))
				{
					// Zero or negative entries leave the discount as it was. With total 200,
					// entering 5 sets Discount to 0.05 * 200 = 10.
					if (LastValue > 0)
					{
						Discount = (LastValue / 100) * GetTransactionTotal();
						AmountChanged();
					}
				}
			}
		}

		private double GetDiscountPercent()
		{
			// Both zero checks avoid dividing by a zero total; discount 10 on total 200 shows as
			// 5.
			if (discount == 0 || GetTransactionTotal() == 0) return 0;
			return discount / GetTransactionTotal() * 100;
		}

		private void btnReceipt_Click(object sender, System.EventArgs e)
		{
			PrintReceipt();
		}

		private void btnNoSale_Click(object sender, System.EventArgs e)
		{
			NoSale();
		}

		private void btnEndSale_Click(object sender, System.EventArgs e)
		{
			EndSale();
		}

		private void btnDone_Click(object sender, System.EventArgs e)
		{
			Done();
		}
		#endregion

		// ---------------------------------------------------------------------
		#region helper methods

		private bool ShowNumberDialog(double InputAmount)
		{
			return ShowNumberDialog(InputAmount, true);
		}

		private bool ShowNumberDialog(double InputAmount, bool AutoSetAmount)
		{
			string Return = null;
			// Prefills only when the current value is 0, money is still owed and the caller allows
			// it; an overpaid sale, with a negative outstanding amount, prefills 0.
			if (InputAmount == 0 && OutstandingAmount > 0 && AutoSetAmount) 
				InputAmount = OutstandingAmount;
			NumberDialog dlg = new NumberDialog();
			// The current amount goes in as text via FormatDouble, and the accepted text comes
			// back through GeneralUtils.Dbl into LastValue.
			if (dlg.Execute("Enter Amount", InputType.Double, GeneralUtils.FormatDouble(InputAmount), out Return))
			{
				LastValue = GeneralUtils.Dbl(Return);
				return true;
			}
			// On cancel LastValue is reset to 0 and false tells the caller not to apply it.
			LastValue = 0;
			return false;
		}

		protected virtual void Done()
		{
			// The default action closes the form through the base CloseForm.
			CloseForm();
		}

		protected virtual void PrintReceipt()
		{
			// Receipt, no sale and end sale only report the feature as unavailable unless a
			// derived form overrides them.
			FeatureNotAvailable();
		}

		protected virtual void NoSale()
		{
			FeatureNotAvailable();
		}

		protected virtual void EndSale()
		{
			FeatureNotAvailable();
		}

		/// <summary>
		/// Called only after a dialog entry is accepted, never from the setters or ResetAllAmounts,
		/// so it does not fire for amounts set in code.
		/// </summary>
		protected virtual void AmountChanged()
		{
		}
		#endregion

		// ---------------------------------------------------------------------
		#region visual studio designer stuff

		protected override void Dispose( bool disposing )
		{
			// Only the component container is released here; the controls in Controls are disposed
			// by the base Form.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Docks the title on top and the body in the remaining space. A bottom strip holds the
		/// payment buttons on the left, the sale buttons on the right and the totals block in the
		/// middle. Click handlers are wired for the eight buttons and Resize for the form, with
		/// layout suspended until the whole tree is built.
		/// </summary>
		private void InitializeComponent()
		{
			this.BodyPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
			this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
			this.ButtonPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.pnlInfo = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.pnlInfoLabels = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
			this.lblOutstanding = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.ccLabel4 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.ccLabel3 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.ccLabel2 = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.lblReceived = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.lblTotal = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
			this.pnlSaleButtons = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.btnNoSale = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnReceipt = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnEndSale = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnDone = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.pnlPayment = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.pnlGiftCertAmountDisplay = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.pnlCardAmountDisplay = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.pnlChequeAmountDisplay = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.pnlCashAmountDisplay = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.btnGiftCert = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnCard = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.btnCheque = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.btnCash = new Garrorio.Studio.UI.Widgets.ccImageButton();
			this.ButtonPanel.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.pnlInfoLabels.SuspendLayout();
			this.pnlSaleButtons.SuspendLayout();
			this.pnlPayment.SuspendLayout();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.BodyPanel.BorderWidth = 4;
			this.BodyPanel.Caption = "";
			this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BodyPanel.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BodyPanel.ForeColor = System.Drawing.Color.White;
			this.BodyPanel.GradientAngle = 0;
			this.BodyPanel.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.BodyPanel.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.BodyPanel.Location = new System.Drawing.Point(0, 27);
			this.BodyPanel.Name = "BodyPanel";
			this.BodyPanel.Padding = new System.Windows.Forms.Padding(4);
			this.BodyPanel.Size = new System.Drawing.Size(913, 468);
			this.BodyPanel.TabIndex = 1;
			this.BodyPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BodyPanel.ToolTipText = null;
			this.BodyPanel.Transparent = false;
			this.BodyPanel.XtraInfo = null;
			// 
			// TitlePanel
			// 
			this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.TitlePanel.BorderWidth = 4;
			this.TitlePanel.Caption = "Title";
			this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TitlePanel.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TitlePanel.ForeColor = System.Drawing.Color.White;
			this.TitlePanel.GradientAngle = 0;
			this.TitlePanel.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.TitlePanel.Location = new System.Drawing.Point(0, 0);
			this.TitlePanel.Name = "TitlePanel";
			this.TitlePanel.Size = new System.Drawing.Size(913, 27);
			this.TitlePanel.TabIndex = 0;
			this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TitlePanel.ToolTipText = null;
			this.TitlePanel.Transparent = false;
			this.TitlePanel.XtraInfo = null;
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ButtonPanel.BorderWidth = 4;
			this.ButtonPanel.Caption = null;
			this.ButtonPanel.Controls.Add(this.pnlInfo);
			this.ButtonPanel.Controls.Add(this.pnlSaleButtons);
			this.ButtonPanel.Controls.Add(this.pnlPayment);
			this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ButtonPanel.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.ButtonPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.ButtonPanel.GradientAngle = 0;
			this.ButtonPanel.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(242)));
			this.ButtonPanel.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(242)));
			this.ButtonPanel.Location = new System.Drawing.Point(0, 495);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(913, 167);
			this.ButtonPanel.TabIndex = 3;
			this.ButtonPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ButtonPanel.ToolTipText = null;
			this.ButtonPanel.Transparent = false;
			this.ButtonPanel.XtraInfo = null;
			// 
			// pnlInfo
			// 
			this.pnlInfo.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
			this.pnlInfo.BorderWidth = 4;
			this.pnlInfo.Caption = "";
			this.pnlInfo.Controls.Add(this.pnlInfoLabels);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlInfo.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.pnlInfo.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pnlInfo.GradientAngle = 0;
			this.pnlInfo.GradientColor1 = System.Drawing.Color.WhiteSmoke;
			this.pnlInfo.GradientColor2 = System.Drawing.Color.WhiteSmoke;
			this.pnlInfo.Location = new System.Drawing.Point(305, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(343, 167);
			this.pnlInfo.TabIndex = 2;
			this.pnlInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlInfo.ToolTipText = null;
			this.pnlInfo.Transparent = false;
			this.pnlInfo.XtraInfo = null;
			// 
			// pnlInfoLabels
			// 
			this.pnlInfoLabels.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlInfoLabels.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlInfoLabels.BorderWidth = 4;
			this.pnlInfoLabels.Caption = "";
			this.pnlInfoLabels.Controls.Add(this.lblOutstanding);
			this.pnlInfoLabels.Controls.Add(this.ccLabel4);
			this.pnlInfoLabels.Controls.Add(this.ccLabel3);
			this.pnlInfoLabels.Controls.Add(this.ccLabel2);
			this.pnlInfoLabels.Controls.Add(this.lblReceived);
			this.pnlInfoLabels.Controls.Add(this.lblTotal);
			this.pnlInfoLabels.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.pnlInfoLabels.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pnlInfoLabels.GradientAngle = 0;
			this.pnlInfoLabels.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.pnlInfoLabels.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.pnlInfoLabels.Location = new System.Drawing.Point(47, 17);
			this.pnlInfoLabels.Name = "pnlInfoLabels";
			this.pnlInfoLabels.Size = new System.Drawing.Size(255, 136);
			this.pnlInfoLabels.TabIndex = 9;
			this.pnlInfoLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlInfoLabels.ToolTipText = null;
			this.pnlInfoLabels.Transparent = true;
			this.pnlInfoLabels.XtraInfo = null;
			// 
			// lblOutstanding
			// 
			this.lblOutstanding.BackColor = System.Drawing.Color.Transparent;
			this.lblOutstanding.Caption = "0.00";
			this.lblOutstanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblOutstanding.ForeColor = System.Drawing.Color.Black;
			this.lblOutstanding.Location = new System.Drawing.Point(147, 93);
			this.lblOutstanding.Name = "lblOutstanding";
			this.lblOutstanding.Size = new System.Drawing.Size(107, 26);
			this.lblOutstanding.TabIndex = 21;
			this.lblOutstanding.Text = "0.00";
			this.lblOutstanding.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblOutstanding.ToolTipText = null;
			// 
			// ccLabel4
			// 
			this.ccLabel4.AutoSize = true;
			this.ccLabel4.BackColor = System.Drawing.Color.Transparent;
			this.ccLabel4.Caption = "Outstanding";
			this.ccLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ccLabel4.ForeColor = System.Drawing.Color.Black;
			this.ccLabel4.Location = new System.Drawing.Point(4, 92);
			this.ccLabel4.Name = "ccLabel4";
			this.ccLabel4.Size = new System.Drawing.Size(139, 25);
			this.ccLabel4.TabIndex = 18;
			this.ccLabel4.Text = "Outstanding";
			this.ccLabel4.ToolTipText = null;
			// 
			// ccLabel3
			// 
			this.ccLabel3.AutoSize = true;
			this.ccLabel3.BackColor = System.Drawing.Color.Transparent;
			this.ccLabel3.Caption = "Received";
			this.ccLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ccLabel3.ForeColor = System.Drawing.Color.Black;
			this.ccLabel3.Location = new System.Drawing.Point(5, 53);
			this.ccLabel3.Name = "ccLabel3";
			this.ccLabel3.Size = new System.Drawing.Size(83, 20);
			this.ccLabel3.TabIndex = 17;
			this.ccLabel3.Text = "Received";
			this.ccLabel3.ToolTipText = null;
			// 
			// ccLabel2
			// 
			this.ccLabel2.AutoSize = true;
			this.ccLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ccLabel2.Caption = "Total";
			this.ccLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ccLabel2.ForeColor = System.Drawing.Color.Black;
			this.ccLabel2.Location = new System.Drawing.Point(5, 16);
			this.ccLabel2.Name = "ccLabel2";
			this.ccLabel2.Size = new System.Drawing.Size(49, 20);
			this.ccLabel2.TabIndex = 20;
			this.ccLabel2.Text = "Total";
			this.ccLabel2.ToolTipText = null;
			// 
			// lblReceived
			// 
			this.lblReceived.BackColor = System.Drawing.Color.Transparent;
			this.lblReceived.Caption = "0.00";
			this.lblReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReceived.ForeColor = System.Drawing.Color.Black;
			this.lblReceived.Location = new System.Drawing.Point(145, 53);
			this.lblReceived.Name = "lblReceived";
			this.lblReceived.Size = new System.Drawing.Size(107, 19);
			this.lblReceived.TabIndex = 19;
			this.lblReceived.Text = "0.00";
			this.lblReceived.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblReceived.ToolTipText = null;
			// 
			// lblTotal
			// 
			this.lblTotal.BackColor = System.Drawing.Color.Transparent;
			this.lblTotal.Caption = "0.00";
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotal.ForeColor = System.Drawing.Color.Black;
			this.lblTotal.Location = new System.Drawing.Point(145, 16);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(107, 19);
			this.lblTotal.TabIndex = 14;
			this.lblTotal.Text = "0.00";
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTotal.ToolTipText = null;
			// 
			// pnlSaleButtons
			// 
			this.pnlSaleButtons.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlSaleButtons.BorderWidth = 4;
			this.pnlSaleButtons.Caption = "";
			this.pnlSaleButtons.Controls.Add(this.btnNoSale);
			this.pnlSaleButtons.Controls.Add(this.btnReceipt);
			this.pnlSaleButtons.Controls.Add(this.btnEndSale);
			this.pnlSaleButtons.Controls.Add(this.btnDone);
			this.pnlSaleButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSaleButtons.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.pnlSaleButtons.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pnlSaleButtons.GradientAngle = 0;
			this.pnlSaleButtons.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.pnlSaleButtons.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.pnlSaleButtons.Location = new System.Drawing.Point(648, 0);
			this.pnlSaleButtons.Name = "pnlSaleButtons";
			this.pnlSaleButtons.Size = new System.Drawing.Size(265, 167);
			this.pnlSaleButtons.TabIndex = 1;
			this.pnlSaleButtons.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlSaleButtons.ToolTipText = null;
			this.pnlSaleButtons.Transparent = false;
			this.pnlSaleButtons.XtraInfo = null;
			// 
			// btnNoSale
			// 
			this.btnNoSale.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnNoSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnNoSale.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnNoSale.BorderWidth = 2;
			this.btnNoSale.Caption = "No Sale";
			this.btnNoSale.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnNoSale.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNoSale.ForeColor = System.Drawing.Color.Black;
			this.btnNoSale.GradientAngle = 45;
			this.btnNoSale.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnNoSale.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnNoSale.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.btnNoSale.ImageHeight = 63;
			this.btnNoSale.ImageOnly = false;
			this.btnNoSale.ImageTopPadding = 0;
			this.btnNoSale.ImageWidth = 59;
			this.btnNoSale.Location = new System.Drawing.Point(3, 2);
			this.btnNoSale.MakeFirstPixelColorTransparent = true;
			this.btnNoSale.Name = "btnNoSale";
			this.btnNoSale.ParentPanel = null;
			this.btnNoSale.Size = new System.Drawing.Size(129, 80);
			this.btnNoSale.SmartClick = false;
			this.btnNoSale.SmartClickInterval = 200;
			this.btnNoSale.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnNoSale.StretchedDrawing = false;
			this.btnNoSale.TabIndex = 0;
			this.btnNoSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnNoSale.ToolTipText = null;
			this.btnNoSale.Transparent = false;
			this.btnNoSale.XtraInfo = null;
			this.btnNoSale.Click += new System.EventHandler(this.btnNoSale_Click);
			// 
			// btnReceipt
			// 
			this.btnReceipt.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnReceipt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnReceipt.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnReceipt.BorderWidth = 2;
			this.btnReceipt.Caption = "Receipt";
			this.btnReceipt.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnReceipt.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReceipt.ForeColor = System.Drawing.Color.Black;
			this.btnReceipt.GradientAngle = 45;
			this.btnReceipt.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnReceipt.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnReceipt.Image = ((System.Drawing.Image)(Garrorio.Studio.UI.Properties.Resources.printpreview));
			this.btnReceipt.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.btnReceipt.ImageHeight = 48;
			this.btnReceipt.ImageOnly = false;
			this.btnReceipt.ImageTopPadding = 0;
			this.btnReceipt.ImageWidth = 43;
			this.btnReceipt.Location = new System.Drawing.Point(3, 83);
			this.btnReceipt.MakeFirstPixelColorTransparent = true;
			this.btnReceipt.Name = "btnReceipt";
			this.btnReceipt.ParentPanel = null;
			this.btnReceipt.Size = new System.Drawing.Size(129, 82);
			this.btnReceipt.SmartClick = false;
			this.btnReceipt.SmartClickInterval = 200;
			this.btnReceipt.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnReceipt.StretchedDrawing = false;
			this.btnReceipt.TabIndex = 2;
			this.btnReceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnReceipt.ToolTipText = null;
			this.btnReceipt.Transparent = false;
			this.btnReceipt.XtraInfo = null;
			this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
			// 
			// btnEndSale
			// 
			this.btnEndSale.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnEndSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnEndSale.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnEndSale.BorderWidth = 2;
			this.btnEndSale.Caption = "End Sale";
			this.btnEndSale.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnEndSale.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnEndSale.ForeColor = System.Drawing.Color.Black;
			this.btnEndSale.GradientAngle = 45;
			this.btnEndSale.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnEndSale.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnEndSale.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.btnEndSale.ImageHeight = 63;
			this.btnEndSale.ImageOnly = false;
			this.btnEndSale.ImageTopPadding = 0;
			this.btnEndSale.ImageWidth = 59;
			this.btnEndSale.Location = new System.Drawing.Point(133, 2);
			this.btnEndSale.MakeFirstPixelColorTransparent = true;
			this.btnEndSale.Name = "btnEndSale";
			this.btnEndSale.ParentPanel = null;
			this.btnEndSale.Size = new System.Drawing.Size(129, 80);
			this.btnEndSale.SmartClick = false;
			this.btnEndSale.SmartClickInterval = 200;
			this.btnEndSale.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnEndSale.StretchedDrawing = false;
			this.btnEndSale.TabIndex = 1;
			this.btnEndSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnEndSale.ToolTipText = null;
			this.btnEndSale.Transparent = false;
			this.btnEndSale.XtraInfo = null;
			this.btnEndSale.Click += new System.EventHandler(this.btnEndSale_Click);
			// 
			// btnDone
			// 
			this.btnDone.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnDone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnDone.BorderWidth = 2;
			this.btnDone.Caption = "Done";
			this.btnDone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnDone.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnDone.ForeColor = System.Drawing.Color.Black;
			this.btnDone.GradientAngle = 45;
			this.btnDone.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnDone.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnDone.Image = ((System.Drawing.Image)(Garrorio.Studio.UI.Properties.Resources.done2));
			this.btnDone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.btnDone.ImageHeight = 29;
			this.btnDone.ImageOnly = false;
			this.btnDone.ImageTopPadding = 0;
			this.btnDone.ImageWidth = 40;
			this.btnDone.Location = new System.Drawing.Point(133, 83);
			this.btnDone.MakeFirstPixelColorTransparent = true;
			this.btnDone.Name = "btnDone";
			this.btnDone.ParentPanel = null;
			this.btnDone.Size = new System.Drawing.Size(129, 82);
			this.btnDone.SmartClick = false;
			this.btnDone.SmartClickInterval = 200;
			this.btnDone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnDone.StretchedDrawing = false;
			this.btnDone.TabIndex = 3;
			this.btnDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnDone.ToolTipText = null;
			this.btnDone.Transparent = false;
			this.btnDone.XtraInfo = null;
			this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
			// 
			// pnlPayment
			// 
			this.pnlPayment.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlPayment.BorderWidth = 4;
			this.pnlPayment.Caption = "";
			this.pnlPayment.Controls.Add(this.pnlGiftCertAmountDisplay);
			this.pnlPayment.Controls.Add(this.pnlCardAmountDisplay);
			this.pnlPayment.Controls.Add(this.pnlChequeAmountDisplay);
			this.pnlPayment.Controls.Add(this.pnlCashAmountDisplay);
			this.pnlPayment.Controls.Add(this.btnGiftCert);
			this.pnlPayment.Controls.Add(this.btnCard);
			this.pnlPayment.Controls.Add(this.ccGradientPanel2);
			this.pnlPayment.Controls.Add(this.btnCheque);
			this.pnlPayment.Controls.Add(this.btnCash);
			this.pnlPayment.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlPayment.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Bold);
			this.pnlPayment.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.pnlPayment.GradientAngle = 0;
			this.pnlPayment.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(250)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.pnlPayment.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(214)));
			this.pnlPayment.Location = new System.Drawing.Point(0, 0);
			this.pnlPayment.Name = "pnlPayment";
			this.pnlPayment.Size = new System.Drawing.Size(305, 167);
			this.pnlPayment.TabIndex = 0;
			this.pnlPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlPayment.ToolTipText = null;
			this.pnlPayment.Transparent = false;
			this.pnlPayment.XtraInfo = null;
			// 
			// pnlGiftCertAmountDisplay
			// 
			this.pnlGiftCertAmountDisplay.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlGiftCertAmountDisplay.BorderWidth = 4;
			this.pnlGiftCertAmountDisplay.Caption = "0";
			this.pnlGiftCertAmountDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlGiftCertAmountDisplay.ForeColor = System.Drawing.Color.White;
			this.pnlGiftCertAmountDisplay.GradientAngle = 0;
			this.pnlGiftCertAmountDisplay.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.pnlGiftCertAmountDisplay.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.pnlGiftCertAmountDisplay.Location = new System.Drawing.Point(228, 138);
			this.pnlGiftCertAmountDisplay.Name = "pnlGiftCertAmountDisplay";
			this.pnlGiftCertAmountDisplay.Size = new System.Drawing.Size(74, 27);
			this.pnlGiftCertAmountDisplay.TabIndex = 10;
			this.pnlGiftCertAmountDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlGiftCertAmountDisplay.ToolTipText = null;
			this.pnlGiftCertAmountDisplay.Transparent = false;
			this.pnlGiftCertAmountDisplay.XtraInfo = null;
			// 
			// pnlCardAmountDisplay
			// 
			this.pnlCardAmountDisplay.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlCardAmountDisplay.BorderWidth = 4;
			this.pnlCardAmountDisplay.Caption = "0";
			this.pnlCardAmountDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlCardAmountDisplay.ForeColor = System.Drawing.Color.White;
			this.pnlCardAmountDisplay.GradientAngle = 0;
			this.pnlCardAmountDisplay.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.pnlCardAmountDisplay.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.pnlCardAmountDisplay.Location = new System.Drawing.Point(153, 138);
			this.pnlCardAmountDisplay.Name = "pnlCardAmountDisplay";
			this.pnlCardAmountDisplay.Size = new System.Drawing.Size(74, 27);
			this.pnlCardAmountDisplay.TabIndex = 10;
			this.pnlCardAmountDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlCardAmountDisplay.ToolTipText = null;
			this.pnlCardAmountDisplay.Transparent = false;
			this.pnlCardAmountDisplay.XtraInfo = null;
			// 
			// pnlChequeAmountDisplay
			// 
			this.pnlChequeAmountDisplay.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlChequeAmountDisplay.BorderWidth = 4;
			this.pnlChequeAmountDisplay.Caption = "0";
			this.pnlChequeAmountDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlChequeAmountDisplay.ForeColor = System.Drawing.Color.White;
			this.pnlChequeAmountDisplay.GradientAngle = 0;
			this.pnlChequeAmountDisplay.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.pnlChequeAmountDisplay.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.pnlChequeAmountDisplay.Location = new System.Drawing.Point(78, 138);
			this.pnlChequeAmountDisplay.Name = "pnlChequeAmountDisplay";
			this.pnlChequeAmountDisplay.Size = new System.Drawing.Size(74, 27);
			this.pnlChequeAmountDisplay.TabIndex = 10;
			this.pnlChequeAmountDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlChequeAmountDisplay.ToolTipText = null;
			this.pnlChequeAmountDisplay.Transparent = false;
			this.pnlChequeAmountDisplay.XtraInfo = null;
			// 
			// pnlCashAmountDisplay
			// 
			this.pnlCashAmountDisplay.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.pnlCashAmountDisplay.BorderWidth = 4;
			this.pnlCashAmountDisplay.Caption = "0";
			this.pnlCashAmountDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlCashAmountDisplay.ForeColor = System.Drawing.Color.White;
			this.pnlCashAmountDisplay.GradientAngle = 0;
			this.pnlCashAmountDisplay.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.pnlCashAmountDisplay.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.pnlCashAmountDisplay.Location = new System.Drawing.Point(3, 138);
			this.pnlCashAmountDisplay.Name = "pnlCashAmountDisplay";
			this.pnlCashAmountDisplay.Size = new System.Drawing.Size(74, 27);
			this.pnlCashAmountDisplay.TabIndex = 10;
			this.pnlCashAmountDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.pnlCashAmountDisplay.ToolTipText = null;
			this.pnlCashAmountDisplay.Transparent = false;
			this.pnlCashAmountDisplay.XtraInfo = null;
			// 
			// btnGiftCert
			// 
			this.btnGiftCert.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnGiftCert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnGiftCert.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnGiftCert.BorderWidth = 2;
			this.btnGiftCert.Caption = "Gift Cert";
			this.btnGiftCert.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnGiftCert.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGiftCert.ForeColor = System.Drawing.Color.Black;
			this.btnGiftCert.GradientAngle = 45;
			this.btnGiftCert.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnGiftCert.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnGiftCert.Image = ((System.Drawing.Image)(Garrorio.Studio.UI.Properties.Resources.giftVoucher2));
			this.btnGiftCert.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnGiftCert.ImageHeight = 60;
			this.btnGiftCert.ImageOnly = false;
			this.btnGiftCert.ImageTopPadding = -10;
			this.btnGiftCert.ImageWidth = 52;
			this.btnGiftCert.Location = new System.Drawing.Point(228, 28);
			this.btnGiftCert.MakeFirstPixelColorTransparent = true;
			this.btnGiftCert.Name = "btnGiftCert";
			this.btnGiftCert.ParentPanel = null;
			this.btnGiftCert.Size = new System.Drawing.Size(74, 109);
			this.btnGiftCert.SmartClick = false;
			this.btnGiftCert.SmartClickInterval = 200;
			this.btnGiftCert.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnGiftCert.StretchedDrawing = false;
			this.btnGiftCert.TabIndex = 3;
			this.btnGiftCert.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnGiftCert.ToolTipText = null;
			this.btnGiftCert.Transparent = false;
			this.btnGiftCert.XtraInfo = null;
			this.btnGiftCert.Click += new System.EventHandler(this.btnGiftCert_Click);
			// 
			// btnCard
			// 
			this.btnCard.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnCard.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnCard.BorderWidth = 2;
			this.btnCard.Caption = "Card";
			this.btnCard.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnCard.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCard.ForeColor = System.Drawing.Color.Black;
			this.btnCard.GradientAngle = 45;
			this.btnCard.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnCard.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnCard.Image = ((System.Drawing.Image)(Garrorio.Studio.UI.Properties.Resources.card2));
			this.btnCard.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnCard.ImageHeight = 60;
			this.btnCard.ImageOnly = false;
			this.btnCard.ImageTopPadding = -10;
			this.btnCard.ImageWidth = 48;
			this.btnCard.Location = new System.Drawing.Point(153, 28);
			this.btnCard.MakeFirstPixelColorTransparent = true;
			this.btnCard.Name = "btnCard";
			this.btnCard.ParentPanel = null;
			this.btnCard.Size = new System.Drawing.Size(74, 109);
			this.btnCard.SmartClick = false;
			this.btnCard.SmartClickInterval = 200;
			this.btnCard.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnCard.StretchedDrawing = false;
			this.btnCard.TabIndex = 2;
			this.btnCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnCard.ToolTipText = null;
			this.btnCard.Transparent = false;
			this.btnCard.XtraInfo = null;
			this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Payment";
			this.ccGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ccGradientPanel2.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(150)), ((System.Byte)(165)));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.ccGradientPanel2.Location = new System.Drawing.Point(0, 0);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(305, 27);
			this.ccGradientPanel2.TabIndex = 7;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel2.ToolTipText = null;
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// btnCheque
			// 
			this.btnCheque.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnCheque.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnCheque.BorderWidth = 2;
			this.btnCheque.Caption = "Cheque";
			this.btnCheque.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnCheque.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCheque.ForeColor = System.Drawing.Color.Black;
			this.btnCheque.GradientAngle = 45;
			this.btnCheque.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnCheque.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnCheque.Image = ((System.Drawing.Image)(Garrorio.Studio.UI.Properties.Resources.cheque2));
			this.btnCheque.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnCheque.ImageHeight = 60;
			this.btnCheque.ImageOnly = false;
			this.btnCheque.ImageTopPadding = -15;
			this.btnCheque.ImageWidth = 48;
			this.btnCheque.Location = new System.Drawing.Point(78, 28);
			this.btnCheque.MakeFirstPixelColorTransparent = true;
			this.btnCheque.Name = "btnCheque";
			this.btnCheque.ParentPanel = null;
			this.btnCheque.Size = new System.Drawing.Size(74, 109);
			this.btnCheque.SmartClick = false;
			this.btnCheque.SmartClickInterval = 200;
			this.btnCheque.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnCheque.StretchedDrawing = false;
			this.btnCheque.TabIndex = 1;
			this.btnCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnCheque.ToolTipText = null;
			this.btnCheque.Transparent = false;
			this.btnCheque.XtraInfo = null;
			this.btnCheque.Click += new System.EventHandler(this.btnCheque_Click);
			// 
			// btnCash
			// 
			this.btnCash.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btnCash.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
			this.btnCash.BorderWidth = 2;
			this.btnCash.Caption = "Cash";
			this.btnCash.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
			this.btnCash.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCash.ForeColor = System.Drawing.Color.Black;
			this.btnCash.GradientAngle = 45;
			this.btnCash.GradientColor1 = System.Drawing.Color.FromArgb(((System.Byte)(198)), ((System.Byte)(199)), ((System.Byte)(214)));
			this.btnCash.GradientColor2 = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(231)), ((System.Byte)(231)));
			this.btnCash.Image = ((System.Drawing.Image)(Garrorio.Studio.UI.Properties.Resources.cash2));
			this.btnCash.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnCash.ImageHeight = 60;
			this.btnCash.ImageOnly = false;
			this.btnCash.ImageTopPadding = 1;
			this.btnCash.ImageWidth = 58;
			this.btnCash.Location = new System.Drawing.Point(3, 28);
			this.btnCash.MakeFirstPixelColorTransparent = true;
			this.btnCash.Name = "btnCash";
			this.btnCash.ParentPanel = null;
			this.btnCash.Size = new System.Drawing.Size(74, 109);
			this.btnCash.SmartClick = false;
			this.btnCash.SmartClickInterval = 200;
			this.btnCash.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
			this.btnCash.StretchedDrawing = false;
			this.btnCash.TabIndex = 0;
			this.btnCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.btnCash.ToolTipText = null;
			this.btnCash.Transparent = false;
			this.btnCash.XtraInfo = null;
			this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
			// 
			// frmBasePayment
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(913, 662);
			this.Controls.Add(this.BodyPanel);
			this.Controls.Add(this.TitlePanel);
			this.Controls.Add(this.ButtonPanel);
			this.Name = "frmBasePayment";
			this.Text = "frmBasePayment";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Resize += new System.EventHandler(this.frmBasePayment_Resize);
			this.ButtonPanel.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfoLabels.ResumeLayout(false);
			this.pnlInfoLabels.PerformLayout();
			this.pnlSaleButtons.ResumeLayout(false);
			this.pnlPayment.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
