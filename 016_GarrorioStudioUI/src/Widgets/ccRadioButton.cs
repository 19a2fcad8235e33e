/*
 * Radio button that paints itself: a themed background, a checked or unchecked bitmap from
 * RadioButtonResources at the left, and the caption beside it. Caption and Checked changes
 * invalidate, so OnPaint redraws in that order. DrawImage must run before DrawText, because the
 * text position depends on the image rectangle and bitmap it leaves behind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets.Resources;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccRadioButton : RadioButton
    {
        private string toolTipText;
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        private WidgetState state;
        public WidgetState State
        {
            get { return state; }
            set { state = value; }
        }
        string caption;
        public ccRadioButton()
        {
            Caption = "Radio Button";
            InitializeComponent();
            new Garrorio.Studio.UI.Widgets.Classes.ToolTipManager(this);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; this.Invalidate(); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            this.Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBG(e);
            DrawImage(e);
            DrawText(e);
        }

        Bitmap bmp;

        ccPainter painter = new ccPainter();
        Rectangle imagerect = new Rectangle();
        Rectangle textrect = new Rectangle();
        private void DrawImage(PaintEventArgs e)
        {
            bmp = RadioButtonResources.rUnchecked;
            if (Checked)
                bmp = RadioButtonResources.rChecked;
            imagerect.X = this.ClientRectangle.X + 3;
            // Vertically centered with a 3 px left inset: a client height of 24 and a 13 px bitmap
            // give Y = 0 + 11 / 2 = 5.
            imagerect.Y = this.ClientRectangle.Y + (this.ClientRectangle.Height - bmp.Height) / 2;
            imagerect.Width = bmp.Width;
            imagerect.Height = bmp.Height;

            painter.DrawImage(e.Graphics, imagerect, bmp, true);
        }

        private void DrawText(PaintEventArgs e)
        {
            SizeF size = e.Graphics.MeasureString(caption, Font);
            // Text X is client X plus image width plus 5; with a 13 px bitmap drawn at X 3 the
            // text starts at 18, 2 px after the image ends at 16.
            textrect.X = ClientRectangle.X + imagerect.Width + 5;
            // The measured height is truncated before the subtraction and halving.
            textrect.Y = ClientRectangle.Y + (ClientRectangle.Height - (int)size.Height) / 2;
            // Width and Height are filled, but only Location is passed to DrawString, so these two
            // do not limit the drawn text.
            textrect.Width = ClientRectangle.Width - bmp.Width - 4;
            textrect.Height = ClientRectangle.Height;
            // Color comes from theme.ForeColor, not from the control's ForeColor.
            e.Graphics.DrawString(caption, Font, new SolidBrush(theme.ForeColor), textrect.Location);
        }

        public virtual void DrawBG(PaintEventArgs e)
        {
            // Background always uses the Normal state and angle 0, whatever State holds.
            painter.PaintBackground(this, e.Graphics, ClientRectangle, Theme, WidgetState.Normal, 0);
        }
        protected Themes.Theme theme = new Themes.DefaultWorkAreaTheme();

        public Garrorio.Studio.UI.Themes.Theme Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        /// <summary>
        /// Shifts X right and narrows Width by the system radio glyph width from
        /// RadioButtonRenderer, keeping Y and Height.
        /// </summary>
        private Rectangle GetRadioButtonTextRectangle(Control control, Graphics graphics, Rectangle rectangle)
        {
            return new Rectangle
            {
                Y = rectangle.Y,
                Height = rectangle.Height,
                X = rectangle.X + RadioButtonRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal).Width,
                Width = rectangle.Width - RadioButtonRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal).Width
            };
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
