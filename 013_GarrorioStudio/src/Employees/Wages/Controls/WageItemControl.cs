/*
 * Edits one Wage as a single row. Setting Wage stores the object and fills the checkbox, name
 * label, photo and input boxes from it. Reading Wage writes the current inputs back into that same
 * stored object and returns it. The prepare checkbox enables or disables all five inputs, and
 * clicking the employee name toggles that checkbox.
 */
using System;
using Draroria.Empire.Utility;

using Garrorio.Studio.Entity;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using System.Drawing;

namespace Garrorio.Studio.Employees.Wages.Controls
{
    public partial class WageItemControl : UserControl
    {
        public WageItemControl()
        {
            InitializeComponent();
        }

        private Wage wage;
        public Wage Wage
        {
            get
            {
                // Each read overwrites the stored wage's fields, so callers see edits without a
                // separate save step.
                wage.CanPrepare = chkPrepare.Checked;
                wage.HoursWorked = txtHoursWorked.GetDoubleValue();
                wage.HourlyRate = txtHourlyRate.GetDoubleValue();
                wage.BasicSalary = txtBasicSalary.GetDoubleValue();
                wage.AmountPaid = txtTotal.GetDoubleValue();
                wage.Notes = txtNotes.Text;
                return wage;
            }
            set
            {
                wage = value;
                RefreshUI();
            }
        }

        private void RefreshUI()
        {
            if (wage != null)
            {
                chkPrepare.Checked = wage.CanPrepare;
                // A row that is not marked for preparation is given a gray background when it is
                // loaded.
                if (!wage.CanPrepare)
                    BackColor = Color.LightGray;

                // This is called directly so that the inputs match the checkbox even when
                // assigning Checked raised no change event.
                CheckedChanged();

                lblEmployee.Caption = wage.Employee.GetFullName();
                picPhoto.Image = bl.GetEmployeePhoto(wage.Employee);
                txtHoursWorked.Text = wage.HoursWorked.ToString();
                txtBasicSalary.Text = wage.BasicSalary.ToString();
                txtHourlyRate.Text = wage.HourlyRate.ToString();
                txtTotal.Text = wage.AmountPaid.ToString();
                txtNotes.Text = wage.Notes;
            }
        }

        private EmployeeBL bl = new EmployeeBL();

        Color BackupColor = Color.WhiteSmoke;

        private void chkPrepare_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged();
        }

        private void CheckedChanged()
        {
            // The chained assignment gives all five boxes the checkbox's current state.
            txtBasicSalary.Enabled =
            txtHourlyRate.Enabled =
                txtHoursWorked.Enabled =
                    txtTotal.Enabled =
                    txtNotes.Enabled = chkPrepare.Checked;
        }
        public void FocusOnAmountPaid()
        {
            txtTotal.Focus();
        }

        private void lblEmployee_Click(object sender, EventArgs e)
        {
            chkPrepare.Checked = !chkPrepare.Checked;
            CheckedChanged();
        }
    }
}
