/*
 * Carries the row and column of an edited cell and its bound entity, plus a RefreshRow flag a
 * handler can set.
 */
namespace Garrorio.Studio.UI.Widgets
{
    public class OnEditCellEventArgs
    {
        private int rowIndex;
        private int colIndex;
        private object entity;
        private bool updateRow;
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
        /// <summary>
        /// RefreshRow only reads and writes the field updateRow; no logic sits behind it.
        /// </summary>
        public bool RefreshRow
        {
            get { return updateRow; }
            set { updateRow = value; }
        }
    }
}
