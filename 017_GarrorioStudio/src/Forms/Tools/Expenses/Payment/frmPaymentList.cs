/*
 * Dialog that lists expense payments in a read-only grid. RefreshData loads every payment through
 * the data access object and rebinds the grid. Selecting a row opens the entry form in edit mode,
 * and selecting the empty row opens it in new mode with the dialog's header. Posted payments
 * cannot be edited or deleted. The first Activated event opens a new entry automatically, so the
 * dialog starts on data entry.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Forms.Tools.Expenses.Payment.Entry;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Tools.Expenses.Payment
{
    public class frmPaymentList : frmBaseDialog
    {
        private ccGridView grdMain;
        private DataGridViewTextBoxColumn colSupplier;
        private DataGridViewTextBoxColumn colExpCategory;
        private DataGridViewTextBoxColumn gcolDate;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colAmount;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colPosted;
        /// <summary>
        /// Holds the list last loaded by RefreshData; DeletePayment removes from this list and
        /// rebinds it without reloading.
        /// </summary>
        private IList GridList;
        /// <summary>
        /// Set in FormInit from InputParameter; it is null when the input is not an ExpenseHeader,
        /// and is passed unchanged to each new entry.
        /// </summary>
        private ExpenseHeader header;
        /// <summary>
        /// Ensures only the first Activated event opens the entry form; later activations, such as
        /// returning from a dialog, do nothing.
        /// </summary>
        private bool activated;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.grdMain = new ccGridView();
            this.colSupplier = new DataGridViewTextBoxColumn();
            this.colExpCategory = new DataGridViewTextBoxColumn();
            this.gcolDate = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.colAmount = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.colPosted = new DataGridViewTextBoxColumn();
            ((Control)this.BodyPanel).SuspendLayout();
            ((Control)this.ButtonPanel).SuspendLayout();
            ((Control)this.PanelMain).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            ((Control)this.BodyPanel).Controls.Add((Control)this.grdMain);
            ((Control)this.BodyPanel).Size = new Size(1014, 494);
            // 
            // btnDone
            // 
            ((Control)this.btnDone).Location = new Point(851, 3);
            // 
            // btnCancel
            // 
            ((Control)this.btnCancel).Location = new Point(931, 3);
            // 
            // ButtonPanel
            // 
            ((Control)this.ButtonPanel).Location = new Point(0, 524);
            ((Control)this.ButtonPanel).Size = new Size(1014, 114);
            // 
            // StatusPanel
            // 
            ((Control)this.StatusPanel).Location = new Point(4, 644);
            ((Control)this.StatusPanel).Size = new Size(1016, 23);
            // 
            // PanelMain
            // 
            ((Control)this.PanelMain).Size = new Size(1016, 640);
            // 
            // TitlePanel
            // 
            ((ccGradientPanel)this.TitlePanel).Caption = "Expense Payment";
            ((Control)this.TitlePanel).Size = new Size(1014, 30);
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.AllowUserToResizeRows = false;
            this.grdMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMain.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Columns.AddRange(new DataGridViewColumn[] {
            this.colSupplier,
            this.colExpCategory,
            this.gcolDate,
            this.colType,
            this.colAmount,
            this.colDescription,
            this.colPosted});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Verdana", 18F);
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdMain.Dock = DockStyle.Fill;
            this.grdMain.EmptyRowRequired = true;
            this.grdMain.GridMode = GridMode.Edit;
            this.grdMain.HeaderGradientAngle = 90;
            this.grdMain.HeaderGradientColor1 = Color.FromArgb(132, 150, 165);
            this.grdMain.HeaderGradientColor2 = Color.FromArgb(198, 199, 214);
            this.grdMain.HideDeleteIcon = false;
            this.grdMain.IdProperty = "this";
            this.grdMain.ImageTransparentDrawing = false;
            this.grdMain.Location = new Point(0, 0);
            this.grdMain.MinimumRows = 1;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeight = 32;
            this.grdMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.Size = new Size(1014, 494);
            this.grdMain.TabIndex = 8;
            this.grdMain.OnSelectEmptyRow += new ccGridView.OnSelectEmptyRowEventHandler(this.grdMain_OnSelectEmptyRow);
            this.grdMain.OnDeleteRow += new ccGridView.OnDeleteRowEventHandler(this.grdMain_OnDeleteRow);
            this.grdMain.OnSelectRowEntity += new ccGridView.OnSelectEntityRowEventHandler(this.grdMain_OnSelectRowEntity);
            // 
            // colSupplier
            // 
            this.colSupplier.DataPropertyName = "ProductSupplierFormatted";
            this.colSupplier.FillWeight = 20F;
            this.colSupplier.HeaderText = "Supplier";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.ReadOnly = true;
            // 
            // colExpCategory
            // 
            this.colExpCategory.DataPropertyName = "ExpenseCategoryFormatted";
            this.colExpCategory.FillWeight = 20F;
            this.colExpCategory.HeaderText = "Exp. Category";
            this.colExpCategory.Name = "colExpCategory";
            this.colExpCategory.ReadOnly = true;
            // 
            // gcolDate
            // 
            this.gcolDate.DataPropertyName = "DateFormatted";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gcolDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcolDate.FillWeight = 20F;
            this.gcolDate.HeaderText = "Date";
            this.gcolDate.Name = "gcolDate";
            this.gcolDate.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "PaymentTypeFormatted";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle5;
            this.colType.FillWeight = 15F;
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "AmountFormatted";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAmount.FillWeight = 15F;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = "Description";
            this.colDescription.FillWeight = 40F;
            this.colDescription.HeaderText = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colPosted
            // 
            this.colPosted.DataPropertyName = "PostedFormatted";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colPosted.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPosted.FillWeight = 20F;
            this.colPosted.HeaderText = "Posted";
            this.colPosted.Name = "colPosted";
            this.colPosted.ReadOnly = true;
            // 
            // frmPaymentList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 671);
            this.Name = "frmPaymentList";
            this.Text = "Expense Payment";
            this.Title = "Expense Payment";
            this.Activated += new EventHandler(this.frmPaymentEx_Activated);
            ((Control)this.BodyPanel).ResumeLayout(false);
            ((Control)this.ButtonPanel).ResumeLayout(false);
            ((Control)this.PanelMain).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        private ExpensePaymentDA DA = new ExpensePaymentDA(GlobalUtils.GetSession());
        private ExpenseBL expenseBL = new ExpenseBL();

        public frmPaymentList()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
            // The Posted column is visible only when the manager from GetSageManagerLocal reports
            // it enabled.
            colPosted.Visible = GlobalUtils.GetSageManagerLocal().IsSageEnabled();
            
            header = InputParameter as ExpenseHeader;
        }

        protected override void RefreshData()
        {
            base.RefreshData();
            GridList = DA.GetAll();
            grdMain.RefreshRows(GridList);
        }

        private void grdMain_OnSelectRowEntity(object sender, OnSelectEntityRowEventArgs e)
        {
            var row = grdMain.GetSelectedRowItem() as ExpensePayment;

            // A posted payment only triggers a message; the entry form is not opened.
            if (row.Posted)
            {
                GlobalUtils.Info("The selected Payment has been posted to Financials.\nEditing is not allowed.");
            }
            else
            {
                var frm = new frmPaymentEntry();
                // The grid reloads only when Execute returns true, so a cancelled edit leaves the
                // rows as they were.
                if (frm.Execute(FormMode.Edit, row)) RefreshData();
            }
        }

        private void grdMain_OnSelectEmptyRow(object sender, OnSelectEmptyRowEventArgs e)
        {
            ShowPaymentEntryForm();
        }

        private void ShowPaymentEntryForm()
        {
            var frm = new frmPaymentEntry();
            var success = frm.Execute(FormMode.New, header);
            if (success) RefreshData();
        }

        private void grdMain_OnDeleteRow(object sender, OnDeleteRowEventArgs e)
        {
            DeletePayment(e);
        }

        private void DeletePayment(OnDeleteRowEventArgs e)
        {
            if ((e.Entity as ExpensePayment).Posted)
            {
                GlobalUtils.Info("The selected Payment has been posted to Financials.\nDeleting is not allowed.");
                return;
            }
            if (GlobalUtils.ConfirmDelete())
            {
                // The entity is removed from the grid list and deleted through DA before the
                // supplier balance is adjusted.
                var entry = e.Entity as ExpensePayment;

                GridList.Remove(e.Entity);
                DA.Delete(entry);

                // Deleting a payment puts its amount back on what is owed to the supplier.
                expenseBL.UpdateCurrentBalance(entry.ProductSupplier, entry.Amount, UpdateTypeEnum.Increase);

                // Rebinds from the in-memory list rather than calling RefreshData, so there is no
                // reload from the data source.
                grdMain.RefreshRows(GridList);
            }
        }

        private void frmPaymentEx_Activated(object sender, EventArgs e)
        {
            if (!activated)
            {
                activated = true;
                ShowPaymentEntryForm();
            }
        }
    }
}
