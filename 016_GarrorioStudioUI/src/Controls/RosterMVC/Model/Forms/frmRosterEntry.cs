/*
 * Creates, edits or deletes an employee's roster entries through a dialog. In New mode the input
 * list holds an employee and a date; in Edit mode the single input is the roster. FormInit reads
 * these inputs and loads the shift combo. RefreshData copies defaults or the roster's values into
 * the controls. InputsValid checks the choices, and Save writes either one roster or one per day
 * of a chosen date range, adding each saved roster to OutputParameterList. The selected shift
 * decides which inputs are enabled, and the range option fills DatesList through a separate date
 * range dialog.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using RalriNix;
using Draroria.Empire.Utility;

using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Controls.RosterMVC;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Controls.RosterMVC.Classes;
using Garrorio.Studio.UI.Controls.RosterMVC.Model.Forms.DateRange;

namespace Garrorio.Studio.UI.Controls.RosterMVC.Model.Forms
{
	public partial class frmRosterEntry: frmBaseDialog
	{
		/// <summary>
		/// Created in FormInit and used only by DoMultipleInsert; the single-date save and delete
		/// paths build their own RosterDA.
		/// </summary>
		private RosterDA DA;

        #region Widgets

        private RosterUtils rutils = new RosterUtils();
        private ccPainter painter = new ccPainter();
        /// <summary>
        /// Released by Dispose in the designer part when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds one midnight DateTime per day of the last confirmed range; cleared and refilled on
        /// each confirmation and read by DoMultipleInsert.
        /// </summary>
        private IList DatesList = new ArrayList();
        private bool deleted;

        #endregion

        #region Inputs and Outputs

        #region Roster
        /// <summary>
        /// The roster being edited in Edit mode; in New mode it is created by Save on the
        /// single-date path.
        /// </summary>
        private Roster roster;
        #endregion

        #region Employee And Start Date
        /// <summary>
        /// Set only in New mode; date also seeds the range dialog. The range option is disabled in
        /// Edit mode, so through the UI the multi-date path runs only when these are set.
        /// </summary>
        private Garrorio.Studio.Entity.Employee employee;
        private DateTime date;
        #endregion

        #region Deleted
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }
        #endregion

        #endregion

        #region Constructor

        public frmRosterEntry()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        protected override void FormInit()
        {
            base.FormInit();

            DA = new RosterDA(UIUtils.GetSession());

            OutputParameterList = new ArrayList();

            // New mode expects InputParameterList[0] to be an Employee and [1] a DateTime; the
            // unboxing cast throws if [1] is not a DateTime.
            if (Mode == FormMode.New)
            {
                Title = "New Roster";
                employee = InputParameterList[0] as Garrorio.Studio.Entity.Employee;
                date = (DateTime)InputParameterList[1];
            }
            else
            {
                Title = "Edit Roster";
                roster = InputParameter as Roster;
                btnDelete.Visible = true;
                rbtDateRange.Enabled = false;
            }

            FillShiftTypes();
        }

        private void FillShiftTypes()
        {
            cmbShift.Items.Clear();

            // Index 0 is a placeholder with no Shift attached; validation and GetShiftTypeIndex
            // both rely on it staying at index 0.
            cmbShift.Items.Add(new ImageComboBoxItem("- Select -", null, ImageTextPositioning.ImageThenText));

            ShiftDA da = new ShiftDA(UIUtils.GetSession());
            foreach (Shift current in da.GetAll())
            {
                // Each item carries its Shift as InternalObject, drawn with a 45x25 swatch in the
                // shift's colours.
                cmbShift.Items.Add(new ImageComboBoxItem("  " + current.Name, GetBitmap(current.Color, current.TextColor), ImageTextPositioning.ImageThenText, current));
            }

            // After Clear the index is -1, so this change raises SelectedIndexChanged, which
            // disables the time and description inputs.
            cmbShift.SelectedIndex = 0;
        }

        private Image GetBitmap(Color color, Color tcolor)
        {
            int width = 45;
            int height = 25;

            Image temp = rutils.CreateBitmap(color, tcolor, width, height);

            return temp;
        }

        protected override void RefreshData()
        {
            if (Mode == FormMode.New)
            {
                dteFromTime.Value = RosterConstants.DefaultFromTime;
                dteToTime.Value = RosterConstants.DefaultToTime;
            }
            else if (Mode == FormMode.Edit)
            {
                // A shift id with no matching item gives -1, leaving nothing selected, and
                // InputsValid will then reject the form.
                cmbShift.SelectedIndex = GetShiftTypeIndex(roster);
                dteFromTime.Value = roster.FromTime;
                dteToTime.Value = roster.ToTime;
                txtNotes.Text = roster.Notes;
                txtDesc.Text = roster.Description;
            }
        }

        private int GetShiftTypeIndex(Roster roster)
        {
            int index = 0;

            foreach (ImageComboBoxItem item in cmbShift.Items)
            {
                // The index > 0 test skips the placeholder, whose InternalObject is null. Example:
                // items [placeholder, Early Id 3, Late Id 7] and ShiftTypeId 7 return 2.
                if ((index > 0) && ((item.InternalObject as Shift).Id == roster.ShiftTypeId))
                    return index;

                index++;
            }

            return -1;
        }

        protected override bool InputsValid()
        {
            // Trimming first means a description of only spaces counts as empty.
            TrimAll();

            if (cmbShift.SelectedIndex <= 0)
            {
                UIUtils.GetInteractBackInterface().Warn("Please select a vaild Working Pattern!");
                cmbShift.Focus();
                return false;
            }

            Shift shift = (cmbShift.SelectedItem as ImageComboBoxItem).InternalObject as Shift;
            // Non-working shifts need a description; their times are not checked.
            if (shift.ShiftTypeEnumeration != Shift.ShiftTypeEnum.Working)
            {
                if (txtDesc.Text.Length == 0)
                {
                    UIUtils.GetInteractBackInterface().Warn("Please enter a valid Description!");
                    txtDesc.Focus();
                    return false;
                }
            }

            if (shift.ShiftTypeEnumeration == Shift.ShiftTypeEnum.Working)
            {
                // Equal times pass. Example: 09:00 to 17:00 passes, but 22:00 to 06:00 is
                // rejected, so overnight shifts cannot be entered.
                if (dteFromTime.Value > dteToTime.Value)
                {
                    UIUtils.GetInteractBackInterface().Warn("'From Time' should be before 'To Time'!");
                    dteFromTime.Focus();
                    return false;
                }
            }

            return base.InputsValid();
        }

        protected override bool Save()
        {
            // Selected date path: New mode creates and inserts a roster, Edit mode updates the
            // loaded one.
            if (rbtSelectedDate.Checked)
            {
                if (Mode == FormMode.New)
                {
                    roster = new Roster();
                    roster.Session = UIUtils.GetSession();
                    roster.Employee = employee;
                    roster.Date = date;
                }

                roster.Shift = this.GetShift();
                roster.FromTime = dteFromTime.Value;
                roster.ToTime = dteToTime.Value;
                roster.Description = txtDesc.Text;
                roster.Notes = txtNotes.Text;

                RosterDA da = new Garrorio.Studio.DataAccess.RosterDA(UIUtils.GetSession());
                if (Mode == FormMode.New)
                    da.Insert(roster);
                else if (Mode == FormMode.Edit)
                    da.Update(roster);

                OutputParameterList.Add(roster);
            }
            else
            {
                // Range path: one new roster is inserted per entry in DatesList.
                DoMultipleInsert();
            }

            return true;
        }

        private void DoMultipleInsert()
        {
            // The loop variables hide the date and roster fields. Example: a range of 10 to 12 May
            // inserts three rosters with identical shift, times and texts.
            foreach (DateTime date in DatesList)
            {
                Roster roster = new Roster();
                roster.Session = UIUtils.GetSession();
                roster.Date = date;
                roster.Employee = employee;
                roster.Shift = this.GetShift();
                roster.FromTime = dteFromTime.Value;
                roster.ToTime = dteToTime.Value;
                roster.Description = txtDesc.Text;
                roster.Notes = txtNotes.Text;

                DA.Insert(roster);

                OutputParameterList.Add(roster);
            }
        }

        private Shift GetShift()
        {
            // Yields null for the placeholder item, whose InternalObject is null.
            Shift shift = (cmbShift.SelectedItem as ImageComboBoxItem).InternalObject as Shift;

            return shift;
        }

        #region btnDelete_Click

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteRoster();
        }

        private void DeleteRoster()
        {
            // Deletion runs only in Edit mode and after confirmation; Result false together with
            // Deleted = true tells the caller the roster was removed rather than saved.
            if (Mode == FormMode.Edit)
            {
                if (UIUtils.GetInteractBackInterface().ConfirmDelete())
                {
                    RosterDA da = new RosterDA(UIUtils.GetSession());
                    da.Delete(roster);

                    Deleted = true;
                    Result = false;
                    CloseForm();
                }
            }
        }
        #endregion

        private void cmbShiftTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is disabled first so the "- Select -" item (index 0) leaves no inputs
            // open. Work shifts get the time pickers; other shifts get the description.
            dteToTime.Enabled = dteFromTime.Enabled = txtDesc.Enabled = false;

            if (cmbShift.SelectedIndex > 0)
            {
                bool work = GetShift().ShiftTypeEnumeration == Shift.ShiftTypeEnum.Working;
                dteToTime.Enabled = dteFromTime.Enabled = work;
                txtDesc.Enabled = !work;
            }

            // The theme is applied again after the enabled states change.
            UIUtils.GetInteractBackInterface().ApplyTheme(this, FormType.Dialog);
        }

        #endregion

        private void rbtDateRange_Click(object sender, EventArgs e)
        {
        }

        private void rbtDateRange_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on unchecking, so only the checked state opens the dialog.
            if (rbtDateRange.Checked)
            {
                DateRangeForm frm = new DateRangeForm();
                if (frm.Execute(FormMode.Select, date))
                {
                    // Times are dropped so the loop steps over whole days: 10 May 14:30 to 12 May
                    // 09:00 gives 10, 11 and 12 May. An end before the start leaves the list
                    // empty.
                    DateTime StartDate = new DateTime(frm.dteFrom.Value.Year, frm.dteFrom.Value.Month, frm.dteFrom.Value.Day);
                    DateTime EndDate = new DateTime(frm.dteTo.Value.Year, frm.dteTo.Value.Month, frm.dteTo.Value.Day);

                    DatesList.Clear();
                    for (DateTime t = StartDate; t <= EndDate; t = t.AddDays(1))
                    {
                        DatesList.Add(t);
                    }

                    lblDateRange.Text = GeneralUtils.FormatDate(frm.dteFrom.Value) + " to " + GeneralUtils.FormatDate(frm.dteTo.Value);
                }
                else
                {
                    // Cancelling reverts to the selected date; this unchecks rbtDateRange, and
                    // that second event does nothing because the button is no longer checked.
                    rbtSelectedDate.Checked = true;
                    lblDateRange.Text = string.Empty;
                }
            }
        }
    }
}
