/*
 * Base panel for the widget set: it paints a themed background, a border chosen by BorderType and
 * a single-line caption, all through ccPainter and the current Theme. Setters store their value
 * and invalidate so the next paint reflects it. Setting Caption calls the virtual CaptionChanged
 * hook before the repaint, which subclasses such as ccBar use to move the caption elsewhere.
 * EnsureCaption writes the field without that hook and pumps messages so the new text shows at
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccGradientPanel : System.Windows.Forms.Panel
    {
        protected string caption = "ccGradientPanel";
        protected Color gradientColor1 = Color.FromArgb(250, 250, 254);
        protected Color gradientColor2 = Color.FromArgb(210, 210, 214);
        protected int gradientAngle = 0;

        private bool transparent;
        public ccGradientPanel()
        {
            // Double buffering, all painting in WM_PAINT and user painting let OnPaint draw every
            // pixel without a separate erase pass, avoiding flicker on the frequent Invalidate
            // calls.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            InitializeComponent();

            // Set after InitializeComponent, so every panel starts with 10 pt bold Verdana, which
            // DrawText both measures and draws with.
            this.Font = new Font("Verdana", 10, FontStyle.Bold, GraphicsUnit.Point);

            new Garrorio.Studio.UI.Widgets.Classes.ToolTipManager(this);
        }

        string toolTipText;
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        private int borderWidth = 4;
        private BorderType borderType = BorderType.Style3D;
        public BorderType BorderType
        {
            get { return borderType; }
            set 
            {
                borderType = value;
                this.Invalidate();
            }
        }
        public int BorderWidth
        {
            get { return borderWidth; }
            set 
            {
                borderWidth = value; 
                this.Invalidate(); 
            }
        }

        public bool Transparent
        {
            get { return transparent; }
            set { transparent = value; this.Invalidate(); }
        }

        private System.Windows.Forms.HorizontalAlignment halign = System.Windows.Forms.HorizontalAlignment.Center;
        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get { return halign; }
            set { halign = value; this.Invalidate(); }
        }

        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual Theme Theme
        {
            get { return theme; }
            set
            {
                if (value != null)
                    theme = value;
            }
        }

        protected Garrorio.Studio.UI.Widgets.Core.ccPainter painter = new Garrorio.Studio.UI.Widgets.Core.ccPainter();
        protected Themes.Theme theme = new Themes.DefaultPanelTheme();

        public int GradientAngle
        {
            get { return gradientAngle; }
            set { gradientAngle = value; this.Invalidate(); }
        }
        public Color GradientColor1
        {
            get { return gradientColor1; }
            set { gradientColor1 = value; this.Invalidate(); }
        }
        public Color GradientColor2
        {
            get { return gradientColor2; }
            set { gradientColor2 = value; this.Invalidate(); }
        }

        string xtraInfo;
        public string InternalCaption;
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                CaptionChanged();
                this.Invalidate();
            }
        }

        public string XtraInfo
        {
            get { return xtraInfo; }
            set { xtraInfo = value; }
        }

        /// <summary>
        /// Called from the Caption setter after the field is stored and before the repaint; the
        /// base does nothing.
        /// </summary>
        protected virtual void CaptionChanged()
        {
            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBackground(e);
            DrawText(e);
        }

        protected virtual void DrawBackground(PaintEventArgs e)
        {
            // The angle comes from Theme.GradientAngle, not this panel's GradientAngle property,
            // and the state is always Normal.
            painter.PaintBackground(this, e.Graphics, ClientRectangle, Theme, WidgetState.Normal, Theme.GradientAngle);
            DrawBorder(e);
        }

        protected void DrawBorder(PaintEventArgs e)
        {
            // BorderType.None and any unlisted value leave the edge undrawn; Style3D passes
            // BackColor2, then BackColor1, with BorderWidth.
            if (this.BorderType == Garrorio.Studio.UI.Widgets.BorderType.Simple)
            {
                painter.DrawSimpleBorder(this, theme, e, false);
            }
            else if (this.BorderType == Garrorio.Studio.UI.Widgets.BorderType.Style3D)
            {
                painter.DrawStyle3DBorder(this, e, theme.BackColor2, theme.BackColor1, this.BorderWidth, false);
            }
            else if (this.BorderType == Garrorio.Studio.UI.Widgets.BorderType.DoubleLined)
            {
                painter.DrawDoubleLinedBorder(this, e, theme.BorderColor);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            this.Invalidate();
        }

        protected virtual void DrawText(PaintEventArgs e)
        {
            // Text color comes from Theme.ForeColor; the control's own ForeColor is not used here,
            // though changing it repaints.
            Brush fontBrush = new SolidBrush(Theme.ForeColor);
            SizeF size;

            size = e.Graphics.MeasureString(caption, this.Font);
            // The cast applies before the division, so centering uses integer math. Width 200 and
            // a caption 81.5 wide give (int)118.5 = 118, then x = 59. Left puts the text at 5,
            // Right at 118 - 5 = 113.
            int x = (int)(Width - size.Width) / 2;
            if (TextAlign == System.Windows.Forms.HorizontalAlignment.Left)
                x = 5;
            else if (TextAlign == System.Windows.Forms.HorizontalAlignment.Right)
                x = (int)(Width - size.Width) - 5;
            int y = (int)(Height - size.Height) / 2;
            // One pixel below the computed vertical center.
            y++;
            e.Graphics.DrawString(caption, this.Font, fontBrush, x, y);
        }

        public void EnsureCaption(string caption)
        {
            // Writes the field directly and skips CaptionChanged, so in ccBar this text is drawn
            // on the panel itself rather than moved to the header.
            this.caption = caption;
            this.Invalidate();
            // DoEvents processes queued messages, including the paint just requested, so the
            // caption appears before the caller continues; any other pending input handlers run
            // here too.
            System.Windows.Forms.Application.DoEvents();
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
