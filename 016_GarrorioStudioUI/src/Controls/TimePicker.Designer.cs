using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Core;

namespace Garrorio.Studio.UI.Controls
{
    public class TimePicker : UserControl
    {
        #region Designer Generated Code
        private ccWorkAreaPanel pnlBackground;
        private ccImageButton btnHour;
        private ccImageButton btnAMPM;
        private ccGradientPanel ccPanelThemedLabel2;
        private ccImageButton btnMinute;
        private ContextMenuStrip cntxmenuDropDown;
        private ccGradientPanel ccPanelThemedLabel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimePicker));
            this.pnlBackground = new ccWorkAreaPanel();
            this.btnAMPM = new ccImageButton();
            this.ccPanelThemedLabel2 = new ccGradientPanel();
            this.btnMinute = new ccImageButton();
            this.ccPanelThemedLabel1 = new ccGradientPanel();
            this.btnHour = new ccImageButton();
            this.cntxmenuDropDown = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBackground
            // 
            this.pnlBackground.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.pnlBackground.BorderWidth = 4;
            this.pnlBackground.Caption = "";
            this.pnlBackground.Controls.Add(this.btnAMPM);
            this.pnlBackground.Controls.Add(this.ccPanelThemedLabel2);
            this.pnlBackground.Controls.Add(this.btnMinute);
            this.pnlBackground.Controls.Add(this.ccPanelThemedLabel1);
            this.pnlBackground.Controls.Add(this.btnHour);
            this.pnlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackground.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.pnlBackground.GradientAngle = 0;
            this.pnlBackground.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.pnlBackground.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.pnlBackground.Location = new System.Drawing.Point(0, 0);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(191, 49);
            this.pnlBackground.TabIndex = 0;
            this.pnlBackground.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlBackground.ToolTipText = null;
            this.pnlBackground.Transparent = false;
            this.pnlBackground.XtraInfo = null;
            // 
            // btnAMPM
            // 
            this.btnAMPM.BorderColor = Color.DarkBlue;
            this.btnAMPM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAMPM.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnAMPM.BorderWidth = 4;
            this.btnAMPM.Caption = "";
            this.btnAMPM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAMPM.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Style3D;
            this.btnAMPM.GradientAngle = 0;
            this.btnAMPM.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.btnAMPM.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.btnAMPM.Image = ((System.Drawing.Image)(resources.GetObject("btnAMPM.Image")));
            this.btnAMPM.ImageAlign = HorizontalAlignment.Right;
            this.btnAMPM.ImageHeight = 22;
            this.btnAMPM.ImageOnly = false;
            this.btnAMPM.ImageWidth = 24;
            this.btnAMPM.Location = new System.Drawing.Point(118, 0);
            this.btnAMPM.MakeFirstPixelColorTransparent = true;
            this.btnAMPM.Name = "btnAMPM";
            this.btnAMPM.ParentPanel = null;
            this.btnAMPM.Size = new System.Drawing.Size(73, 49);
            this.btnAMPM.SmartClick = false;
            this.btnAMPM.SmartClickInterval = 200;
            this.btnAMPM.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnAMPM.StretchedDrawing = false;
            this.btnAMPM.TabIndex = 4;
            this.btnAMPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btnAMPM.ToolTipText = null;
            this.btnAMPM.Transparent = false;
            this.btnAMPM.UseVisualStyleBackColor = true;
            this.btnAMPM.XtraInfo = null;
            this.btnAMPM.Click += new System.EventHandler(this.btnAMPM_Click);
            // 
            // ccPanelThemedLabel2
            // 
            this.ccPanelThemedLabel2.BackColor = Color.WhiteSmoke;
            this.ccPanelThemedLabel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccPanelThemedLabel2.BorderWidth = 4;
            this.ccPanelThemedLabel2.Caption = ":";
            this.ccPanelThemedLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccPanelThemedLabel2.Font = new System.Drawing.Font("Verdana", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
            this.ccPanelThemedLabel2.ForeColor = Color.White;
            this.ccPanelThemedLabel2.GradientAngle = 0;
            this.ccPanelThemedLabel2.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccPanelThemedLabel2.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccPanelThemedLabel2.Location = new System.Drawing.Point(108, 0);
            this.ccPanelThemedLabel2.Name = "ccPanelThemedLabel2";
            this.ccPanelThemedLabel2.Size = new System.Drawing.Size(10, 49);
            this.ccPanelThemedLabel2.TabIndex = 3;
            this.ccPanelThemedLabel2.Text = ":";
            this.ccPanelThemedLabel2.ToolTipText = null;
            this.ccPanelThemedLabel2.Transparent = false;
            this.ccPanelThemedLabel2.XtraInfo = null;
            // 
            // btnMinute
            // 
            this.btnMinute.BorderColor = Color.DarkBlue;
            this.btnMinute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnMinute.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnMinute.BorderWidth = 4;
            this.btnMinute.Caption = "";
            this.btnMinute.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMinute.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Style3D;
            this.btnMinute.GradientAngle = 0;
            this.btnMinute.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.btnMinute.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.btnMinute.ImageAlign = HorizontalAlignment.Right;
            this.btnMinute.ImageHeight = 22;
            this.btnMinute.ImageOnly = false;
            this.btnMinute.ImageWidth = 24;
            this.btnMinute.Location = new System.Drawing.Point(59, 0);
            this.btnMinute.MakeFirstPixelColorTransparent = true;
            this.btnMinute.Name = "btnMinute";
            this.btnMinute.ParentPanel = null;
            this.btnMinute.Size = new System.Drawing.Size(49, 49);
            this.btnMinute.SmartClick = false;
            this.btnMinute.SmartClickInterval = 200;
            this.btnMinute.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnMinute.StretchedDrawing = false;
            this.btnMinute.TabIndex = 2;
            this.btnMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnMinute.ToolTipText = null;
            this.btnMinute.Transparent = false;
            this.btnMinute.UseVisualStyleBackColor = true;
            this.btnMinute.XtraInfo = null;
            this.btnMinute.Click += new System.EventHandler(this.btnMinute_Click);
            // 
            // ccPanelThemedLabel1
            // 
            this.ccPanelThemedLabel1.BackColor = Color.Transparent;
            this.ccPanelThemedLabel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccPanelThemedLabel1.BorderWidth = 4;
            this.ccPanelThemedLabel1.Caption = ":";
            this.ccPanelThemedLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccPanelThemedLabel1.Font = new System.Drawing.Font("Verdana", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
            this.ccPanelThemedLabel1.ForeColor = Color.White;
            this.ccPanelThemedLabel1.GradientAngle = 0;
            this.ccPanelThemedLabel1.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccPanelThemedLabel1.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccPanelThemedLabel1.Location = new System.Drawing.Point(49, 0);
            this.ccPanelThemedLabel1.Name = "ccPanelThemedLabel1";
            this.ccPanelThemedLabel1.Size = new System.Drawing.Size(10, 49);
            this.ccPanelThemedLabel1.TabIndex = 1;
            this.ccPanelThemedLabel1.Text = ":";
            this.ccPanelThemedLabel1.ToolTipText = null;
            this.ccPanelThemedLabel1.Transparent = false;
            this.ccPanelThemedLabel1.XtraInfo = null;
            // 
            // btnHour
            // 
            this.btnHour.BorderColor = Color.DarkBlue;
            this.btnHour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHour.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnHour.BorderWidth = 4;
            this.btnHour.Caption = "";
            this.btnHour.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHour.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Style3D;
            this.btnHour.GradientAngle = 0;
            this.btnHour.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.btnHour.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.btnHour.ImageAlign = HorizontalAlignment.Right;
            this.btnHour.ImageHeight = 22;
            this.btnHour.ImageOnly = false;
            this.btnHour.ImageWidth = 24;
            this.btnHour.Location = new System.Drawing.Point(0, 0);
            this.btnHour.MakeFirstPixelColorTransparent = true;
            this.btnHour.Name = "btnHour";
            this.btnHour.ParentPanel = null;
            this.btnHour.Size = new System.Drawing.Size(49, 49);
            this.btnHour.SmartClick = false;
            this.btnHour.SmartClickInterval = 200;
            this.btnHour.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnHour.StretchedDrawing = false;
            this.btnHour.TabIndex = 0;
            this.btnHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHour.ToolTipText = null;
            this.btnHour.Transparent = false;
            this.btnHour.UseVisualStyleBackColor = true;
            this.btnHour.XtraInfo = null;
            this.btnHour.Click += new System.EventHandler(this.btnHour_Click);
            // 
            // cntxmenuDropDown
            // 
            this.cntxmenuDropDown.Name = "contextMenuStrip1";
            this.cntxmenuDropDown.Size = new System.Drawing.Size(61, 4);
            this.cntxmenuDropDown.ItemClicked += new ToolStripItemClickedEventHandler(cntxmenuDropDown_ItemClicked);
            // 
            // TimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBackground);
            this.Name = "TimePicker";
            this.Size = new System.Drawing.Size(191, 49);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        private Theme theme = new DefaultWorkAreaTheme();
        private ccPainter painter = new ccPainter();
        private DateTime value;

        private bool Selected = false;
        public TimePicker()
        {
            InitializeComponent();

            this.AutoScaleMode = AutoScaleMode.None;
            //Populate the AMPM dropdown menu.
            IList itemList = new ArrayList();
            itemList.Add("AM");
            itemList.Add("PM");

            cntxmenuDropDown.AutoSize = false;
            cntxmenuDropDown.Width = btnAMPM.Width;
            cntxmenuDropDown.Height = 40;

            SetMenuItems(itemList);


            Value = DateTime.Now;
        }
        public DateTime Value
        {
            get { return value = GetDateTime(); }
            set
            {
                this.value = value;
                SetDateTime(value);
                Invalidate();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Theme Theme
        {
            get
            {
                return theme;
            }
            set
            {
                theme = value;
            }
        }
        #region Private methods
        private void SetDateTime(DateTime value)
        {
            int hour = value.Hour;
            if (value.Hour == 0)
            {
                hour = 12;
                btnAMPM.Caption = "AM";
            }
            else if (value.Hour >= 12)
            {
                if (value.Hour > 12)
                    hour = value.Hour % 12;
                btnAMPM.Caption = "PM";
            }
            else
            {
                btnAMPM.Caption = "AM";
            }
            SetCaption(btnHour, hour.ToString());
            SetCaption(btnMinute, value.Minute.ToString());
        }

        private DateTime GetDateTime()
        {
            int hour = 0;
            int minute = 0;

            //retain the 24 hour format
            if (btnHour.Caption != string.Empty)
                hour = Convert.ToInt32(btnHour.Caption);

            if (btnAMPM.Caption.Trim().Equals("PM"))
            {
                if (hour != 12)
                    hour = hour + 12;
            }
            else
            {
                if (hour == 12)
                    hour = 0;
            }

            if (btnMinute.Caption != string.Empty)
                minute = Convert.ToInt32(btnMinute.Caption);

            value = new DateTime(value.Year, value.Month, value.Day, hour, minute, 0);
            return value;
        }

        private void btnAMPM_Click(object sender, EventArgs e)
        {
            cntxmenuDropDown.Show(btnAMPM, new Point(0, btnAMPM.Bottom),
                ToolStripDropDownDirection.BelowRight);
        }

        private void cntxmenuDropDown_ItemClick(object item)
        {
            btnAMPM.Caption = item.ToString().Trim();
        }

        private void SetCaption(ccImageButton button, string caption)
        {
            // Add "0" to caption is it has only one letter
            if (caption.Length < 2)
                caption = "0" + caption;

            button.Caption = caption;
        }

        private void SetMenuItems(IList Items)
        {
            cntxmenuDropDown.Items.Clear();
            foreach (object item in Items)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.ToString());
                menuItem.Tag = item;
                menuItem.AutoSize = false;
                menuItem.Height = 40;
                menuItem.Width = cntxmenuDropDown.Width;
                menuItem.Paint += new PaintEventHandler(menuitem_Paint);
                cntxmenuDropDown.Items.Add(menuItem);
            }
            if (Items != null)
            {
                cntxmenuDropDown.Height = ((Items.Count) * 40) + cntxmenuDropDown.Padding.Top + cntxmenuDropDown.Padding.Bottom;
            }
        }

        private void menuitem_Paint(object sender, PaintEventArgs e)
        {
            Selected = (sender as ToolStripMenuItem).Selected;
            Color forecolor = Theme.ForeColor;
            if (Selected)
            {
                forecolor = Theme.SelForeColor;
                painter.PaintGradient(e.Graphics, e.ClipRectangle, Theme.SelBackColor1,
                    Theme.SelBackColor2, 0);
            }
            else
                painter.PaintGradient(e.Graphics, e.ClipRectangle, Theme.BackColor1,
                    Theme.BackColor2, 0);
            Pen outlinepen = new Pen(Theme.BorderColor);
                            outlinepen.Width = 1;
                            e.Graphics.DrawRectangle(outlinepen, e.ClipRectangle);
            painter.DrawAlignedText(e.ClipRectangle, e.Graphics, (sender as ToolStripMenuItem).Text,
                HorizontalAlignment.Center, Font, forecolor);
        }

        private void cntxmenuDropDown_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            btnAMPM.Caption = e.ClickedItem.Text.Trim();
        }
        #endregion

        private void btnHour_Click(object sender, EventArgs e)
        {
            NumberDialog objNumDialog = new NumberDialog(btnHour);
            string value = string.Empty;
            if (objNumDialog.Execute("Hour", InputType.Hour, btnHour.Caption, out value))
                SetCaption(btnHour, value);
        }
        private void btnMinute_Click(object sender, EventArgs e)
        {
            NumberDialog objNumDialog = new NumberDialog(btnMinute);
            string value = string.Empty;
            if (objNumDialog.Execute("Minute", InputType.Minute, btnMinute.Caption, out value))
                SetCaption(btnMinute, value);
        }
    }
}
