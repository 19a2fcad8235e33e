/*
 * Runs the dialog that creates or edits an employee record. FormInit picks the record and its
 * access-right list, then fills the level, position and nominal code combos. RefreshData copies
 * the record into those controls, and Save copies them back before inserting or updating through
 * EmployeeDA. After that write, Save stores the access rights, the position and the Sage nominal
 * code mapping. The payment, access-rights and fingerprint dialogs receive the same employee
 * object and ResourceList that Save later stores. Every Sage step is skipped when Sage settings
 * are disabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RalriNix;
using Draroria.Empire.Utility;

using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Validators;

using Garrorio.Studio.Forms.Setup.Employees.Entry;
using Garrorio.Studio.Forms.Setup.Employees.Entry.AccessRights;
using Garrorio.Studio.Forms.Setup.Employees.Entry.FingerPrint;
using Garrorio.Studio.Forms.Setup.Employees.Misc;
using Garrorio.Studio.Forms.Sage.Entry;

using Accounting.Sage.Entity;

namespace Garrorio.Studio.Forms.Setup.Employees
{
    public partial class frmNewEmployee : frmBaseDialog
    {
        /// <summary>
        /// Block of Sage nominal codes offered for employees; the same pair is used to fill the
        /// combo, to check before creating a code, and as the start for new codes.
        /// </summary>
        const int EmployeeNominalCode_Start = 4020;
        const int EmployeeNominalCode_End = 4070;

        /// <summary>
        /// Only used in the warning text; GetImage compares bytes against 256000, which is 250 ×
        /// 1024, so both must change together.
        /// </summary>
        const int Max_Photo_KBSize = 250;

        /// <summary>
        /// Replaced by a fresh load in edit mode; the payment details and fingerprint dialogs are
        /// given this same instance.
        /// </summary>
        private Employee employee = new Employee();

        SecurityBL securitybl = new SecurityBL();
        /// <summary>
        /// ApplicationResource items for access rights; frmAccessRights edits this same list and
        /// Save passes it to SaveEmployeeAccessRights.
        /// </summary>
        IList ResourceList = new ArrayList();
        SageNominalCode nominalcode = new SageNominalCode();

        /// <summary>
        /// The session is taken once, when the form is constructed, and reused for every load and
        /// save below.
        /// </summary>
        EmployeeDA da = new EmployeeDA(GlobalUtils.GetSession());
        EmployeeBL bl = new EmployeeBL();

        public frmNewEmployee()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();

            // New employees start from the default resource list; edited ones get a list built
            // from their stored rights.
            if (this.Mode == FormMode.New)
            {
                this.Title = "New Employee";

                ResourceList.Clear();
                foreach (ApplicationResource ar in securitybl.GetDefaultResourceList(true))
                {
                    ResourceList.Add(ar);
                }
            }
            else
            {
                this.Title = "Edit Employee";
                // In edit mode InputParameter must be an Employee; the record is reloaded by its
                // Id rather than using the passed object.
                employee = da.GetById((this.InputParameter as Employee).Id);

                ResourceList.Clear();
                foreach (ApplicationResource ar in securitybl.GetUpdatedResouceList(employee.GetEmployeeAccessRightList()))
                {
                    ResourceList.Add(ar);
                }
            }

            // The combos are filled here so that RefreshData and SetLevelData have items to
            // select.
            LoadLevels();
            LoadPositions();
            SageControlsInit();
        }

        private void LoadLevels()
        {
            this.cmbLevels.Items.Clear();
            // The two fixed entries come first: index 0 is "None" and index 1 is "Create New".
            // Save and cmbLevels_SelectedIndexChanged rely on those indexes.
            GeneralUtils.ComboBox_Fill(this.cmbLevels, new LevelDA(GlobalUtils.GetSession()).GetAll(), new string[] { " - None - ", " - Create New - " });
        }

        private void LoadPositions()
        {
            this.cmbPositions.Items.Clear();
            this.cmbPositions.Items.Add("- None -");
            // Adds each positive position once, as a string, in ascending order. For example,
            // positions 0, 2, 2 and 5 give "- None -", "2", "5".
            foreach (Employee emp in da.GetAll(new AscendingSorter("Position")))
                if (emp.Position > 0
                    && this.cmbPositions.Items.IndexOf(emp.Position.ToString()) == -1)
                    this.cmbPositions.Items.Add(emp.Position.ToString());
            this.cmbPositions.SelectedIndex = 0;
        }

        protected override void RefreshData()
        {
            base.RefreshData();

            if (this.Mode == FormMode.New)
            {
                // Offers the next position number, stored as an int rather than a string. For
                // example, three employees with non-zero positions give 4.
                this.cmbPositions.Items.Add(bl.GetNonZeroPositionsCount() + 1);
                this.cmbPositions.SelectedIndex = this.cmbPositions.Items.Count - 1;
                this.txtPIN.Text = string.Empty;
            }
            else if (this.Mode == FormMode.Edit)
            {
                base.SetEntityToUI(employee);

                if (employee.LevelId.HasValue)
                    SetLevelData(employee.LevelId.Value);

                // The lookup uses a string because LoadPositions stores strings. A position of 0
                // or one not in the list falls back to index 0, "- None -".
                int itemIndex = cmbPositions.Items.IndexOf(employee.Position.ToString());
                if (itemIndex > 0)
                    cmbPositions.SelectedIndex = itemIndex;
                else
                    cmbPositions.SelectedIndex = 0;

                RefreshSageData();
            }

            RefreshPhoto();
        }

        private void SetLevelData(int levelId)
        {
            // A level id of zero or below leaves the current selection unchanged.
            if (levelId > 0)
                this.cmbLevels.SelectedItem = new LevelDA(GlobalUtils.GetSession()).GetById(levelId);
        }

        protected override bool InputsValid()
        {
            // Trimming first means the checks below see the text without surrounding spaces.
            base.TrimAll();

            // The checks stop at the first failure, in the order Known As, First Name, Last Name,
            // then the base checks.
            return new TextBoxValidator().Check(txtAlias, "Known As")
                    && new TextBoxValidator().Check(txtFirstName, "First Name")
                    && new TextBoxValidator().Check(txtLastName, "Last Name")
                    && base.InputsValid();
        }

        protected override bool Save()
        {
            base.SetUIToEntity(employee);
            employee.PIN = txtPIN.Text;

            // Index 0 is "None" and maps to no level; any other selection is treated as a Level.
            if (this.cmbLevels.SelectedIndex == 0)
                employee.LevelId = null;
            else
                employee.LevelId = (this.cmbLevels.SelectedItem as Level).Id;

            // Reads the item by index, so it covers both string entries and the int added for new
            // employees.
            employee.Position = GeneralUtils.Int(this.cmbPositions.Items[this.cmbPositions.SelectedIndex]);

            employee.SetPhoto(imgPhoto.Image);

            // The calls after this one key on employee.Id, so the record is written before access
            // rights and the Sage mapping.
            if (this.Mode == FormMode.New)
                da.Insert(employee);
            else
                da.Update(employee);

            securitybl.SaveEmployeeAccessRights(employee, ResourceList);
            bl.UpdatePostion(employee, employee.Position);
            
            SaveSageData();

            return base.Save();
        }

        private void btnPaymentDetails_Click(object sender, EventArgs e)
        {
            ShowPaymentDetailsForm();
        }

        private void ShowPaymentDetailsForm()
        {
            frmPaymentDetails frm = new frmPaymentDetails();
            frm.Execute(FormMode.Edit, employee);
        }

        private void ShowFileOpenDialog()
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                // GetImage returns null when the file is too large, which leaves the current photo
                // in place.
                Image img = GetImage(dlgOpen.FileName);

                if (img != null)
                    imgPhoto.Image = img;
            }
        }

        private Image GetImage(string filename)
        {
            Image result = null;
            FileInfo fi = null;

            result = Image.FromFile(filename);
            fi = new System.IO.FileInfo(filename);

            // The limit is 250 × 1024 bytes. For example, a 300 KB file gives the warning and
            // null.
            if (fi.Length > 256000)
            {
                GlobalUtils.Warn("The file size is greater than "
                    + Max_Photo_KBSize + " KB and cannot be assigned to the employee!"
                    + "\nPlease select a smaller file.");
                return null;
            }
            else
            {
                return result;
            }
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            ShowFileOpenDialog();
        }

        private void cmbLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the "Create New" entry added by LoadLevels.
            if (this.cmbLevels.SelectedIndex == 1)
                PromptNewLevel();
        }

        private void PromptNewLevel()
        {
            frmNewLevel frm = new frmNewLevel();

            // On success the list is reloaded and the new level selected by Id; on cancel the
            // combo returns to "None" so "Create New" does not stay selected.
            if (frm.Execute(FormMode.New, null))
            {
                LoadLevels();
                this.SetLevelData((frm.OutputParameter as Level).Id);
            }
            else
                this.cmbLevels.SelectedIndex = 0;
        }

        private void cmbNominalCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the create entry; when the manager reports that no code can be created in
            // the range, the combo returns to index 0.
            if (this.cmbNominalCodes.SelectedIndex == 1) //Create new nominal code
                if (GlobalUtils.GetSageManagerLocal().CanCreateNominalCodeInRange(EmployeeNominalCode_Start, EmployeeNominalCode_End))
                    PromptNewNominalCode();
                else
                    this.cmbNominalCodes.SelectedIndex = 0;
        }

        private void PromptNewNominalCode()
        {
            frmNewNominalCode frm = new frmNewNominalCode();
            frm.NominalCodeStart = EmployeeNominalCode_Start;

            // The suggested name is built from the names currently typed on this form.
            if (frm.Execute(FormMode.New, GetNewNominalCodeName()))
            {
                LoadNominalCodes();
                this.cmbNominalCodes.SelectedItem = (frm.OutputParameter as SageNominalCode);
            }
            else //Cancel
                this.cmbNominalCodes.SelectedIndex = 0;
        }

        private void btnAccessRights_Click(object sender, EventArgs e)
        {
            frmAccessRights frm = new frmAccessRights();
            // The dialog works on ResourceList itself; nothing is stored until Save calls
            // SaveEmployeeAccessRights.
            frm.Execute(FormMode.Edit, ResourceList);
        }

        private void btnFingerPrint_Click(object sender, EventArgs e)
        {
            frmFingerprint frm = new frmFingerprint();
            frm.Execute(FormMode.New, employee);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (GlobalUtils.Confirm("Are you sure you want to reset the Photo?"))
            {
                // Only the in-memory entity changes here; the picture is reloaded through bl, and
                // Save stores whatever imgPhoto then shows.
                employee.Photo = null;
                RefreshPhoto();
            }
        }

        private void RefreshPhoto()
        {
            imgPhoto.Image = bl.GetEmployeePhoto(employee);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
        }

        #region saving/retrieving from sage data

        private void SageControlsInit()
        {
            // The Sage manager decides whether the nominal code label and combo are visible.
            GlobalUtils.GetSageManagerLocal().ShowOrHide(this.pnlNominalCode, this.cmbNominalCodes);

            if (GlobalUtils.GetSettings().SageSettings.IsEnabled)
                LoadNominalCodes();
        }

        private void LoadNominalCodes()
        {
            GlobalUtils.GetSageManagerLocal().FillNominalCodesCombo(
                this.cmbNominalCodes, EmployeeNominalCode_Start, EmployeeNominalCode_End);
        }

        private void RefreshSageData()
        {
            // Called only in edit mode, so the combo shows the code already mapped to this
            // employee.
            if (GlobalUtils.GetSettings().SageSettings.IsEnabled)
                GlobalUtils.GetSageManagerLocal().SetComboBoxNominalCode(
                    this.cmbNominalCodes, GlobalUtils.GetSageManagerLocal().GetNominalCode<Employee>(employee.Id));
        }

        private void SaveSageData()
        {
            if (GlobalUtils.GetSettings().SageSettings.IsEnabled)
            {
                // The combo entry is turned into a code, and the name and start are supplied in
                // case a new one is needed. A null result removes any existing mapping for the
                // employee.
                nominalcode = GlobalUtils.GetSageManagerLocal().GetComboBoxNominalCode(
                    this.cmbNominalCodes, GetNewNominalCodeName(), EmployeeNominalCode_Start);

                if (nominalcode != null)
                    GlobalUtils.GetSageManagerLocal().SetNominalCode<Employee>(
                        employee.Id, nominalcode);
                else
                    GlobalUtils.GetSageManagerLocal().RemoveNominalCode<Employee>(employee.Id);
            }
        }

        private string GetNewNominalCodeName()
        {
            // Builds the unique name from "FirstName LastName" as typed, so Save should run after
            // the name fields are final.
            return
                GlobalUtils.GetSageManagerLocal().GetUniqueNominalCodeName(
                    this.txtFirstName.Text + " " + txtLastName.Text);
        }
        #endregion
    }
}
