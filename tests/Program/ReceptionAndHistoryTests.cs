/*
 * Drives two program screens end to end on the rows SalonData puts in: the walk-in reception list
 * and the client history. Each test inserts rows through the data-access classes and registers
 * WhenShown handlers for the dialog the next call opens. It then calls the forms' private handlers
 * through Call and reads their controls through Get. SalonData's Dispose removes the forms and
 * rows again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Forms.Setup.Clients.ClientHistory;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Widgets;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;
using IdentifierType = Garrorio.Studio.UI.Controls.ClientIdentifier.IdentifierType;

namespace Garrorio.Studio.Tests.Program
{
    [Collection("UI")]
    public class ReceptionAndHistoryTests
    {
        [Fact]
        public void AWalkInKnownByATypedNameWaitsUnderThatName()
        {
            using (SalonData salon = new SalonData())
            {
                // A waiting walk-in with Anna set, position 1, and a typed identifier. ClientId 1
                // is the one client row that SalonData's Dispose keeps, since it deletes only ids
                // above 1.
                new VisitDA(salon.Session).Insert(new Visit { ClientId = 1, EmployeeId = salon.Anna.Id, Date = DateTime.Today, StartTime = DateTime.Now, EndTime = DateTime.Now,
                    Status = (int)WalkinStatus.Waiting, Type = (int)WalkinType.Walkin, Position = 1, IdentifierType = (int)IdentifierType.Keyboard, IdentifierText = "Wendy (red coat)" });
                frmWalkinManager reception = new frmWalkinManager();
                reception.Execute();
                ccGridView waiting = Get<ccGridView>(reception, "dgWaiting");

                Assert.Equal("Wendy (red coat)", waiting.Rows[0].Cells["dgcWaiting"].Value);
                // Painting the grid into a bitmap runs its drawing code over the typed-name row;
                // the picture itself is never checked.
                using (Bitmap picture = new Bitmap(waiting.Width, waiting.Height))
                    waiting.DrawToBitmap(picture, new Rectangle(Point.Empty, waiting.Size));

                // Wendy goes into service with Anna although a newer walk-in came in, and the
                // minute tick re-sorted the list, while the stylist was being picked.
                waiting.Rows[0].Cells[0].Selected = true;
                // Registered first, this acts inside the stylist list that BtnDown_Click opens. It
                // adds Tom with a later start, fires the reception's minute tick, queues a No for
                // the next message and then presses Anna's button, found by its Tag.
                WhenShown<frmEmployeeList>(list =>
                {
                    new VisitDA(salon.Session).Insert(new Visit { ClientId = 1, Date = DateTime.Today, StartTime = DateTime.Now.AddMinutes(1), EndTime = DateTime.Now,
                        Status = (int)WalkinStatus.Waiting, Type = (int)WalkinType.Walkin, Position = 2, IdentifierType = (int)IdentifierType.Keyboard, IdentifierText = "Tom" });
                    Call(reception, "timer1_Tick", null, EventArgs.Empty);
                    SalonData.Answer(MessageButton.No);
                    Call(list, "btnEmp_Click", Get<Panel>(list, "pnlEmployees").Controls.Cast<Control>().First(b => b.Tag is Employee e && e.Id == salon.Anna.Id), EventArgs.Empty);
                });
                Call(reception, "BtnDown_Click", null, EventArgs.Empty);
                // Only Wendy changed, to status 1; Tom keeps the 0 he was inserted with. So the
                // row selected before the re-sort is the one that went into service.
                Assert.Equal(new[] { "Wendy (red coat) 1", "Tom 0" }, new VisitDA(salon.Session).GetAll().Cast<Visit>().Select(v => v.IdentifierText + " " + v.Status));
                reception.CloseForm();
            }
        }

        [Fact]
        public void TheClientHistoryShowsEachSaleWithItsDateServicesAndAmounts()
        {
            using (SalonData salon = new SalonData())
            {
                // Books Carol's Ladies Cut, price 30. The [0] reads below take the only rows there
                // are, because SalonData's Dispose empties both appointment tables after each
                // test.
                salon.Book(DateTime.Today.AddHours(9));
                Appointment appointment = (Appointment)new AppointmentDA(salon.Session).GetAll()[0];
                AppointmentService service = (AppointmentService)new AppointmentServiceDA(salon.Session).GetAll()[0];
                new AppointmentBL().AddAppointmentToSalesHeader(appointment.Id, salon.Carol.Id, salon.Anna.Id, service.Id);
                // Filled inside the handler; if the history never shows, lines stays null and the
                // first assertion fails on a null reference.
                string[] lines = null;
                string total = null;
                WhenShown<frmClientHistoryEx>(history =>
                {
                    ccClientHistoryTreeView tree = Get<ccClientHistoryTreeView>(history, "ClientHistoryTV");
                    lines = new[] { tree.Nodes[0], tree.Nodes[0].Nodes[0], tree.Nodes[0].Nodes[0].Nodes[0] }.Select(tree.GetNodeText).ToArray();
                    // A second refresh shows the same totals, not twice them.
                    Call(history, "RefreshData");
                    total = Get<ccGradientPanel>(history, "pnlSalesTotal").Caption;
                    history.Close();
                });

                // The handler above reads and closes the history while it is shown, so the
                // assertions run after Execute returns.
                new frmClientHistoryEx().Execute(FormMode.Select, salon.Carol);

                Assert.Equal(salon.Carol.GetFullName(), lines[0]);
                Assert.StartsWith(GeneralUtils.FormatDate(DateTime.Today), lines[1]);
                Assert.Contains(GeneralUtils.FormatCurrency(30), lines[1]);
                Assert.StartsWith("Ladies Cut", lines[2]);
                Assert.EndsWith(GeneralUtils.FormatCurrency(30), lines[2]);
                // Every amount comes from the single 30 sale, so a total doubled by the second
                // RefreshData would read 60 here.
                Assert.Equal("Sales Total: " + GeneralUtils.FormatCurrency(30), total);
            }
        }
    }
}
