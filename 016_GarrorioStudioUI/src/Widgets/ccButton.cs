/*
 * A Windows Forms button drawn entirely by ccPainter from a Theme, a WidgetState that mouse events
 * update, a caption and a border type. Each state change invalidates, so OnPaint redraws
 * background, text, border and focus rectangle in that order. With SmartClick on, holding the
 * mouse down repeats Click through a timer until release. Disabling the button saves its theme,
 * and enabling it restores that saved theme.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets;
using System.Drawing;
using Garrorio.Studio.UI.Themes;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccButton : System.Windows.Forms.Button
    {
        private bool transparent;
        string caption;
        protected Color gradientColor1 = Color.FromArgb(250, 250, 254);
        protected Color gradientColor2 = Color.FromArgb(210, 210, 214);
        protected int gradientAngle = 0;

        protected bool a;

        private Color borderColor = Color.DarkBlue;

        object ppanel;
        public WidgetState State
        {
            get { return state; }
            set { state = value; }
        }

        public ccButton()
        {
            InitializeComponent();

            BorderStyle = BorderStyle.None;
            BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            Caption = "Button";
            MouseEnter += new EventHandler(MouseEnterEvent);
            MouseLeave += new EventHandler(MouseLeaveEvent);
            SmartClickTimer.Tick += new EventHandler(SmartClickTimer_Tick);
            new Garrorio.Studio.UI.Widgets.Classes.ToolTipManager(this);
        }

        string toolTipText;
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        void SmartClickTimer_Tick(object sender, EventArgs e)
        {
            // The first tick comes 500 ms after mouse down; from then on ticks repeat every
            // SmartClickInterval. Held for one second with the default 200, Click fires at 500,
            // 700 and 900 ms.
            SmartClickTimer.Interval = SmartClickInterval;
            OnClick(e);
        }

        WidgetState state;
        /// <summary>
        /// This handler changes State only when the theme has hover effects, but OnMouseEnter below
        /// runs it through base.OnMouseEnter and then sets State unconditionally.
        /// </summary>
        private void MouseEnterEvent(object sender, EventArgs e)
        {
            if (Theme.HasHoverEffects)
            {
                State = WidgetState.MouseEnter;
                this.Invalidate();
            }
        }

        private void MouseLeaveEvent(object sender, EventArgs e)
        {
            if (Theme.HasHoverEffects)
            {
                State = WidgetState.MouseLeave;
                this.Invalidate();
            }
        }

        public DrawingType DrawingType
        {
            get { return drawingType; }
            set { drawingType = value; }
        }
        Core.ccPainter painter = new Core.ccPainter();
        private DrawingType drawingType = DrawingType.Simple;

        private int borderWidth = 4;
        private BorderType borderType = BorderType.Style3D;

        public object ParentPanel
        {
            get { return ppanel; }
            set { ppanel = value; }
        }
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
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                this.Invalidate();
            }
        }
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Disabling stores the current theme in ThemeBackup, and re-enabling writes it back to
            // the field directly. A theme assigned while disabled is therefore replaced on enable.
            // An enable before any disable leaves the theme as it is.
            if (Enabled && ThemeBackup != null)
                theme = ThemeBackup;
            if (!Enabled)
                ThemeBackup = theme;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Of the gradient properties only GradientAngle reaches the painter; the colors come
            // from Theme and State.
            painter.PaintBackground(this, e.Graphics, ClientRectangle, Theme, State, GradientAngle);
            // Simple and Style3D draw text the same way; any other DrawingType value paints no
            // caption.
            if (this.DrawingType == Garrorio.Studio.UI.Widgets.DrawingType.Simple)
            {
                painter.DrawText(this, Theme, caption, e, State, TextAlign);
            }
            else if (this.DrawingType == Garrorio.Studio.UI.Widgets.DrawingType.Style3D)
            {
                painter.DrawText(this, Theme, caption, e, State, TextAlign);
            }
            painter.DrawBorder(this, e.Graphics, ClientRectangle, Theme, BorderType, BorderWidth, a);
            DrawFocusRectangle(e.Graphics);
        }

        protected void DrawFocusRectangle(System.Drawing.Graphics g)
        {
            painter.DrawFocusRectangleForButton(this, g, ClientRectangle, Theme);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (SmartClick)
            {
                SmartClickTimer.Interval = 500;
                SmartClickTimer.Start();
            }
            base.OnMouseDown(e);
            // State is set after the base handler so the next paint shows the pressed look;
            // release later sets MouseUp rather than a normal state.
            State = WidgetState.MouseDown;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing the mouse ends any repeat; stopping a timer that is not running has no
            // effect.
            SmartClickTimer.Stop();
            base.OnMouseUp(e);
            State = WidgetState.MouseUp;
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            State = WidgetState.MouseEnter;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            State = WidgetState.MouseLeave;
            this.Invalidate();
        }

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
            set { transparent = value; }
        }

        private System.Windows.Forms.HorizontalAlignment halign = System.Windows.Forms.HorizontalAlignment.Center;
        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get { return halign; }
            set { halign = value; }
        }
        string xtraInfo;
        public string XtraInfo
        {
            get { return xtraInfo; }
            set { xtraInfo = value; }
        }

        [Browsable(false), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Theme Theme
        {
            get { return theme; }
            set
            {
                // Null assignments are ignored, so theme stays non-null from construction on and
                // paint code reads it without checks.
                if (value != null)
                    theme = value;
            }
        }

        Themes.Theme theme = new Themes.DefaultPanelTheme();

        public BorderStyle BorderStyle
        {
            // Always reads FixedSingle and ignores assignments, including the None set in the
            // constructor.
            get { return BorderStyle.FixedSingle; }
            set { }
        }

        bool smartClick;
        public bool SmartClick
        {
            get { return smartClick; }
            set { smartClick = value; }
        }

        /// <summary>
        /// One timer per button, created with it; its Tick handler is wired once in the
        /// constructor.
        /// </summary>
        System.Windows.Forms.Timer SmartClickTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Milliseconds between repeated clicks once the first 500 ms delay has passed.
        /// </summary>
        int smartClickInterval = 200;
        public int SmartClickInterval
        {
            get { return smartClickInterval; }
            set { smartClickInterval = value; }
        }

        Themes.Theme ThemeBackup;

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
