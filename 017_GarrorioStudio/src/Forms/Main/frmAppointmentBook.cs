/*
 * Hosts the appointment schedule view, maximized, and connects it to a schedule controller.
 * FormInit sets the view's theme and header items, initialises the view, and then builds the
 * controller over a new model. Loading starts only after AfterFormLoad sets formloaded, and
 * RefreshData then loads today's schedule. When the view asks for another date, that date is
 * reloaded, and its appointment cache can be invalidated first. The view's Done action closes the
 * form.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Controler;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.Model;
using Garrorio.Studio.Forms.Main.Appointments.SchedulerMVC.View.Classes;
using Garrorio.Studio.Forms.Sage.Dialog;
using Garrorio.Studio.Reports.POS;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Utils;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic.Cache;

namespace Garrorio.Studio.Forms.Main
{
    public partial class frmAppointmentBook : frmBase, IAccessRight
    {
        #region Members

        ScheduleControler controler;
        IView view;
        bool formloaded;

        #endregion

        #region Constructor
        public frmAppointmentBook()
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;
            this.AutoScaleMode = AutoScaleMode.None;
            // Records this instance as the active appointment screen in GlobalUtils.
            GlobalUtils.ActiveAppoinmentScreen = this;
        }

        #region Loaders

        protected override void FormInit()
        {
            base.FormInit();
            ucScheduleView.CurrentTheme = GlobalUtils.GetThemeManager().CurrentTheme;
            ucScheduleView.HeaderItems = new AppointmentBL().GetHeaderItems();
            // The theme and header items are assigned before Init, and the controller is created
            // only after the view has been initialised.
            ucScheduleView.Init();

            ScheduleModel m = new ScheduleModel();
            view = ucScheduleView;
            controler = new ScheduleControler(m, view);
        }

        #endregion

        #endregion
        #region Refresh
        protected override void RefreshData()
        {
            // Calls made before AfterFormLoad are ignored. After it, the schedule reloads for the
            // current date with the time part dropped.
            if (formloaded)
            {
                controler.LoadSchedule(BLUtils.GetCurrentDateTime().Date);
            }
        }
        #endregion
        #region Events

        #region Form
        public override void AfterFormLoad()
        {
            formloaded = true;
            this.RefreshData();
        }
        #endregion

        #region Header
        private void ucSchedule1_RequestData(DateTime date, bool InvlidateCache)
        {
            // When the view asks for it, the cache for that date is cleared before the reload.
            if (InvlidateCache)
                AppointmentCache.InvalidateCache(date);
            controler.LoadSchedule(date);

        }
        #endregion

        #region Buttons

        private void ucSchedule1_DoneClik()
        {
            CloseForm();
        }
        #endregion

        #endregion



        /// <summary>
        /// As an access right, the form is always enabled and uses its form id as its resource id.
        /// It is listed as Appointment Book under the Main group.
        /// </summary>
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
            return "Appointment Book";
        }

        public string GetGroupName()
        {
            return "Main";
        }
    }
}
