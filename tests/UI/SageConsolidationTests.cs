/*
 * Checks how SageConsolidationControl fills its summary rows: per-day sales, expenses and net
 * cash, and a running cash balance that starts from the host's closing balance. Item builds a row
 * of day amounts with its total, and Summary adds a summary row. DoFinalTouching, and
 * UpdateSummaryRows after a change, recompute the figures that GetCurrentRowData returns as
 * formatted strings.
 */
using System.Collections;
using System.Drawing;
using Garrorio.Studio.UI.Controls.Sage;
using Garrorio.Studio.UI.Controls.Sage.Classes;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    [Collection("UI")]
    public class SageConsolidationTests
    {
        private static ItemRow Item(ItemRowTypeEnumeration type, string caption, params double[] days)
        {
            // The array holds the caption, one amount per day and then the total, so days 100, 50,
            // 0 give { caption, 100, 50, 0, 150 } with Total 150.
            object[] data = new object[days.Length + 2];
            data[0] = caption;
            double total = 0;
            for (int i = 0; i < days.Length; i++) { data[i + 1] = days[i]; total += days[i]; }
            data[days.Length + 1] = total;
            RowData rowData = new RowData(data);
            rowData.Total = total;
            ItemRow row = new ItemRow(rowData);
            row.ItemRowType = type;
            return row;
        }

        private static SummaryRow Summary(SageConsolidationControl control, SummaryRowTypeEnumeration type)
        {
            SummaryRow row = new SummaryRow(type);
            control.AddRow(row);
            return row;
        }

        [Fact]
        public void SummaryRowsTotalTheDaysAndCarryTheCashForward()
        {
            using (UiTestHost host = new UiTestHost())
            {
                // This balance becomes the cash brought forward on the first day.
                host.ClosingBalance = 20;
                SageConsolidationControl control = new SageConsolidationControl();
                control.AddColumn(new HeadingColumn("", 150, ColumnUITypeEnumeration.Label, ContentAlignment.MiddleLeft));
                foreach (string day in new[] { "Mon", "Tue", "Wed" })
                    control.AddColumn(new HeadingColumn(day, 80, ColumnUITypeEnumeration.Label, ContentAlignment.MiddleRight) { ColumnDataType = ColumnDataTypeEnumeration.Amount });
                control.AddColumn(new HeadingColumn("Total", 80, ColumnUITypeEnumeration.Button, ContentAlignment.MiddleRight) { ColumnDataType = ColumnDataTypeEnumeration.Amount });

                control.AddRow(new HeadingRow("Sales"));
                control.AddRow(Item(ItemRowTypeEnumeration.Stylist, "Ann", 100, 50, 0));
                ItemRow retail = Item(ItemRowTypeEnumeration.Product, "Retail", 40, 0, 10);
                control.AddRow(retail);
                // The sales summary adds up the stylist and product rows, and the expense summary
                // takes only the expense row.
                SummaryRow sales = Summary(control, SummaryRowTypeEnumeration.Sales);
                control.AddRow(Item(ItemRowTypeEnumeration.ExpenseCategory, "Rent", 30, 0, 0));
                SummaryRow expenses = Summary(control, SummaryRowTypeEnumeration.ExpenseCategory);
                SummaryRow net = Summary(control, SummaryRowTypeEnumeration.NetCash);
                SummaryRow broughtForward = Summary(control, SummaryRowTypeEnumeration.CashBroughtFwd);
                SummaryRow carryForward = Summary(control, SummaryRowTypeEnumeration.CashCarryFwd);

                control.DoFinalTouching();

                // Mon 100 + 40 = 140, Tue 50 + 0 = 50 and Wed 0 + 10 = 10, and in the total column
                // the row totals 150 + 50 = 200.
                Assert.Equal(new ArrayList { " Total Sales", "140.00", "50.00", "10.00", "200.00" }, sales.GetCurrentRowData());
                Assert.Equal(new ArrayList { " Total Expenses", "30.00", "0.00", "0.00", "30.00" }, expenses.GetCurrentRowData());
                // Net cash is sales less expenses, 140 − 30 = 110 for the first day and 200 − 30 =
                // 170 in total.
                Assert.Equal(new ArrayList { " Net Cash", "110.00", "50.00", "10.00", "170.00" }, net.GetCurrentRowData());
                // Each day brings forward the previous day's carry-forward: 20, then 20 + 110 =
                // 130, then 130 + 50 = 180. The brought-forward total column shows the first day's
                // 20, and the carry-forward total shows the last day's 190.
                Assert.Equal(new ArrayList { " Cash B/Fwd", "20.00", "130.00", "180.00", "20.00" }, broughtForward.GetCurrentRowData());
                Assert.Equal(new ArrayList { " Cash C/Fwd", "130.00", "180.00", "190.00", "190.00" }, carryForward.GetCurrentRowData());
                // The last carry-forward, 190, becomes the control's closing balance.
                Assert.Equal(190, control.ClosingBalance);

                // An edited total (the row's amount button) is what the total column sums.
                retail.RowData.Total = 65;
                control.UpdateSummaryRows();
                // 150 + 65 = 215, so the sales total no longer follows the retail day amounts,
                // which still add up to 50.
                Assert.Equal("215.00", sales.GetCurrentRowData()[4]);
                // 215 − 30 = 185.
                Assert.Equal("185.00", net.GetCurrentRowData()[4]);
            }
        }
    }
}
