/*
 * Panel that paints its own caption. On each Paint it draws a shaded border and then the caption
 * text, centred in the client area with the stored font and colour. The properties only store
 * values and do not invalidate, so a changed caption shows on the next repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Widgets {
    public class ccHeaderPanel : Panel {
        public string Caption {
            set { _Caption = value; }
            get { return _Caption; }
        }
        public Font CaptionFont {
            set { _CaptionFont = value; }
        }
        public int PanleBorder {
            set { _Border = value; }
            get { return _Border; }
        }

        Color _ForeColor;
        public Color CaptionForeColor {
            get {
                    return _ForeColor;
            }
            set {
                    _ForeColor = value;
            }
        }

        private IContainer components = null;

        string _Caption = "";
        /// <summary>
        /// Default caption font; CaptionFont replaces it but offers no getter.
        /// </summary>
        Font _CaptionFont = new Font("Verdana", 9.75f, FontStyle.Bold,
                         GraphicsUnit.Point, ((byte)(0)));
        int _Border = 0;

        public ccHeaderPanel() {
            InitializeComponent();
        }
        public ccHeaderPanel(IContainer container) {
            // Registers with the container first so it is disposed along with it.
            container.Add(this);
            InitializeComponent();
        }

        private void ccHeaderPanel_Paint(object sender, PaintEventArgs e) {
            ccPainter p = new ccPainter();
            // The border is drawn before the text so the caption stays on top.
            p.DrawShadedBorder(this, e, 5);
            p.DrawAlignedText(ClientRectangle,e.Graphics, Caption, HorizontalAlignment.Center, _CaptionFont, _ForeColor);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ccHeaderPanel
            // 
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ccHeaderPanel_Paint);
            this.ResumeLayout(false);

        }
    }
}
