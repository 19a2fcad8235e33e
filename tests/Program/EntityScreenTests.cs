/*
 * Runs the client and service entry dialogs against a ModulesTestHost database by putting its
 * session into GlobalUtils' private static session field for the length of each test. A test
 * inserts rows through the data-access classes and registers a DoneOn handler for the dialog. It
 * then calls Execute on a fresh dialog in New or Edit mode, which returns once the handler has
 * closed it. The rows read back afterwards show what the dialog saved.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Setup;
using Garrorio.Studio.Tests.Modules;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The program's client and service dialogs on a database made from the schema file, which
    /// GlobalUtils hands out as the program's session during the test.
    /// </summary>
    [Collection("UI")]
    public class EntityScreenTests
    {
        /// <summary>
        /// The field is static, so it is read and written with a null target.
        /// </summary>
        private static readonly FieldInfo ProgramSession = typeof(GlobalUtils).GetField("session", BindingFlags.Static | BindingFlags.NonPublic);

        private static void WithProgramSession(Action<ModulesTestHost> test)
        {
            using (ModulesTestHost host = new ModulesTestHost())
            {
                // The program's session is kept before the swap and put back in finally, so a
                // failing test still leaves GlobalUtils on it.
                object session = ProgramSession.GetValue(null);
                try { ProgramSession.SetValue(null, host.Session); test(host); }
                finally { ProgramSession.SetValue(null, session); }
            }
        }

        /// <summary>
        /// Presses Done on the next dialog of type T (after act), and Cancel if Done left it open.
        /// </summary>
        private static void DoneOn<T>(Action<T> act) where T : Form
        {
            WhenShown<T>(dialog =>
            {
                act(dialog);
                Call(dialog, "Done");
                // When Done refuses to close the dialog it is not disposed; Cancel then ends it so
                // Execute returns.
                if (!dialog.IsDisposed) Call(dialog, "Cancel");
            });
        }

        [Fact]
        public void AClientReopenedAndSavedUnchangedKeepsItsStylistReferrerAndDetails()
        {
            WithProgramSession(host =>
            {
                Employee anna = new Employee { Alias = "Anna", FirstName = "Anna", LastName = "Smith" };
                new EmployeeDA(host.Session).Insert(anna);
                ClientDA da = new ClientDA(host.Session);
                // The first client a user adds, Carol, is offered as a referrer (Ids 1 and 2 are
                // the program's own).
                Client carol = new Client { FirstName = "Carol", LastName = "Baker" };
                da.Insert(carol);
                da.Insert(new Client { FirstName = "Dave", LastName = "Evans" });

                DoneOn<frmNewClient>(dialog =>
                {
                    Get<ccTextBox>(dialog, "txtFirstName").Text = "Eve";
                    Get<ccTextBox>(dialog, "txtLastName").Text = "Fox";
                    Get<ccTextBox>(dialog, "txtEmail").Text = "eve@example.com";
                    Get<ccComboBox>(dialog, "cmbGender").SelectedItem = "Female";
                    // Index 1 in these lists is Anna and Carol, as the texts read back on edit
                    // confirm.
                    Get<ccComboBox>(dialog, "cmbPreferredEmployee").SelectedIndex = 1;
                    Get<ccComboBox>(dialog, "cmbReferredBy").SelectedIndex = 1;
                });
                frmNewClient form = new frmNewClient();
                // In New mode Execute returns true on a save, and OutputParameter holds the new
                // client.
                Assert.True(form.Execute(FormMode.New, (object)null));
                int id = ((Client)form.OutputParameter).Id;

                string[] shown = null;
                // The combo texts are taken while the edit dialog is open, before Done saves it
                // unchanged.
                DoneOn<frmNewClient>(dialog => shown = new[] { Get<ccComboBox>(dialog, "cmbPreferredEmployee").Text, Get<ccComboBox>(dialog, "cmbReferredBy").Text });
                Assert.True(new frmNewClient().Execute(FormMode.Edit, da.GetById(id)));

                Assert.Equal(new[] { "Anna", "Carol Baker" }, shown);
                Client eve = da.GetById(id);
                // Employee, referrer, email and gender all survive the unchanged second save.
                Assert.Equal(new object[] { anna.Id, carol.Id, "eve@example.com", "Female" }, new object[] { eve.PreferredEmployeeId, eve.ReferredByClientId, eve.Email, eve.Gender });
            });
        }

        [Fact]
        public void AServiceEditedUnchangedFindsItsCategoryByNameAndKeepsTheDefaultTax()
        {
            WithProgramSession(host =>
            {
                ServiceCategory nails = new ServiceCategory { Name = "Nails" };
                // Hair is inserted before Nails, so Nails is not the first category and only a
                // match by name selects it.
                new ServiceCategoryDA(host.Session).Insert(new ServiceCategory { Name = "Hair" });
                new ServiceCategoryDA(host.Session).Insert(nails);
                ServiceGroup beauty = new ServiceGroup { Name = "Beauty" };
                new ServiceGroupDA(host.Session).Insert(beauty);
                Level junior = new Level { Name = "Junior" };
                new LevelDA(host.Session).Insert(junior);
                Service manicure = new Service { Name = "Manicure", Price = 18, Time = 30, ServiceCategoryId = nails.Id, ServiceGroupId = beauty.Id, LevelId = junior.Id, TaxId = 1 };
                new ServiceDA(host.Session).Insert(manicure);

                // Nothing is changed before Done, so the save writes back only what the dialog
                // loaded.
                DoneOn<frmNewService>(dialog => { });
                Assert.True(new frmNewService().Execute(FormMode.Edit, new ServiceDA(host.Session).GetById(manicure.Id)));
                Service saved = new ServiceDA(host.Session).GetById(manicure.Id);
                // Tax 1, "Standard 20%", is the first item of the tax list.
                Assert.Equal(new int?[] { nails.Id, 1 }, new int?[] { saved.ServiceCategoryId, saved.TaxId });
            });
        }
    }
}
