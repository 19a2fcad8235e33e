/*
 * Drives the appointment book form through its private controls, with SalonData supplying the
 * session, the staff and the bookings. A helper opens the book and pumps the message queue once so
 * the schedule grid and its booking tiles are laid out before anything is measured. Other helpers
 * reach the schedule view, its grid, the single booking tile and that tile's context menu. Menu
 * items are triggered by calling the tile's ItemClicked handler with the named item. Results are
 * read back from the stored appointment, visit and sales rows, and each test closes the book with
 * CloseForm. The UI collection puts this class with others of that collection, which xUnit runs
 * one after another rather than in parallel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Cache;
using Garrorio.Studio.BusinessLogic.Others;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.Forms.Main.Appointments.Controls;
using Garrorio.Studio.Forms.Others;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Themes;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Program
{
    /// <summary>
    /// The appointment book on today's date, with Carol booked with Anna for a 30 minute cut.
    /// </summary>
    [Collection("UI")]
    public class AppointmentBookTests
    {
        /// <summary>
        /// Returns the book still open; callers must close it with CloseForm.
        /// </summary>
        private static frmAppointmentBook Open()
        {
            frmAppointmentBook book = new frmAppointmentBook();
            book.Execute();
            // Processes pending window messages so the grid and tiles have their sizes and
            // positions before tests read them.
            Application.DoEvents();
            return book;
        }

        private static UcSchedule Schedule(frmAppointmentBook book)
        {
            return Get<UcSchedule>(book, "ucScheduleView");
        }

        private static ScheduleItemPanel Tile(frmAppointmentBook book)
        {
            // Booking tiles are child controls of the scheduler grid; Single means this helper
            // only suits tests with one booking on the day.
            return Get<DataGridView>(Schedule(book), "dgScheduler").Controls.OfType<ScheduleItemPanel>().Single();
        }

        /// <summary>
        /// Picks an item of the booking's "V" menu.
        /// </summary>
        private static void Choose(ScheduleItemPanel tile, string item)
        {
            ContextMenuStrip menu = Get<ContextMenuStrip>(tile, "mnuSchedule");
            // Passes the menu as sender and the item looked up by its name in menu.Items, as a
            // real click would.
            Call(tile, "mnuSchedule_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[item]));
        }

        private static Appointment Appointment(SalonData salon)
        {
            // Single throws unless exactly one appointment is stored, which these tests keep true.
            return (Appointment)new AppointmentDA(salon.Session).GetAll().Cast<Appointment>().Single();
        }

        [Fact]
        public void ABookingIsShownAtItsTimeOnTheDayOfTheBook()
        {
            using (SalonData salon = new SalonData())
            {
                // The 9:00 booking is the one measured; the 9:30 booking is the one after it that
                // the stretch below runs into.
                salon.Book(DateTime.Today.AddHours(9));
                salon.Book(DateTime.Today.AddHours(9.5));
                frmAppointmentBook book = Open();
                DataGridView grid = Get<DataGridView>(Schedule(book), "dgScheduler");
                // Each row carries its slot time in Tag; this finds the index of the 9:00 row.
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDateTime(r.Tag).TimeOfDay == TimeSpan.FromHours(9)).Index;

                // Ordered by Top, so tiles[0] is the 9:00 booking.
                ScheduleItemPanel[] tiles = grid.Controls.OfType<ScheduleItemPanel>().OrderBy(t => t.Top).ToArray();
                ScheduleItemPanel tile = tiles[0];
                // Unscrolled, a tile's top is its row index times the row height; for example, row
                // 36 with 20-pixel rows gives 720.
                Assert.Equal(row * grid.Rows[0].Height, tile.Top);
                // The 30 minute cut covers two rows, so here each row is a 15 minute slot.
                Assert.Equal(2 * grid.Rows[0].Height, tile.Height);

                // Placed again with the book scrolled down two rows, it moves up with its slot.
                grid.FirstDisplayedScrollingRowIndex = 2;
                // PositionItem is called on every tile because scrolling alone doesn't move them
                // here.
                foreach (ScheduleItemPanel placed in tiles)
                    placed.PositionItem();
                // With two rows scrolled off, the top is (row − 2) × row height.
                Assert.Equal((row - grid.FirstDisplayedScrollingRowIndex) * grid.Rows[0].Height, tile.Top);

                // Stretched there over the booking after it, it keeps its two slots.
                Call(tile, "SizingPanel_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Call(tile, "SizingPanel_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 0, grid.Rows[0].Height, 0));
                Call(tile, "SizingPanel_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, grid.Rows[0].Height, 0));
                // The tile stays two rows tall, so the stretch onto the following booking is
                // refused.
                Assert.Equal(2 * grid.Rows[0].Height, tile.Height);
                book.CloseForm();
            }
        }

        [Fact]
        public void TheDateButtonOpensTheCalendarAndTheBookTurnsToTheChosenDay()
        {
            using (SalonData salon = new SalonData())
            {
                frmAppointmentBook book = Open();
                DataGridView header = Get<DataGridView>(Schedule(book), "dgHeader");
                DateTime tomorrow = DateTime.Today.AddDays(1);
                // The calendar callback picks tomorrow and confirms with Done, which must turn the
                // book to that day.
                WhenShown<frmCalendar>(calendar =>
                {
                    Call(Get<object>(calendar, "CalAppoint"), "SelectDate", tomorrow);
                    Call(calendar, "Done");
                });

                // The click lands in the middle of the header grid's first row header cell, below
                // the column header band when that band is shown.
                int top = header.ColumnHeadersVisible ? header.ColumnHeadersHeight : 0;
                Call(header, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, header.RowHeadersWidth / 2, top + header.Rows[0].Height / 2, 0));

                Assert.Equal(tomorrow, Schedule(book).ScheduleDate);
                book.CloseForm();
            }
        }

        [Fact]
        public void TheBookingMenuIsClosedBeforeTheDialogOfItsItemOpens()
        {
            using (SalonData salon = new SalonData())
            {
                salon.Book(DateTime.Today.AddHours(9));
                frmAppointmentBook book = Open();
                ScheduleItemPanel tile = Tile(book);
                ContextMenuStrip menu = Get<ContextMenuStrip>(tile, "mnuSchedule");
                // The menu is shown at the tile's origin so it is open, as it would be after a
                // user's click, before an item is chosen.
                menu.Show(tile, Point.Empty);
                // Stays null unless the profile opens, and Assert.False then fails on null, so the
                // profile must open with the menu already hidden.
                bool? menuOpen = null;
                WhenShown<frmClientProfile>(profile => { menuOpen = menu.Visible; profile.Close(); });

                Choose(tile, "mnuClient");

                Assert.False(menuOpen);
                book.CloseForm();
            }
        }

        [Fact]
        public void AConfirmedBookingIsSavedAsConfirmed()
        {
            using (SalonData salon = new SalonData())
            {
                salon.Book(DateTime.Today.AddHours(9));
                frmAppointmentBook book = Open();

                Choose(Tile(book), "mnuConfirmed");

                Assert.Equal((int)ScheduleItemStatusEnumeration.Confirmed, Appointment(salon).StatusId);
                book.CloseForm();
            }
        }

        /// <summary>
        /// The checkout is made as the book makes it, with the point of sale left open.
        /// </summary>
        [Fact]
        public void UndoCheckOutTakesTheServiceOffTheSaleAndSendsTheVisitBackToWaiting()
        {
            using (SalonData salon = new SalonData())
            {
                salon.Book(DateTime.Today.AddHours(9));
                Appointment appointment = Appointment(salon);
                // The first stored service is the one the booking made.
                AppointmentService service = (AppointmentService)new AppointmentServiceDA(salon.Session).GetAll()[0];
                AppointmentBL appointments = new AppointmentBL();
                // Puts the appointment on a visit in Waiting status for Carol with Anna.
                appointments.AddAppointmentToVisit(appointment.Id, salon.Carol.Id, WalkinStatus.Waiting, 15, salon.Anna.Id);
                // Adds the service to a sale, so undoing the checkout has a sale line to remove.
                appointments.AddAppointmentToSalesHeader(appointment.Id, salon.Carol.Id, salon.Anna.Id, service.Id);
                new WalkinBL().UpdateVisitStatus(appointment.Id, WalkinStatus.CheckedOut);
                // The visit and the appointment are both set to checked out, matching what the
                // book's own checkout leaves.
                appointments.UpdateAppointmentStatus(appointment.Id, (int)ScheduleItemStatusEnumeration.CheckedOut);
                // Clears today's appointment cache so the book loads the checked-out status just
                // written instead of older data.
                AppointmentCache.InvalidateCache(DateTime.Today);
                frmAppointmentBook book = Open();

                // Queues a Yes answer for the confirmation that undoing the checkout asks.
                SalonData.Answer(MessageButton.Yes);
                Choose(Tile(book), "mnuUndoCheckout");

                // After the undo the appointment is Arrived, the visit is Waiting again and no
                // sale line remains.
                Assert.Equal((int)ScheduleItemStatusEnumeration.Arrived, Appointment(salon).StatusId);
                Assert.Equal((int)WalkinStatus.Waiting, ((Visit)new VisitDA(salon.Session).GetAll()[0]).Status);
                Assert.Empty(new SalesDetailDA(salon.Session).GetAll());
                book.CloseForm();
            }
        }

        [Fact]
        public void AStatusColourStaysOnItsBooking()
        {
            using (SalonData salon = new SalonData())
            {
                salon.Book(DateTime.Today.AddHours(9));
                // Keeps the shared panel theme's colours before the book opens, to check later
                // that the status colour left them alone.
                Theme scheme = GlobalUtils.GetThemeManager().CurrentTheme.GetPanelTheme();
                Color back = scheme.BackColor1, glow = scheme.GlassyGlowColor;
                frmAppointmentBook book = Open();
                ScheduleItemPanel tile = Tile(book);

                Choose(tile, "mnuNoshow");
                // Lets the tile repaint and apply its new status colour.
                Application.DoEvents();

                // The no-show status shows red on the tile's theme.
                Assert.Contains(Color.Red, new[] { tile.Theme.BackColor1, tile.Theme.GlassyGlowColor });
                // The service name label uses the same theme instance as its tile, so it shows the
                // same colour.
                Assert.Same(tile.Theme, Get<Theme>(Get<Control>(tile, "lblServiceName"), "theme"));
                // The shared theme keeps its old colours, so the red is on the tile's own theme
                // and no other booking takes it.
                Assert.Equal(new[] { back, glow }, new[] { scheme.BackColor1, scheme.GlassyGlowColor });
                book.CloseForm();
            }
        }
    }
}
