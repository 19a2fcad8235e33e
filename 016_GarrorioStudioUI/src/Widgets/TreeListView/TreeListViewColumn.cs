using System;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets.TreeListView
{
    /// <summary>
    /// One column of a tree-list view: its header text, the kind of cell it shows and the
    /// alignment of its text. Index is kept by TreeListViewColumnCollecton.
    /// </summary>
    [Serializable]
    public class TreeListViewColumn
    {
        private string text;
        private ColumnType columntype;
        private int width;
        private HorizontalAlignment textAllign = HorizontalAlignment.Left;
        private int index;

        public TreeListViewColumn()
        {
        }

        public TreeListViewColumn(string Text, ColumnType Columntype, int Width)
        {
            this.text = Text;
            this.columntype = Columntype;
            this.width = Width;
        }

        public TreeListViewColumn(string Text, ColumnType Columntype, int Width, HorizontalAlignment TextAllign)
            : this(Text, Columntype, Width)
        {
            this.textAllign = TextAllign;
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public ColumnType Columntype
        {
            get { return columntype; }
            set { columntype = value; }
        }

        /// <summary>
        /// The view shares its width equally between columns, so this is not used for drawing.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public HorizontalAlignment TextAllign
        {
            get { return textAllign; }
            set { textAllign = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }
    }
}
