namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Passed to handlers when the delete icon of an entity row is clicked.
    /// </summary>
    public class OnDeleteRowEventArgs
    {
        private int rowIndex;
        private int colIndex;
        private object entity;
        private bool cancel = false;

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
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
