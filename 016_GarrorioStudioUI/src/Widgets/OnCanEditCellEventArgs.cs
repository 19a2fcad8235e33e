/*
 * Holds a grid cell's row and column indexes, its entity and its editor input type, plus a Cancel
 * flag, for an event that asks whether that cell may be edited.
 */
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.UI.Widgets
{
    public class OnCanEditCellEventArgs { 
        private int rowIndex;
        private int colIndex;
        private InputType editorType;
        private object entity;
        /// <summary>
        /// Cancel starts false, so it reads false unless a handler sets it.
        /// </summary>
        private bool cancel = false;

        public InputType EditorType {
            get { return editorType; }
            set { editorType = value; }
        }
        
        public bool Cancel{
          get{
             return cancel;  
          }
          set {
             cancel = value;
          }
        }

        public int RowIndex {
            get {
                return this.rowIndex;
            }
            set {
                this.rowIndex = value;
            }
        }

        public int ColumnIndex {
            get {
                return this.colIndex;
            }
            set {
                this.colIndex = value;
            }
        }

        public object Entity {
            get {
                return this.entity;
            }
            set {
                this.entity = value;
            }
        }
    }
}
