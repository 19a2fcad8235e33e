using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Forms;
using RalriNix;
using Xunit;
using Host = Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The Setup screens' dialogs in the program started as MainWindowTests starts it, on its own
    /// database; the program's warnings (MessageDialog) are read and closed.
    /// </summary>
    [Collection("UI")]
    public class SetupDialogTests
    {
        private readonly RalriNixSession session;

        public SetupDialogTests()
        {
            MainWindowTests.Main();
            session = GlobalUtils.GetSession();
        }

        /// <summary>
        /// Shows the dialog, lets fill set its boxes and presses Done (then Cancel, if the dialog
        /// stayed open); gives back the messages shown meanwhile.
        /// </summary>
        private static List<string> Done<T>(T dialog, FormMode mode, object input, Action<T> fill) where T : frmBaseDialog
        {
            List<string> messages = new List<string>();
            Timer closer = new Timer { Interval = 50 }, presser = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (MessageDialog message in Application.OpenForms.OfType<MessageDialog>().Where(f => f.Visible).ToArray())
                {
                    messages.Add(Host.Get<Control>(message, "lblMessage").Text);
                    message.Close();
                }
            };
            // a timer does not tick inside its own tick, so the closer is a timer of its own
            presser.Tick += (s, e) =>
            {
                if (!dialog.Visible) return;
                presser.Stop();
                fill(dialog);
                Host.Call(dialog, "Done");
                if (!dialog.IsDisposed && dialog.Visible) Host.Call(dialog, "Cancel");
            };
            closer.Start();
            presser.Start();
            dialog.Execute(mode, input);
            closer.Dispose();
            presser.Dispose();
            return messages;
        }

        [Fact]
        public void RenamedSkillStaysRenamed()
        {
            Skill skill = new Skill { Name = "Cutting", Description = "Cutting" };
            new SkillDA(session).Insert(skill);

            Assert.Empty(Done(new frmEditSkill(), FormMode.Edit, skill, f => Host.Get<Control>(f, "txtName").Text = "Cutting and styling"));

            Assert.Equal("Cutting and styling", new SkillDA(session).GetById(skill.Id).Name);
        }

        [Fact]
        public void CategoryRenamedOntoAnExistingNameIsRefused()
        {
            ServiceCategoryDA da = new ServiceCategoryDA(session);
            da.Insert(new ServiceCategory { Name = "Hair", Description = "Cuts" });
            ServiceCategory nails = new ServiceCategory { Name = "Nails", Description = "Manicure" };
            da.Insert(nails);

            Assert.Equal(new[] { "Category already exists!" },
                Done(new frmNewServiceCategory(), FormMode.Edit, nails, f => Host.Get<Control>(f, "txtCategory").Text = "Hair"));
            Assert.Equal("Nails", da.GetById(nails.Id).Name);
            // its own name is no clash
            Assert.Empty(Done(new frmNewServiceCategory(), FormMode.Edit, da.GetById(nails.Id), f => Host.Get<Control>(f, "txtDescription").Text = "Manicure and pedicure"));
            Assert.Equal("Manicure and pedicure", da.GetById(nails.Id).Description);
        }

        [Fact]
        public void DuplicateResourceIsRefusedNamingIt()
        {
            ResourceDA da = new ResourceDA(session);
            da.Insert(new Resource { Name = "Pedicure Spa", Active = true });
            Resource steamer = new Resource { Name = "Steamer", Active = true };
            da.Insert(steamer);

            // Remoting in this process (SmsServerTests) hands ConfigurationManager over to System.Web,
            // which does not read this assembly's config file with the program's entity validation.
            typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null,
                Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            Assert.Equal(new[] { "The name Pedicure Spa already exists!\n" },
                Done(new frmNewResource(), FormMode.New, null, f => Host.Get<Control>(f, "txtName").Text = "Pedicure Spa"));
            Assert.Equal(new[] { "The name Pedicure Spa already exists!\n" },
                Done(new frmNewResource(), FormMode.Edit, steamer, f => Host.Get<Control>(f, "txtName").Text = "Pedicure Spa"));
            Assert.Equal(new[] { "Pedicure Spa", "Steamer" }, da.GetAll().Cast<Resource>().Select(r => r.Name).OrderBy(n => n));
        }
    }
}
