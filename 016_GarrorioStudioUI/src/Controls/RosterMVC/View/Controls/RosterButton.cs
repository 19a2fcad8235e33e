/*
 * Paints one roster cell from its CellInfo, or as a plain ccButton when none is set. Assigning
 * CellInfo repaints at once. The highlight frame is asked of the IHighlightInfo on every paint, so
 * setting CellInfoIntf alone does not repaint the cell.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;
using Garrorio.Studio.UI.Controls.RosterMVC.View.Interfaces;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Controls
{
    /// <summary>
    /// One cell of the roster grid. Without CellInfo it paints as a ccButton; with it, the cell's
    /// colours and text, a marker when it has notes, and a frame when the view reports it
    /// selected, copied or pasted.
    /// </summary>
    public class RosterButton : ccButton
    {
        private int id;
        private CellInfo cellInfo;
        private IHighlightInfo cellInfoIntf;
        private Garrorio.Studio.UI.Widgets.Core.ccPainter painter = new Garrorio.Studio.UI.Widgets.Core.ccPainter();

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public CellInfo CellInfo
        {
            get { return cellInfo; }
            set { cellInfo = value; Invalidate(); }
        }

        public IHighlightInfo CellInfoIntf
        {
            get { return cellInfoIntf; }
            set { cellInfoIntf = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (cellInfo == null)
            {
                base.OnPaint(e);
                return;
            }

            // Disabled cells show light grey instead of their own back colour, but keep their text
            // colour.
            Color back = cellInfo.Enabled ? cellInfo.BackColor : Color.LightGray;
            painter.PaintNormal(e.Graphics, ClientRectangle, back);
            painter.DrawAlignedText(ClientRectangle, e.Graphics, cellInfo.Text ?? string.Empty, HorizontalAlignment.Center, Font, cellInfo.TextColor);
            // Red notes marker in the top right corner, 8 pixels along each edge; for a 60-wide
            // cell its corners are (52,0), (60,0) and (60,8).
            if (cellInfo.HasNotes)
                e.Graphics.FillPolygon(Brushes.Red, new Point[] { new Point(Width - 8, 0), new Point(Width, 0), new Point(Width, 8) });

            Pen pen = new Pen(Color.WhiteSmoke);
            // The checks run in order, so a cell that is both selected and copied gets only the
            // solid 3-pixel navy frame. With no interface, or none of the three states, the thin
            // white smoke frame stays.
            if (cellInfoIntf != null)
            {
                if (cellInfoIntf.IsSelected(cellInfo)) pen = new Pen(Color.Navy, 3);
                else if (cellInfoIntf.IsCopied(cellInfo)) { pen = new Pen(Color.Navy, 2); pen.DashStyle = DashStyle.Dash; }
                else if (cellInfoIntf.IsPasted(cellInfo)) pen = new Pen(Color.Green, 2);
            }
            // The frame is inset by one pixel; for a 40-high cell it spans y 1 to 38.
            e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }
}
