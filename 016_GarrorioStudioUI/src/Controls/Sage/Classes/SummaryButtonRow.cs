/*
 * Builds an editable summary line for the Sage consolidation grid, with one amount button per day.
 * GetControl lays out a caption label in the first column, a button for each middle column and a
 * total label in the last. For Banked rows each button starts from the stored bank amount for its
 * day. Clicking a button edits its amount, saves Banked amounts and calls
 * SageControl.UpdateSummaryRows. SetDataToArray copies the button amounts into the shared Banked
 * or Pdq total array, and ShowData writes that array back into the buttons and the total label.
 */
using Draroria.Empire.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using System.Drawing;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public class SummaryButtonRow : SummaryRow
    {
        private string caption;
        /// <summary>
        /// Dates for the day columns; entry k belongs to grid column k + 1, because column 0 holds
        /// the caption label.
        /// </summary>
        private IList DaysList;
        /// <summary>
        /// One CellData per button, in column order; it is cleared and refilled on each AddButtons
        /// call. The same objects sit in the buttons' Tags, so a change to an amount shows in both
        /// places.
        /// </summary>
        public IList<CellData> CellDataList = new List<CellData>();
        private EodBankAmountDA bankda = new EodBankAmountDA(UIUtils.GetSession());
        public SummaryButtonRow(string caption, SummaryRowTypeEnumeration type, IList DaysList)
        {
            this.caption = caption;
            this.SummaryRowType = type;
            this.DaysList = DaysList;
        }

        public override string Caption
        {
            get { return caption; }
        }

        public override Control GetControl()
        {
            ccGradientPanel panel = new ccGradientPanel();
            this.panel = panel;
            panel.BorderStyle = BorderStyle.None;
            panel.BackColor = Color.White;
            panel.Height = 30;
            panel.BorderStyle = BorderStyle.None;
            panel.Font = new Font("Verdana", 10.0F, FontStyle.Bold);
            panel.Caption = string.Empty;
            AddButtons(panel);
            return panel;
        }

        void AddButtons(Panel panel)
        {
            int currentLeft = 0;
            // Container must be a SageConsolidationControl; its Columns decide both the layout and
            // how many buttons are made.
            SageConsolidationControl sageConsolidationControl = Container as SageConsolidationControl;
            CellDataList.Clear();
            int colIndex = 0;
            
            foreach (HeadingColumn col in sageConsolidationControl.Columns)
            {
                // The first and last columns get labels and all others get buttons; with a single
                // column, that column is both first and last and becomes the Total label.
                if (colIndex == 0 || sageConsolidationControl.Columns.Count == colIndex+1)
                {
                    Label lbl = new Label();
                    lbl.AutoSize = false;
                    lbl.Text = " " + caption;
                    lbl.Height = panel.Height - 3;
                    lbl.Width = col.Width;
                    lbl.Font = new Font("Verdana", 10.0F, FontStyle.Bold);
                    lbl.BackColor = Color.Transparent;
                    lbl.ForeColor = Color.White;
                    lbl.TextAlign = col.Alignment;
                    lbl.Top = 0;
                    lbl.Left = currentLeft;
                    currentLeft += lbl.Width;
                    lbl.Parent = panel;
                    panel.Controls.Add(lbl);
                    // The Tag marks this label so ShowData can put the row total into it; the
                    // first label has no Tag and ShowData skips it.
                    if (sageConsolidationControl.Columns.Count == colIndex + 1)
                        lbl.Tag = "Total";
                }
                else
                {
                    Widgets.ccButton btn = new Widgets.ccButton();
                    btn.Height = panel.Height - 6;
                    btn.Width = col.Width - 5;
                    btn.Font = new Font("Verdana", 10.0F, FontStyle.Bold);
                    btn.TextAlign = UIUtils.GetHorizontalAlignment(col.Alignment);
                    btn.Top = 3;
                    // Each button is inset 5 pixels and is 5 pixels narrower than its column, so
                    // advancing by Width + 5 lands on the next column edge; a 100-wide column at
                    // left 120 gives a button at 125, width 95, and a next left of 220.
                    btn.Left = currentLeft + 5;
                    btn.Parent = panel;
                    panel.Controls.Add(btn);

                    double bankAmount = 0;
                    // Columns are offset by one from DaysList, so for Banked rows DaysList must
                    // hold at least Columns.Count - 2 dates.
                    if (SummaryRowType == SummaryRowTypeEnumeration.Banked)
                        bankAmount = GetBankAmount((DateTime)DaysList[colIndex - 1]);
                    // Each button's CellData is created editable; rows other than Banked start at
                    // zero.
                    CellData data = new CellData(true, bankAmount);

                    if (SummaryRowType == SummaryRowTypeEnumeration.Banked)
                        data.Date = (DateTime)DaysList[colIndex - 1];
                    btn.Tag = data;
                    currentLeft += btn.Width + 5;
                    btn.Click += new EventHandler(Button_Click);

                    CellDataList.Add(data);
                }
                colIndex++;
            }
            UpdateButtons();
        }

        private double GetBankAmount(DateTime date)
        {
            return bankda.GetAmountByDate(date);
        }

        public void UpdateButtons()
        {
            foreach (Control c in panel.Controls)
            {
                if (c is Garrorio.Studio.UI.Widgets.ccButton)
                {
                    CellData data = (c as Widgets.ccButton).Tag as CellData;
                    (c as Widgets.ccButton).Caption = SageControl.FormatCurrency(data.Amount);
                }
            }
        }

        void Button_Click(object sender, EventArgs e)
        {
            ccButton btn = sender as ccButton;
            CellData btnTag = btn.Tag as CellData;
            double btnAmt = btnTag.Amount;

            if (btnTag.CanEdit)
            {
                NumberDialog nd = new NumberDialog();
                string newValue = string.Empty;
                // On confirm, the caption takes the typed text as entered while the stored amount
                // is parsed from it. For Banked rows the value is saved under that button's date
                // before the summary rows refresh.
                if (nd.Execute("Edit Amount", Constants.InputType.Double,
                    btnAmt.ToString(), out newValue))
                {
                    btn.Caption = newValue;
                    btnTag.Amount = GeneralUtils.Dbl(newValue);
                    btn.Tag = btnTag;
                    if (SummaryRowType == SummaryRowTypeEnumeration.Banked)
                        UpdateBankedData(btnTag.Date, btnTag.Amount);
                    SageControl.UpdateSummaryRows();
                }
            }
            else
                UIUtils.GetInteractBackInterface().Warn("Total not editable for this row!");
        }

        /// <summary>
        /// Saves one edited amount under its date through a new EodBankAmountDA built on the
        /// current session.
        /// </summary>
        void UpdateBankedData(DateTime date, double amount)
        {
            EodBankAmount bankAmount = new EodBankAmount();
            bankAmount.Amount = amount;
            bankAmount.Date = date;
            new EodBankAmountDA(UIUtils.GetSession()).InsertOrUpdate(bankAmount);
        }

        /// <summary>
        /// Only Banked and Pdq rows write data; other row types do nothing here.
        /// </summary>
        public override void SetDataToArray()
        {
            if (SummaryRowType == SummaryRowTypeEnumeration.Banked)
                SetBankedData();
            else if (SummaryRowType == SummaryRowTypeEnumeration.Pdq)
                SetPdqData();
        }

        void SetPdqData()
        {
            int index = 0;

            // The n-th button's amount goes into slot n of TotalPdqArray, so the array needs at
            // least one slot per button.
            foreach (double amount in GetAmountsFromButtons())
            {
                SageControl.TotalPdqArray[index++] = amount;
            }
        }

        void SetBankedData()
        {
            int index = 0;
            
            // Same copy as SetPdqData, into TotalBankedArray.
            foreach (double amount in GetAmountsFromButtons())
            {
                SageControl.TotalBankedArray[index++] = amount;
            }
        }

        IList GetAmountsFromButtons()
        {
            IList list = new ArrayList();

            // Controls come back in the order they were added, so amounts are collected left to
            // right and the caption and total labels are skipped.
            foreach (Control c in panel.Controls)
            {
                if (c is Garrorio.Studio.UI.Widgets.ccButton)
                    list.Add(((c as Widgets.ccButton).Tag as CellData).Amount);
            }
            return list;
        }

        public override void ShowData()
        {
            double[] vals = null;
            if (SummaryRowType == SummaryRowTypeEnumeration.Banked)
                vals = SageControl.TotalBankedArray;
            else if (SummaryRowType == SummaryRowTypeEnumeration.Pdq)
                vals = SageControl.TotalPdqArray;
            // The array holds the button amounts first, then the total. With five columns,
            // vals[0..2] go to the three buttons and vals[3] goes to the Total label; the caption
            // label does not advance index. Other row types leave vals null, and nothing changes.
            int index = 0;
            if (vals != null)
            {
                foreach (Control c in panel.Controls)
                {
                    if (c is Widgets.ccButton)
                    {
                        (c.Tag as CellData).Amount = vals[index];
                        (c as Widgets.ccButton).Caption = SageControl.FormatCurrency(vals[index]);
                        index++;
                    }
                    else
                    {
                        if (c is Label && c.Tag != null  && c.Tag.ToString() == "Total")
                        {
                            (c as Label).Text = SageControl.FormatCurrency(vals[index]);
                            index++;
                        }
                    }
                }
            }
        }
    }
}
