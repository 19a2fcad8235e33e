/*
 * Carries the row and column index of an empty row that was selected; the class does not derive
 * from EventArgs.
 */
namespace Garrorio.Studio.UI.Widgets
{
    public class OnSelectEmptyRowEventArgs
    {
        int rowIndex;

        public int RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }
        int colIndex;

        public int ColumnIndex
        {
            get { return colIndex; }
            set { colIndex = value; }
        }
    }
}
