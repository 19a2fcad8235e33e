/*
 * Static hub shared by the whole application: it holds the database session, settings, theme
 * manager, the main form (kept in an Enterprise Library cache), a list of live forms and the
 * logged-in employee, and it wraps message dialogs and logging. The session and the Sage, SMS and
 * auto-logout managers are created lazily on first request and then reused. SetMainForm must run
 * before anything that reaches GetMainForm, which includes setting CurrentLoggedInEmployee and
 * logging out. Forms join FormsList through FormCreated and leave it through RemoveFormReference,
 * and theme changes and appointment refreshes walk that list. Initialize runs at startup and
 * DoFinalize at shutdown.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using Mivetro.SMS.Client;
using Mivetro.SMS.Client.Interfaces;

using Accounting.Sage.Client;
using Accounting.Sage.Client.Interfaces;

using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Constants;

using Garrorio.Studio.Extension;
using Settings = Garrorio.Studio.Extension.Settings;
using Garrorio.Studio.Themes;
using Garrorio.Studio.Modules;
using Garrorio.Studio.Reports;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Forms.Main.Appointments.SMS;
using Garrorio.Studio.Core;

using Draroria.Empire.Licensing.Client;
using Draroria.Empire.Biometrics.Fingerprint;
using Draroria.Empire.Utility.Logging;
using Garrorio.Studio.Utils;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Utility;

using RalriNix;


namespace Garrorio.Studio
{
	public static class GlobalUtils
	{
		/// <summary>
		/// Cache holding the main form under the ID_MainForm key; GetMainForm reads it back and
		/// throws if it was never added.
		/// </summary>
		private static CacheManager				EnterpriseCacheManager = CacheFactory.GetCacheManager();
		private static string					ID_MainForm = "{AD8D4585-107F-45c1-9A15-73A87CA2BA78}";
		private static Settings                 settings;
		private static ThemeManager				thememanager = new ThemeManager();
		/// <summary>
		/// Registry of forms that receive theme changes and appointment refreshes; entries stay
		/// until RemoveFormReference, so disposed forms can remain and are skipped when the list is
		/// walked.
		/// </summary>
		private static IList<Form>				FormsList = new List<Form>();
        /// <summary>
        /// Created once by CreateRalriNixSession and shared by every caller of GetSession;
        /// DoFinalize closes its connection.
        /// </summary>
        private static RalriNixSession       session;
        private static DbManager                dbmanager;
		private static SageManagerLocal			sageManagerLocal;
        private static SMSManagerLocal          smsmanager;
        /// <summary>
        /// Backing field for CurrentLoggedInEmployee; null means nobody is logged in.
        /// </summary>
        private static Employee                 currentLoggedInEmployee;
        private static FingerprintManager       fpmanager;
        private static TextFileLogger           fplogger;
        
        /// <summary>
        /// Created on the first call to GetAutoLogout and reused afterwards.
        /// </summary>
        private static AutoLogout               autologout;

		private static SecurityBL				securityBL = new SecurityBL();

		public enum SchedulerViewMode
		{
			OneByFourDay,
			HalfDay,
			ThreeByFourDay,
			AllDay
		};

		/// <summary>
		/// Lock object used only by WriteLog.
		/// </summary>
		private static object lobj = new object();

        /// <summary>
        /// Set by CheckAdministrativePIN when the super-admin PIN matched, reset to false at the
        /// start of every check, and read by IsSuperAdminLoggedIn.
        /// </summary>
        private static bool     IsSuperAdmin;

		public static frmAppointmentBook ActiveAppoinmentScreen;

		#region Form Management

        /// <summary>
        /// Startup sequence: sets the current theme, starts the barcode manager and makes one
        /// GetServiceTotal call with a null first argument and the current time. A barcode start-up
        /// failure goes through HandleException, so startup continues unless the exception policy
        /// asks for a rethrow.
        /// </summary>
        public static void Initialize()
        {
            
            GlobalUtils.GetThemeManager().CurrentTheme = GlobalUtils.GetThemeManager().GetThemeById(GlobalUtils.GetSettings().ThemeSettings.CurrentThemeId);
			GlobalUtils.GetThemeManager().CurrentTheme = new SeaWeil();
			
            try
            {
                BarcodeManager.Initialize();
            	
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            new SageBL().GetServiceTotal(null, DateTime.Now);

        }

        /// <summary>
        /// Settings are saved before barcode clean-up and the connection close, so they are written
        /// even if a later step throws; SaveSettings also handles its own errors.
        /// </summary>
        public static void DoFinalize()
        {
            SaveSettings();

            try
            {
                BarcodeManager.FinalizeRoutines();

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }

            GetSession().Connection.Close();
        }

        public static void ConnectToDatabase()
        {
            CreateRalriNixSession();
        }

        public static string GetDatabaseFilePath()
        {
            return DbManager.GetInstance().GetDatabaseFilePath();
        }
		
		public static DbManager GetDbManager()
		{
			return dbmanager;
		}

        /// <summary>
        /// Only the first call does any work; later calls keep the existing session and DbManager.
        /// GetDbManager therefore returns null until this has run through ConnectToDatabase or
        /// GetSession.
        /// </summary>
        private static void CreateRalriNixSession()
        {
            if (session == null)
            {
                dbmanager = DbManager.GetInstance();
                session = dbmanager.GetSession();
            }

        }

		public static RalriNixSession GetSession()
		{
            if (session == null)
                CreateRalriNixSession();

			return session;
		}

		/// <summary>
		/// Shows msg as an information dialog only when GeneralUtils.InDevelopment() is true;
		/// otherwise it does nothing.
		/// </summary>
		public static void InDevMessageBox(string msg)
		{
			if (GeneralUtils.InDevelopment())
				Info("[InDevMsg]: " + msg);
		}

		public static void Info(string msg)
		{
			new MessageDialog().Execute(MessageType.Information,"Garrorio Studio",msg,String.Empty, MessageButton.Ok);
		}
		
		public static void Info(string msg,string HelpText)
		{
			new MessageDialog().Execute(MessageType.Information,"Garrorio Studio", msg, HelpText, MessageButton.Ok);

		}

        public static void Info(string msg, string HelpText, string BlinkingText)
        {
            new MessageDialog() {BlinkingText=BlinkingText }.Execute(MessageType.Information, "Garrorio Studio", msg, HelpText, MessageButton.Ok);
        }
		
		public static void Warn(string msg)
		{
			new MessageDialog().Execute(MessageType.Warning,"Garrorio Studio",msg,String.Empty, MessageButton.Ok);
		}
		
		public static void Warn(string msg,string HelpText)
		{
			new MessageDialog().Execute(MessageType.Warning,"Garrorio Studio",msg, HelpText, MessageButton.Ok);
		}

		/// <summary>
		/// Unlike Info and Warn, error dialogs are written to the log first; the two-argument
		/// version logs msg and HelpText on separate lines.
		/// </summary>
		public static void Errr(string msg)
		{
			WriteLog(msg);
			new MessageDialog().Execute(MessageType.Error,"Garrorio Studio",msg,String.Empty, MessageButton.Ok);
		}

		public static void Errr(string msg,string HelpText)
		{
			WriteLog(msg + Environment.NewLine + HelpText);
			new MessageDialog().Execute(MessageType.Error,"Garrorio Studio",msg, HelpText, MessageButton.Ok);

		}
		
		/// <summary>
		/// Returns the dialog's Yes/No result; callers proceed only on true.
		/// </summary>
		public static bool Confirm(string msg)
		{
			return new MessageDialog().Execute(MessageType.Information, "Garrorio Studio", msg, String.Empty, MessageButton.Yes, MessageButton.No);
		}
		
		public static bool Confirm(string msg, string HelpText)
		{
			return new MessageDialog().Execute(MessageType.Information,"Garrorio Studio",msg, HelpText, MessageButton.Yes, MessageButton.No);
		}

		public static void SetMainForm(frmMain form)
		{
			EnterpriseCacheManager.Add(ID_MainForm,form);
		}
		
		/// <summary>
		/// Throws ApplicationException instead of returning null when SetMainForm has not run.
		/// </summary>
		public static frmMain GetMainForm()
		{
			if (EnterpriseCacheManager.Contains(ID_MainForm))
				return (frmMain)EnterpriseCacheManager.GetData(ID_MainForm);
			else
				throw new ApplicationException("MainForm not set!");
		}

		public static Size GetClientSize()
		{
			if (GlobalUtils.GetMainForm() != null)
				return GlobalUtils.GetMainForm().GetClientSize();
			else
				return Screen.PrimaryScreen.WorkingArea.Size;
		}

		public static string GetExeName()
		{
			return Assembly.GetEntryAssembly().Location;		
		}

		/// <summary>
		/// Builds the config file name by appending ".config" to the full path of the entry
		/// assembly, e.g. C:\App\Studio.exe gives C:\App\Studio.exe.config.
		/// </summary>
		public static string GetConfigFileName()
		{
			return GlobalUtils.GetExeName() + ".config";
		}

		/// <summary>
		/// Gives the node's depth counted from the root. FullPath is split on the first character
		/// of the tree's PathSeparator, so with separator "\" the path "Clients\North\Shop" gives
		/// 3.
		/// </summary>
		public static int GetTreeNodeLength(TreeNode cNode)
		{
			string pathsep = cNode.TreeView.PathSeparator;
			char[] sep = {pathsep[0]};
			return cNode.FullPath.Split(sep).Length;
		}

        public static void WriteException(Exception ex)
        {
            Logger.Write(ex);
        }

		/// <summary>
		/// Logs the exception, then asks the Enterprise Library policy
		/// "Garrorio.Studio.ExceptionPolicy" whether to rethrow. If the policy says yes, the
		/// exception propagates to the caller; otherwise it is shown only in development.
		/// </summary>
		public static void HandleException(Exception ex)
		{
            Logger.Write(ex);
			bool rethrow = ExceptionPolicy.HandleException(ex, "Garrorio.Studio.ExceptionPolicy");

			if ( rethrow  ) 
				throw ex;

            InDevMessageBox(ex.ToString());
		}

        /// <summary>
        /// Logs the full exception but shows the user only the friendly message, with ex.Message as
        /// help text; no exception policy is consulted and nothing is rethrown.
        /// </summary>
        public static void HandleException(string friendlyMessage, Exception ex)
        {
            Logger.Write(ex);
            GlobalUtils.Errr(friendlyMessage, ex.Message);
        }

		/// <summary>
		/// The placeholder FirstItem is added and selected only when it is not empty; without it no
		/// item is selected. ComboBox_GetIdOrNull treats index 0 as this placeholder unless
		/// FirstItemIsDataItem is set.
		/// </summary>
		public static void ComboBox_Fill(ccComboBox cbox, IList list, string FirstItem)
		{
			cbox.Items.Clear();

			if (FirstItem != string.Empty)
				cbox.Items.Add(FirstItem);

			foreach(object obj in list)
				cbox.Items.Add(obj);

			if (FirstItem != string.Empty)
				cbox.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Selects the first item when the list was non-empty; an empty list leaves SelectedIndex
		/// at -1.
		/// </summary>
		public static void ComboBox_Fill(ComboBox cbox, IList list)
		{
			cbox.Items.Clear();
			foreach(Object obj in list)
				cbox.Items.Add(obj);

			if (cbox.Items.Count > 0)
				cbox.SelectedIndex = 0;

		}

		public static void ComboBox_Fill(ComboBox cbox, params object[] objects)
		{
			cbox.Items.Clear();
			foreach(Object obj in objects)
				cbox.Items.Add(obj);

			if (cbox.Items.Count > 0)
				cbox.SelectedIndex = 0;
		}
		#endregion

		#region Drawing
		
		/// <summary>
		/// TForm must have a public parameterless constructor, or Activator.CreateInstance throws.
		/// </summary>
		public static TForm CreateForm<TForm>()
		{
			return (TForm)Activator.CreateInstance(typeof(TForm));
		}

		public static Bitmap GetBitmapFromResource(string ResourceName)
		{
			Bitmap bmp = (Bitmap)Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName));
			if (bmp == null)
				bmp = new Bitmap(20,20);

			return bmp;
		}

		/// <summary>
		/// Negates Diff so that the shared GetNewColorValue subtracts it from each channel. Alpha
		/// is not carried over, so the result is fully opaque.
		/// </summary>
		public static Color MakeDarkColor(Color color, int Diff)
		{
			Diff *= -1;
			int r = GetNewColorValue(color.R, Diff);
			int g = GetNewColorValue(color.G, Diff);
			int b = GetNewColorValue(color.B, Diff);

			return Color.FromArgb(r, g, b);
		
		}
		public static Color MakeLightColor(Color color, int Diff)
		{
			int r = GetNewColorValue(color.R, Diff);
			int g = GetNewColorValue(color.G, Diff);
			int b = GetNewColorValue(color.B, Diff);

			return Color.FromArgb(r, g, b);
		
		}
		
		/// <summary>
		/// Adds the adjustment to one channel. Results above 255 wrap by subtracting 255 rather
		/// than clamping, e.g. 240 + 40 = 280 gives 25; negative results are first replaced by 255
		/// minus the value.
		/// </summary>
		private static int GetNewColorValue(int Value, int AdjustmentValue)
		{
			Value += AdjustmentValue;

			if (Value < 0) Value = 255 - Value;
			if (Value > 255) Value -= 255;
			
			return Math.Abs(Value);
		}

		#endregion

        #region Exception Handling
		/// <summary>
		/// Registers UnhandledHandler for exceptions that escape any thread of the current
		/// AppDomain. Call it once, since every call adds another subscription.
		/// </summary>
		public static void SetExceptionHandler()
		{
			Garrorio.Studio.Exceptions.Handlers.UnhandledHandler unHandler = new Garrorio.Studio.Exceptions.Handlers.UnhandledHandler();

			AppDomain currentDomain = AppDomain.CurrentDomain;
			currentDomain.UnhandledException += new UnhandledExceptionEventHandler(unHandler.UnhandledExceptionHandler);
		}

		#endregion

		#region combobox

		/// <summary>
		/// A null value leaves the current selection unchanged.
		/// </summary>
		public static void ComboBox_Select(ccComboBox cbx, object value)
		{
			if (value != null)
			{
				cbx.SelectedItem = value;
			}
		}

        /// <summary>
        /// Returns null for the placeholder at index 0 (unless FirstItemIsDataItem is set), for no
        /// selection, for a null item, or for an item whose Id property is null. Otherwise it
        /// returns the Id read by reflection, converted through its string form.
        /// </summary>
        public static int? ComboBox_GetIdOrNull(ccComboBox cbx)
        {
            if (cbx.SelectedIndex == 0 && !cbx.FirstItemIsDataItem)
            {
                return null;
            }
            else
            {
                if (cbx.SelectedIndex != -1)
                if (cbx.Items[cbx.SelectedIndex] != null)
                {
                    object objIde = GeneralUtils.GetPropertyValue(cbx.Items[cbx.SelectedIndex], "Id");
                    if (objIde != null)
                        return GeneralUtils.Int(objIde.ToString());
                }

                return null;
            }
        }

        #endregion

        #region LOG

        /// <summary>
        /// The lock serializes callers, so each message's Logger write and debug line finish before
        /// another thread's message starts.
        /// </summary>
        public static void WriteLog(object Message)
        {
            lock (lobj)
            {
                Logger.Write(Message);
                System.Diagnostics.Debug.WriteLine(Message);
            }
            
        }

		#endregion

		#region Database Management

		public static bool VerifyDatabase()
		{
			return true;
		}

		#endregion

        #region Settings
		public static ThemeManager GetThemeManager()
		{
			return thememanager;
		}

		public static void ApplyTheme(Form form, FormType type)
		{
			if (type == FormType.Content || type == FormType.Content)
				GlobalUtils.GetThemeManager().ApplyTheme(form, GlobalUtils.GetThemeManager().CurrentTheme);
			else
				GlobalUtils.GetThemeManager().ApplyTheme(form, GlobalUtils.GetThemeManager().CurrentTheme);
		}

		public static void ApplyTheme( Control control)
		{
			GlobalUtils.GetThemeManager().ApplyTheme( control, GlobalUtils.GetThemeManager().CurrentTheme);
		}

        /// <summary>
        /// Settings is a singleton; every call returns Settings.GetInstance().
        /// </summary>
        public static Settings GetSettings()
        {
            return Settings.GetInstance();
        }

        /// <summary>
        /// Save failures go through HandleException rather than straight to the caller.
        /// </summary>
        public static void SaveSettings()
        {
            try
            {
                Settings.GetInstance().Save();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
		#endregion
		
		/// <summary>
		/// A null theme is ignored. Otherwise the new theme's id is saved to settings before every
		/// live form in FormsList is re-themed.
		/// </summary>
		public static void ThemeChanged(IThemeProvider theme)
		{
			if (theme != null)
			{
				GlobalUtils.GetThemeManager().CurrentTheme = theme;

				// Save to setting
				GlobalUtils.GetSettings().ThemeSettings.CurrentThemeId = GlobalUtils.GetThemeManager().CurrentTheme.GetId();
				GlobalUtils.SaveSettings();

				ApplyThemeChangeToAllForms();
			}
		}

        public static IList<Form> GetFormsList()
        {
            return FormsList;
        }

		/// <summary>
		/// Forms must register here to receive theme changes and RefreshAppointments; adding the
		/// same form twice gives it two entries.
		/// </summary>
		public static void FormCreated(Form form)
		{
			FormsList.Add(form);
		}

		/// <summary>
		/// Removes the form only if it is present and then forces a garbage collection; failures go
		/// through HandleException.
		/// </summary>
		public static void RemoveFormReference(Form form)
		{
			try
			{
				if (FormsList.Contains(form))
				{
					FormsList.Remove(form);
					System.GC.Collect();
				}
			}
			catch (Exception ex)
			{
				HandleException(ex);
			}
		}

		/// <summary>
		/// Disposed forms are skipped because they can remain in FormsList.
		/// </summary>
		private static void ApplyThemeChangeToAllForms()
		{
			foreach(Form form in FormsList)
			{
				if (!form.IsDisposed)
				{
					GlobalUtils.GetThemeManager().ApplyTheme( form, GlobalUtils.GetThemeManager().CurrentTheme);
				}
			}
		}

		public static bool ConfirmDelete()
		{
			return Confirm("Are you sure you wanted to Delete this item?");
		}

		public static void PromptInput()
		{
			Warn("Please enter a valid Input!");
		}

		public static void PromptSelection()
		{
			Warn("Please select a valid Item!");
		}

        #region Thumbnail

        public static Image GetThumbnail(Image img, int height, int width)
        {
            // GetThumbnailImage needs an abort callback; callback always returns false.
            return img.GetThumbnailImage(height, width, new Image.GetThumbnailImageAbort(callback), IntPtr.Zero);
        }

        private static bool callback()
        {
            return false;
        }
        #endregion
		
		public static void ApplyCurrentTheme(Form form)
		{
			// Theme
			GlobalUtils.GetThemeManager().ApplyTheme(form, GlobalUtils.GetThemeManager().CurrentTheme);
		}

        #region Sage Integration
		/// <summary>
		/// Created on first use with a SageInfoImplementor and reused afterwards; the SMS manager
		/// below follows the same pattern.
		/// </summary>
		public static SageManagerLocal GetSageManagerLocal()
		{
			if (sageManagerLocal == null) sageManagerLocal = new SageManagerLocal(new SageInfoImplementor());
			return sageManagerLocal;
		}
        #endregion

        #region SMS
        public static SMSManagerLocal GetSMSManagerLocal()
        {
            if (smsmanager == null)
                smsmanager = new SMSManagerLocal(new Garrorio.Studio.Core.SMSInfoImplementor());

            return smsmanager;
        }
        #endregion
        
		/// <summary>
		/// Returns true only when the dialog's Execute reports success; output is whatever value
		/// the dialog placed in it.
		/// </summary>
		public static bool ShowInputDialog(string input,out object output)
		{
			InputDialog dialog = new InputDialog();
			if (dialog.Execute(FormMode.New, input, out output))
				return true;
			else
				return false;
		}

		
		/// <summary>
		/// Checks permission by building a throwaway instance and reading its form id as a frmBase
		/// or frmBaseDialog; any other type gives false. The instance is disposed before returning.
		/// </summary>
		public static bool CanCreateForm<T>()
		{
			Form form = (Activator.CreateInstance(typeof(T)) as Form);

			bool can = false;
			
			if (form is frmBase)
				can = securityBL.CanOpenForm((form as frmBase).GetFormId());
			else if (form is frmBaseDialog)
				can = securityBL.CanOpenForm((form as frmBaseDialog).GetFormId());
			
			if (form != null)
				form.Dispose();

			return can;
		}

		public static bool CanCreateForm(string formid)
		{
			return securityBL.CanOpenForm(formid);
		}

		/// <summary>
		/// Collects the configured day settings flagged IsHoliday, in settings order.
		/// </summary>
		public static IList<DaySetting> GetHolidaysList()
		{
			IList<DaySetting> list = new List<DaySetting>();

			foreach(DaySetting ds in GlobalUtils.GetSettings().SalonSettings.DaySettings)
				if (ds.IsHoliday)
					list.Add(ds);

			return list;
		}

		/// <summary>
		/// Matches on the weekday only: a date is a holiday when any holiday day setting has the
		/// same DayOfWeek. For example, every Sunday counts as a holiday if Sunday is flagged.
		/// </summary>
		public static bool IsHoliday(DateTime date)
		{
			foreach(DaySetting ds in GlobalUtils.GetHolidaysList())
				if (ds.DayOfWeek == date.DayOfWeek)
					return true;

			return false;
		}

        #region LOGIN/LOGOUT METHODS

        /// <summary>
        /// The setter also updates the main form's login/logout indicator, so SetMainForm must have
        /// run first; assigning null shows the logged-out state.
        /// </summary>
        public static Employee CurrentLoggedInEmployee
        {
            get { return currentLoggedInEmployee; }
            set 
            { 
                currentLoggedInEmployee = value;
                UpdateLoginInfo();
            }
        }

        private static void UpdateLoginInfo()
        {
            if (currentLoggedInEmployee == null)
                GetMainForm().LoginLogoutInfo = Forms.Main.frmMain.LoginLogoutInfoEnum.LoggedOut;
            else
                GetMainForm().LoginLogoutInfo = Forms.Main.frmMain.LoginLogoutInfoEnum.LoggedIn;

        }

        /// <summary>
        /// Compares the entered PIN first against the configured administrative PIN, then against
        /// the super-admin constant, which also sets IsSuperAdmin. Any other value shows a warning
        /// and returns false.
        /// </summary>
        public static bool CheckAdministrativePIN()
        {
            IsSuperAdmin = false;

            string result = PromptAdministrativePIN();

            if (result == GlobalUtils.GetSettings().ApplicationSettings.AdministrativePIN)
                return true;
            else if (result == GlobalConstants.SuperAdminPIN)
            {
                IsSuperAdmin = true;
                return true;
            }
            else
            {
                GlobalUtils.Warn("The PIN entered is not valid! Action will not be performed.");
                return false;
            }
        }

        /// <summary>
        /// When the stored PIN is "1111", no dialog is shown and "1111" is returned, so
        /// CheckAdministrativePIN passes without input. Otherwise a masked integer dialog asks for
        /// the PIN, and cancelling yields an empty string.
        /// </summary>
        public static string PromptAdministrativePIN()
        {
            string pin = GetSettings().ApplicationSettings.AdministrativePIN;

            if (pin == "1111")
            {
                return "1111";
            }
            else
            {
                NumberDialog dialog = new NumberDialog();
                dialog.IsPassword = true;

                string input = string.Empty;

                if (dialog.Execute("Enter Administrative PIN", InputType.Integer,
                    string.Empty, out input))
                {
                    return input;
                }
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Logs out without asking, then closes the remaining windows other than the main form and
        /// popup dialogs.
        /// </summary>
        public static void ForceLogout()
        {
            PerformLogoutActivities();
            ForceCloseOnModalWindows();
        }

        /// <summary>
        /// OpenForms is copied first because closing a form removes it from Application.OpenForms,
        /// which would break enumeration over the live collection.
        /// </summary>
        private static void ForceCloseOnModalWindows()
        {
            IList formlist = new System.Collections.ArrayList();
            foreach (Form f in Application.OpenForms)
            {
                formlist.Add(f);
            }

            foreach(Form form in formlist)
            {
                if ( form.GetType() != typeof(frmMain) &&
                     form.GetType() != typeof(PopupDialog))
                {
                    if (!form.IsDisposed)
                        form.Close();
                }
            }
        }

        /// <summary>
        /// With confirm true, nothing changes and false is returned when the user declines; in
        /// every other case the logout happens and true is returned.
        /// </summary>
        public static bool Logout(bool confirm)
        {
            if (confirm)
            {
                if (ConfirmLogout())
                {
                    PerformLogoutActivities();
                    return true;
                }
                else
                    return false;
            }
            else
            {
                PerformLogoutActivities();
                return true;
            }
        }

        /// <summary>
        /// Clearing the employee goes through the property setter, which updates the main form's
        /// indicator before its open forms are closed.
        /// </summary>
        private static void PerformLogoutActivities()
        {
            CurrentLoggedInEmployee = null;
            GetMainForm().CloseAllOpenForms();
        }

        private static bool ConfirmLogout()
        {
            return Confirm("Are you sure you wanted to Logout?\n\nWarning: All the open screens will get closed.");
        }

        public static bool Login()
        {
            return PromptUserLogin();
        }

        /// <summary>
        /// The login form returns the chosen employee through an out object, which is cast to
        /// Employee only when Execute reported success.
        /// </summary>
        private static bool PromptUserLogin()
        {
            object employee = null;
            if (new Garrorio.Studio.Employees.Login.frmLogin().Execute(FormMode.None, null, out employee))
                return Login((Employee)employee);
            return false;
        }

        /// <summary>
        /// Always returns true; the employee is accepted as given and then shown in the login info
        /// form.
        /// </summary>
        public static bool Login(Employee employee)
        {
            CurrentLoggedInEmployee = employee;
            ShowLoginEmployeeInfo();
            return true;
        }

        /// <summary>
        /// AutoCloseSeconds is set to 2 before the info form is executed for the current employee.
        /// </summary>
        private static void ShowLoginEmployeeInfo()
        {
            Garrorio.Studio.Employees.Login.Status.frmLoginInfo l = new Garrorio.Studio.Employees.Login.Status.frmLoginInfo();
            l.AutoCloseSeconds = 2;
            l.Execute(currentLoggedInEmployee);
        }
        #endregion

		/// <summary>
		/// Completes a pending restore when Backup.IsRestoreNeeded reports one; otherwise it does
		/// nothing.
		/// </summary>
		public static void CheckForRestore()
		{
			Backup backup = new Backup();
			if (backup.IsRestoreNeeded())
				backup.DoRestore_Finalize();
		}

        /// <summary>
        /// Any error while deleting the log file is swallowed.
        /// </summary>
        public static void DeleteLogFile()
        {
            try
            {
                string appfile = GeneralUtils.GetExecutionFolder() + "\\" + GlobalConstants.LogFileName;
                if (System.IO.File.Exists(appfile))
                    System.IO.File.Delete(appfile);
            }
            catch
            { 
            }
            
        }

		/// <summary>
		/// Matches names starting with "Temp" in the execution folder. Each file is deleted in its
		/// own try block, so a locked file does not stop the rest.
		/// </summary>
		public static void DeleteTempFiles()
		{
			string[] files = System.IO.Directory.GetFiles(GeneralUtils.GetExecutionFolder(), "Temp*.*");

			foreach(string file in files)
			{
				try
				{
					System.IO.File.Delete(file);
				}
				catch
				{
				}
					
			}
		}
		
		/// <summary>
		/// Creates the Temp subfolder of the execution folder on first use and returns its path.
		/// </summary>
		public static string GetTempFolder()
		{
			string folder = GeneralUtils.GetExecutionFolder() + "\\Temp";
			if (!System.IO.Directory.Exists(folder))
				System.IO.Directory.CreateDirectory(folder);

			return folder;
		}

        /// <summary>
        /// Skipped entirely in development. The previous Fingerprint.log is deleted before a new
        /// logger is opened on it. Any failure is only logged, which leaves fpmanager at its
        /// earlier value (null on the first call).
        /// </summary>
        public static void InitFingerprintManager(frmMain mainform)
        {
            if (GeneralUtils.InDevelopment())
                return;

           	try
            {
				string appfile = GeneralUtils.GetExecutionFolder() + "\\Fingerprint.log";
                if (System.IO.File.Exists(appfile))
                    System.IO.File.Delete(appfile);

                fplogger = new TextFileLogger(appfile);

                fpmanager = new FingerprintManager(mainform, mainform.FingerprintActiveX);
            }
           catch (Exception)
           {
               GlobalUtils.WriteLog("FingerprintManager: Init() exception");
           }
        }

        /// <summary>
        /// Returns null until InitFingerprintManager has succeeded.
        /// </summary>
        public static FingerprintManager GetFingerprintManager()
        {
            return fpmanager;
        }

        public static void WriteFingerprintLog(string message)
        {
            fplogger.Write(message);

        }

        /// <summary>
        /// Sends pending messages first, then fetches replies and passes them to afterreply; each
        /// step uses its own AppSMSManager.
        /// </summary>
        public static void SendAndReceiveSMS(bool IsSilent, AppSMSManager.AfterReplyFetched afterreply)
        {
            (new AppSMSManager()).CheckAndSendSMS(IsSilent);
            (new AppSMSManager()).CheckSMSReply(afterreply);
        }

        public static AutoLogout GetAutoLogout()
        {
            if(autologout == null)
                autologout = new AutoLogout();

            return autologout;
        }

        /// <summary>
        /// Tells each live appointment book that data changed, passing null as the argument.
        /// </summary>
        public static void RefreshAppointments()
        {
            foreach (Form form in FormsList)
            {
                if (!form.IsDisposed)
                {
                    if (form is frmAppointmentBook)
                    {
                        (form as frmAppointmentBook).DataChangedGlobally(null);
                    }
                }
            }
        }

		/// <summary>
		/// Indexes DaySettings by the numeric DayOfWeek (Sunday is 0, Saturday is 6), so the list
		/// must hold one entry per weekday in that order.
		/// </summary>
		public static DaySetting GetDaySetting(DateTime date)
        {
            return GlobalUtils.GetSettings().SalonSettings.DaySettings[(int)date.DayOfWeek] as DaySetting;
        }

        public static bool IsSuperAdminLoggedIn()
        {
            return IsSuperAdmin;
        }

        /// <summary>
        /// Counts only files actually deleted. The first failed delete ends the loop, and the count
        /// logged afterwards covers just the files removed before it; nothing is logged when none
        /// were deleted.
        /// </summary>
        public static void DeleteEmfFiles()
        {
            int count = 0;
            try
            {
                string[] garbage = System.IO.Directory.GetFiles(GeneralUtils.GetExecutionFolder(), "*.emf");

                foreach (string garb in garbage)
                {
                    System.IO.File.Delete(garb);
                    count++;
                }
            }
            catch (Exception ex)
            {
                GlobalUtils.WriteLog("Error during emf files delete: " + ex.ToString());
            }

            if(count > 0)
                GlobalUtils.WriteLog("Emf files deleted: " + count.ToString());
        }

        public static void ShowDemoInfo(string contextMessage)
        {
            Garrorio.Studio.Windows.Forms.Demo.DemoInfoForm df = new Garrorio.Studio.Windows.Forms.Demo.DemoInfoForm();
            df.Execute(contextMessage);
        }
    }
}
