/*
 * Dialog for entering or editing one expense line, holding a description, net amount, tax choice,
 * tax amount and total. In Edit mode the ExpenseDetail passed in as InputParameter is loaded into
 * the fields; in New mode a fresh one is used. Editing any of the three amount boxes records which
 * one changed and recalculates the others from the selected tax rate. Save copies the fields back
 * into that same detail object and returns it as OutputParameter.
 */
using Garrorio.Studio;
using Garrorio.Studio.UI.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.Core;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic.Utils;
using Draroria.Empire.Utility;


namespace Garrorio.Studio.Forms.Tools.Expenses
{
	public class frmNewExpenseDetailItem : frmBaseDialog
	{
		enum ContextChangeEnum
		{
			Net,
			Tax,
			Total
		}

		private ProductSupplier supplier;
		private ccGradientPanel ccGradientPanel1;
		private ccTextBox txtNetAmount;
		private ccComboBox cmbTax;
		private ccGradientPanel ccGradientPanel2;
		private ccTextBox txtTaxAmount;
		private ccGradientPanel ccGradientPanel3;
		private ccTextBox txtTotalAmount;
		private ccGradientPanel ccGradientPanel4;
		private ccTextBox txtDesc;
		private ccGradientPanel ccGradientPanel5;
		/// <summary>
		/// Replaced in Edit mode by the caller's object, so SetData writes edits straight into the
		/// instance that was passed in.
		/// </summary>
		private ExpenseDetail detail = new ExpenseDetail(GlobalUtils.GetSession());
		private TaxUtils tutils = new TaxUtils();
		/// <summary>
		/// The amount box the user changed last; DoCalculations keeps that value and derives the
		/// others from it.
		/// </summary>
		private ContextChangeEnum ContextChange;


		private System.ComponentModel.IContainer components = null;

		public frmNewExpenseDetailItem()
		{
			InitializeComponent();
		}
		protected override void FormInit()
		{
			base.FormInit();

			if (this.Mode == FormMode.New)
				this.Title = "New Expense Item";
			else if (this.Mode == FormMode.Edit)
			{
				this.Title = "Edit Expense Item";
				this.detail = InputParameter as ExpenseDetail;
			}
			tutils.RefreshCombo(cmbTax);
		}
		protected override void RefreshData()
		{
			if (this.Mode == FormMode.Edit)
			{
				this.txtDesc.Text = this.detail.Description;
				txtNetAmount.DoubleValue = this.detail.NetAmount;
				txtTaxAmount.DoubleValue = this.detail.TaxAmount;
				cmbTax.SetSelectionById(this.detail.TaxId);
			}
		}

		public ProductSupplier Supplier
		{
			get
			{
				return supplier;
			}
			set
			{
				supplier = value;
			}
		}
		protected override bool InputsValid()
		{
			// Net must be above zero and a tax must be picked. Because of short-circuit
			// evaluation, base.InputsValid runs only when both of these pass.
			return (new GeneralUIValidator().Check(txtNetAmount.GetDoubleValue() > 0, txtNetAmount, "Please enter a non-zero Amount!")
					&& new ComboBoxValidator().Check(cmbTax, 0, "Tax") && base.InputsValid());
		}
		protected override bool Save()
		{
			// The total box is never stored; only description, net, tax and tax amount go into the
			// detail.
			SetData();
			OutputParameter = this.detail;
			return base.Save();
		}

		private void SetData()
		{
			this.detail.Description = txtDesc.Text;
			detail.NetAmount = txtNetAmount.GetDoubleValue();
			this.detail.Tax = cmbTax.SelectedItem as Tax;
			this.detail.TaxAmount = txtTaxAmount.GetDoubleValue();
		}

		private void txtNetAmount_TextChanged(object sender, EventArgs e)
		{
			ContextChange = ContextChangeEnum.Net;
			DoCalculations();
		}
		private void txtTotalAmount_TextChanged(object sender, EventArgs e)
		{
			ContextChange = ContextChangeEnum.Total;
			DoCalculations();
		}
		private void txtTaxAmount_TextChanged(object sender, EventArgs e)
		{
			ContextChange = ContextChangeEnum.Tax;
			DoCalculations();
		}

		private void cmbTax_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Rate is a percentage: net 200 at rate 15 gives 200 × 0.15 = 30.
			if (txtNetAmount.GetDoubleValue() != 0)
				txtTaxAmount.Text = GeneralUtils.FormatDouble(txtNetAmount.GetDoubleValue() * (GetSelectedTax().Rate / 100));
			ContextChange = ContextChangeEnum.Tax;
			DoCalculations();
		}
		private Tax GetSelectedTax()
		{
			return cmbTax.SelectedItem as Tax;
		}
		private void DoCalculations()
		{
			// With no tax selected nothing is derived, and the boxes keep whatever was typed.
			if (cmbTax.SelectedItem == null)
				return;

			// Handlers are detached so that writing derived values into the other boxes cannot
			// re-enter this method under a different ContextChange. They are reattached at the
			// end.
			RemoveTextChangeEvents();
			double net = 0;
			double tax = 0;
			double total = 0;
			if (ContextChange == ContextChangeEnum.Net)
			{
				net = txtNetAmount.GetDoubleValue();
				// Net 100 at rate 20 gives tax 20 and total 120. Only the total is rounded to two
				// places.
				tax = net * (GetSelectedTax().Rate / 100);
				total = net + tax;
				total = Math.Round(total, 2);
				// A zero net blanks both derived boxes, because FormatNumber shows zero as empty
				// text.
				if (net == 0)
				{
					tax = 0;
					total = 0;
				}
				txtTaxAmount.Text = FormatNumber(tax);
				txtTotalAmount.Text = FormatNumber(total);
			}
			else if (ContextChange == ContextChangeEnum.Tax)
			{
				tax = txtTaxAmount.GetDoubleValue();
				net = txtNetAmount.GetDoubleValue();
				// A typed tax is kept as entered, and only the total is rebuilt from it.
				total = net + tax;
				total = Math.Round(total, 2);
				if (net == 0)
				{
					total = 0;
				}
				txtTotalAmount.Text = FormatNumber(total);
			}
			else if (ContextChange == ContextChangeEnum.Total)
			{
				total = txtTotalAmount.GetDoubleValue();
				net = tutils.GetNetAmount(total, GetSelectedTax().Rate);
				// Tax is taken as the remainder, so net plus tax always equals the entered total.
				tax = total - net;
				txtTaxAmount.Text = FormatNumber(tax);
				txtNetAmount.Text = FormatNumber(net);
			}
			RestoreTextChangeEvents();
		}
		private string FormatNumber(double amount)
		{
			// Shows zero as an empty box instead of a number.
			if (amount == 0) return string.Empty;
			return GeneralUtils.FormatDouble(amount);
		}

		private void RemoveTextChangeEvents()
		{
			this.txtNetAmount.TextChanged -= new EventHandler(txtNetAmount_TextChanged);
			this.txtTaxAmount.TextChanged -= new EventHandler(txtTaxAmount_TextChanged);
			this.txtTotalAmount.TextChanged -= new EventHandler(txtTotalAmount_TextChanged);
		}

		private void RestoreTextChangeEvents()
		{
			this.txtNetAmount.TextChanged += new EventHandler(txtNetAmount_TextChanged);
			this.txtTaxAmount.TextChanged += new EventHandler(txtTaxAmount_TextChanged);
			this.txtTotalAmount.TextChanged += new EventHandler(txtTotalAmount_TextChanged);
		}

		#region "Designer Code"
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It also attaches the three TextChanged handlers that
		/// RemoveTextChangeEvents and RestoreTextChangeEvents toggle.
		/// </summary>
		private void InitializeComponent()
		{
			this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtNetAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.cmbTax = new Garrorio.Studio.UI.Widgets.ccComboBox();
			this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtTaxAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtTotalAmount = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
			this.txtDesc = new Garrorio.Studio.UI.Widgets.ccTextBox();
			this.BodyPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.txtTotalAmount);
			this.BodyPanel.Controls.Add(this.txtTaxAmount);
			this.BodyPanel.Controls.Add(this.ccGradientPanel4);
			this.BodyPanel.Controls.Add(this.ccGradientPanel3);
			this.BodyPanel.Controls.Add(this.txtDesc);
			this.BodyPanel.Controls.Add(this.txtNetAmount);
			this.BodyPanel.Controls.Add(this.ccGradientPanel5);
			this.BodyPanel.Controls.Add(this.ccGradientPanel1);
			this.BodyPanel.Controls.Add(this.cmbTax);
			this.BodyPanel.Controls.Add(this.ccGradientPanel2);
			this.BodyPanel.Size = new System.Drawing.Size(614, 275);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(451, 3);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(531, 3);
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Location = new System.Drawing.Point(0, 305);
			this.ButtonPanel.Size = new System.Drawing.Size(614, 114);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Location = new System.Drawing.Point(4, 425);
			this.StatusPanel.Size = new System.Drawing.Size(616, 23);
			// 
			// PanelMain
			// 
			this.PanelMain.Size = new System.Drawing.Size(616, 421);
			// 
			// TitlePanel
			// 
			this.TitlePanel.Size = new System.Drawing.Size(614, 30);
			// 
			// ccGradientPanel1
			// 
			this.ccGradientPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel1.BorderWidth = 4;
			this.ccGradientPanel1.Caption = "Net Amount";
			this.ccGradientPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccGradientPanel1.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel1.GradientAngle = 0;
			this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.ccGradientPanel1.Location = new System.Drawing.Point(15, 66);
			this.ccGradientPanel1.Name = "ccGradientPanel1";
			this.ccGradientPanel1.Size = new System.Drawing.Size(207, 43);
			this.ccGradientPanel1.TabIndex = 9;
			this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel1.ToolTipText = null;
			this.ccGradientPanel1.Transparent = false;
			this.ccGradientPanel1.XtraInfo = null;
			// 
			// txtNetAmount
			// 
			this.txtNetAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtNetAmount.BindingProperty = null;
			this.txtNetAmount.DoubleValue = 0;
			this.txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNetAmount.ForeColor = System.Drawing.Color.Black;
			this.txtNetAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
			this.txtNetAmount.IntegerValue = 0;
			this.txtNetAmount.KeyboardAssistanceRequired = true;
			this.txtNetAmount.LabelCaption = "Product Name";
			this.txtNetAmount.Location = new System.Drawing.Point(230, 66);
			this.txtNetAmount.MaxLength = 12;
			this.txtNetAmount.Name = "txtNetAmount";
			this.txtNetAmount.ShowKeyBoard = false;
			this.txtNetAmount.Size = new System.Drawing.Size(159, 29);
			this.txtNetAmount.TabIndex = 2;
			this.txtNetAmount.XtraInfo = null;
			this.txtNetAmount.TextChanged += new System.EventHandler(this.txtNetAmount_TextChanged);
			// 
			// ccGradientPanel2
			// 
			this.ccGradientPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel2.BorderWidth = 4;
			this.ccGradientPanel2.Caption = "Tax";
			this.ccGradientPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccGradientPanel2.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel2.GradientAngle = 0;
			this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.ccGradientPanel2.Location = new System.Drawing.Point(15, 116);
			this.ccGradientPanel2.Name = "ccGradientPanel2";
			this.ccGradientPanel2.Size = new System.Drawing.Size(207, 43);
			this.ccGradientPanel2.TabIndex = 9;
			this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel2.ToolTipText = null;
			this.ccGradientPanel2.Transparent = false;
			this.ccGradientPanel2.XtraInfo = null;
			// 
			// cmbTax
			// 
			this.cmbTax.BindingProperty = null;
			this.cmbTax.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTax.EntityStartsAt = 0;
			this.cmbTax.FirstItemIsDataItem = false;
			this.cmbTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbTax.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
			this.cmbTax.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.cmbTax.ItemHeight = 30;
			this.cmbTax.Location = new System.Drawing.Point(230, 116);
			this.cmbTax.Name = "cmbTax";
			this.cmbTax.Size = new System.Drawing.Size(368, 36);
			this.cmbTax.TabIndex = 3;
			this.cmbTax.XtraInfo = null;
			this.cmbTax.SelectedIndexChanged += new System.EventHandler(this.cmbTax_SelectedIndexChanged);
			// 
			// ccGradientPanel3
			// 
			this.ccGradientPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel3.BorderWidth = 4;
			this.ccGradientPanel3.Caption = "Tax Amount";
			this.ccGradientPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccGradientPanel3.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel3.GradientAngle = 0;
			this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.ccGradientPanel3.Location = new System.Drawing.Point(15, 166);
			this.ccGradientPanel3.Name = "ccGradientPanel3";
			this.ccGradientPanel3.Size = new System.Drawing.Size(207, 43);
			this.ccGradientPanel3.TabIndex = 9;
			this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel3.ToolTipText = null;
			this.ccGradientPanel3.Transparent = false;
			this.ccGradientPanel3.XtraInfo = null;
			// 
			// txtTaxAmount
			// 
			this.txtTaxAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtTaxAmount.BindingProperty = null;
			this.txtTaxAmount.DoubleValue = 0;
			this.txtTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTaxAmount.ForeColor = System.Drawing.Color.Black;
			this.txtTaxAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
			this.txtTaxAmount.IntegerValue = 0;
			this.txtTaxAmount.KeyboardAssistanceRequired = true;
			this.txtTaxAmount.LabelCaption = "Product Name";
			this.txtTaxAmount.Location = new System.Drawing.Point(230, 166);
			this.txtTaxAmount.MaxLength = 12;
			this.txtTaxAmount.Name = "txtTaxAmount";
			this.txtTaxAmount.ShowKeyBoard = false;
			this.txtTaxAmount.Size = new System.Drawing.Size(159, 29);
			this.txtTaxAmount.TabIndex = 4;
			this.txtTaxAmount.XtraInfo = null;
			this.txtTaxAmount.TextChanged += new System.EventHandler(this.txtTaxAmount_TextChanged);
			// 
			// ccGradientPanel4
			// 
			this.ccGradientPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel4.BorderWidth = 4;
			this.ccGradientPanel4.Caption = "Total Amount";
			this.ccGradientPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccGradientPanel4.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel4.GradientAngle = 0;
			this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.ccGradientPanel4.Location = new System.Drawing.Point(15, 216);
			this.ccGradientPanel4.Name = "ccGradientPanel4";
			this.ccGradientPanel4.Size = new System.Drawing.Size(207, 43);
			this.ccGradientPanel4.TabIndex = 9;
			this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel4.ToolTipText = null;
			this.ccGradientPanel4.Transparent = false;
			this.ccGradientPanel4.XtraInfo = null;
			// 
			// txtTotalAmount
			// 
			this.txtTotalAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtTotalAmount.BindingProperty = null;
			this.txtTotalAmount.DoubleValue = 0;
			this.txtTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalAmount.ForeColor = System.Drawing.Color.Black;
			this.txtTotalAmount.InputType = Garrorio.Studio.UI.Constants.InputType.Double;
			this.txtTotalAmount.IntegerValue = 0;
			this.txtTotalAmount.KeyboardAssistanceRequired = true;
			this.txtTotalAmount.LabelCaption = "Product Name";
			this.txtTotalAmount.Location = new System.Drawing.Point(230, 216);
			this.txtTotalAmount.MaxLength = 12;
			this.txtTotalAmount.Name = "txtTotalAmount";
			this.txtTotalAmount.ShowKeyBoard = false;
			this.txtTotalAmount.Size = new System.Drawing.Size(159, 29);
			this.txtTotalAmount.TabIndex = 5;
			this.txtTotalAmount.XtraInfo = null;
			this.txtTotalAmount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
			// 
			// ccGradientPanel5
			// 
			this.ccGradientPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
			this.ccGradientPanel5.BorderWidth = 4;
			this.ccGradientPanel5.Caption = "Description";
			this.ccGradientPanel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ccGradientPanel5.ForeColor = System.Drawing.Color.White;
			this.ccGradientPanel5.GradientAngle = 0;
			this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
			this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
			this.ccGradientPanel5.Location = new System.Drawing.Point(15, 17);
			this.ccGradientPanel5.Name = "ccGradientPanel5";
			this.ccGradientPanel5.Size = new System.Drawing.Size(207, 43);
			this.ccGradientPanel5.TabIndex = 9;
			this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ccGradientPanel5.ToolTipText = null;
			this.ccGradientPanel5.Transparent = false;
			this.ccGradientPanel5.XtraInfo = null;
			// 
			// txtDesc
			// 
			this.txtDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
			this.txtDesc.BindingProperty = null;
			this.txtDesc.DoubleValue = 0;
			this.txtDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDesc.ForeColor = System.Drawing.Color.Black;
			this.txtDesc.InputType = Garrorio.Studio.UI.Constants.InputType.String;
			this.txtDesc.IntegerValue = 0;
			this.txtDesc.KeyboardAssistanceRequired = true;
			this.txtDesc.LabelCaption = "Product Name";
			this.txtDesc.Location = new System.Drawing.Point(230, 17);
			this.txtDesc.MaxLength = 50;
			this.txtDesc.Name = "txtDesc";
			this.txtDesc.ShowKeyBoard = false;
			this.txtDesc.Size = new System.Drawing.Size(368, 29);
			this.txtDesc.TabIndex = 1;
			this.txtDesc.XtraInfo = null;
			// 
			// frmNewExpenseDetailItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 452);
			this.Name = "frmNewExpenseDetailItem";
			this.Text = "frmNewExpenseDetailItem";
			this.BodyPanel.ResumeLayout(false);
			this.BodyPanel.PerformLayout();
			this.ButtonPanel.ResumeLayout(false);
			this.PanelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
