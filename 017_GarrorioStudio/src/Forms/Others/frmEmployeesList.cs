/*
 * Shows the active employees, each with a photo, in an owner-drawn image list box and returns the
 * chosen Employee as the dialog's output. RefreshData rebuilds the list items and the image list
 * together, then AutoSelectEmployee preselects the employee on ActiveSalesHeader's first service
 * line, or failing that its first package line. A user pick in Select mode ends the dialog at once
 * through Done. The code-driven preselection is fenced off by ChangeThruCode so that it does not
 * call Done. Save hands the selected Employee out through OutputParameter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Classes;
using Garrorio.Studio.Classes;
using Garrorio.Studio.BusinessLogic;

namespace Garrorio.Studio.Forms.Others
{
    public partial class frmEmployeesList : frmBaseDialog, IEmployeePhoto
    {

        /// <summary>
        /// Set only at the end of RefreshData; until then SelectedIndexChanged never calls Done.
        /// </summary>
        private bool RefreshDataDone;
        /// <summary>
        /// Sale whose detail lines drive the preselection; when null, AutoSelectEmployee selects
        /// nothing.
        /// </summary>
        private SalesHeader activeSalesHeader;

        public frmEmployeesList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used by AutoSelectEmployee to read the sale's detail lines; inside RefreshData a local
        /// EmployeeBL also named bl hides this field.
        /// </summary>
        SalesBL bl = new SalesBL();
        /// <summary>
        /// Backs GetPhoto for callers that use the form through IEmployeePhoto.
        /// </summary>
        EmployeeBL ebl = new EmployeeBL();

        #region Properties
        public SalesHeader ActiveSalesHeader
        {
            get { return activeSalesHeader; }
            set { activeSalesHeader = value; }
        }
        #endregion

        #region Initialization
        protected override void FormInit()
        {
            TitlePanel.Caption = "Employees";
        }
        #endregion

        #region Load Data
        protected override void RefreshData()
        {
            EmployeeBL bl = new EmployeeBL();
            // Items and images are cleared together because each list item stores the position of
            // its photo in imgList.
            lbxEmployees.Items.Clear();
            imgList.Images.Clear();

            foreach (Employee oItem in new EmployeeDA(GlobalUtils.GetSession()).GetActiveEmployees())
            {
                imgList.Images.Add(oItem.Id.ToString(), bl.GetEmployeePhoto(oItem));
                // Count - 1 is the index of the photo just added, so the third employee loaded is
                // paired with image 2.
                lbxEmployees.AddItem(oItem, imgList.Images.Count - 1);                
            }

            // Marks the list as loaded; from here on, user selections in Select mode finish the
            // dialog.
            RefreshDataDone = true;
            AutoSelectEmployee();
        }

        /// <summary>
        /// True only around the programmatic SelectedIndex assignment below, telling the change
        /// handler to ignore that event.
        /// </summary>
        private bool ChangeThruCode;
        private void AutoSelectEmployee()
        {
            if (ActiveSalesHeader != null)
            {
                SalesDetail oFoundSalesDetail = null;

                // Service lines take priority over package lines; for details [package by employee
                // 7, service by employee 3], employee 3 is chosen. The second pass looks for a
                // package only if no service line exists.
                foreach (object obj in bl.GetSalesDetails(ActiveSalesHeader))
                {
                    SalesDetail sd = (SalesDetail)obj;
                    if (sd.ItemType == SalesDetail.ItemTypeEnum.Service)
                    {
                        oFoundSalesDetail = sd;
                        break;
                    }
                }
                if (oFoundSalesDetail == null)
                {
                    foreach (object obj in bl.GetSalesDetails(ActiveSalesHeader))
                    {
                        SalesDetail sd = (SalesDetail)obj;
                        if (sd.ItemType == SalesDetail.ItemTypeEnum.Package)
                        {
                            oFoundSalesDetail = sd;
                            break;
                        }
                    }
                }

                if (oFoundSalesDetail != null)
                {
                    int iFoundIndex = 0;
                    bool blnIsFound = false;
                    // iFoundIndex advances in step with Items, so at the break it is the matching
                    // employee's position; if no item matches, nothing is selected.
                    foreach (ImageListBoxItem oItem in lbxEmployees.Items)
                    {
                        if ((oItem.Item as Employee).Id == oFoundSalesDetail.Employee.Id)
                        {
                            blnIsFound = true;
                            break;
                            
                        }
                        iFoundIndex++;
                    }

                    if (blnIsFound)
                    {
                        // Guard on, so the SelectedIndexChanged raised by this assignment does not
                        // call Done.
                        ChangeThruCode = true;
                        lbxEmployees.SelectedIndex = iFoundIndex;
                        ChangeThruCode = false;
                    }


                }

            }
        }


        #endregion

        #region Validation
        protected override bool InputsValid()
        {
            // -1 means no item is selected.
            if (lbxEmployees.SelectedIndex == -1)
            {
                GlobalUtils.Warn("Please select an Employee!");
                return false;
            }
            else
                return true;
        }
        #endregion

        #region Save
        protected override bool Save()
        {
            // Outside Select mode nothing is output and Save returns false.
            if (Mode == FormMode.Select && InputsValid())
            {
                OutputParameter = (Employee)lbxEmployees.GetSelectedItem();
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Control Events
        private void lbxEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the change made by AutoSelectEmployee.
            if (ChangeThruCode)
                return;
            // A user pick after loading finishes the dialog at once through Done, but only in
            // Select mode.
            if (RefreshDataDone && Mode == FormMode.Select)
                Done();
        }
        #endregion

        /// <summary>
        /// IEmployeePhoto member; uses the same EmployeeBL photo lookup that RefreshData uses for
        /// the list images.
        /// </summary>
        public Image GetPhoto(Employee employee)
        {
            return ebl.GetEmployeePhoto(employee);
        }
    }
}
