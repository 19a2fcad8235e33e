using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Employees.Rosters;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Controls.RosterMVC;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;
using Xunit;
using static Garrorio.Studio.Tests.Modules.ModulesTestHost;

namespace Garrorio.Studio.Tests.Modules
{
    public class RosterLayoutTests
    {
        /// <summary>
        /// The text, measured in the control's own font, must fit the control's whole width and
        /// height; no padding is allowed for.
        /// </summary>
        private static void Fits(string text, Control control)
        {
            Size size = TextRenderer.MeasureText(text, control.Font);
            Assert.True(size.Width <= control.Width && size.Height <= control.Height, text + " " + size + " in " + control.Size);
        }

        [Fact]
        public void TheRosterHasRoomForAStylistsNameADateAndAShift()
        {
            using (ModulesTestHost host = new ModulesTestHost())
            using (frmRoster frm = new frmRoster())
            {
                // The only employee, so the first cell panel shows Annabel.
                new EmployeeDA(host.Session).Insert(new Employee { FirstName = "Annabel", LastName = "Stone", Alias = "Annabel", Active = true, Position = 1, PIN = "4321" });
                frm.Execute();
                CellPanel cell = Get<RosterView>(frm, "rosterView").CellPanels[0];
                Control name = Get<Control>(cell.EmployeeHeaderPanel, "captionPanel");

                Fits("Annabel", name);
                // The picture box must end above the name caption, so the two never overlap.
                Assert.True(Get<Control>(cell.EmployeeHeaderPanel, "pbox").Bottom <= name.Top);
                Fits(cell.DayHeaderPanel.Panel.Caption, cell.DayHeaderPanel.Panel);
                // A full day's shift text must fit on the shift button.
                Fits("09:00 - 18:00", cell.Button);
            }
        }
    }
}
