/*
 * Builds an end-of-day grid of daily sales, gift voucher, expense and summary amounts for a chosen
 * date range, then posts those figures to a Sage accounting ledger together with unposted
 * expenses, expense payments and credit notes. Go, from its button or from a successful wizard run
 * after load, validates the range into fromdate and todate and sets govalid. It then rebuilds the
 * SageConsolidationControl: columns from the non-holiday days first, then rows sized to match.
 * Submit runs InputsValid, which checks the Sage connection and configured codes and stores each
 * row's nominal code in its RowData, and only after that DoConsolidate, which posts in a fixed
 * order and records the submission. Print turns the current grid rows into EndOfDayView rows for
 * EndOfDayReport, while ErrorsDuringSubmit gathers posting failures so a single message can be
 * shown at the end.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Sage.Classes;
using Garrorio.Studio.Forms.Sage.Dialog;
using Garrorio.Studio.UI.Controls.Sage;
using Garrorio.Studio.UI.Controls.Sage.Classes;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Classes;
using Garrorio.Studio.UI.Validators;
using Accounting.Sage.Entity;
using Garrorio.Studio.Wizards.EndOfDay;
using Garrorio.Studio.Wizards.EndOfDay.Forms;

using Garrorio.Studio.Entity.Bases;
using RalriNix;
using Garrorio.Studio.Reports.Sage.EndOfDay;

namespace Garrorio.Studio.Forms.Sage
{
    public partial class frmSageConsolidation : frmBaseContent
    {

        #region Variabls and Constants

        /// <summary>
        /// Supplies the per-day amounts for stylist services, product category sales, gift vouchers
        /// sold and expense categories that fill the item rows.
        /// </summary>
        private AmountCalculations calc = new AmountCalculations();

        /// <summary>
        /// Holds the DateTime of each non-holiday day in the range, in ascending order. Column
        /// order, each row's data array and the Pdq cells all follow this order.
        /// </summary>
        IList DaysList = new ArrayList();
        /// <summary>
        /// Cleared when rows are rebuilt.
        /// </summary>
        IList DataList = new ArrayList();

        /// <summary>
        /// Pixel widths of the name column, each day column and the closing Total column built in
        /// CreateColumns.
        /// </summary>
        private const int ClientColumn_Width = 180;
        private const int DayColumn_Width = 95;
        private const int TotalColumn_Width = 100;

        private ExpenseBL expenseBL = new ExpenseBL();
        private SageBL sagebl = new SageBL();

        /// <summary>
        /// True only after InputsValidGo has accepted a range. Submit and Print both do nothing, or
        /// only warn, while it is false.
        /// </summary>
        private bool govalid;
        /// <summary>
        /// Number of day columns, copied from DaysList.Count. Each row's data array is this plus 2
        /// long, for the name cell and the Total cell.
        /// </summary>
        private int DaysCount;
        /// <summary>
        /// Running total that CreateSalesRows resets for each stylist and category row. The gift
        /// voucher and expense methods use locals of the same name instead.
        /// </summary>
        private double total;
        /// <summary>
        /// Set by AddGCSalesRow and AddGCRedemptionRow from the grid's day range.
        /// PostGiftCertificateTransactions posts the sales total.
        /// </summary>
        private double GiftCertificate_SalesTotal;
        private double GiftCertificate_RedemptionTotal;
        /// <summary>
        /// Range of the grid that Go last built. SaveConsolidationInfo records it and
        /// IsFromDateValid checks its start.
        /// </summary>
        private DateTime fromdate;
        private DateTime todate;
        /// <summary>
        /// Reset at the start of DoConsolidate. Any failed posting sets it, and it picks the final
        /// error or success message.
        /// </summary>
        private bool ErrorsDuringSubmit;

        #endregion

        #region Constructor and Form Events

        public frmSageConsolidation()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            // The title is set after base.FormInit and before the theme is applied, so the themed
            // title shows this caption.
            base.FormInit();
            this.TitlePanel.Caption = "End of Day - Consolidation";
            GlobalUtils.ApplyCurrentTheme(this);
            // Sets the date label and the visibility of the date panel to match the radio button
            // checked in the designer.
            ShowOrHideDatePanel();
            // Submit is shown only when the local Sage manager reports Sage as enabled. The log
            // box is shown only in development.
            btnSave.Visible = GlobalUtils.GetSageManagerLocal().IsSageEnabled();
            logbox.Visible = GeneralUtils.InDevelopment();
        }

        public override void AfterFormLoad()
        {
            // Runs after the form is loaded, so the wizard opens over a form that is already on
            // screen.
            CheckAndShowWizard();
        }

        public override string GetFormId()
        {
            return "EndOfDayConsolidation";
        }

        protected override void RefreshData()
        {
            base.RefreshData();
        }

        protected override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// Submit does nothing until Go has accepted a range. It then keeps a validating dialog
        /// open while the checks run, since each check may contact Sage.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (govalid)
            {
                ValidatingDialog dlg = new ValidatingDialog();
                dlg.AutoClose = false;
                dlg.Execute(null);
                // InputsValid also copies each row's nominal code into its RowData. DoConsolidate
                // relies on this, so it must run after InputsValid.
                if (InputsValid())
                {
                    // The dialog is disposed before posting begins, because DoConsolidate opens
                    // its own progress dialog.
                    dlg.Dispose();
                    DoConsolidate();
                }
                else
                    dlg.Dispose();
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            GoClicked();
        }

        /// <summary>
        /// Shared by the Go button and the wizard. The grid is rebuilt only when the range passes
        /// validation.
        /// </summary>
        private void GoClicked()
        {
            if (InputsValidGo())
                Go();
        }

        private void Go()
        {
            // The theme is applied again because CreateUI creates new column and row controls that
            // do not yet carry it.
            CreateUI();
            GlobalUtils.ApplyCurrentTheme(this);
        }

        private bool InputsValidGo()
        {
            // Cleared first, so a rejected range also disables Submit and Print until the next
            // accepted Go.
            govalid = false;
            if (this.rbtThisWeek.Checked)
            {
                // This week shows its columns as day names, and custom dates show them as dates.
                // The format is set before the columns are built.
                sageControl.DayDisplayFormat = DayDisplayFormat.AsDayName;
                CalculateDaysOfWeek();
            }
            else
            {
                sageControl.DayDisplayFormat = DayDisplayFormat.AsDate;
                // .Date drops the time of day, so the inclusive day loop in CreateDaysList starts
                // and ends at midnight. Equal From and To dates pass and give a single day.
                this.fromdate = dteFrom.Value.Date;
                this.todate = dteTo.Value.Date;
                // Only a reversed range is rejected. For example, From 10th and To 9th warns and
                // focuses From, and govalid stays false.
                if (this.fromdate > this.todate)
                {
                    GlobalUtils.Warn("From Date should be before To Date!");
                    dteFrom.Focus();
                    return false;
                }
            }
            // Set before CreateUI runs, so govalid reflects the accepted range even if building
            // the grid later throws.
            govalid = true;
            return true;
        }

        private void CalculateDaysOfWeek()
        {
            // Steps back one day at a time from the current date until it reaches a Sunday. If
            // today is a Sunday it stays on today.
            DateTime day = BLUtils.GetCurrentDateTime();
            while (day.DayOfWeek != DayOfWeek.Sunday)
                day = day.AddDays(-1);

            this.fromdate = day;
            // To is the following Sunday. For example, on a Wednesday the loop steps back 3 days,
            // and To is 7 days after that Sunday, so the inclusive day loop covers 8 dates before
            // holidays are removed.
            this.todate = this.fromdate.AddDays(7);
        }

        private void rbtCustomDates_CheckedChanged(object sender, EventArgs e)
        {
            ShowOrHideDatePanel();
        }

        private void rbtThisWeek_CheckedChanged(object sender, EventArgs e)
        {
            ShowOrHideDatePanel();
        }

        private void ShowOrHideDatePanel()
        {
            // The label shows the current week; fromdate and todate are put back afterwards, so
            // they keep the range of the grid that Go built, which Submit checks and saves.
            DateTime gridFrom = this.fromdate, gridTo = this.todate;
            CalculateDaysOfWeek();
            pnlDates.Visible = rbtCustomDates.Checked;
            lblDateInfo.Caption = "(From " + GeneralUtils.FormatDate(this.fromdate)
                + " to " + GeneralUtils.FormatDate(this.todate) + ")";
            this.fromdate = gridFrom;
            this.todate = gridTo;
            // The label and the date panel are shown one at a time. The label takes the panel's
            // place, 6 pixels in, when This Week is checked.
            lblDateInfo.Visible = !pnlDates.Visible;
            lblDateInfo.Left = pnlDates.Left + 6;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            CheckAndShowEndOfDayReport();
        }

        /// <summary>
        /// Reads the enabled flag from the stored Sage settings, which is a different check from
        /// the local manager's IsSageEnabled used in FormInit.
        /// </summary>
        private void CheckAndShowWizard()
        {
            if (GlobalUtils.GetSettings().SageSettings.IsEnabled)
                ShowWizard();
        }

        private void ShowWizard()
        {
            frmEndOfDayWizard wizard = new frmEndOfDayWizard();
            // Go runs only when the wizard returns true from its modal run. Cancelling it leaves
            // the grid empty and govalid false.
            if (wizard.ExecuteModal())
            {
                GoClicked();
            }
        }

        #endregion

        #region Log

        private void ClearLog()
        {
            logbox.Clear();
        }

        /// <summary>
        /// Every message goes both to the on-form log box and to the global log, so the log file
        /// still records it while the box is hidden outside development.
        /// </summary>
        private void WriteLog(string msg)
        {
            logbox.Add(msg);
            GlobalUtils.WriteLog(msg);
        }

        private void WriteLog(string msg, LogItemType type)
        {
            logbox.Add(msg, type);
            GlobalUtils.WriteLog(msg);
        }

        private void ErrorLog(string msg)
        {
            logbox.Add(msg, LogItemType.Error);
            GlobalUtils.WriteLog(msg);
        }

        #endregion

        #region Check and Show Report

        private void CheckAndShowEndOfDayReport()
        {
            if (CanShowReport())
                ShowReport();
        }

        /// <summary>
        /// Printing needs a grid built by an accepted Go and at most 8 columns.
        /// </summary>
        private bool CanShowReport()
        {
            if (!govalid)
            {
                GlobalUtils.Warn("No information for showing the report!");
                return false;
            }

            // 8 columns are the name column, 6 day columns and Total. For example, 7 non-holiday
            // days give 9 columns and the report is refused.
            if (sageControl.Columns.Count > 8)
            {
                GlobalUtils.Warn("Number of Days should not be greater than 6!");
                return false;
            }

            return true;
        }

        private void ShowReport()
        {
            EndOfDayReport rpt = new EndOfDayReport();
            rpt.Execute(GetReportRows());
        }

        /// <summary>
        /// Flattens the grid into report rows. The first row carries the column captions, and each
        /// grid row then adds one view whose ColumnN properties are set by name, where N is the
        /// cell's position.
        /// </summary>
        private IList GetReportRows()
        {
            IList list = new ArrayList();

            EndOfDayView view = null;

            // Header row: Column1 is blanked and then overwritten by the first column caption,
            // which is empty in CreateColumns. The day captions and Total follow in Column2
            // onward.
            view = new EndOfDayView(true);
            view.Column1 = string.Empty;
            int i = 1;
            foreach (HeadingColumn col in sageControl.Columns)
            {
                GeneralUtils.SetPropertyValue(view, "Column" + i.ToString(), col.Caption);
                i++;
            }

            list.Add(view);

            // Each grid row yields exactly one view, whose form depends on the row's type.
            foreach (BaseRow row in sageControl.Rows)
            {                
                if (row is HeadingRow)
                {
                    view = new EndOfDayView(true);
                    view.Column1 = (row as HeadingRow).Caption;
                }
                else if (row is ItemRow)
                {
                    // Item row data arrays are laid out as built in CreateSalesRows: element 0 is
                    // the name and the rest are day amounts and the total.
                    ItemRow itemrow = row as ItemRow;
                    view = new EndOfDayView();
                    i = 1;
                    foreach (object data in (object[])itemrow.RowData.Data)
                    {
                        object objData = data;

                        string strData = string.Empty;
                        if (objData != null)
                        {
                            strData = objData.ToString();
                        }
                        // Cells after the first are parsed to double and reformatted. A null cell
                        // becomes an empty string first and goes through Dbl like any other value.
                        if (i > 1)
                        {
                            strData = GeneralUtils.FormatDouble(GeneralUtils.Dbl(strData));
                        }

                        GeneralUtils.SetPropertyValue(view, "Column" + i.ToString(), strData);
                        i++;
                    }
                }
                else if (row is SummaryButtonRow)
                {
                    // Button summary rows (Banked, Pdq) take Column1 from the caption. The loop
                    // then writes the first element of GetCurrentRowData to Column1 as well, so
                    // what stays in Column1 is that element's text.
                    SummaryButtonRow summaryrow = row as SummaryButtonRow;
                    view = new EndOfDayView();
                    view.Column1 = (summaryrow).Caption;
                    i = 1;
                    foreach (object data in summaryrow.GetCurrentRowData())
                    {
                        object objData = data;
                        
                        string strData = string.Empty;
                        if (objData != null)
                        {
                            strData = objData.ToString();
                        }
                        if (i > 1)
                        {
                            strData = GeneralUtils.FormatDouble(GeneralUtils.Dbl(strData));
                        }
                        
                        int temp = i;
                        GeneralUtils.SetPropertyValue(view, "Column" + temp.ToString(), strData);
                        i++;
                    }
                }
                else if (row is SummaryRow)
                {
                    // Plain summary rows follow the same pattern as button rows but are built with
                    // the constructor flag used for headings.
                    SummaryRow summaryrow = row as SummaryRow;
                    view = new EndOfDayView(true);
                    view.Column1 = (summaryrow).Caption;
                    i = 1;
                    foreach (object data in (summaryrow).GetCurrentRowData())
                    {
                        object objData = data;

                        string strData = string.Empty;
                        if (objData != null)
                        {
                            strData = objData.ToString();
                        }
                        if (i > 1)
                        {
                            strData = GeneralUtils.FormatDouble(GeneralUtils.Dbl(strData));
                        }

                        int temp = i;
                        GeneralUtils.SetPropertyValue(view, "Column" + temp.ToString(), strData);
                        i++;
                    }
                }


                list.Add(view);
            }

            SetCommonParameters(list);
            return list;
        }

        private void SetCommonParameters(IList list)
        {
            // The period and the Column1 trim are applied only when at least one day exists. The
            // period text comes from fromdate and todate, not from the first and last day in
            // DaysList.
            if (DaysList.Count > 0)
            {

                DateTime from = (DateTime)DaysList[0];
                DateTime to = (DateTime)DaysList[DaysList.Count - 1];
                foreach (EndOfDayView view in list)
                {
                    view.ReportPeriod = "Period: "
                        + GeneralUtils.FormatDate(this.fromdate) + " to " + GeneralUtils.FormatDate(this.todate);
                    view.Column1 = view.Column1.Trim();
                }
            }
        }
        
        #endregion
        #region Validation

        protected override bool InputsValid()
        {
            // The log is cleared so it shows only this submission's checks and postings.
            this.ClearLog();

            #region Simple Validation

            WriteLog("Sage connection check...");

            // The connection is tested before any code check, because every later check asks the
            // Sage manager whether a code exists.
            if (GlobalUtils.GetSageManagerLocal() == null)
            {
                WriteLog("Sage connection check... Failed", LogItemType.Error);
                GlobalUtils.Warn("Unable to get instance of Sage Manager!");
                return false;
            }

            if (!GlobalUtils.GetSageManagerLocal().TestConnection())
            {
                WriteLog("Sage connection check... Failed", LogItemType.Error);
                GlobalUtils.Warn("Unable to get connection!" + Environment.NewLine
                    + "Please check the connection parameters!");

                return false;
            }

            WriteLog("Sage connection check... Success", LogItemType.Information);

            // The && chain stops at the first failure, so only that check's warning appears.
            // Account codes are checked before bank, cash, tax and gift voucher codes.
            return base.InputsValid()
                && IsFromDateValid()
                && IsNominalCodesAssignedAndValid()
                && IsBankAndCashCodesValid()
                && IsTaxNominalCodeValid()
                && IsGiftCertificateNominalCodeValid()
                ;

            #endregion
        }

        

        private bool IsTaxNominalCodeValid()
        {
            string value = GlobalUtils.GetSettings().SageSettings.TaxNominalCode;
            // The configured code is trimmed, and an empty code fails without asking Sage. The
            // warning shows the trimmed value and a pointer to where the code is configured.
            value = value.Trim();
            
            bool isvalid = !string.IsNullOrEmpty(value) && GlobalUtils.GetSageManagerLocal().IsNominalCodeValid(value);
            if (!isvalid)
            {
                GlobalUtils.Warn("The 'Tax Code' specified in Configuration is not valid!"
                    + "\n\nCode: " + value, "You have to change the settings from Configuration->Accounting Settings->Defaults. (Contact support)");
                return false;
            }
            return isvalid;
        }

        /// <summary>
        /// Same check as the tax code, applied to the gift voucher code. Gift voucher sales are
        /// credited to this code during posting.
        /// </summary>
        private bool IsGiftCertificateNominalCodeValid()
        {
            string value = GlobalUtils.GetSettings().SageSettings.GiftCertificateNominalCode;
            value = value.Trim();

            bool isvalid = !string.IsNullOrEmpty(value) && GlobalUtils.GetSageManagerLocal().IsNominalCodeValid(value);
            if (!isvalid)
            {
                GlobalUtils.Warn("The 'Gift Voucher Code' specified in Configuration is not valid!"
                    + "\n\nCode: " + value, "You have to change the settings from Configuration->Accounting Settings->Defaults. (Contact support)");
                return false;
            }
            return isvalid;
        }

        private bool IsFromDateValid()
        {
            // In development the range check is skipped, so the same range can be submitted
            // repeatedly.
            if (GeneralUtils.InDevelopment())
                return true;

            // Only the start of the range is passed to the business layer. The warning tells the
            // user how to allow the same range again.
            if (!sagebl.IsFromDateValid(this.fromdate))
            {
                GlobalUtils.Warn("Posting already done for this date range!"
                    , "If you wanted to submit again using this date range change the 'From Date' in Configuration -> Accounting Settings -> Consolidation Log.");
                
                return false;
            }

            return true;
        }

        /// <summary>
        /// Both codes are looked up before the logging, so the log shows a single Success or Failed
        /// for the pair. The codes are not trimmed, unlike the tax and gift voucher codes.
        /// </summary>
        private bool IsBankAndCashCodesValid()
        {
            WriteLog("Validating Bank/Cash account codes...");
            string bankCode = GlobalUtils.GetSettings().SageSettings.BankNominalCode;
            string cashCode = GlobalUtils.GetSettings().SageSettings.CashNominalCode;
            bool bankValid = GlobalUtils.GetSageManagerLocal().IsNominalCodeValid(bankCode);
            bool cashValid = GlobalUtils.GetSageManagerLocal().IsNominalCodeValid(cashCode);
            if (bankValid && cashValid)
                WriteLog("Validating Bank/Cash account codes... Success", LogItemType.Information);
            else
                WriteLog("Validating Bank/Cash account codes... Failed", LogItemType.Error);
            
			// The second validator runs only if the bank code passed, so at most one of the two
			// messages is shown.
			return new ConditionValidator().Check(bankValid, "Invalid Bank Code specified in Configuration!" 
                    + "\nCode: " + bankCode)
				&& new ConditionValidator().Check(cashValid, "Invalid Cash Code specified in Configuration!"
                    + "\nCode: " + cashCode);
        }

        /// <summary>
        /// Walks the item rows, resolves the nominal code of each stylist, product category and
        /// expense category row, and stops at the first row with no code or a code Sage does not
        /// know.
        /// </summary>
        private bool IsNominalCodesAssignedAndValid()
        {
            WriteLog("Validating account codes...");

            SageNominalCode nominalCode;
            string category = string.Empty;
            string name = string.Empty;
            bool isvalid = false;
            foreach (BaseRow row in sageControl.Rows)
            {
                // Rows without an Entity, such as the two gift voucher rows, leave isvalid false
                // and are neither checked nor given a code.
                if (row is ItemRow && row.RowData != null)
                {
                    nominalCode = null;
                    category = string.Empty;
                    name = string.Empty;
                    isvalid = false;
                    if (row.RowData.Entity is Employee)
                    {
                        category = "Stylist";
                        name = (row.RowData.Entity as Employee).FirstName;
                        nominalCode = GlobalUtils.GetSageManagerLocal()
                            .GetNominalCode<Employee>((row.RowData.Entity as Employee).Id);
                        isvalid = true;
                    }
                    else if (row.RowData.Entity is ProductCategory)
                    {
                        category = "Product Category";
                        name = (row.RowData.Entity as ProductCategory).Name;
                        nominalCode = GlobalUtils.GetSageManagerLocal().GetNominalCode<ProductCategory>((row.RowData.Entity as ProductCategory).Id);
                        isvalid = true;
                    }
                    else if (row.RowData.Entity is ExpenseCategory)
                    {
                        category = "Expense Category";
                        name = (row.RowData.Entity as ExpenseCategory).Name;
                        nominalCode = GlobalUtils.GetSageManagerLocal().GetNominalCode<ExpenseCategory>((row.RowData.Entity as ExpenseCategory).Id);
                        isvalid = true;
                    }
                    // A missing assignment and a code Sage does not know produce different
                    // warnings. Both stop the whole submission.
                    if (isvalid)
                    {
                        if (nominalCode == null)
                        {
                            ErrorLog("Validating account codes... Failed");
                            GlobalUtils.Warn("Account Code not assigned for " + category + " - " + name + "."
                                + Environment.NewLine
                                + Environment.NewLine
                                + "Consolidation cannot be continued!" + "\n(Please contact support)");
                            return false;
                        }

                        if (nominalCode != null)
                        {
                            if (!GlobalUtils.GetSageManagerLocal().IsNominalCodeValid(nominalCode.Code))
                            {
                                ErrorLog("Validating account codes... Failed");
                                GlobalUtils.Warn("Account Code do not exists for " + category + " - " + name + "."
                                    + Environment.NewLine
                                    + Environment.NewLine
                                    + "Consolidation cannot be continued!" + "\n(Please contact support)");
                                return false;
                            }
                        }

                        // Stores the resolved code on the row. PostSalesTransactions posts each
                        // row against this code, so the rows must pass this check before posting.
                        row.RowData.NominalCode = nominalCode;
                    }
                }
            }
            WriteLog("Validating account codes... Success", LogItemType.Information);
            return true;
        }

        #endregion

        #region Data and Control

        private void CreateUI()
        {
            // Only a warning: the grid is still built when Sage is disabled.
            if (!GlobalUtils.GetSageManagerLocal().IsSageEnabled())
                GlobalUtils.Warn("Accounting is not enabled!"
                    + "\nData will not be shown properly.");

            sageControl.Clear();

            // Columns come before rows, because CreateColumns fills DaysList and DaysCount, which
            // size every row's data array.
            CreateColumns();

            CreateRows();

            sageControl.DoFinalTouching();
            
        }

        private void CreateColumns()
        {
            HeadingColumn col = null;
            // Layout is one name column, one column per non-holiday day, and Total. For example, 5
            // days give 7 columns, matching data arrays of length 5 + 2.
            col = new HeadingColumn("", ClientColumn_Width, ColumnUITypeEnumeration.Label, System.Drawing.ContentAlignment.MiddleLeft);
            col.ColumnDataType = ColumnDataTypeEnumeration.Text;
            sageControl.AddColumn(col);

            // DaysCount is taken after the list is rebuilt, so it always equals the number of day
            // columns.
            CreateDaysList();
            this.DaysCount = DaysList.Count;
            foreach (DateTime day in DaysList)
            {
                col = new HeadingColumn(GetDayDisplay(day), DayColumn_Width, ColumnUITypeEnumeration.Label, System.Drawing.ContentAlignment.MiddleRight);
                // The tooltip always shows the full date, even when the caption is only a day
                // name.
                col.TooltipText = GeneralUtils.FormatDate(day);
                col.ColumnDataType = ColumnDataTypeEnumeration.Amount;
                sageControl.AddColumn(col);
            }

            col = new HeadingColumn("Total", TotalColumn_Width, ColumnUITypeEnumeration.Label, System.Drawing.ContentAlignment.MiddleRight);
            col.ColumnDataType = ColumnDataTypeEnumeration.Amount;
            sageControl.AddColumn(col);
        }

        /// <summary>
        /// The radio button is read again here, so changing it after Go changes captions only on
        /// the next Go.
        /// </summary>
        private string GetDayDisplay(DateTime date)
        {
            if (this.rbtThisWeek.Checked)
                return date.DayOfWeek.ToString();
            else
                return GeneralUtils.FormatDate(date);
        }
        
        private void CreateDaysList()
        {
            DaysList.Clear();
            // Both ends are included, and holidays are left out. For example, 1st to 7th with one
            // holiday gives 6 entries.
            for (DateTime day = this.fromdate; day <= this.todate; day = day.AddDays(1))
            {
                if (!BLUtils.IsHoliday(day))
                    DaysList.Add(day);
            }
        }

        private void CreateRows()
        {
            DataList.Clear();

            // Sales, then expenses, then the summary section. Each summary row comes after the
            // item rows it follows in the control.
            CreateSalesRows(); CreateExpensesRows(); CreateSummaryRows();
        }

        private void CreateSalesRows()
        {
            sageControl.AddRow(new HeadingRow("Sales"));

            sageControl.AddRow(new HeadingRow("Sales on Service"));
            

            // Each stylist row holds its name, one service total per day and the sum. For example,
            // amounts 10, 20 and 0 give [name, 10, 20, 0, 30], and the sum is also stored in
            // RowData.Total.
            this.total = 0;
            object[] data;
            int i;
            DateTime date;
            double val = 0;
            RowData rowdata;
            ItemRow itemrow;
            SummaryRow summaryrow;
            // Only active stylists that already have a nominal code become rows. The others are
            // neither shown nor posted.
            foreach (Employee stylist in GetEmployeesWithNominalCode())
            {
                data = new object[this.DaysCount + 2];
                data[0] = stylist.GetFullName();
                total = 0;
                i = 1;
                foreach (object o in DaysList)
                {
                    date = (DateTime)o;
                    val = (calc.GetEmployeeServiceTotal(stylist, date));
                    data[i] = val;
                    total += val;

                    i++;
                }
                // After the day loop, i equals DaysCount + 1, the last slot, which receives the
                // row total.
                data[i] = total;

                rowdata = new RowData(data);
                rowdata.Total = total;
                rowdata.Entity = stylist;

                itemrow = new ItemRow(rowdata);
                itemrow.ItemRowType = ItemRowTypeEnumeration.Stylist;

                sageControl.AddRow(itemrow);
            }

            // A summary row follows each block and closes it. Service and retail each get one, and
            // a Sales row follows the gift voucher rows.
            summaryrow = new SummaryRow();
            summaryrow.SummaryRowType = SummaryRowTypeEnumeration.Sales_Service;
            sageControl.AddRow(summaryrow);


            sageControl.AddRow(new HeadingRow("Sales on Retail"));
            // Product categories are listed only if they have a nominal code, in the same way as
            // stylists.
            foreach (ProductCategory cat in GetProductCategoryWithNominalCode())
            {
                data = new object[this.DaysCount + 2];
                data[0] = cat.Name;
                total = 0;
                i = 1;
                foreach (object o in DaysList)
                {
                    date = (DateTime)o;
                    val = (calc.GetProductCategorySalesTotal(cat, date));
                    data[i] = val;
                    total += val;

                    i++;
                }
                data[i] = total;

                rowdata = new RowData(data);
                rowdata.Total = total;
                rowdata.Entity = cat;

                itemrow = new ItemRow(rowdata);
                itemrow.ItemRowType = ItemRowTypeEnumeration.Product;

                sageControl.AddRow(itemrow);
            }
            summaryrow = new SummaryRow();
            summaryrow.SummaryRowType = SummaryRowTypeEnumeration.Sales_Product;
            sageControl.AddRow(summaryrow);

            // The gift voucher rows sit between the retail summary and the overall Sales summary.
            AddGCSalesRow();

            AddGCRedemptionRow();

            summaryrow = new SummaryRow();
            summaryrow.SummaryRowType = SummaryRowTypeEnumeration.Sales;
            sageControl.AddRow(summaryrow);
        }

        private void AddGCSalesRow()
        {
            object[] data;
            int i;
            double val;
            data = new object[this.DaysCount + 2];
            data[0] = "GV Sales";
            double total = 0;
            double val2 = 0;
            i = 1;
            foreach (object o in DaysList)
            {
                DateTime date = (DateTime)o;

                // The daily amounts for voucher sales come from AmountCalculations, and those for
                // redemptions come from SageBL.
                val = calc.GetGiftCertificateTotal(date);

                data[i] = val;
                total += val;
                i++;
            }

            // The grid total is kept in a field so that posting uses the amount the user saw in
            // the grid.
            this.GiftCertificate_SalesTotal = total;

            data[i] = total;

            // No Entity is set, so validation and sales posting skip this row. Its amount is
            // posted separately by PostGiftCertificateTransactions.
            RowData rowdata = new RowData(data);
            rowdata.Total = total;
            
            ItemRow itemrow = new ItemRow(rowdata);
            itemrow.ItemRowType = ItemRowTypeEnumeration.GiftCertificate;

            sageControl.AddRow(itemrow);
        }

        private void AddGCRedemptionRow()
        {
            object[] data;
            int i;
            double val;
            
            data = new object[this.DaysCount + 2];
            data[0] = "GV Redemption";
            double total = 0;
            i = 1;
            foreach (object o in DaysList)
            {
                DateTime date = (DateTime)o;

                // The redemption amounts come from SageBL, a different source from the sales row.
                val = sagebl.GetGiftCertificateTotal(date);

                data[i] = val;
                total += val;
                i++;
            }

            this.GiftCertificate_RedemptionTotal = total;

            data[i] = total;

            // Unlike the sales row, this row sets neither Total nor ItemRowType.
            RowData rowdata = new RowData(data);
            ItemRow itemrow = new ItemRow(rowdata);
            sageControl.AddRow(itemrow);
        }

        private IList GetProductCategoryWithNominalCode()
        {
            IList list = new ArrayList();

            ProductCategoryDA proCatDA = new ProductCategoryDA(GlobalUtils.GetSession());
            ProductCategory cat = null;
            SageNominalCode nominalCode = null;
            foreach (object o in proCatDA.GetAll())
            {
                cat = (ProductCategory)o;
                // A category is kept only when the local Sage manager returns a nominal code for
                // its Id.
                nominalCode = GlobalUtils.GetSageManagerLocal().GetNominalCode<ProductCategory>(cat.Id);
                if (nominalCode != null)
                {
                    list.Add(cat);
                }
            }
            return list;
        }

        private IList GetEmployeesWithNominalCode()
        {
            IList list = new ArrayList();

            EmployeeDA empDA = new EmployeeDA(GlobalUtils.GetSession());
            Employee emp = null;
            SageNominalCode nominalCode = null;
            // Only active stylists are considered, and each is kept only if it has a nominal code.
            foreach (object o in empDA.GetActiveStylists())
            {
                emp = (Employee)o;
                nominalCode = GlobalUtils.GetSageManagerLocal().GetNominalCode<Employee>(emp.Id);
                if (nominalCode != null)
                {
                    list.Add(emp);
                }
            }
            return list;
        }

        private void CreateExpensesRows()
        {
            sageControl.AddRow(new HeadingRow("Expenses"));
            object[] data;
            int i;
            DateTime date;
            double val = 0;

            double total = 0;
            // Every expense category is considered, whether or not it has a nominal code.
            // Validation reports any category without one.
            foreach (ExpenseCategory cat in new ExpenseCategoryDA(GlobalUtils.GetSession()).GetAll())
            {
                total = 0;
                data = new object[this.DaysCount + 2];
                data[0] = cat.Name;
                i = 1;
                // A row is shown only if at least one day is above zero. A category with only zero
                // or negative days is left out, along with its total.
                bool emptyRow = true;
                foreach (object o in this.DaysList)
                {
                    date = (DateTime)o;
                    val = this.calc.GetExpenseCategoryCashTotal(cat, date);
                    data[i] = val;
                    total += val;
                    
                    i++;

                    if (val > 0)
                        emptyRow = false;
                }
                data[i] = total;

                if (!emptyRow)
                {
                    RowData rowdata = new RowData(data);
                    rowdata.Total = total;
                    rowdata.Entity = cat;
                    // The total cell of an expense row cannot be edited.
                    rowdata.IsTotalEditable = false;

                    ItemRow itemrow = new ItemRow(rowdata);
                    itemrow.ItemRowType = ItemRowTypeEnumeration.ExpenseCategory;
                    sageControl.AddRow(itemrow);
                }
            }
            // The expense summary row is added even when no category row qualifies.
            SummaryRow summaryrow = new SummaryRow();
            summaryrow.SummaryRowType = SummaryRowTypeEnumeration.ExpenseCategory;
            sageControl.AddRow(summaryrow);
        }

        private void CreateSummaryRows()
        {
            sageControl.AddRow(new HeadingRow("Summary"));
            // These summary rows follow in a fixed order: Net Cash, Cash Carry Fwd, Banked, Pdq
            // and Cash Brought Fwd.
            sageControl.AddRow(new SummaryRow(SummaryRowTypeEnumeration.NetCash));
            sageControl.AddRow(new SummaryRow(SummaryRowTypeEnumeration.CashCarryFwd));
            sageControl.AddRow(new SummaryButtonRow("Banked", SummaryRowTypeEnumeration.Banked, this.DaysList));
            AddPdqSummaryRow();
            sageControl.AddRow(new SummaryRow(SummaryRowTypeEnumeration.CashBroughtFwd));
        }

        private void AddPdqSummaryRow()
        {
            SummaryButtonRow summaryrow = new SummaryButtonRow("Pdq", SummaryRowTypeEnumeration.Pdq, this.DaysList);
            // The row is added to the control before its cells are filled, and the cell amounts
            // are then set from the business layer.
            sageControl.AddRow(summaryrow);
            
            //data into summary cells for pdq
            int i = 0;
            double val = 0;
            // Cell i receives the bank amount for the i-th day, so the cells follow DaysList from
            // position 0.
            foreach (object o in this.DaysList)
            {
                DateTime date = (DateTime)o;
                val = sagebl.GetBankAmountTotal(date);
                summaryrow.CellDataList[i].Amount = val;
                i++;
            }
        }

        /// <summary>
        /// Returns the first name for a stylist, the name for a category, and an empty string for a
        /// row without an entity.
        /// </summary>
        private string GetEntityName(RowData rowdata)
        {
            if (rowdata.Entity is Employee)
                return (rowdata.Entity as Employee).FirstName;
            else if (rowdata.Entity is ExpenseCategory)
                return (rowdata.Entity as ExpenseCategory).Name;
            else if (rowdata.Entity is ProductCategory)
                return (rowdata.Entity as ProductCategory).Name;
            else
                return string.Empty;
        }

        #endregion

        #region Posting

        private void DoConsolidate()
        {
            // The progress dialog stays open across all posting steps and is closed before the
            // final message is shown.
            TransDialog dlg = new TransDialog();
            dlg.AutoClose = false;
            dlg.Execute(null);
            try
            {
                ErrorsDuringSubmit = false;

                // Suppliers are synchronized first, so any account reference codes written back to
                // suppliers are saved before later steps read them.
                SynchronizeSuppliers();
                PostSalesTransactions();
                PostGiftCertificateTransactions();
                PostExpenses();
                PostExpensePayments();
                PostCreditNotes();
                PostBankedTotal();

                logbox.ScrollToLastControl();

                // The submission is recorded even when ErrorsDuringSubmit is true. Only an
                // exception skips it.
                SaveConsolidationInfo();

                dlg.Dispose();

                // A failed posting does not stop the later steps. The user gets one summary
                // message that points to the log.
                if (ErrorsDuringSubmit)
                    GlobalUtils.Errr("Errors occurred during Submission!\nPlease check the log file for details.");
                else
                    GlobalUtils.Info("Submission to Accounting completed successfully.");
            }
            catch (Exception ex)
            {
                // An exception skips every step still to run, including the record of the
                // submission.
                GlobalUtils.HandleException(ex);
            }

            // Disposes the dialog when an exception left it open.
            if (!dlg.IsDisposed)
                dlg.Dispose();
        }

        private void PostGiftCertificateTransactions()
        {
            WriteLog("Posting Gift Voucher Transactions...");
            // One three-part journal: cash is debited and the gift voucher code is credited with
            // the grid's voucher sales total. It is posted even when that total is zero.
            bool success = PostSalesJournals(GlobalUtils.GetSettings().SageSettings.GetCashNominalCode()
                , GlobalUtils.GetSageManagerLocal().GetNominalCodeByCode(GlobalUtils.GetSettings().SageSettings.GiftCertificateNominalCode)
                , "Garrorio Studio Posting", this.GiftCertificate_SalesTotal);
            if (!success)
            {
                ErrorsDuringSubmit = true;
                WriteLog("Posting Gift Voucher Journal Failure! Amount: " + this.GiftCertificate_SalesTotal, LogItemType.Error);
            }
            // The Completed entry is written even after a failure.
            WriteLog("Posting Gift Voucher Transactions... Completed", LogItemType.Information);
        }

        private void SaveConsolidationInfo()
        {
            // Records the range, the logged-in employee and the control's closing balance for this
            // submission.
            sagebl.PostSubmissionDetails(this.fromdate, this.todate, GlobalUtils.CurrentLoggedInEmployee, sageControl.ClosingBalance);
        }

        private void PostSalesTransactions()
        {
            WriteLog("Posting Sales Transactions...");
            int count = 0;
            bool success;
            foreach (BaseRow row in sageControl.Rows)
            {
                // Only stylist and product category rows are posted. Gift voucher and expense rows
                // are handled by other steps.
                if (row is ItemRow && row.RowData != null)
                {
                    if (row.RowData.Entity is Employee || row.RowData.Entity is ProductCategory)
                    {
                        // Rows whose total is zero or negative are not posted.
                        if (row.RowData.Total > 0)
                        {
                            success = PostSalesJournals(GlobalUtils.GetSettings().SageSettings.GetCashNominalCode()
                                , row.RowData.NominalCode, "Garrorio Studio Posting", row.RowData.Total);
                            if (!success)
                            {
                                ErrorsDuringSubmit = true;
                                WriteLog("Posting Sales Journal Failure! Amount: " + row.RowData.Total, LogItemType.Error);
                            }
                        }
                        count++;
                    }
                }
            }

            // After the sales journals, the grid's Pdq total is moved from cash to bank. The move
            // happens only when that total is above zero.
            PostCashToBankAdjJournal(sageControl.GetPdqTotal(), "Garrorio Studio - Cash to Bank transfer for Pdq total");
            WriteLog("Posting Sales Transactions... Completed", LogItemType.Information);
        }

        /// <summary>
        /// Posts one gross amount as three partial entries: the debit code takes the gross, the
        /// credit code takes the amount net of tax, and the configured tax account takes the tax.
        /// </summary>
        private bool PostSalesJournals(SageNominalCode DebtorNominalCode, SageNominalCode CreditorNominalCode, string Description, double GrossAmount)
        {
            bool success = true;

            SageJournalPartialEntry entry = new SageJournalPartialEntry();
            entry.Type = EntryTypeEnum.Debit;
            entry.NominalCode = DebtorNominalCode;
            entry.Date = BLUtils.GetCurrentDateTime();
            entry.Description = Description;
            entry.NetAmount = GrossAmount;
            entry.TaxCodeId = 9;
            // Each entry is posted only if the earlier ones succeeded. After a failure the
            // remaining entries are skipped and false is returned.
            success = success && GlobalUtils.GetSageManagerLocal().PostJournalPartialEntry(entry);

            // The tax share is worked out from the gross amount and the configured percentage. If
            // it came to 20 on a gross of 120, the entries would be a debit of 120, a credit of
            // 100 net with 20 tax, and a credit of 20.
            double taxAmount = GeneralUtils.GetTaxAmountEx(GrossAmount, GlobalUtils.GetSettings().SageSettings.TaxPercentage);

            entry = new SageJournalPartialEntry();
            entry.Type = EntryTypeEnum.Credit;
            entry.NominalCode = CreditorNominalCode;
            entry.Date = BLUtils.GetCurrentDateTime();
            entry.Description = Description;
            // The net and tax amounts of this entry add up to the gross debited above.
            entry.NetAmount = GrossAmount - taxAmount;
            entry.TaxAmount = taxAmount;
            entry.TaxCodeId = 1;
            success = success && GlobalUtils.GetSageManagerLocal().PostJournalPartialEntry(entry);

            entry = new SageJournalPartialEntry();
            entry.Type = EntryTypeEnum.Credit;
            // The tax account is built from the configured code string on each call, not looked up
            // from Sage.
            entry.NominalCode = new SageNominalCode(GlobalUtils.GetSettings().SageSettings.TaxNominalCode, "Tax Account");
            entry.Date = BLUtils.GetCurrentDateTime();
            entry.Description = Description;
            entry.NetAmount = taxAmount;
            entry.TaxCodeId = 9;
            success = success && GlobalUtils.GetSageManagerLocal().PostJournalPartialEntry(entry);

            return success;
        }

        private void PostCashToBankAdjJournal(double amount, string description)
        {
            // A zero or negative amount posts nothing. A failure is logged and sets
            // ErrorsDuringSubmit, as a failed sales journal does.
            if (amount > 0)
            {
                // Debits the bank code and credits the cash code with the whole amount, with a tax
                // amount of 0.
                SageJournal journal = new SageJournal();
                journal.DebtorNominalCode = GlobalUtils.GetSettings().SageSettings.GetBankNominalCode();
                journal.CreditorNominalCode = GlobalUtils.GetSettings().SageSettings.GetCashNominalCode();
                journal.Date = BLUtils.GetCurrentDateTime();
                journal.Description = description;
                journal.TaxCodeId = 9;
                journal.TaxAmount = 0;
                journal.NetAmount = amount;

                bool success = GlobalUtils.GetSageManagerLocal().PostJournal(journal);
                if (!success)
                {
                    ErrorsDuringSubmit = true;
                    WriteLog("Posting Cash/Credit Adjustment Failure! Amount: " + journal.NetAmount, LogItemType.Error);
                }
            }
        }

        private void PostExpenses()
        {
            WriteLog("Posting Expenses...");
            // Every unposted expense header is sent separately, and one failure does not stop the
            // rest.
            IList list = new ExpenseHeaderDA(BLUtils.GetSession()).GetUnpostedList();
            SageExpense sageExpense;
            bool success;
            foreach (ExpenseHeader expense in list)
            {
                sageExpense = Get_SageExpense_From_SalonExpense(expense);
                success = GlobalUtils.GetSageManagerLocal().PostExpense(sageExpense);
                // A failed expense is logged and left unposted. A successful one gets its Sage
                // references saved and is marked posted.
                if (!success)
                {
                    ErrorsDuringSubmit = true;
                    WriteLog("Expense Posting Failure! (Expense: " + expense.ReferenceNumber + ")", LogItemType.Error);
                }
                else
                    SaveSageDetails(sageExpense, expense);
            }
            WriteLog("Posting Expenses... Completed", LogItemType.Information);
        }

        /// <summary>
        /// Copies the header, the supplier account code and the expense category's nominal code,
        /// then adds one item per detail line with its net amount, tax code and tax amount.
        /// </summary>
        private static SageExpense Get_SageExpense_From_SalonExpense(ExpenseHeader expense)
        {
            SageExpense sageExpense = new SageExpense();
            sageExpense.ReferenceNumber = expense.IdFormatted;
            sageExpense.Description = expense.Description;
            sageExpense.SupplierAccountReferenceCode = expense.ProductSupplier.AccountReferenceCode;
            sageExpense.Date = expense.InvoiceDate;
            sageExpense.ExpenseNominalCode = GlobalUtils.GetSageManagerLocal().GetNominalCode<ExpenseCategory>(expense.ExpenseCategoryId);

            SageExpenseItem item;
            foreach (ExpenseDetail detail in expense.GetExpenseHeaderExpenseDetailList())
            {
                item = new SageExpenseItem();
                item.NetAmount = detail.NetAmount;
                item.TaxCodeId = detail.Tax.ReferenceId;
                item.TaxAmount = detail.TaxAmount;
                sageExpense.Items.Add(item);
            }
            return sageExpense;
        }

        private void SaveSageDetails(SageExpense se, ExpenseHeader expense)
        {
            ExpenseHeaderDA da = new ExpenseHeaderDA(GlobalUtils.GetSession());
            // The expense is loaded again by Id and the copy is updated. The Sage invoice
            // reference and posting number are taken from the SageExpense that was just posted.
            expense = da.GetById(expense.Id);
            expense.SageInvoiceReferenceNumber = se.SageInvoiceReferenceNumber;
            expense.SagePostingNumber = se.PostingNumber;
            expense.Posted = true;
            da.Update(expense);
        }

        private void PostExpensePayments()
        {
            WriteLog("Posting Expense Payments...");
            bool success = false;
            IList list = new ExpensePaymentDA(BLUtils.GetSession()).GetUnpostedList();
            SageAccountPayment sagePayment;
            foreach (ExpensePayment payment in list)
            {
                // Only cash and bank payments are sent, and payments of any other type are skipped
                // and not marked.
                if (payment.PaymentTypeEnum == ExpensePayment.PaymentTypeEnumeration.Cash
                    || payment.PaymentTypeEnum == ExpensePayment.PaymentTypeEnumeration.Bank)
                {
                    sagePayment = new SageAccountPayment();
                    sagePayment.NetAmount = payment.Amount;
                    sagePayment.Date = payment.Date;
                    sagePayment.Description = payment.Description;
                    sagePayment.AccountReferenceCode = payment.ProductSupplier.AccountReferenceCode;
                    sagePayment.InvoiceReferenceNumber = "Unknown";
                    // The paying account defaults to the cash code and is switched to the bank
                    // code for bank payments.
                    sagePayment.BankNominalCode = GlobalUtils.GetSettings().SageSettings.GetCashNominalCode();
                    if (payment.PaymentTypeEnum == ExpensePayment.PaymentTypeEnumeration.Bank)
                        sagePayment.BankNominalCode = GlobalUtils.GetSettings().SageSettings.GetBankNominalCode();

                    // On success the payment is marked Posted and saved. On failure it is logged
                    // with the supplier and amount.
                    success = GlobalUtils.GetSageManagerLocal().PostAccountPayment(sagePayment);
                    if (!success)
                    {
                        ErrorsDuringSubmit = true;
                        WriteLog("Expense Payment Posting Failure! (Supplier: " + payment.ProductSupplier.Name
                            + " Amount: " + GeneralUtils.FormatDouble(payment.Amount) + ")", LogItemType.Error);
                    }
                    else
                        UpdatePaymentPostedDetails(payment);
                }
            }
            WriteLog("Posting Expense Payments... Completed", LogItemType.Information);
        }

        private void PostCreditNotes()
        {
            WriteLog("Posting Credit Notes...");
            bool success = false;
            IList list = new CreditNoteDA(BLUtils.GetSession()).GetUnpostedList();
            SageCreditNote sageCreditNote;
            SageNominalCode nominalCode;
            foreach (CreditNote creditnote in list)
            {
                sageCreditNote = new SageCreditNote();
                sageCreditNote.Date = creditnote.EntryDate;
                sageCreditNote.Description = creditnote.Description;
                sageCreditNote.NetAmount = creditnote.NetAmount;
                sageCreditNote.TaxAmount = creditnote.TaxAmount;
                sageCreditNote.TaxCodeId = creditnote.Tax.ReferenceId;
                sageCreditNote.SupplierAccountReferenceCode = creditnote.ProductSupplier.AccountReferenceCode;
                // The credit note is posted against its expense category's nominal code. The code
                // is looked up here, not validated beforehand.
                nominalCode = GlobalUtils.GetSageManagerLocal().GetNominalCode<ExpenseCategory>(creditnote.ExpenseCategoryId);
                sageCreditNote.NominalCode = nominalCode;

                // A failed credit note stays unposted and is logged with its total amount. A
                // successful one is marked Posted.
                success = GlobalUtils.GetSageManagerLocal().PostCreditNote(sageCreditNote);
                if (!success)
                {
                    ErrorsDuringSubmit = true;
                    WriteLog("Credit Note Posting Failure! (Supplier: " + creditnote.ProductSupplier.Name
                        + " Amount: " + GeneralUtils.FormatDouble(creditnote.TotalAmount) + ")", LogItemType.Error);
                }
                else
                    UpdateCreditNotePostedDetails(creditnote);
            }
            WriteLog("Posting Credit Notes... Completed", LogItemType.Information);
        }

        /// <summary>
        /// Sets the flag on the given entity and saves it through a new data access object on the
        /// global session.
        /// </summary>
        private void UpdatePaymentPostedDetails(ExpensePayment payment)
        {
            payment.Posted = true;
            new ExpensePaymentDA(GlobalUtils.GetSession()).Update(payment);
        }

        private void UpdateCreditNotePostedDetails(CreditNote creditnote)
        {
            creditnote.Posted = true;
            new CreditNoteDA(GlobalUtils.GetSession()).Update(creditnote);
        }

        /// <summary>
        /// Moves the grid's Banked total from cash to bank. Nothing is posted when it is not above
        /// zero.
        /// </summary>
        private void PostBankedTotal()
        {
            PostCashToBankAdjJournal(sageControl.GetBankedTotal(), "Garrorio Studio - Cash to Bank transfer for Banked total");
        }

        /// <summary>
        /// Sends every supplier to Sage and saves any account reference codes that Sage hands back.
        /// </summary>
        private void SynchronizeSuppliers()
        {
            WriteLog("Synchronizing Suppliers...");
            IList suppliers = new ArrayList();
            ProductSupplier supplier;
            SageSupplier sageSupplier;
            foreach (object o in new ProductSupplierDA(GlobalUtils.GetSession()).GetAll())
            {
                supplier = (ProductSupplier)o;
                sageSupplier = new SageSupplier();
                // The local supplier travels with its Sage copy, so any copy in the updated list
                // can be matched back to it.
                sageSupplier.InternalObject = supplier;
                sageSupplier.Name = supplier.Name;
                sageSupplier.Address = supplier.Address;
                sageSupplier.AccountReferenceCode = supplier.AccountReferenceCode;
                sageSupplier.PhoneNumber = supplier.PhoneNumber;
                sageSupplier.FaxNumber = supplier.FaxNumber;
                sageSupplier.ContactName = supplier.ContactName;
                sageSupplier.VATRegNumber = supplier.VATRegNumber;
                suppliers.Add(sageSupplier);
            }

            IList updatedList = null;
            // The updated list is processed only when the call returns true and gives a list back.
            if (GlobalUtils.GetSageManagerLocal().SynchronizeSuppliers(suppliers, ref updatedList))
            {
                if (updatedList != null)
                {
                    ProductSupplierDA da = new ProductSupplierDA(GlobalUtils.GetSession());
                    foreach (object o in updatedList)
                    {
                        sageSupplier = (SageSupplier)o;
                        // Copies whose InternalObject is not a ProductSupplier are skipped. The
                        // others get Sage's account reference code and are saved.
                        supplier = sageSupplier.InternalObject as ProductSupplier;
                        if (supplier != null)
                        {
                            supplier.AccountReferenceCode = sageSupplier.AccountReferenceCode;
                            da.Update(supplier);
                        }
                    }
                }
            }
            // Success is logged even when the synchronization call returned false.
            WriteLog("Synchronizing Suppliers... Success", LogItemType.Information);
        }

        #endregion

        
    }
}
