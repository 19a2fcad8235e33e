using System;
using System.Drawing;
using System.IO;
using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Extension;
using Garrorio.Studio.Extension.Managers;
using Garrorio.Studio.Extension.PluginManager.SettingsAndManagers.Classes;
using Garrorio.Studio.Tests.Data;
using RalriNix;
using Xunit;

namespace Garrorio.Studio.Tests.Extension
{
    [Collection("UI")]
    public class SettingsTests
    {
        /// <summary>
        /// Moves Sage.settings and Theme.settings of the application data folder aside while a test
        /// writes its own, and puts them back afterwards.
        /// </summary>
        private sealed class SettingsFiles : IDisposable
        {
            /// <summary>
            /// Uses backslash paths, and each original file is kept beside itself with an ".h8"
            /// suffix.
            /// </summary>
            private readonly string[] files = { GeneralUtils.GetApplicationDataFolder() + @"\Sage.settings", GeneralUtils.GetApplicationDataFolder() + @"\Theme.settings" };

            public SettingsFiles()
            {
                // Moves the files aside, so a test starts with no Sage or Theme file.
                foreach (string file in files)
                    if (File.Exists(file)) File.Move(file, file + ".h8");
            }

            public void Dispose()
            {
                foreach (string file in files)
                {
                    // The test's own file is deleted first, because File.Move throws when the
                    // destination exists.
                    GeneralUtils.DeleteFile(file);
                    if (File.Exists(file + ".h8")) File.Move(file + ".h8", file);
                }
            }
        }

        [Fact]
        public void ANewDatabaseOpensWithTheSeededSettings()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            using (ExtensionTestHost host = new ExtensionTestHost { Session = db.Session })
            {
                ApplicationSettings app = new ApplicationSettingsManager().Load();
                SMSSettings sms = new SMSSettingsManager().Load();
                SalonSettings salon = new SalonSettingsManager().Load();

                // Values seeded by the schema into a new database.
                Assert.Equal("1111", app.AdministrativePIN);
                Assert.False(app.AutoLogoutEnabled);
                Assert.Equal(10, app.AutoLogoutTimeoutMinutes);
                Assert.Equal(26, app.AppointmentCellHeight);
                Assert.False(sms.IsEnabled);
                Assert.Equal(string.Empty, sms.Url);
                Assert.Equal(24, sms.Period);
                Assert.Equal("<Salon Name>", salon.Name);
                // No working hours are stored yet: Sunday is off, the other days 08:00 - 18:30.
                Assert.Equal("Holiday", ((DaySetting)salon.DaySettings[0]).WorkingHoursToDisplay);
                Assert.Equal("08:00 - 18:30", ((DaySetting)salon.DaySettings[6]).WorkingHoursToDisplay);
                // Loading the defaults writes nothing to the log.
                Assert.Empty(host.Log);
            }
        }

        [Fact]
        public void EachDatabaseGroupIsSavedAndLoadedBackThroughItsManager()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            using (ExtensionTestHost host = new ExtensionTestHost { Session = db.Session })
            {
                ApplicationSettings app = new ApplicationSettingsManager().Load();
                app.AdministrativePIN = "4321";
                app.AutoLogoutEnabled = true;
                app.AppointmentPrintoutReminder = true;
                new ApplicationSettingsManager().Save(app);
                // Saving twice must not add a second row: the PIN is kept under the
                // "AdministrativePassword" key, and one row is checked below.
                new ApplicationSettingsManager().Save(app);

                SMSSettings sms = new SMSSettingsManager().Load();
                sms.IsEnabled = true;
                sms.Url = "http://127.0.0.1:8090/";
                // A period of 0 is saved but reads back as 24.
                sms.Period = 0;
                new SMSSettingsManager().Save(sms);

                SalonSettings salon = new SalonSettingsManager().Load();
                salon.Name = "Cut Above";
                salon.Phone = "0161 496 0000";
                DaySetting tuesday = (DaySetting)salon.DaySettings[2];
                // Index 2 is Tuesday; 9.5 hours gives 09:30, and the closing time stays at 18:30.
                tuesday.FromTime = tuesday.FromTime.Date.AddHours(9.5);
                ((DaySetting)salon.DaySettings[1]).IsHoliday = true;
                salon.Logo = new Bitmap(3, 2);
                new SalonSettingsManager().Save(salon);

                ApplicationSettings appRead = new ApplicationSettingsManager().Load();
                SMSSettings smsRead = new SMSSettingsManager().Load();
                SalonSettings salonRead = new SalonSettingsManager().Load();
                try
                {
                    Assert.Equal("4321", appRead.AdministrativePIN);
                    Assert.True(appRead.AutoLogoutEnabled);
                    Assert.True(appRead.AppointmentPrintoutReminder);
                    Assert.Equal(1, new SettingsDA(db.Session).FindAll(new EqualsFilter("Key", "AdministrativePassword")).Count);
                    Assert.True(smsRead.IsEnabled);
                    Assert.Equal("http://127.0.0.1:8090/", smsRead.Url);
                    Assert.Equal(24, smsRead.Period);
                    Assert.Equal("Cut Above", salonRead.Name);
                    Assert.Equal("0161 496 0000", salonRead.Phone);
                    Assert.Equal("09:30 - 18:30", ((DaySetting)salonRead.DaySettings[2]).WorkingHoursToDisplay);
                    Assert.Equal(new[] { true, true, false }, new[] { ((DaySetting)salonRead.DaySettings[0]).IsHoliday, ((DaySetting)salonRead.DaySettings[1]).IsHoliday, ((DaySetting)salonRead.DaySettings[3]).IsHoliday });
                    Assert.Equal(new Size(3, 2), salonRead.Logo.Size);
                    // The report logo is written to a file outside the test database, which is why
                    // the finally block deletes it.
                    Assert.True(File.Exists(salonRead.ReportLogoPath));
                }
                finally
                {
                    GeneralUtils.DeleteFile(salonRead.ReportLogoPath);
                }
            }
        }

        [Fact]
        public void SageAndThemeSettingsAreKeptInTheirFiles()
        {
            using (new SettingsFiles())
            {
                // With no Sage file present, Load gives null.
                Assert.Null(new SageSettingsManager().Load());

                SageSettings sage = SageSettings.GetDefault();
                sage.IsEnabled = true;
                sage.ServerLocation = SageServerLocationEnum.Remote;
                sage.RemoteUrl = "tcp://localhost:9191/Sage";
                new SageSettingsManager().Save(sage);
                new ThemeSettingsManager().Save(new ThemeSettings { CurrentThemeId = "RedWar" });

                SageSettings read = new SageSettingsManager().Load();
                Assert.True(read.IsEnabled);
                Assert.Equal(SageServerLocationEnum.Remote, read.ServerLocation);
                Assert.Equal("tcp://localhost:9191/Sage", read.RemoteUrl);
                // "1200" comes from GetDefault and is never set here, so it must survive the save.
                Assert.Equal("1200", read.BankNominalCode);
                Assert.Equal("RedWar", new ThemeSettingsManager().Load().CurrentThemeId);
            }
        }

        [Fact]
        public void SavingAllSettingsWritesEveryGroupBeforeTheListenersHear()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            using (ExtensionTestHost host = new ExtensionTestHost { Session = db.Session })
            using (new SettingsFiles())
            {
                Settings settings = Settings.GetInstance();
                // The listener stays registered on the shared Settings instance, and this flag
                // stops it acting once the test's Save is done.
                bool listening = true;
                string urlSeen = null;
                // Reads the URL from the database, so seeing the new value proves the SMS group
                // was saved before the listeners were told.
                settings.RegisterListener(() => { if (listening) urlSeen = new SMSSettingsManager().Load().Url; });
                try
                {
                    settings.SMSSettings.Url = "http://127.0.0.1:8091/";
                    settings.ApplicationSettings.AutoLogoutTimeoutMinutes = 15;
                    settings.ThemeSettings.CurrentThemeId = "SeaWeil";
                    settings.Save();
                }
                finally
                {
                    listening = false;
                }

                Assert.Equal("http://127.0.0.1:8091/", urlSeen);
                Assert.Equal(15, new ApplicationSettingsManager().Load().AutoLogoutTimeoutMinutes);
                Assert.Equal("SeaWeil", new ThemeSettingsManager().Load().CurrentThemeId);
                Assert.Empty(host.Exceptions);
            }
        }
    }
}
