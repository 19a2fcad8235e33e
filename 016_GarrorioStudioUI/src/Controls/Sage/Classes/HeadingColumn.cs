using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    /// <summary>
    /// A column of the consolidation grid: its caption in the column row, its width and alignment,
    /// the kind of control its cells use and the kind of data they hold.
    /// </summary>
    public class HeadingColumn : BaseColumn
    {
        private string caption;
        private string tooltipText;
        private int width;
        private ColumnUITypeEnumeration columnType;
        private ColumnDataTypeEnumeration columnDataType;
        private ContentAlignment alignment;

        public HeadingColumn(string Caption, int Width, ColumnUITypeEnumeration ColumnType, ContentAlignment Alignment)
        {
            this.caption = Caption;
            this.width = Width;
            this.columnType = ColumnType;
            this.alignment = Alignment;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public string TooltipText
        {
            get { return tooltipText; }
            set { tooltipText = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public ColumnUITypeEnumeration ColumnType
        {
            get { return columnType; }
            set { columnType = value; }
        }

        public ColumnDataTypeEnumeration ColumnDataType
        {
            get { return columnDataType; }
            set { columnDataType = value; }
        }

        public ContentAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        /// <summary>
        /// A caption panel as wide as the column and as high as a grid row.
        /// </summary>
        public override Control GetControl()
        {
            ccGradientPanel panel = new ccGradientPanel();
            panel.Caption = caption;
            panel.ToolTipText = tooltipText;
            panel.Width = width;
            panel.Height = SageConsolidationControl.DefaultRowHeight;
            panel.BorderType = BorderType.Simple;
            panel.Font = new Font("Verdana", 10, FontStyle.Bold);
            panel.TextAlign = UIUtils.GetHorizontalAlignment(alignment);
            return panel;
        }
    }
}
