/*
 * Holds one roster grid cell: a RosterButton sized at construction with an empty caption, plus the
 * cell's id, its row and column indices, and references to an EmployeeHeader and a DateHeader
 * panel.
 */
using Garrorio.Studio.UI.Controls.RosterMVC.View.Controls;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Classes
{
    public class CellPanel
    {
        private RosterButton button;
        private int id;
        public EmployeeHeader EmployeeHeaderPanel;
        public DateHeader DayHeaderPanel;
        private int rowIndex;
        private int columnIndex;

        public RosterButton Button
        {
            get { return button; }
            set { button = value; }
        }

        /// <summary>
        /// Width and Height are copied onto the new button, and its caption starts empty.
        /// </summary>
        public CellPanel(int Width, int Height)
        {
            button = new RosterButton();
            button.Width = Width;
            button.Height = Height;
            button.Caption = string.Empty;
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Row and column indices stay zero until assigned.
        /// </summary>
        public int RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public int ColumnIndex
        {
            get { return columnIndex; }
            set { columnIndex = value; }
        }

    }
}
