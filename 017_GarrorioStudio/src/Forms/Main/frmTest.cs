/*
 * A test form that shows a maximized schedule view with one header column for each active stylist,
 * and closes when the view's Done action fires. The constructor sets the theme and header items
 * and initialises the view. The schedule controller over a new model is created only when the
 * form's Load event runs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Controler;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Model;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.View.Classes;
using Garrorio.Studio.Themes;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Main
{
    public partial class frmTest : frmBase
    {

        ScheduleControler c;

        public frmTest()
        {
            InitializeComponent();
            employee.FirstName = "test";
            employee.LastName = "two";
            WindowState = FormWindowState.Maximized;
            ucSchedule1.CurrentTheme = GlobalUtils.GetThemeManager().CurrentTheme;
            ucSchedule1.HeaderItems = GetHeaderItems();
            ucSchedule1.Init();
        }

        private void frmTest_Load(object sender, EventArgs e)
        {
            ScheduleModel m = new ScheduleModel();
            IView view = ucSchedule1;
            // The controller is built in Load rather than in the constructor, so the view has
            // already been initialised when it is attached.
            c = new ScheduleControler(m,view);
        }

        private void ccButton1_Click(object sender, EventArgs e)
        {
        }


        private IList GetHeaderItems()
        {
            IList list = new ArrayList();
            // Builds one header item per active stylist, in the order EmployeeBL returns them.
            // Each item carries the employee, its id, its full name and its photo, and an empty
            // stylist list gives no header items.
            foreach (Employee em in new EmployeeBL().GetActiveStylists())
            {
                HeaderItem item = new HeaderItem();
                item.Employee = em;
                item.EmployeeId = em.Id;
                item.Caption = em.GetFullName();
                item.Image = new EmployeeBL().GetEmployeePhoto(em);
                list.Add(item);
            }
            return list;
        }

        private void ucSchedule1_DoneClik()
        {
            this.Close();
        }

		private void ucSchedule1_Load(object sender, EventArgs e)
		{

		}

		private void ucSchedule1_RequestData(DateTime date)
		{

		}

		private void ucSchedule1_RequestData_1(DateTime date)
		{

		}
    }
}
