/*
 * Sends an appointment reminder through AppSMSManager in a running copy of the program, pointing
 * the SMS settings at a local gateway so the gateway can capture what is sent. A WinForms timer
 * closes the program's message dialogs while the send runs on a background thread and the test
 * thread pumps messages. A second send to the stopped gateway must complete without throwing. The
 * shared settings are restored in finally.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes;
using Garrorio.Studio.Forms.Main.Appointments.SMS;
using Garrorio.Studio.Tests.Program;
using Garrorio.Studio.UI.Dialogs;
using RalriNix;
using SmsGateway;
using Xunit;
using Message = SmsGateway.Message;

namespace Garrorio.Studio.Tests.Sms
{
    /// <summary>
    /// The appointment reminders (AppSMSManager) in the program started as MainWindowTests starts
    /// it, with its own database and settings, sent to the local gateway stand-in as the SMS
    /// settings' Url.
    /// </summary>
    [Collection("UI")]
    public class SmsReminderTests
    {
        [Fact]
        public void ReminderReachesTheGatewayWithTheDefaultTextsTagsFilled()
        {
            // This starts the program and gives it the global session and settings that everything
            // below uses.
            MainWindowTests.Main();
            RalriNixSession session = GlobalUtils.GetSession();
            // Port 0 leaves the choice of port to the gateway, and Port is read only after Start.
            Gateway gateway = new Gateway(0);
            gateway.Start();
            SMSSettings sms = GlobalUtils.GetSettings().SMSSettings;
            // The settings are global and shared with other UI tests, so the values changed here
            // are saved and put back in finally.
            string[] kept = { sms.Url, sms.User, sms.Password, sms.APIId, GlobalUtils.GetSettings().SalonSettings.Name };
            try
            {
                // The reminder goes to the local gateway's URL instead of the configured provider.
                sms.Url = "http://127.0.0.1:" + gateway.Port + "/";
                sms.User = "salon";
                sms.Password = "secret";
                sms.APIId = "3301";
                GlobalUtils.GetSettings().SalonSettings.Name = "Bella Hair";
                Client carol = new Client { Title = "Ms", FirstName = "Carol", LastName = "Jones", Active = true, MobilePhone = "07700900456" };
                new ClientDA(session).Insert(carol);
                Appointment appointment = new Appointment { ClientId = carol.Id, Date = new DateTime(2026, 12, 14) };
                new AppointmentDA(session).Insert(appointment);
                // The reminder's time comes from this service's start time, which is 10:30.
                new AppointmentServiceDA(session).Insert(new AppointmentService { AppointmentId = appointment.Id, ClientId = carol.Id, ServiceId = 1, StartTime = new DateTime(2026, 12, 14, 10, 30, 0), EndTime = new DateTime(2026, 12, 14, 11, 15, 0), Duration = 45 });

                // sent on a thread of its own, as the program does, while this one closes the
                // message it shows at the end
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                // Each tick closes every visible MessageDialog, so a dialog shown after the send
                // cannot leave the test waiting for a click.
                closer.Tick += (s, e) => { foreach (MessageDialog message in Application.OpenForms.OfType<MessageDialog>().Where(f => f.Visible).ToArray()) message.Close(); };
                closer.Start();
                // A background thread cannot keep the test process alive if the send hangs.
                Thread sending = new Thread(new AppSMSManager().SendSMS) { IsBackground = true };
                sending.Start(new ArrayList { new AppointmentDA(session).GetById(appointment.Id) });
                // The timer ticks only while this thread processes messages, so DoEvents is pumped
                // until the send finishes or 20 seconds pass.
                for (Stopwatch watch = Stopwatch.StartNew(); sending.IsAlive && watch.Elapsed.TotalSeconds < 20; Thread.Sleep(50))
                    Application.DoEvents();

                // An unreachable gateway is logged as a failed send, not thrown.
                gateway.Stop();
                // This send runs on the test thread. The timer keeps running until afterwards, so
                // any dialog this send shows is closed as well.
                new AppSMSManager().SendSMS(new ArrayList { new AppointmentDA(session).GetById(appointment.Id) });
                closer.Dispose();

                // Only the first send reached the gateway; the failed one added nothing.
                Message sent = Assert.Single(gateway.Messages);
                // The test expects the mobile number's leading 0 to be replaced by the 44 prefix.
                Assert.Equal("447700900456", sent.To);
                // The default text has its tags filled with the client's title, first name, salon
                // name, date and start time, in that order.
                Assert.Equal("Ms Carol, You have got an appointment in Bella Hair on 14/12/2026 at 10:30.  Please reply (Yes or No) to this message.", sent.Text);
            }
            finally
            {
                // The saved values are restored in the order they were stored in kept.
                sms.Url = kept[0];
                sms.User = kept[1];
                sms.Password = kept[2];
                sms.APIId = kept[3];
                GlobalUtils.GetSettings().SalonSettings.Name = kept[4];
                gateway.Stop();
            }
        }
    }
}
