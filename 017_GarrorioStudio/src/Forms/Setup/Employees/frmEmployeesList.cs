/*
 * Lists all employees in a grid ordered by Position, and handles adding, editing and deleting them
 * from the base content form's buttons. RefreshData reloads every employee into GridList and sets
 * this form as each one's PhotoInterface, with GetPhoto passing photo requests to EmployeeBL. New
 * and Edit open frmNewEmployee and reload only when Execute returns true. Delete removes the
 * selected employee and reloads. The IAccessRight members report a fixed form id, the "Setup"
 * group and the title caption.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Forms.Setup.Employees
{
    public partial class frmEmployeesList : frmBaseContent, IEmployeePhoto, IAccessRight
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This one list is cleared and refilled on each refresh, not replaced.
        /// </summary>
        IList GridList = new System.Collections.ArrayList();

        private EmployeeBL bl = new EmployeeBL();

        private EmployeeDA da = new EmployeeDA(GlobalUtils.GetSession());
        public frmEmployeesList()
        {
            InitializeComponent();
        }

        #region Load and Refresh Data
        protected override void RefreshData()
        {
            base.RefreshData();
            GridList.Clear();
            foreach (Employee _employee in new EmployeeDA(GlobalUtils.GetSession()).GetAll(new RalriNix.AscendingSorter("Position")))
            {
                // Setting this makes the form, through its IEmployeePhoto member GetPhoto, the
                // employee's photo source.
                _employee.PhotoInterface = this;
                GridList.Add(_employee);
            }
            
            grdMain.RefreshRows(GridList);

        }

        public Image GetPhoto(Employee employee)
        {
            return bl.GetEmployeePhoto(employee);
        }

        public override object GetSelectedEntity()
        {
            return grdMain.GetSelectedRowItem();
        }
        #endregion

        #region button handlers
        /// <summary>
        /// Add a new employee
        /// </summary>
        protected override void New()
        {
            base.New();

            // The grid reloads only when the dialog's Execute returns true; otherwise the list
            // stays as it was.
            if (new frmNewEmployee().Execute(FormMode.New, null))
                RefreshData();
        }

        /// <summary>
        /// Edit a selected employee
        /// </summary>
        protected override void Edit()
        {
            base.Edit();
            // SelectionValid warns and returns false when no row is selected, and then Edit opens
            // nothing.
            if (SelectionValid())
            {
                if (new frmNewEmployee().Execute(FormMode.Edit, grdMain.GetSelectedRowItem()))
                    RefreshData();
            }
        }

        private bool SelectionValid()
        {
            if (grdMain.GetSelectedRowItem() == null)
            {
                GlobalUtils.Warn("Please select a valid item!");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Delete a selected employee
        /// </summary>
        protected override void Delete()
        {
            // Removes the selected row's employee through da, then reloads so the grid drops that
            // row.
            da.Delete(GetSelectedEntity() as Employee);
            RefreshData();
        }
        #endregion
        #region IAccessRight Members

        public override string GetFormId()
        {
            return "{B8CDB0CE-FB54-4182-80D5-D1E81A707A38}";
        }

        public bool IsEnabled()
        {
            return true;
        }

        public string GetResourceId()
        {
            // The resource id is the same fixed string as the form id.
            return GetFormId();
        }

        public string GetDisplayName()
        {
            // The display name follows the title caption, which the designer sets to "Employees".
            return TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Setup";
        }

        #endregion

        #region Help Lesson
        protected override bool IsHelpVisible()
        {
            return true;
        }

        protected override void Help()
        {
            new Wizards.Help.Forms.HelpRunnerForm().Execute(Wizards.Help.Classes.TutorialTopic.CreateEmployee);
        }
        #endregion
    }
}
