/*
 * Captures a client identifier either as a freehand drawing or as typed text. Two radio buttons in
 * the header panel switch between the modes. Checking either radio button clears both the drawing
 * and the text, records the mode in ClientIdentifierType and calls SetControls to show only the
 * matching input. The Clear button empties only the input of the current mode. SetIdentifier
 * checks the radio button before writing the image or name, because the radio handlers wipe both
 * inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Themes;
using CustomHeader;

namespace Garrorio.Studio.UI.Controls
{
    public class ClientIdentifier : UserControl
    {
        public enum IdentifierType
        {
            FreeHand,
            Keyboard
        }

        private ccGradientPanel pnlHead;
        private ccImageButton ccImageButton1;
        private ccPanelThemedRadioButton rdoFreehand;
        private ccPanelThemedRadioButton rdokeyBoard;
        private FreeHandTool FreeHand;
        private ccTextBox txtClientIdentifier;
        private IdentifierType _ClientIdentifierType;
        private System.ComponentModel.IContainer components = null;

        public ClientIdentifier()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // This replaces the Font scaling mode set in InitializeComponent, so the control keeps
            // its laid-out pixel sizes.
            this.AutoScaleMode = AutoScaleMode.None;
            this.rdoFreehand.Checked = true;
            // The mode is also assigned directly here. This assignment alone does not change which
            // input is visible; only SetControls, called from the radio handlers, does that.
            ClientIdentifierType = IdentifierType.FreeHand;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientIdentifier));
            this.ccImageButton1 = new ccImageButton();
            this.pnlHead = new ccGradientPanel();
            this.rdokeyBoard = new ccPanelThemedRadioButton();
            this.rdoFreehand = new ccPanelThemedRadioButton();
            this.FreeHand = new FreeHandTool();
            this.txtClientIdentifier = new ccTextBox();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // ccImageButton1
            // 
            this.ccImageButton1.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccImageButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccImageButton1.BorderType = BorderType.Style3D;
            this.ccImageButton1.BorderWidth = 4;
            this.ccImageButton1.Caption = "Clear";
            this.ccImageButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ccImageButton1.DrawingType = DrawingType.Simple;
            this.ccImageButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccImageButton1.GradientAngle = 0;
            this.ccImageButton1.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.ccImageButton1.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.ccImageButton1.Image = global::Garrorio.Studio.UI.Properties.Resources.clear2;
            this.ccImageButton1.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccImageButton1.ImageHeight = 60;
            this.ccImageButton1.ImageOnly = false;
            this.ccImageButton1.ImageTopPadding = -3;
            this.ccImageButton1.ImageWidth = 47;
            this.ccImageButton1.Location = new System.Drawing.Point(387, 58);
            this.ccImageButton1.MakeFirstPixelColorTransparent = true;
            this.ccImageButton1.Name = "ccImageButton1";
            this.ccImageButton1.ParentPanel = null;
            this.ccImageButton1.Size = new System.Drawing.Size(117, 157);
            this.ccImageButton1.SmartClick = false;
            this.ccImageButton1.SmartClickInterval = 200;
            this.ccImageButton1.State = WidgetState.Normal;
            this.ccImageButton1.StretchedDrawing = false;
            this.ccImageButton1.TabIndex = 2;
            this.ccImageButton1.Text = "ccImageButton1";
            this.ccImageButton1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccImageButton1.ToolTipText = null;
            this.ccImageButton1.Transparent = false;
            this.ccImageButton1.UseVisualStyleBackColor = true;
            this.ccImageButton1.XtraInfo = null;
            this.ccImageButton1.Click += new System.EventHandler(this.ccImageButton1_Click);
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.Transparent;
            this.pnlHead.BorderType = BorderType.Style3D;
            this.pnlHead.BorderWidth = 4;
            this.pnlHead.Caption = "  Client Identifier";
            this.pnlHead.Controls.Add(this.rdokeyBoard);
            this.pnlHead.Controls.Add(this.rdoFreehand);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHead.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHead.GradientAngle = 0;
            this.pnlHead.GradientColor1 = System.Drawing.Color.FromArgb(250, 250, 254);
            this.pnlHead.GradientColor2 = System.Drawing.Color.FromArgb(210, 210, 214);
            this.pnlHead.Location = new System.Drawing.Point(5, 5);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(499, 53);
            this.pnlHead.TabIndex = 1;
            this.pnlHead.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pnlHead.ToolTipText = null;
            this.pnlHead.Transparent = false;
            this.pnlHead.XtraInfo = null;
            // 
            // rdokeyBoard
            // 
            this.rdokeyBoard.Caption = "KeyBoard";
            this.rdokeyBoard.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdokeyBoard.Location = new System.Drawing.Point(290, 0);
            this.rdokeyBoard.Name = "rdokeyBoard";
            this.rdokeyBoard.Size = new System.Drawing.Size(106, 53);
            this.rdokeyBoard.State = WidgetState.Normal;
            this.rdokeyBoard.TabIndex = 1;
            this.rdokeyBoard.TabStop = true;
            this.rdokeyBoard.Theme = ((Theme)(resources.GetObject("rdokeyBoard.Theme")));
            this.rdokeyBoard.ToolTipText = null;
            this.rdokeyBoard.UseVisualStyleBackColor = true;
            this.rdokeyBoard.CheckedChanged += new System.EventHandler(this.rdokeyBoard_CheckedChanged);
            // 
            // rdoFreehand
            // 
            this.rdoFreehand.Caption = "Freehand";
            this.rdoFreehand.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdoFreehand.Location = new System.Drawing.Point(396, 0);
            this.rdoFreehand.Name = "rdoFreehand";
            this.rdoFreehand.Size = new System.Drawing.Size(103, 53);
            this.rdoFreehand.State = WidgetState.Normal;
            this.rdoFreehand.TabIndex = 0;
            this.rdoFreehand.TabStop = true;
            this.rdoFreehand.Theme = ((Theme)(resources.GetObject("rdoFreehand.Theme")));
            this.rdoFreehand.ToolTipText = null;
            this.rdoFreehand.UseVisualStyleBackColor = true;
            this.rdoFreehand.CheckedChanged += new System.EventHandler(this.rdoFreehand_CheckedChanged);
            // 
            // FreeHand
            // 
            this.FreeHand.BackColor = System.Drawing.Color.White;
            this.FreeHand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FreeHand.Location = new System.Drawing.Point(5, 58);
            this.FreeHand.Name = "FreeHand";
            this.FreeHand.Size = new System.Drawing.Size(382, 157);
            this.FreeHand.TabIndex = 5;
            this.FreeHand.Text = "freeHandTool1";
            // 
            // txtClientIdentifier
            // 
            this.txtClientIdentifier.BackColor = System.Drawing.Color.FromArgb(249, 249, 253);
            this.txtClientIdentifier.BindingProperty = null;
            this.txtClientIdentifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtClientIdentifier.DoubleValue = 0D;
            this.txtClientIdentifier.ForeColor = System.Drawing.Color.Black;
            this.txtClientIdentifier.InputType = InputType.General;
            this.txtClientIdentifier.IntegerValue = 0D;
            this.txtClientIdentifier.KeyboardAssistanceRequired = true;
            this.txtClientIdentifier.LabelCaption = null;
            this.txtClientIdentifier.Location = new System.Drawing.Point(5, 58);
            this.txtClientIdentifier.MaxLength = 50;
            this.txtClientIdentifier.Multiline = true;
            this.txtClientIdentifier.Name = "txtClientIdentifier";
            this.txtClientIdentifier.ShowKeyBoard = false;
            this.txtClientIdentifier.Size = new System.Drawing.Size(382, 157);
            this.txtClientIdentifier.TabIndex = 6;
            this.txtClientIdentifier.XtraInfo = null;
            // 
            // ClientIdentifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.FreeHand);
            this.Controls.Add(this.txtClientIdentifier);
            this.Controls.Add(this.ccImageButton1);
            this.Controls.Add(this.pnlHead);
            this.Name = "ClientIdentifier";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(509, 220);
            this.pnlHead.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Properties

        /// <summary>
        /// The setter only stores the value. It neither checks a radio button nor changes which
        /// input is shown.
        /// </summary>
        public IdentifierType ClientIdentifierType
        {
            get { return _ClientIdentifierType; }
            set { _ClientIdentifierType = value; }
        }

        /// <summary>
        /// This reads and writes the text box whatever the current mode is, so in freehand mode it
        /// returns whatever text is held there.
        /// </summary>
        public string ClientIdentiferText
        {
            get
            {
                return txtClientIdentifier.Text;
            }
            set
            {
                txtClientIdentifier.Text = value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The text box and the drawing surface both fill the same area, so exactly one is made
        /// visible. A value outside the two enum members leaves visibility unchanged.
        /// </summary>
        private void SetControls(IdentifierType type)
        {
            switch (type)
            {
                case IdentifierType.FreeHand:
                    this.txtClientIdentifier.Visible = false;
                    this.FreeHand.Visible = true;
                    break;
                case IdentifierType.Keyboard:
                    this.txtClientIdentifier.Visible = true;
                    this.FreeHand.Visible = false;
                    break;
            }

        }

        /// <summary>
        /// Name is ignored in FreeHand mode and img is ignored in Keyboard mode.
        /// </summary>
        public void SetIdentifier(IdentifierType type, string Name, Image img)
        {

            switch (type)
            {
                case IdentifierType.FreeHand:
                    rdoFreehand.Checked = true;
                    FreeHand.SetImage(img);
                    break;
                case IdentifierType.Keyboard:
                    rdokeyBoard.Checked = true;
                    txtClientIdentifier.Text = Name;
                    break;
            }

        }

        /// <summary>
        /// A radio button losing its check also raises this event, so one switch can run both
        /// handlers. The else branch keeps the mode consistent either way.
        /// </summary>
        private void rdokeyBoard_CheckedChanged(object sender, EventArgs e)
        {
            FreeHand.Clear(true);
            txtClientIdentifier.Text = string.Empty;
            if (rdokeyBoard.Checked)
                ClientIdentifierType = IdentifierType.Keyboard;
            else
                ClientIdentifierType = IdentifierType.FreeHand;
            SetControls(ClientIdentifierType);
        }

        private void rdoFreehand_CheckedChanged(object sender, EventArgs e)
        {
            FreeHand.Clear(true);
            txtClientIdentifier.Text = string.Empty;
            if (rdoFreehand.Checked)
                ClientIdentifierType = IdentifierType.FreeHand;
            else
                ClientIdentifierType = IdentifierType.Keyboard;
            SetControls(ClientIdentifierType);
        }

        /// <summary>
        /// Only the input of the checked mode is cleared, and the mode itself stays as it is.
        /// </summary>
        private void ccImageButton1_Click(object sender, EventArgs e)
        {
            if (rdoFreehand.Checked)
            {
                FreeHand.Clear(true);
            }
            else
            {
                txtClientIdentifier.Text = string.Empty;
            }
        }

        /// <summary>
        /// This returns the drawing even when Keyboard mode is active.
        /// </summary>
        public Image GetImage()
        {
            return FreeHand.GetImage();
        }

        public void SetImage(Image image)
        {
            FreeHand.SetImage(image);
        }

        #endregion Methods
    }
}
