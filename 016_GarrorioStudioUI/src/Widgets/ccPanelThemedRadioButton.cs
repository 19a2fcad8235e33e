/*
 * Draws a radio button itself instead of using the system look: first the themed background, then
 * a checked or unchecked bitmap from the resources, then the caption in the theme's text colour.
 * Painting runs in that fixed order because DrawText reads the image rectangle and bitmap that
 * DrawImage has just set. Changes to the caption or the checked state invalidate the control so it
 * repaints. The theme defaults to DefaultPanelTheme.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using System.Drawing;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets.Resources;
using Garrorio.Studio.UI.Widgets.Classes;

namespace Garrorio.Studio.UI.Widgets
{
    public partial class ccPanelThemedRadioButton : RadioButton
    {
        #region Fields
        private string toolTipText;
        private WidgetState state;
        private string caption;
        /// <summary>
        /// bmp and the two rectangles are reused from one paint to the next and hold the last
        /// painted layout.
        /// </summary>
        Bitmap bmp;
        ccPainter painter = new ccPainter();
        Rectangle imagerect = new Rectangle();
        Rectangle textrect = new Rectangle();
        protected Theme theme = new DefaultPanelTheme();

        #endregion

        public ccPanelThemedRadioButton()
        {
            Caption = "Radio Button";
            InitializeComponent();
            // The tool tip manager is created with this control and not kept in a field.
            new ToolTipManager(this);
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        public WidgetState State
        {
            get { return state; }
            set { state = value; }
        }

        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
                Invalidate();
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base painting is skipped, so these three steps produce the whole appearance.
            DrawBG(e);
            DrawImage(e);
            DrawText(e);
        }

        private void DrawImage(PaintEventArgs e)
        {
            bmp = RadioButtonResources.rUnchecked;
            if (Checked)
                bmp = RadioButtonResources.rChecked;
            // The glyph sits 3 pixels from the left and is centred vertically: in a control 24
            // pixels high, a 16-pixel bitmap gets Y = 4.
            imagerect.X = ClientRectangle.X + 3;
            imagerect.Y = ClientRectangle.Y + (ClientRectangle.Height - bmp.Height) / 2;
            imagerect.Width = bmp.Width;
            imagerect.Height = bmp.Height;
            painter.DrawImage(e.Graphics, imagerect, bmp, true);
        }

        private void DrawText(PaintEventArgs e)
        {
            SizeF strSize = e.Graphics.MeasureString(caption, Font);

            // Text starts 5 pixels after the glyph and is centred on its measured height. For
            // example, a glyph 13 wide puts the text at X = 18, and a caption 15 high in a control
            // 24 high gets Y = 4 through integer division.
            textrect.X = ClientRectangle.X + imagerect.Width + 5;
            textrect.Y = ClientRectangle.Y + (ClientRectangle.Height - (int)strSize.Height) / 2;
            textrect.Width = ClientRectangle.Width - bmp.Width - 4;
            textrect.Height = ClientRectangle.Height;
            // Only the top-left corner of textrect is used, so the text is not wrapped to its
            // width.
            e.Graphics.DrawString(caption, Font, new SolidBrush(theme.ForeColor), textrect.Location);
        }

        public virtual void DrawBG(PaintEventArgs e)
        {
            // Always paints with WidgetState.Normal, whatever State holds; because the method is
            // virtual, subclasses can replace the background.
            painter.PaintBackground(this, e.Graphics, this.ClientRectangle, Theme, WidgetState.Normal, 0);
        }

        public Theme Theme
        {
            get { return theme; }
            set { theme = value; }
        }

        private Rectangle GetRadioButtonTextRectangle(Control control, Graphics graphics, Rectangle rectangle)
        {
            // Create a rectangle for the text by shifting the bounding box so that it starts to the right of the radio button. 
            // Also, shorten it by the size of the radio button to accommodate the spacing between the radio button and the text.
            Rectangle itemRectWithText = new Rectangle
                    {
                        Y = rectangle.Y,
                        Height = rectangle.Height,
                        X = rectangle.X + RadioButtonRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal).Width,
                        Width = rectangle.Width - RadioButtonRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal).Width
                    };
            return itemRectWithText;
        }
    }
}
