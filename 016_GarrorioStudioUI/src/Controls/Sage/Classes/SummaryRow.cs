/*
 * Defines the fixed summary lines of the Sage consolidation grid and the base class that button
 * rows extend. GetControl builds one panel with a control per heading column. SetDataToArray
 * totals the ItemRows in SageControl.Rows into the shared total arrays, choosing the array by
 * SummaryRowType, and ShowData writes the matching array into the panel's labels. Net cash is
 * computed from the income and expense arrays, so the Sales and ExpenseCategory rows must fill
 * those before the NetCash row runs. CashBroughtFwd and CashCarryFwd rows only display arrays that
 * this class never fills.
 */
using Draroria.Empire.Utility;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public class SummaryRow : BaseRow
    {
        /// <summary>
        /// ShowData, the Update methods and GetCurrentRowData all walk this panel's Controls, so
        /// GetControl must run before them.
        /// </summary>
        protected Panel panel;

        private SummaryRowTypeEnumeration summaryRowType;

        /// <summary>
        /// Leaves SummaryRowType at the enum's default value; SummaryButtonRow uses this
        /// constructor and sets the type itself.
        /// </summary>
        public SummaryRow()
        {
        }

        public SummaryRow(SummaryRowTypeEnumeration SummaryRowType)
        {
            this.SummaryRowType = SummaryRowType;
        }

        /// <summary>
        /// The row's name in the first column.
        /// </summary>
        public virtual string Caption
        {
            // Defaults to the enum name; SummaryButtonRow overrides it with the caption passed to
            // its constructor.
            get { return SummaryRowType.ToString(); }
        }

        public override Control GetControl()
        {
            ccGradientPanel panel =  new ccGradientPanel();
            this.panel = panel;
            panel.Caption = string.Empty;
            panel.BorderStyle = BorderStyle.None;
            panel.BackColor = Color.White;
            panel.Height = 30;
            panel.BorderStyle = BorderStyle.None;
            panel.Font = new Font("Verdana", 10.0F, FontStyle.Bold);
            AddLabelsAndButtons(panel);
            return panel;
        }

        void AddLabelsAndButtons(Panel panel)
        {
            this.panel = panel;
            int currentLeft = 0;
            // Container must be a SageConsolidationControl; one control is made per heading
            // column, in column order.
            SageConsolidationControl sageConsolidationControl = Container as SageConsolidationControl;
            int colIndex = 0;

            foreach (HeadingColumn col in sageConsolidationControl.Columns)
            {
                if ((SummaryRowType == SummaryRowTypeEnumeration.Banked 
                    || SummaryRowType == SummaryRowTypeEnumeration.Pdq)
                    && colIndex > 0)
                {
                    ccButton btn = new ccButton();
                    btn.Caption = SageControl.FormatCurrency(0);
                    btn.Height = panel.Height - 3;
                    btn.Width = col.Width - 3;
                    btn.Font = new Font("Verdana", 10.0F, FontStyle.Bold);
                    btn.TextAlign = UIUtils.GetHorizontalAlignment(col.Alignment);
                    btn.Top = 0;
                    btn.Left = currentLeft + 3;
                    currentLeft += btn.Width;
                    btn.Parent = panel;
                    panel.Controls.Add(btn);

                    btn.Tag = colIndex;
                }
                else
                {
                    // Each label takes the full column width and currentLeft advances by that same
                    // width, so the label lines up under its heading.
                    Label lbl = new Label();
                    lbl.AutoSize = false;
                    lbl.Height = panel.Height - 3;
                    lbl.Width = col.Width;
                    lbl.Font = new Font("Verdana", 10.0F, FontStyle.Bold);
                    lbl.BackColor = Color.Transparent;
                    lbl.ForeColor = Color.Yellow;
                    lbl.TextAlign = col.Alignment;
                    lbl.Top = 0;
                    lbl.Left = currentLeft;
                    currentLeft += lbl.Width;
                    lbl.Parent = panel;
                    panel.Controls.Add(lbl);
                }
            }
        }

        /// <summary>
        /// Totals are added with += into the shared arrays, so the arrays must start at zero;
        /// running this twice without clearing them doubles every value.
        /// </summary>
        public override void SetDataToArray()
        {
            if (SummaryRowType == SummaryRowTypeEnumeration.Sales)
            {
                // For each amount column i, Sales sums the Stylist, Product and GiftCertificate
                // rows, so it equals the Sales_Service and Sales_Product totals plus gift
                // certificates; 300 in service, 150 in retail and 50 in certificates give 500.
                for (int i = 0; i < SageControl.AmountColumnsCount; i++)
                {
                    foreach(BaseRow r in SageControl.Rows)
                    {
                        if (r is ItemRow &&
                            ((r as ItemRow).ItemRowType == ItemRowTypeEnumeration.Stylist
                            || (r as ItemRow).ItemRowType == ItemRowTypeEnumeration.Product
                            || (r as ItemRow).ItemRowType == ItemRowTypeEnumeration.GiftCertificate))
                            SageControl.TotalIncomeArray[i] += r.GetAmountData(i);
                    }
                }
            }
            else if (SummaryRowType == SummaryRowTypeEnumeration.ExpenseCategory)
            {
                // Only ExpenseCategory item rows feed TotalExpenseArray.
                for (int i = 0; i < SageControl.AmountColumnsCount; i++)
                {
                    foreach (BaseRow r in SageControl.Rows)
                    {
                        if (r is ItemRow && (r as ItemRow).ItemRowType == ItemRowTypeEnumeration.ExpenseCategory)
                            SageControl.TotalExpenseArray[i] += r.GetAmountData(i);
                    }
                }
            }
            else if (SummaryRowType == SummaryRowTypeEnumeration.NetCash)
            {
                // Assigned rather than accumulated, from the already filled income and expense
                // arrays; income of 500 and expenses of 120 give 380.
                for (int i = 0; i < SageControl.AmountColumnsCount; i++)
                {
                        SageControl.TotalNetCashArray[i] = SageControl.TotalIncomeArray[i] - SageControl.TotalExpenseArray[i];
                }
            }
            else if (SummaryRowType == SummaryRowTypeEnumeration.Sales_Service)
            {
                for (int i = 0; i < SageControl.AmountColumnsCount; i++)
                {
                    foreach (BaseRow r in SageControl.Rows)
                    {
                        if (r is ItemRow && (r as ItemRow).ItemRowType == ItemRowTypeEnumeration.Stylist)
                            SageControl.TotalServiceSalesArray[i] += r.GetAmountData(i);
                    }
                }
            }
            else if (SummaryRowType == SummaryRowTypeEnumeration.Sales_Product)
            {
                for (int i = 0; i < SageControl.AmountColumnsCount; i++)
                {
                    foreach (BaseRow r in SageControl.Rows)
                    {
                        if (r is ItemRow && (r as ItemRow).ItemRowType == ItemRowTypeEnumeration.Product)
                            SageControl.TotalProductSalesArray[i] += r.GetAmountData(i);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on SummaryRowType; Banked, Pdq and any other type not listed here leave the
        /// labels unchanged.
        /// </summary>
        public override void ShowData()
        {
            if (SummaryRowType == SummaryRowTypeEnumeration.Sales)
                UpdateSalesSummary();
            else if (SummaryRowType == SummaryRowTypeEnumeration.Sales_Service)
                UpdateServiceSalesSummary();
            else if (SummaryRowType == SummaryRowTypeEnumeration.Sales_Product)
                UpdateProductSalesSummary();
            else if (SummaryRowType == SummaryRowTypeEnumeration.ExpenseCategory)
                UpdateExpenseSummary();
            else if (SummaryRowType == SummaryRowTypeEnumeration.NetCash)
                UpdateNetCashSummary();
            else if (SummaryRowType == SummaryRowTypeEnumeration.CashBroughtFwd)
                UpdateCashBroughtForwardSummary();
            else if (SummaryRowType == SummaryRowTypeEnumeration.CashCarryFwd)
                UpdateCashCarryForwardSummary();
        }

        private void UpdateCashCarryForwardSummary()
        {
            // Index starts at -1, so the first control (the caption column) gets the fixed text
            // and the second control reads slot 0; with four columns, slots 0 to 2 fill the other
            // three labels. Every control must be a Label, and the array needs one slot for each
            // control after the first.
            int index = -1;

            foreach (Control c in panel.Controls)
            {
                if (index == -1)
                    (c as Label).Text = " Cash C/Fwd";
                else
                    (c as Label).Text = GeneralUtils.FormatDouble(SageControl.TotalCashCarryFwdArray[index]);
                index++;
            }
        }

        private void UpdateCashBroughtForwardSummary()
        {
            // Same layout as UpdateCashCarryForwardSummary, showing TotalCashBroughtFwdArray.
            int index = -1;

            foreach (Control c in panel.Controls)
            {
                if (index == -1)
                    (c as Label).Text = " Cash B/Fwd";
                else
                    (c as Label).Text = GeneralUtils.FormatDouble(SageControl.TotalCashBroughtFwdArray[index]);
                index++;
            }
        }

        void UpdateNetCashSummary()
        {
            // Same layout as UpdateCashCarryForwardSummary, showing TotalNetCashArray.
            int index = -1;

            foreach (Control c in panel.Controls)
            {
                if (index == -1)
                    (c as Label).Text = " Net Cash";
                else
                    (c as Label).Text = GeneralUtils.FormatDouble(SageControl.TotalNetCashArray[index]);
                index++;
            }
        }

        void UpdateSalesSummary()
        {
            // Same layout as UpdateCashCarryForwardSummary, showing TotalIncomeArray.
            int index = -1;

            foreach (Control c in panel.Controls)
            {
                if (index == -1)
                    (c as Label).Text = " Total Sales";
                else
                    (c as Label).Text =  GeneralUtils.FormatDouble(SageControl.TotalIncomeArray[index]);
                index++;
            }
        }

        void UpdateServiceSalesSummary()
        {
            // Same layout as UpdateCashCarryForwardSummary, showing TotalServiceSalesArray.
            int index = -1;

            foreach (Control c in panel.Controls)
            {
                if (index == -1)
                    (c as Label).Text = " Total Service";
                else
                    (c as Label).Text = GeneralUtils.FormatDouble(SageControl.TotalServiceSalesArray[index]);
                index++;
            }
        }

        void UpdateProductSalesSummary()
        {
            // Same layout as UpdateCashCarryForwardSummary, showing TotalProductSalesArray.
            int index = -1;

            foreach (Control c in panel.Controls)
            {
                if (index == -1)
                    (c as Label).Text = " Total Retail";
                else
                    (c as Label).Text = GeneralUtils.FormatDouble(SageControl.TotalProductSalesArray[index]);
                index++;
            }
        }

        void UpdateExpenseSummary()
        {
            // Same layout as UpdateCashCarryForwardSummary, showing TotalExpenseArray.
            int index = -1;

            foreach (Control c in panel.Controls)
            {
                if (index == -1)
                    (c as Label).Text = " Total Expenses";
                else
                    (c as Label).Text = GeneralUtils.FormatDouble(SageControl.TotalExpenseArray[index]);
                index++;
            }
        }

        public SummaryRowTypeEnumeration SummaryRowType
        {
            get { return summaryRowType; }
            set { summaryRowType = value; }
        }

        /// <summary>
        /// Returns one entry per control, in the order the controls were added: label text as
        /// strings and, for buttons, the Amount of the CellData in their Tag, so the list mixes
        /// strings and doubles.
        /// </summary>
        public IList GetCurrentRowData()
        {
            IList list = new ArrayList();
            foreach (Control c in panel.Controls)
            {
                if (c is Label)
                    list.Add((c as Label).Text);
                else if (c is Widgets.ccButton)
                {
                    ccButton btn = c as ccButton;
                    list.Add((btn.Tag as CellData).Amount);
                }
            }
            return list;
        }
    }
}
