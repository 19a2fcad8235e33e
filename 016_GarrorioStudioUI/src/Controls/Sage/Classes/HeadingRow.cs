/*
 * Builds a group caption for the consolidation grid as a bold, borderless panel of the grid's
 * default row height. It sets no RowData, so BaseRow.GetAmountData gives 0 unless RowData is
 * assigned elsewhere.
 */
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Controls.Sage.Classes
{
    /// <summary>
    /// A caption row that heads a group of rows; it holds no amounts.
    /// </summary>
    public class HeadingRow : BaseRow
    {
        private string caption;

        public HeadingRow(string Caption)
        {
            this.caption = Caption;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// Sets only the height, not the width.
        /// </summary>
        public override Control GetControl()
        {
            ccGradientPanel panel = new ccGradientPanel();
            // The leading space keeps the left-aligned caption off the panel's edge.
            panel.Caption = " " + caption;
            panel.TextAlign = HorizontalAlignment.Left;
            panel.BorderType = BorderType.None;
            panel.Height = SageConsolidationControl.DefaultRowHeight;
            panel.Font = new Font("Verdana", 10, FontStyle.Bold);
            return panel;
        }
    }
}
