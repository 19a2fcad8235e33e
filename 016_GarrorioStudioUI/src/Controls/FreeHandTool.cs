using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Controls
{
    /// <summary>
    /// Drawing surface for a freehand identifier: dragging with the left mouse button draws black
    /// lines onto a bitmap the size of the control, which GetImage hands out as a copy.
    /// </summary>
    public class FreeHandTool : Control
    {
        private Bitmap bitmap;
        private Point lastPoint;
        private bool drawing;

        public FreeHandTool()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            bitmap = new Bitmap(1, 1);
        }

        /// <summary>
        /// Throws the drawing away; Refresh repaints at once rather than on the next paint.
        /// </summary>
        public void Clear(bool Refresh)
        {
            bitmap = new Bitmap(System.Math.Max(Width, 1), System.Math.Max(Height, 1));
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(BackColor);
            if (Refresh) this.Refresh();
            else Invalidate();
        }

        public Image GetImage()
        {
            return new Bitmap(bitmap);
        }

        /// <summary>
        /// Starts again from a blank surface and draws the image on it at the top left; null only
        /// clears.
        /// </summary>
        public void SetImage(Image image)
        {
            Clear(false);
            if (image == null) return;
            using (Graphics g = Graphics.FromImage(bitmap))
                g.DrawImage(image, 0, 0, image.Width, image.Height);
            Invalidate();
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            Bitmap old = bitmap;
            Clear(false);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.DrawImage(old, 0, 0, old.Width, old.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            drawing = true;
            lastPoint = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!drawing) return;
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Pen pen = new Pen(Color.Black, 3))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawLine(pen, lastPoint, e.Location);
            }
            lastPoint = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            drawing = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            e.Graphics.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);
        }
    }
}
