/*
 * Exercises ccGridView through a helper that builds a grid with a Name text column, an Active
 * check box column and at least four rows, filled by RefreshRows. The tests check padding rows,
 * ids kept in row tags, refused input, the events clicks raise, how checked widgets draw and how
 * cell edits are applied. Clicks reach the grid's non-public CellClickEvent method by reflection,
 * so no form has to be shown.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Exceptions;
using Garrorio.Studio.UI.Widgets;
using Xunit;

namespace Garrorio.Studio.Tests.UI
{
    [Collection("UI")]
    public class GridViewTests
    {
        public class Item
        {
            public int? Id { get; set; }
            public string Name { get; set; }
            public bool Active { get; set; }
        }

        private static ccGridView Grid(params object[] items)
        {
            ccGridView grid = new ccGridView();
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Name" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Active", HeaderText = "Active" });
            grid.MinimumRows = 4;
            grid.RefreshRows(new ArrayList(items));
            return grid;
        }

        /// <summary>
        /// Runs the grid's CellClick handler as a click on the cell would.
        /// </summary>
        private static void Click(ccGridView grid, int column, int row)
        {
            // If the method is renamed, GetMethod returns null and Invoke throws
            // NullReferenceException. The grid is passed as its own sender, and column -1 stands
            // for the row header cell.
            typeof(ccGridView).GetMethod("CellClickEvent", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { grid, new DataGridViewCellEventArgs(column, row) });
        }

        [Fact]
        public void RowsShowTheEntitiesWithTheirIdsAndPadToTheMinimum()
        {
            ccGridView grid = Grid(new Item { Id = 7, Name = "Cut" }, new Item { Id = 9, Name = "Dye", Active = true });

            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("Dye", grid.Rows[1].Cells[0].Value);
            Assert.Equal(true, grid.Rows[1].Cells[1].Value);
            // Entity rows keep the entity's Id in their Tag, while the two padding rows keep null.
            Assert.Equal(new object[] { 7, 9, null, null }, new[] { grid.Rows[0].Tag, grid.Rows[1].Tag, grid.Rows[2].Tag, grid.Rows[3].Tag });
        }

        [Fact]
        public void AFullListStillGetsOneEmptyRowUnlessNoneIsWanted()
        {
            Item[] items = { new Item { Id = 1 }, new Item { Id = 2 }, new Item { Id = 3 }, new Item { Id = 4 } };
            // Four entities already meet MinimumRows 4, yet one extra empty row is added by
            // default, giving five.
            Assert.Equal(5, Grid(items).Rows.Count);

            ccGridView grid = Grid();
            // The flag is set before the refresh it should affect, and four entities then give
            // exactly four rows.
            grid.EmptyRowRequired = false;
            grid.RefreshRows(new ArrayList(items));
            Assert.Equal(4, grid.Rows.Count);
        }

        [Fact]
        public void AnEntityWithoutIdAndADataSourceAreRejected()
        {
            Assert.Throws<IdColumnInvalidException>(() => Grid(new Item { Name = "no id" }));
            Assert.Throws<NotToSetDataSourceException>(() => new ccGridView().DataSource = new ArrayList());
        }

        [Fact]
        public void ClicksRaiseDeleteEntityAndEmptyRowEvents()
        {
            Item dye = new Item { Id = 9, Name = "Dye" };
            ccGridView grid = Grid(new Item { Id = 7, Name = "Cut" }, dye);
            object deleted = null, selected = null;
            int emptyRow = -1;
            grid.OnDeleteRow += (s, e) => deleted = e.Entity;
            grid.OnSelectRowEntity += (s, e) => selected = e.Entity;
            grid.OnSelectEmptyRow += (s, e) => emptyRow = e.RowIndex;

            // A row-header click on entity row 1 raises OnDeleteRow with that row's entity and
            // raises no selection event.
            Click(grid, -1, 1);
            Assert.Same(dye, deleted);
            Assert.Null(selected);

            Click(grid, 0, 1);
            Assert.Same(dye, selected);

            // Row 3 is a padding row, so only its index is reported, through OnSelectEmptyRow.
            Click(grid, 0, 3);
            Assert.Equal(3, emptyRow);

            grid.GridMode = GridMode.View;
            // This is reset first so that the value left by the earlier click cannot pass the
            // View-mode check.
            deleted = null;
            Click(grid, -1, 1);
            Assert.Null(deleted);
        }

        private static string Drawn(ButtonBase box, bool on)
        {
            // ButtonBase has no Checked property, so it is set by reflection on the concrete
            // widget's type.
            box.GetType().GetProperty("Checked").SetValue(box, on, null);
            box.Size = new Size(80, 24);
            using (Bitmap bitmap = new Bitmap(80, 24))
            {
                box.DrawToBitmap(bitmap, new Rectangle(0, 0, 80, 24));
                // All 80 × 24 = 1920 pixels are read row by row (index 81 maps to x 1, y 1) and
                // joined, so two drawings compare equal only if every pixel matches.
                return string.Join(",", Enumerable.Range(0, 80 * 24).Select(i => bitmap.GetPixel(i % 80, i / 80).ToArgb()));
            }
        }

        /// <summary>
        /// A ticked box and a chosen radio button (drawn from the grid's and the radio button's
        /// images) look otherwise than unticked ones.
        /// </summary>
        [Fact]
        public void CheckedBoxesAndRadioButtonsDrawOtherwiseThanUnchecked()
        {
            Assert.NotEqual(Drawn(new ccCheckBox(), false), Drawn(new ccCheckBox(), true));
            Assert.NotEqual(Drawn(new ccRadioButton(), false), Drawn(new ccRadioButton(), true));
        }

        [Fact]
        public void AnEditLeftToTheHandlerRefreshesTheRowAndABooleanEditorTogglesTheEntity()
        {
            Item cut = new Item { Id = 7, Name = "Cut" };
            ccGridView grid = Grid(cut);
            OnEntityModifiedEventArgs modified = null;
            grid.OnEntityModified += (s, e) => modified = e;
            grid.OnEditCell += (s, e) => { ((Item)e.Entity).Name = "Trim"; e.RefreshRow = true; };
            // Column 0 cancels the built-in editor and leaves the change to OnEditCell, while the
            // other columns get a Boolean editor.
            grid.OnCanEditCell += (s, e) => { e.Cancel = e.ColumnIndex == 0; e.EditorType = InputType.Boolean; };

            // The edit handler renamed the entity and set RefreshRow, so the row shows the new
            // name, and no OnEntityModified is raised for a handler edit.
            Click(grid, 0, 0);
            Assert.Equal("Trim", grid.Rows[0].Cells[0].Value);
            Assert.Null(modified);

            Click(grid, 1, 0);
            // The Boolean editor flips Active from false to true on the entity, updates the cell
            // and reports the entity and column 1 through OnEntityModified.
            Assert.True(cut.Active);
            Assert.Equal(true, grid.Rows[0].Cells[1].Value);
            Assert.Same(cut, modified.Entity);
            Assert.Equal(1, modified.ColumnIndex);
        }
    }
}
