using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Extension;

namespace Garrorio.Studio.Utils
{
    /// <summary>
    /// Implements an Auto Logout Alert for Windows Forms applications.
    /// </summary>
    public class AutoLogout : IMessageFilter
    {
        
        private int timeoutMinutes;

        // Here is our timer object.
        private Timer timer = new Timer();

        // This is where we store the last idle start time.
        private DateTime IdleStartTime = DateTime.Now;

        /// <summary>
        /// Starts the auto logout alert process. 
        /// </summary>
        public AutoLogout()
        {
            // Register our message filter to start sniffing application messages.
            Application.AddMessageFilter(this);
            // Create our timer to start counting.
            timer.Tick += new EventHandler(OnTimerTick);
            // One-second ticks, so logout happens at most about a second after the timeout passes.
            timer.Interval = 1000;
            timer.Enabled = true;

        }

        // This event is called when our timer expires to see if we're now idle.
        private void OnTimerTick(object sender, EventArgs e)
        {

            // The idle time is still measured while disabled or logged out, so turning the setting
            // on can log out at once if the user has been idle longer than the timeout.
            if (!Settings.GetInstance().ApplicationSettings.AutoLogoutEnabled || GlobalUtils.CurrentLoggedInEmployee == null)
                return;

            DateTime dateTime = DateTime.Now; 

            TimeSpan idleTime = dateTime - IdleStartTime;

            // In development the limit is 10 seconds so logout can be tried quickly; the outer if
            // covers only the inner if.
            if(Draroria.Empire.Utility.GeneralUtils.InDevelopment())
            if (idleTime.TotalSeconds > 10)
            {
                ProcessLogout();
            }

            // check if idle timeout has been exceeded
            if (idleTime.TotalMinutes > GetTimeoutMinutes())
            {
                ProcessLogout();
            }
        }

        /// <summary>
        /// DoEvents lets the logout finish repainting before the modal popup blocks.
        /// </summary>
        private static void ProcessLogout()
        {
            GlobalUtils.ForceLogout();
            Application.DoEvents();
            new PopupDialog().Execute("Auto Logout was Performed...");
        }

        private double GetTimeoutMinutes()
        {
            int minutes = Settings.GetInstance().ApplicationSettings.AutoLogoutTimeoutMinutes;
            // Out-of-range settings, for example 0 or 5000, are replaced by 10 and written back so
            // the next tick reads a valid value.
            if (minutes < 1 || minutes > 1000)
            {
                minutes = 10;
                Settings.GetInstance().ApplicationSettings.AutoLogoutTimeoutMinutes = 10;
            }
            return minutes;
        }

        /// <summary>
        /// Works on the TimeoutMinutes property, which the tick handler does not read; the timeout
        /// used comes from settings.
        /// </summary>
        private void Validate()
        {
            if (!IsInRange())
            {
                GlobalUtils.Warn("Auto Logout - Invalid Minutes!");
                timeoutMinutes = 10;
            }
        }

        /// <summary>
        /// Timeout value in minutes, accepts 1 to 1000.
        /// </summary>
        public int TimeoutMinutes
        {
            get { return timeoutMinutes; }
            set { timeoutMinutes = value; }
        }

        private bool IsInRange()
        {
            if ((timeoutMinutes >= 1) && (timeoutMinutes <= 1000))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Here is where the window messages are filtered to determine if there
        /// was any user activity, such as the mouse moving or a key being pressed.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            // Filter out the following Windows messages:
            // 0x0100 = WM_KEYDOWN
            // 0x0101 = WM_KEYUP
            // 0x0200 = WM_MOUSEMOVE
            if (m.Msg == 0x0100
                || m.Msg == 0x0101
                || m.Msg == 0x0200)
            {

                // Reset the start of the idle time.
                IdleStartTime = DateTime.Now;

                // Returning false never swallows the keystroke or mouse move; it only resets the
                // idle clock.
                return false;
                // Always allow message to continue to the next filter control.
            }
            else
                return false;
        }

    } // class AutoLogout
}
