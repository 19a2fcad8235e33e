/*
 * Shows a borderless modal message box and reports which button closed it. Execute stores the
 * type, title, message, help text and buttons, then OrganizeDialog builds the footer buttons,
 * colours them and picks an icon. ApplyTheme and the blinking-label check run next, and ShowDialog
 * blocks until a button closes the form. Each footer button carries its MessageButton in Tag, and
 * a click copies it to Result. The Help button is the exception: it opens HelpPanel and leaves the
 * dialog open. BlinkingText must be set before Execute is called to have any effect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Dialogs
{
    public class MessageDialog : Form
    {
        #region FormFields

        ccGradientPanel FooterPanel;
        ContextMenuStrip contextMenuStrip1;
        ccTitlePanel TopPanel;
        ccButton ccImageButton1;
        ccWorkAreaPanel BodyPanel;
        ccMessageLabel lblMessage;
        ToolStripMenuItem mnuCopy;
        ccMessageLabel lblHelp;
        ccWorkAreaPanel HelpPanel;
        ccLabel TitleLabel;
        PictureBox pbxIcon;
        ToolStripMenuItem copyToolStripMenuItem;
        ccMessageLabel lblBlinkingLabel;
        /// <summary>
        /// Fires every 500 ms once CheckBlinkingProperty enables it, toggling lblBlinkingLabel.
        /// </summary>
        Timer tmrBlinking;
        #endregion

        #region UserFields

        string Title;
        string Message;
        string helpText;
        MessageType MessageType;
        MessageButton[] Buttons;
        /// <summary>
        /// Holds the value of the last button clicked, and Execute reads it after ShowDialog
        /// returns. A Help click also lands here without closing the form.
        /// </summary>
        public MessageButton Result;
        string blinkingText;

        #endregion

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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblHelp = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.BodyPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.lblBlinkingLabel = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.lblMessage = new Garrorio.Studio.UI.Widgets.ccMessageLabel();
            this.FooterPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.TopPanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.TitleLabel = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.pbxIcon = new System.Windows.Forms.PictureBox();
            this.ccImageButton1 = new Garrorio.Studio.UI.Widgets.ccButton();
            this.tmrBlinking = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.HelpPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Size = new System.Drawing.Size(110, 22);
            this.mnuCopy.Text = "&Copy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // HelpPanel
            // 
            this.HelpPanel.AutoScroll = true;
            this.HelpPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.HelpPanel.BorderWidth = 4;
            this.HelpPanel.Caption = null;
            this.HelpPanel.ContextMenuStrip = this.contextMenuStrip1;
            this.HelpPanel.Controls.Add(this.lblHelp);
            this.HelpPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.HelpPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.HelpPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.HelpPanel.GradientAngle = 0;
            this.HelpPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(125)))), ((int)(((byte)(156)))));
            this.HelpPanel.GradientColor2 = System.Drawing.Color.White;
            this.HelpPanel.Location = new System.Drawing.Point(2, 156);
            this.HelpPanel.Name = "HelpPanel";
            this.HelpPanel.Size = new System.Drawing.Size(514, 87);
            this.HelpPanel.TabIndex = 2;
            this.HelpPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HelpPanel.ToolTipText = null;
            this.HelpPanel.Transparent = false;
            this.HelpPanel.Visible = false;
            this.HelpPanel.XtraInfo = null;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Caption = "Message";
            this.lblHelp.ContextMenuStrip = this.contextMenuStrip1;
            this.lblHelp.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = System.Drawing.Color.Black;
            this.lblHelp.Location = new System.Drawing.Point(3, 3);
            this.lblHelp.MaximumSize = new System.Drawing.Size(490, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(72, 16);
            this.lblHelp.TabIndex = 7;
            this.lblHelp.Text = "Message";
            this.lblHelp.ToolTipText = null;
            // 
            // BodyPanel
            // 
            this.BodyPanel.AutoScroll = true;
            this.BodyPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.BodyPanel.BorderWidth = 4;
            this.BodyPanel.Caption = null;
            this.BodyPanel.Controls.Add(this.lblBlinkingLabel);
            this.BodyPanel.Controls.Add(this.lblMessage);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.BodyPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.BodyPanel.GradientAngle = 0;
            this.BodyPanel.GradientColor1 = System.Drawing.Color.White;
            this.BodyPanel.GradientColor2 = System.Drawing.Color.White;
            this.BodyPanel.Location = new System.Drawing.Point(2, 36);
            this.BodyPanel.MaximumSize = new System.Drawing.Size(0, 237);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(514, 207);
            this.BodyPanel.TabIndex = 1;
            this.BodyPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BodyPanel.ToolTipText = null;
            this.BodyPanel.Transparent = false;
            this.BodyPanel.XtraInfo = null;
            this.BodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.BodyPanel_Paint);
            // 
            // lblBlinkingLabel
            // 
            this.lblBlinkingLabel.AutoSize = true;
            this.lblBlinkingLabel.BackColor = System.Drawing.Color.Transparent;
            this.lblBlinkingLabel.Caption = "Message";
            this.lblBlinkingLabel.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlinkingLabel.ForeColor = System.Drawing.Color.Black;
            this.lblBlinkingLabel.Location = new System.Drawing.Point(3, 90);
            this.lblBlinkingLabel.MaximumSize = new System.Drawing.Size(490, 0);
            this.lblBlinkingLabel.Name = "lblBlinkingLabel";
            this.lblBlinkingLabel.Size = new System.Drawing.Size(88, 26);
            this.lblBlinkingLabel.TabIndex = 7;
            this.lblBlinkingLabel.Text = "Message";
            this.lblBlinkingLabel.ToolTipText = null;
            this.lblBlinkingLabel.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Caption = "Message";
            this.lblMessage.ContextMenuStrip = this.contextMenuStrip1;
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(3, 3);
            this.lblMessage.MaximumSize = new System.Drawing.Size(490, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(74, 17);
            this.lblMessage.TabIndex = 7;
            this.lblMessage.Text = "Message";
            this.lblMessage.ToolTipText = null;
            // 
            // FooterPanel
            // 
            this.FooterPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.FooterPanel.BorderWidth = 4;
            this.FooterPanel.Caption = "";
            this.FooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FooterPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FooterPanel.ForeColor = System.Drawing.Color.White;
            this.FooterPanel.GradientAngle = 90;
            this.FooterPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))));
            this.FooterPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(125)))), ((int)(((byte)(156)))));
            this.FooterPanel.Location = new System.Drawing.Point(2, 243);
            this.FooterPanel.Name = "FooterPanel";
            this.FooterPanel.Size = new System.Drawing.Size(514, 34);
            this.FooterPanel.TabIndex = 0;
            this.FooterPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.FooterPanel.ToolTipText = null;
            this.FooterPanel.Transparent = false;
            this.FooterPanel.XtraInfo = null;
            // 
            // TopPanel
            // 
            this.TopPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.TopPanel.BorderWidth = 4;
            this.TopPanel.Caption = "";
            this.TopPanel.Controls.Add(this.TitleLabel);
            this.TopPanel.Controls.Add(this.pbxIcon);
            this.TopPanel.Controls.Add(this.ccImageButton1);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TopPanel.ForeColor = System.Drawing.Color.White;
            this.TopPanel.GradientAngle = 90;
            this.TopPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(115)))));
            this.TopPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(125)))), ((int)(((byte)(156)))));
            this.TopPanel.Location = new System.Drawing.Point(2, 2);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(514, 34);
            this.TopPanel.TabIndex = 0;
            this.TopPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TopPanel.ToolTipText = null;
            this.TopPanel.Transparent = false;
            this.TopPanel.XtraInfo = null;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.Caption = "Title";
            this.TitleLabel.ForeColor = System.Drawing.Color.Black;
            this.TitleLabel.Location = new System.Drawing.Point(38, 9);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(39, 16);
            this.TitleLabel.TabIndex = 4;
            this.TitleLabel.Text = "Title";
            this.TitleLabel.ToolTipText = null;
            // 
            // pbxIcon
            // 
            this.pbxIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbxIcon.InitialImage = null;
            this.pbxIcon.Location = new System.Drawing.Point(2, 1);
            this.pbxIcon.Name = "pbxIcon";
            this.pbxIcon.Size = new System.Drawing.Size(33, 33);
            this.pbxIcon.TabIndex = 3;
            this.pbxIcon.TabStop = false;
            // 
            // ccImageButton1
            // 
            this.ccImageButton1.BorderColor = System.Drawing.Color.DarkBlue;
            this.ccImageButton1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ccImageButton1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccImageButton1.BorderWidth = 4;
            this.ccImageButton1.Caption = "X";
            this.ccImageButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ccImageButton1.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.ccImageButton1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccImageButton1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccImageButton1.GradientAngle = 45;
            this.ccImageButton1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ccImageButton1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ccImageButton1.Location = new System.Drawing.Point(479, 0);
            this.ccImageButton1.Name = "ccImageButton1";
            this.ccImageButton1.ParentPanel = null;
            this.ccImageButton1.Size = new System.Drawing.Size(35, 34);
            this.ccImageButton1.SmartClick = false;
            this.ccImageButton1.SmartClickInterval = 200;
            this.ccImageButton1.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.ccImageButton1.TabIndex = 0;
            this.ccImageButton1.TabStop = false;
            this.ccImageButton1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccImageButton1.ToolTipText = null;
            this.ccImageButton1.Transparent = false;
            this.ccImageButton1.XtraInfo = null;
            this.ccImageButton1.Click += new System.EventHandler(this.ccImageButton1_Click);
            // 
            // tmrBlinking
            // 
            this.tmrBlinking.Interval = 500;
            this.tmrBlinking.Tick += new System.EventHandler(this.tmrBlinking_Tick);
            // 
            // MessageDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(518, 279);
            this.Controls.Add(this.HelpPanel);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.FooterPanel);
            this.Controls.Add(this.TopPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MessageDialog";
            this.Opacity = 0.99D;
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message Dialog";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MessageDialog_Paint);
            this.contextMenuStrip1.ResumeLayout(false);
            this.HelpPanel.ResumeLayout(false);
            this.HelpPanel.PerformLayout();
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).EndInit();
            this.ResumeLayout(false);
        }


        private System.ComponentModel.IContainer components = null;


        public MessageDialog()
        {
            InitializeComponent();
        }

        #region Execution Methods

        /// <summary>
        /// Null Message and HelpText become empty strings so that OrganizeDialog can assign and
        /// Trim them without null checks.
        /// </summary>
        public bool Execute(MessageType type, string Title, string Message, string HelpText, 
            params MessageButton[] Buttons)
        {
            this.MessageType    = type;
            this.Title          = Title;
            this.Message        = Message;
            this.HelpText       = HelpText;
            this.Buttons        = Buttons;

            if (this.Message == null)
                this.Message = string.Empty;

            if (this.HelpText == null)
                this.HelpText = string.Empty;

            OrganizeDialog();
            ApplyTheme();
            CheckBlinkingProperty();
            ShowDialog();
            // Returns true only for Ok or Yes. Every other result, including Close from the
            // title-bar X, gives false.
            return this.Result == MessageButton.Ok || Result == MessageButton.Yes;
        }

        private void CheckBlinkingProperty()
        {
            // With no BlinkingText, the label keeps its designer state (hidden) and the timer
            // stays off.
            if (!string.IsNullOrEmpty(this.BlinkingText))
            {
                lblBlinkingLabel.Caption = this.BlinkingText;
                lblBlinkingLabel.Visible = true;
                tmrBlinking.Enabled = true;
            }
        }



        private void ApplyTheme()
        {
            UIUtils.GetInteractBackInterface().ApplyTheme(this,FormType.Dialog);
        }

        private void OrganizeDialog()
        {
            if (this.MessageType == MessageType.Error)
            {
                TopPanel.GradientColor1     = System.Drawing.Color.Red;
                TopPanel.GradientColor2     = System.Drawing.Color.Maroon;
                FooterPanel.GradientColor1  = System.Drawing.Color.Red;
                FooterPanel.GradientColor2  = System.Drawing.Color.Maroon;
            }

            //Make sure that we have atleast one button
            if (Buttons.Length == 0)
            {
                // An empty params call still gets a single Ok button, so the dialog can always be
                // dismissed.
                Array.Resize(ref this.Buttons, 1);
                this.Buttons.SetValue(MessageButton.Ok, 0);
            }

            TitleLabel.Text = this.Title;
            lblMessage.Text = this.Message;

            //Basic positioning of buttons that we would need
            int left, b1 = left = FooterPanel.Width - (Buttons.Length * 80) - 5 - ((Buttons.Length - 1) * 2);
            ccButton Btn = null;

            foreach (MessageButton msgbtn in Buttons)
            {
                Btn = NewButton();
                // Captions come from the enum name, with a space inserted before each capital
                // letter.
                Btn.Caption = this.GetFormattedCaption(msgbtn.ToString());
                Btn.Left = left;
                Btn.Tag = msgbtn;

                if (this.MessageType == MessageType.Error)
                {
                    Btn.GradientColor1 = System.Drawing.Color.Red;
                    Btn.GradientColor2 = System.Drawing.Color.WhiteSmoke;
                }
                else
                {
                    Btn.GradientColor1 = ColorConstants.DarkBlue;
                    Btn.GradientColor2 = ColorConstants.LightBlue;
                }

                // Advances 82 px (80 width plus the 2 px gap), which matches the spacing used in
                // the formula above.
                left += Btn.Width + 2;
            }

            this.HelpText = this.HelpText.Trim();
            if (this.HelpText != string.Empty)
            {
                //Add Help button
                ccButton Btn1 = NewButton();
                Btn1.Caption = "Help";
                Btn1.Tag = MessageButton.Help;
                Btn1.GradientColor1 = ColorConstants.LightBlue;
                Btn1.GradientColor2 = ColorConstants.DarkBlue;
                Btn1.ForeColor = ColorConstants.ForeColor;
                // Places Help 90 px (80 width plus a 10 px gap) left of the first button. In the
                // two-button example above, that is 347 - 90 = 257.
                Btn1.Left = b1 - 80 - 10;
            }

            CheckAndShowIcon();
        }

        private void CheckAndShowIcon()
        {
            try
            {
                Image IconImage = null;
                // Any type other than Information, Warning or Error leaves the icon empty.
                // Failures are passed to the shared exception handler instead of propagating.
                switch (this.MessageType)
                {
                    case MessageType.Information:
                        IconImage = SystemIcons.Information.ToBitmap();
                        break;

                    case MessageType.Warning:
                        IconImage = SystemIcons.Warning.ToBitmap();
                        break;

                    case MessageType.Error:
                        IconImage = SystemIcons.Error.ToBitmap();
                        break;
                }
                pbxIcon.Image = IconImage;
            }
            catch (Exception ex)
            {
                UIUtils.GetInteractBackInterface().HandleException(ex);
            }
        }

        private ccButton NewButton()
        {
            ccButton Btn            = new ccButton();
            Btn.GradientAngle       = 270;
            Btn.Parent              = FooterPanel;
            Btn.Height              = 25;
            Btn.Width               = 80;
            // Centres the button vertically in its parent. With the 34 px footer: (34 - 25) / 2 =
            // 4 by integer division.
            Btn.Top                 = (Btn.Parent.Height - Btn.Height)/ 2;
            Btn.Click               += new EventHandler(ButtonClick);
            return Btn;
        }

        /// <summary>
        /// Every uppercase letter gets a leading space, the first one included, so "Ok" becomes "
        /// Ok".
        /// </summary>
        string GetFormattedCaption(string str)
        {
            string ret = string.Empty;
            foreach (char ch in str)
            {
                if (char.IsUpper(ch))
                    ret += " " + ch.ToString();
                else
                    ret += ch.ToString();
            }
            return ret;
        }

        void ButtonClick(object sender, EventArgs e)
        {
            ccButton Btn = sender as ccButton;
            // Assumes the sender was made by NewButton, whose Tag always holds a MessageButton.
            this.Result = (MessageButton)Btn.Tag;
            if (this.Result == MessageButton.Help)
            {
                // Reveals the help text in place and hides the Help button so it cannot be pressed
                // again. The dialog stays open, waiting for another choice.
                HelpPanel.Show();
                Btn.Hide();
                lblHelp.Text = this.HelpText;
            }
            else
                CloseForm();
        }
        #endregion

        private void ccImageButton1_Click(object sender, EventArgs e)
        {
            // The title-bar X reports Close, so Execute returns false.
            Result = MessageButton.Close;
            CloseForm();
        }

        private void CloseForm()
        {
            Close();
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            // Always copies the main message, whichever label the menu was opened on.
            Clipboard.SetData(DataFormats.Text, lblMessage.Text);
            
        }

        public string HelpText
        {
            get { return helpText; }
            set { helpText = value; }
        }

        private void MessageDialog_Paint(object sender, PaintEventArgs e)
        {
            ccPainter Painter = new ccPainter();
            // Runs on every repaint because the form has no system border of its own.
            Painter.DrawShadedBorder(this, e, 3);
        }

        private void BodyPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the label the menu was opened on; does nothing when that label is empty,
            // leaving the clipboard as it was.
            string text = contextMenuStrip1.SourceControl == lblMessage ? lblMessage.Text : lblHelp.Text;
            if(!string.IsNullOrEmpty(text))
            Clipboard.SetText(text);
        }

        public string BlinkingText
        {
            get { return blinkingText; }
            set { blinkingText = value; }
        }

        private void tmrBlinking_Tick(object sender, EventArgs e)
        {
            // Each tick flips visibility, giving 500 ms on and 500 ms off.
            lblBlinkingLabel.Visible = !lblBlinkingLabel.Visible;
        }
    }
}
