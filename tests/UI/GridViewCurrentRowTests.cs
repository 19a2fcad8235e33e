using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    [Collection("UI")]
    public class GridViewCurrentRowTests
    {
        /// <summary>
        /// As the working hours of the salon settings: the first column hidden, rows filled before
        /// the grid is shown, and a row's click handler editing the selected row.
        /// </summary>
        [Fact]
        public void TheFirstRowIsCurrentAfterARefreshAndAClickedRowIsSelectedForItsHandlers()
        {
            ccGridView grid = new ccGridView();
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Id", Visible = false });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name" });
            grid.RefreshRows(new ArrayList { new GridViewTests.Item { Id = 1, Name = "Sunday" }, new GridViewTests.Item { Id = 2, Name = "Monday" } });

            Assert.Equal(0, grid.CurrentCell.RowIndex);
            Assert.Equal(1, grid.GetSelectedRowItem());

            object edited = null;
            grid.OnSelectRowEntity += (s, e) => edited = grid.GetSelectedRowItem();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 1) });
            Assert.Equal(2, edited);
        }
    }
}
