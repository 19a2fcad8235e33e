/*
 * A borderless modal dialog that lets the user pick either a single date or a from/to range.
 * Execute presets the list according to the mode. Through lstSelection_SelectedIndexChanged, that
 * preset fills both pickers and decides which captions and pickers are shown. Execute then themes
 * the form, shows it modally and, once it closes, copies the picker dates into the shared Output
 * object. Done and Cancel set the Result field that InternalExecute returns. While a picker has
 * focus, editing one picker moves the other to keep a week or month span, and dtPickerFocus
 * controls when that linking is active.
 */
using System;
using System.Windows.Forms;

using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Dialogs
{
    public partial class DateDialog : Form
    {
        /// <summary>
        /// False unless Done was clicked before the form closed.
        /// </summary>
        bool Result = false;
        /// <summary>
        /// A single instance per dialog. The list handler fills in Selectionmode and Execute fills
        /// in the dates, and Execute hands out this same object.
        /// </summary>
        DateDialogReturn Output = new DateDialogReturn();
        /// <summary>
        /// True only while one of the pickers holds focus. This way, values the list handler sets
        /// in code do not trigger the linked-span logic.
        /// </summary>
        private bool dtPickerFocus = false;

        public DateDialog()
        {
            InitializeComponent();
        }

        public bool Execute(SelectionMode type, out DateDialogReturn value)
        {
            if (type == SelectionMode.SingleDate)
            {
                // Index 0 is Today. Setting it raises SelectedIndexChanged, which fills both
                // pickers and hides the To picker.
                lstSelection.SelectedIndex = 0;
                dtToDate.Visible = false;
            }
            else
            {
                // Index 2 is Last Week, a from/to range starting seven days back.
                lstSelection.SelectedIndex = 2;
            }
            
            value = null;
            // Blocks until the form closes.
            bool Result = InternalExecute();

            // The dates are copied even when Cancel was pressed, so callers must check the
            // returned bool. .Date drops any time of day, and Date and FromDate both come from the
            // From picker.
            Output.Date = dtFromDate.Value.Date;
            Output.FromDate = dtFromDate.Value.Date;
            Output.ToDate = dtToDate.Value.Date;
            value = Output;

            return Result;
        }

        /// <summary>
        /// Unlike Execute's output, these return the raw picker values, including any time part.
        /// </summary>
        public DateTime FromDate
        {
            get { return dtFromDate.Value; }
        }

        public DateTime ToDate
        {
            get { return dtToDate.Value; }
        }

        private bool InternalExecute()
        {
            ApplyTheme();
            ShowDialog();
            return Result;
        }

        private void ApplyTheme()
        {
            UIUtils.GetInteractBackInterface().ApplyTheme(this, FormType.Dialog);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Result = false;
            Close();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Result = true;
            Close();
        }

        private void lstSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (lstSelection.SelectedIndex)
            {
                case 0 :
                    // Single-date choices copy the From value into To so that both outputs agree.
                    dtFromDate.Value = DateTime.Today;
                    dtToDate.Value = dtFromDate.Value;

                    TitleFrom.Visible = true;
                    TitleTo.Visible = false;
                    TitleFrom.Caption = "Date";
                    dtFromDate.Visible = true;
                    dtToDate.Visible = false;

                    Output.Selectionmode = SelectionMode.SingleDate;
                    break;
                case 1 :
                    dtFromDate.Value = DateTime.Today.AddDays(-1);
                    dtToDate.Value = dtFromDate.Value;

                    TitleFrom.Visible = true;
                    TitleTo.Visible = false;
                    TitleFrom.Caption = "Date";
                    dtFromDate.Visible = true;
                    dtToDate.Visible = false;

                    Output.Selectionmode = SelectionMode.SingleDate;
                    break;
                case 2:
                    dtFromDate.Value = DateTime.Today.AddDays(-7);
                    dtToDate.Value = DateTime.Today;

                    TitleFrom.Visible = true;
                    TitleTo.Visible = true;
                    TitleFrom.Caption = "From";
                    dtFromDate.Visible = true;
                    dtToDate.Visible = true;

                    Output.Selectionmode = SelectionMode.FromDateToDate;
                    break;

                case 3:
                    // AddMonths keeps the day but clamps it to the end of the month, e.g. 31 March
                    // gives 28 or 29 February.
                    dtFromDate.Value = DateTime.Today.AddMonths(-1);
                    dtToDate.Value = DateTime.Today;

                    TitleFrom.Visible = true;
                    TitleTo.Visible = true;
                    TitleFrom.Caption = "From";
                    dtFromDate.Visible = true;
                    dtToDate.Visible = true;
                    
                    Output.Selectionmode = SelectionMode.FromDateToDate;
                    break;

                // Custom starts as a zero-length range on today for the user to edit.
                case 4:
                    dtFromDate.Value = DateTime.Today;
                    dtToDate.Value = DateTime.Today;

                    TitleFrom.Visible = true;
                    TitleTo.Visible = true;
                    TitleFrom.Caption = "From";
                    dtFromDate.Visible = true;
                    dtToDate.Visible = true;

                    Output.Selectionmode = SelectionMode.FromDateToDate;
                    break;
            }
        }

        private void DateDialog_Paint(object sender, PaintEventArgs e)
        {
            ccPainter painter = new ccPainter();
            // With FormBorderStyle set to None, this 4-pixel shaded border is the form's only
            // frame.
            painter.DrawShadedBorder(this, e, 4);
        }

        private void dtFromDate_ValueChanged(object sender, EventArgs e)
        {
            // Acts only on user edits, because list-driven updates happen while neither picker has
            // focus.
            if (dtPickerFocus)
            {
                switch (lstSelection.SelectedIndex)
                {
                    case 2:
                        // The To handler then writes the same From back, e.g. From 1 Jan gives To
                        // 8 Jan, which gives From 1 Jan again, so the flag can stay set here.
                        dtToDate.Value = dtFromDate.Value.AddDays(7);
                        break;

                    case 3:
                        // Cleared so the To handler does not push back. From 31 March gives To 30
                        // April, and 30 April minus a month would reset From to 30 March.
                        dtPickerFocus = false;
                        dtToDate.Value = dtFromDate.Value.AddMonths(1);
                        dtPickerFocus = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Enter and Leave on both pickers mark the period during which linking is active.
        /// </summary>
        private void dtFromDate_Enter(object sender, EventArgs e)
        {
            dtPickerFocus = true;
        }

        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            dtPickerFocus = false;
        }

        private void dtToDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtPickerFocus)
            {
                switch (lstSelection.SelectedIndex)
                {
                    case 2:
                        dtFromDate.Value = dtToDate.Value.AddDays(-7);
                        break;

                    case 3:
                        // Same guard as in the From handler, since month lengths differ and the
                        // round trip could shift the date the user picked.
                        dtPickerFocus = false;
                        dtFromDate.Value = dtToDate.Value.AddMonths(-1);
                        dtPickerFocus = true;
                        break;
                }
            }
        }

        private void dtToDate_Enter(object sender, EventArgs e)
        {
            dtPickerFocus = true;
        }

        private void dtToDate_Leave(object sender, EventArgs e)
        {
            dtPickerFocus = false;
        }
    }
}
