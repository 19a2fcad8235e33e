/*
 * Carries the row index, column index and entity of a selected row. Each property only stores its
 * field, with no range checks, so unset indexes stay zero.
 */
namespace Garrorio.Studio.UI.Widgets
{
    public class OnSelectEntityRowEventArgs
    {
        private int rowIndex;
        private int colIndex;
        private object entity;
        public int RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }
        public int ColumnIndex
        {
            get { return colIndex; }
            set { colIndex = value; }
        }
        public object Entity
        {
            get { return entity; }
            set { entity = value; }
        }
    }
}
