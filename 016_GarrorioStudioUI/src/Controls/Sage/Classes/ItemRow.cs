/*
 * Builds one row of a consolidation grid as a white panel 30 pixels high. It lays out a label or a
 * button for each heading column of the containing control, from left to right. Labels show the
 * row's data values and the button shows the row total. Clicking the button lets the user edit
 * that total through a number dialog when the row allows it, and then
 * SageControl.UpdateSummaryRows is called.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Draroria.Empire.Utility;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    public class ItemRow : BaseRow
    {
        #region Fields
        private ItemRowTypeEnumeration itemRowType;
        #endregion

        public ItemRow(RowData data)
        {
            RowData = data;
        }

        public override Control GetControl()
        {
            Panel panel = new Panel();
            panel.BorderStyle = BorderStyle.None;
            panel.BackColor = Color.White;
            panel.Height = 30;
            panel.BorderStyle = BorderStyle.None;
            panel.Font = new Font("Verdana", 10, FontStyle.Bold);
            AddLabels(panel);
            return panel;
        }

        private void AddLabels(Panel panel)
        {
            // left is the running x position; count is the column index and also indexes
            // RowData.Data, so it advances for every column whatever its type.
            int left = 0;
            SageConsolidationControl SCC = Container as SageConsolidationControl;
            int count = 0;
            foreach (HeadingColumn column in SCC.Columns)
            {
                // Columns beyond the data array get no control: with four columns and three
                // values, only the first three are laid out.
                if (count >= RowData.Data.Length)
                    break;
                if (column.ColumnType == ColumnUITypeEnumeration.Label)
                {
                    Label label = new Label();
                    label.AutoSize = false;
                    // The first column shows the row's text as it is; later columns are read as
                    // numbers through Dbl and shown with FormatDouble.
                    if (count == 0)
                    {
                        label.Text = RowData.Data[count].ToString();
                    }
                    else
                    {
                        double amount = GeneralUtils.Dbl(RowData.Data[count]);
                        label.Text = GeneralUtils.FormatDouble(amount);
                    }
                    label.Height = panel.Height - 3;
                    label.Width = column.Width;
                    label.Font = new Font("Verdana", 10, FontStyle.Bold);
                    label.ForeColor = Color.Navy;
                    label.TextAlign = column.Alignment;
                    label.Top = 0;
                    label.Left = left;
                    left += label.Width;
                    // A leading space pads the first column's text away from the panel edge.
                    if (count == 0)
                        label.Text = " " + label.Text;
                    label.Parent = panel;
                    panel.Controls.Add(label);
                }
                else if (column.ColumnType == ColumnUITypeEnumeration.Button)
                {
                    ccButton btn = new ccButton();
                    // The button does not use Data[count]; it shows RowData.Total.
                    btn.Caption = GeneralUtils.FormatDouble(RowData.Total);
                    btn.Height = panel.Height - 3;
                    btn.Width = column.Width - 3;
                    btn.Font = new Font("Verdana", 10, FontStyle.Bold);
                    btn.TextAlign = UIUtils.GetHorizontalAlignment(column.Alignment);
                    btn.Top = 0;
                    // The button sits 3 pixels right of the running position and is 3 pixels
                    // narrower than its column, so left advances by the column width minus 3. For
                    // example, a 100-wide column at left 200 gives a button from 203 to 300, and
                    // the next left is 297.
                    btn.Left = left + 3;
                    left += btn.Width;
                    if (count == 0)
                        btn.Text = " " + btn.Text;
                    btn.Parent = panel;
                    panel.Controls.Add(btn);
                    // The row data travels in Tag so the shared click handler knows which row was
                    // clicked.
                    btn.Tag = RowData;
                    btn.Click += new EventHandler(Button_Click);
                }
                count++;
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            ccButton button = sender as ccButton;
            RowData rowData = button.Tag as RowData;
            // Only rows with an editable total open the dialog, which is prefilled with the
            // current total. On OK the caption takes the entered text as typed, while Total stores
            // its parsed value.
            if (rowData.IsTotalEditable)
            {
                double amount = rowData.Total;
                Dialogs.NumberDialog numberDialog = new Dialogs.NumberDialog();
                string result = string.Empty;
                if (numberDialog.Execute("Edit Amount", Constants.InputType.Double, amount.ToString(), out result))
                {
                    button.Caption = result;
                    rowData.Total = GeneralUtils.Dbl(result);
                    SageControl.UpdateSummaryRows();
                }
            }
            else
                UIUtils.GetInteractBackInterface().Warn("Expense Category Items are not editable!");
        }

        public ItemRowTypeEnumeration ItemRowType
        {
            get { return itemRowType; }
            set { itemRowType = value; }
        }
    }
}
