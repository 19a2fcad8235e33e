/*
 * Carries a row index, a column index and an entity object as plain settable values, with no
 * validation or change notification.
 */
namespace Garrorio.Studio.UI.Widgets
{
    public class OnEntityModifiedEventArgs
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

        object entity;
        public object Entity
        {
            get { return entity; }
            set { entity = value; }
        }
    }
}
