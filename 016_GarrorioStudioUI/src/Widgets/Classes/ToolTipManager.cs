/*
 * Shows an owner-drawn tooltip while a control is held down with the mouse. A press reads the
 * control's ToolTipText property and starts a half-second timer. If the button is still down when
 * the timer fires, the tip appears just below and right of the press point, sized to its text and
 * painted with a gradient and border. Releasing the button stops the timer and hides the tip, so a
 * quick click shows nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Garrorio.Studio.UI.Widgets.Core;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Widgets.Classes {
    public class ToolTipManager {

        private Control control = null;
        private Graphics graphics = null;
        private ToolTip tooltip = new ToolTip();
        private Timer timer = new Timer();
        private string ToolTipText = null;
        private Point point;
        private Font font = new Font("Verdana", 10, FontStyle.Bold);
        private ccPainter painter = new ccPainter();

        public ToolTipManager(Control control) {

            this.control = control;
            control.MouseDown += new MouseEventHandler(OnMouseDown);
            control.MouseUp += new MouseEventHandler(OnMouseUp);

            timer.Interval = 500;
            timer.Tick += new EventHandler(OnTimerTicked);

            // OwnerDraw makes the tooltip raise Draw, so OnDraw paints it instead of the system
            // style.
            tooltip.OwnerDraw = true;
            tooltip.Draw += new DrawToolTipEventHandler(OnDraw);
            tooltip.Popup += new PopupEventHandler(OnPopup);
        }

        void OnPopup(object sender, PopupEventArgs e) {

            // Measured with the same bold font OnDraw uses, so the popup fits the painted text.
            // The Graphics is created from the control once and then reused.
            SizeF size = GetGraphics().MeasureString(ToolTipText, font);
            e.ToolTipSize = new Size((int)size.Width,(int)size.Height);
        }

        private Graphics GetGraphics() {
            if (graphics == null)
                graphics = control.CreateGraphics();
            return graphics;
        }

        void OnDraw(object sender, DrawToolTipEventArgs e) {

            painter.PaintGradient(e.Graphics, e.Bounds, System.Drawing.Color.White, 
                System.Drawing.Color.LightPink, 90);
            painter.DrawText(e.Graphics, e.Bounds, " " + e.ToolTipText, font, 
                System.Drawing.Color.DarkBlue);
            painter.DrawSimpleBorder(e.Graphics,e.Bounds, false);
        }

        void OnTimerTicked(object sender, EventArgs e) {

            // Disabling the timer first makes it fire only once per press.
            timer.Enabled = false;
            tooltip.Show(ToolTipText, control, point);
        }

        void OnMouseDown(object sender, MouseEventArgs e) {

            ToolTipText = null;
            // When the control has no ToolTipText value, the timer stays off and nothing is shown.
            object value = GeneralUtils.GetPropertyValue(control, "ToolTipText");
            if (value != null) {
                ToolTipText = value.ToString();
                timer.Enabled = true;
                point = e.Location;
                AdjustPoint();
            }
        }

        private void AdjustPoint() {
            // Offsets the point 12 right and 14 down, so a press at (30, 40) shows the tip at (42,
            // 54).
            point.X += 12;
            point.Y += 14;
        }

        void OnMouseUp(object sender, MouseEventArgs e) {

            timer.Enabled = false;
            // Hiding is skipped once the control has been disposed.
            if (!control.IsDisposed)
                tooltip.Hide(control);
        }
    }
}
