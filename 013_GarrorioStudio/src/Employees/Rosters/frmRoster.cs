using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Controls.RosterMVC;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Employees.Rosters
{
    /// <summary>
    /// Hosts the UI library's roster for the active stylists: the arrow buttons move the shown
    /// days and stylists, a click on a cell sets that stylist's shift for the day through
    /// frmRosterEntry, and the Date button picks the first day shown.
    /// </summary>
    public partial class frmRoster : frmBaseContent, IAccessRight
    {
        RosterModel Model;
        RosterController Controller;

        public frmRoster()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();

            Model = new RosterModel();
            Controller = new RosterController(Model);
            Controller.RegisterView(rosterView);

            // The roster cache is shared, so a new screen starts from the stored rosters.
            Model.Clear();
            foreach (Employee employee in new EmployeeBL().GetActiveStylists())
                Model.Stylists.Add(employee);

            Model.Initialize();
            // Setting the first day fills the cells.
            Model.StartingDay = BLUtils.GetCurrentDateTime().Date;
        }

        private void rosterView_OnCellClicked(CellPanel cell, Employee employee, DateTime Date)
        {
            Controller.ClickedCell(employee, Date);
        }

        private void rosterView_OnChangeDate()
        {
            DateDialog dialog = new DateDialog();
            DateDialogReturn value;
            if (dialog.Execute(SelectionMode.SingleDate, out value))
                Model.StartingDay = value.Date;
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            Controller.MoveLeft();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            Controller.MoveRight();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            Controller.MoveUp();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            Controller.MoveDown();
        }

        #region IAccessRight Members

        public override string GetFormId()
        {
            return "{2E7E5108-7580-4935-867E-90472507294E}";
        }

        public bool IsEnabled()
        {
            return true;
        }

        public string GetResourceId()
        {
            return GetFormId();
        }

        public string GetDisplayName()
        {
            return "Roster";
        }

        public string GetGroupName()
        {
            return "Employees";
        }

        #endregion
    }
}
