using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Wizards.Help.Forms
{
    partial class HelpMenuForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpMenuForm));
            this.CreateAppointmentButton = new ccImageButton();
            this.CheckoutAppointmentButton = new ccImageButton();
            this.CreateClientButton = new ccImageButton();
            this.CreateServiceButton = new ccImageButton();
            this.CreateEmployeeButton = new ccImageButton();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox4 = new PictureBox();
            this.pictureBox5 = new PictureBox();
            this.ccLabel1 = new ccLabel();
            this.BodyPanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.ccLabel1);
            this.BodyPanel.Controls.Add(this.pictureBox5);
            this.BodyPanel.Controls.Add(this.pictureBox4);
            this.BodyPanel.Controls.Add(this.pictureBox3);
            this.BodyPanel.Controls.Add(this.pictureBox2);
            this.BodyPanel.Controls.Add(this.pictureBox1);
            this.BodyPanel.Controls.Add(this.CreateEmployeeButton);
            this.BodyPanel.Controls.Add(this.CreateServiceButton);
            this.BodyPanel.Controls.Add(this.CreateClientButton);
            this.BodyPanel.Controls.Add(this.CheckoutAppointmentButton);
            this.BodyPanel.Controls.Add(this.CreateAppointmentButton);
            this.BodyPanel.Size = new Size(365, 355);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Help";
            this.TitlePanel.Size = new Size(365, 27);
            // 
            // CreateAppointmentButton
            // 
            this.CreateAppointmentButton.BorderColor = Color.DarkBlue;
            this.CreateAppointmentButton.BorderStyle = BorderStyle.FixedSingle;
            this.CreateAppointmentButton.BorderType = BorderType.Simple;
            this.CreateAppointmentButton.BorderWidth = 4;
            this.CreateAppointmentButton.Caption = "Create Appointment";
            this.CreateAppointmentButton.DrawingType = DrawingType.Simple;
            this.CreateAppointmentButton.GradientAngle = 0;
            this.CreateAppointmentButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.CreateAppointmentButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.CreateAppointmentButton.ImageAlign = HorizontalAlignment.Left;
            this.CreateAppointmentButton.ImageHeight = 40;
            this.CreateAppointmentButton.ImageOnly = false;
            this.CreateAppointmentButton.ImageTopPadding = -6;
            this.CreateAppointmentButton.ImageWidth = 32;
            this.CreateAppointmentButton.Location = new Point(12, 16);
            this.CreateAppointmentButton.MakeFirstPixelColorTransparent = true;
            this.CreateAppointmentButton.Name = "CreateAppointmentButton";
            this.CreateAppointmentButton.ParentPanel = null;
            this.CreateAppointmentButton.Size = new Size(300, 40);
            this.CreateAppointmentButton.SmartClick = false;
            this.CreateAppointmentButton.SmartClickInterval = 200;
            this.CreateAppointmentButton.State = WidgetState.Normal;
            this.CreateAppointmentButton.StretchedDrawing = false;
            this.CreateAppointmentButton.TabIndex = 1;
            this.CreateAppointmentButton.TextAlign = HorizontalAlignment.Center;
            this.CreateAppointmentButton.ToolTipText = null;
            this.CreateAppointmentButton.Transparent = false;
            this.CreateAppointmentButton.UseVisualStyleBackColor = true;
            this.CreateAppointmentButton.XtraInfo = null;
            this.CreateAppointmentButton.Click += new System.EventHandler(this.CreateAppointmentButton_Click);
            // 
            // CheckoutAppointmentButton
            // 
            this.CheckoutAppointmentButton.BorderColor = Color.DarkBlue;
            this.CheckoutAppointmentButton.BorderStyle = BorderStyle.FixedSingle;
            this.CheckoutAppointmentButton.BorderType = BorderType.Simple;
            this.CheckoutAppointmentButton.BorderWidth = 4;
            this.CheckoutAppointmentButton.Caption = "Checkout Appointment";
            this.CheckoutAppointmentButton.DrawingType = DrawingType.Simple;
            this.CheckoutAppointmentButton.GradientAngle = 0;
            this.CheckoutAppointmentButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.CheckoutAppointmentButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.CheckoutAppointmentButton.ImageAlign = HorizontalAlignment.Center;
            this.CheckoutAppointmentButton.ImageHeight = 64;
            this.CheckoutAppointmentButton.ImageOnly = false;
            this.CheckoutAppointmentButton.ImageTopPadding = 0;
            this.CheckoutAppointmentButton.ImageWidth = 64;
            this.CheckoutAppointmentButton.Location = new Point(12, 76);
            this.CheckoutAppointmentButton.MakeFirstPixelColorTransparent = true;
            this.CheckoutAppointmentButton.Name = "CheckoutAppointmentButton";
            this.CheckoutAppointmentButton.ParentPanel = null;
            this.CheckoutAppointmentButton.Size = new Size(300, 40);
            this.CheckoutAppointmentButton.SmartClick = false;
            this.CheckoutAppointmentButton.SmartClickInterval = 200;
            this.CheckoutAppointmentButton.State = WidgetState.Normal;
            this.CheckoutAppointmentButton.StretchedDrawing = false;
            this.CheckoutAppointmentButton.TabIndex = 2;
            this.CheckoutAppointmentButton.TextAlign = HorizontalAlignment.Center;
            this.CheckoutAppointmentButton.ToolTipText = null;
            this.CheckoutAppointmentButton.Transparent = false;
            this.CheckoutAppointmentButton.UseVisualStyleBackColor = true;
            this.CheckoutAppointmentButton.XtraInfo = null;
            this.CheckoutAppointmentButton.Click += new System.EventHandler(this.CheckoutAppointment_Click);
            // 
            // CreateClientButton
            // 
            this.CreateClientButton.BorderColor = Color.DarkBlue;
            this.CreateClientButton.BorderStyle = BorderStyle.FixedSingle;
            this.CreateClientButton.BorderType = BorderType.Simple;
            this.CreateClientButton.BorderWidth = 4;
            this.CreateClientButton.Caption = "Create Client";
            this.CreateClientButton.DrawingType = DrawingType.Simple;
            this.CreateClientButton.GradientAngle = 0;
            this.CreateClientButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.CreateClientButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.CreateClientButton.ImageAlign = HorizontalAlignment.Center;
            this.CreateClientButton.ImageHeight = 64;
            this.CreateClientButton.ImageOnly = false;
            this.CreateClientButton.ImageTopPadding = 0;
            this.CreateClientButton.ImageWidth = 64;
            this.CreateClientButton.Location = new Point(12, 136);
            this.CreateClientButton.MakeFirstPixelColorTransparent = true;
            this.CreateClientButton.Name = "CreateClientButton";
            this.CreateClientButton.ParentPanel = null;
            this.CreateClientButton.Size = new Size(300, 40);
            this.CreateClientButton.SmartClick = false;
            this.CreateClientButton.SmartClickInterval = 200;
            this.CreateClientButton.State = WidgetState.Normal;
            this.CreateClientButton.StretchedDrawing = false;
            this.CreateClientButton.TabIndex = 3;
            this.CreateClientButton.TextAlign = HorizontalAlignment.Center;
            this.CreateClientButton.ToolTipText = null;
            this.CreateClientButton.Transparent = false;
            this.CreateClientButton.UseVisualStyleBackColor = true;
            this.CreateClientButton.XtraInfo = null;
            this.CreateClientButton.Click += new System.EventHandler(this.CreateClient_Click);
            // 
            // CreateServiceButton
            // 
            this.CreateServiceButton.BorderColor = Color.DarkBlue;
            this.CreateServiceButton.BorderStyle = BorderStyle.FixedSingle;
            this.CreateServiceButton.BorderType = BorderType.Simple;
            this.CreateServiceButton.BorderWidth = 4;
            this.CreateServiceButton.Caption = "Create Service";
            this.CreateServiceButton.DrawingType = DrawingType.Simple;
            this.CreateServiceButton.GradientAngle = 0;
            this.CreateServiceButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.CreateServiceButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.CreateServiceButton.ImageAlign = HorizontalAlignment.Center;
            this.CreateServiceButton.ImageHeight = 64;
            this.CreateServiceButton.ImageOnly = false;
            this.CreateServiceButton.ImageTopPadding = 0;
            this.CreateServiceButton.ImageWidth = 64;
            this.CreateServiceButton.Location = new Point(12, 196);
            this.CreateServiceButton.MakeFirstPixelColorTransparent = true;
            this.CreateServiceButton.Name = "CreateServiceButton";
            this.CreateServiceButton.ParentPanel = null;
            this.CreateServiceButton.Size = new Size(300, 40);
            this.CreateServiceButton.SmartClick = false;
            this.CreateServiceButton.SmartClickInterval = 200;
            this.CreateServiceButton.State = WidgetState.Normal;
            this.CreateServiceButton.StretchedDrawing = false;
            this.CreateServiceButton.TabIndex = 4;
            this.CreateServiceButton.TextAlign = HorizontalAlignment.Center;
            this.CreateServiceButton.ToolTipText = null;
            this.CreateServiceButton.Transparent = false;
            this.CreateServiceButton.UseVisualStyleBackColor = true;
            this.CreateServiceButton.XtraInfo = null;
            this.CreateServiceButton.Click += new System.EventHandler(this.CreateService_Click);
            // 
            // CreateEmployeeButton
            // 
            this.CreateEmployeeButton.BorderColor = Color.DarkBlue;
            this.CreateEmployeeButton.BorderStyle = BorderStyle.FixedSingle;
            this.CreateEmployeeButton.BorderType = BorderType.Simple;
            this.CreateEmployeeButton.BorderWidth = 4;
            this.CreateEmployeeButton.Caption = "Create Employee";
            this.CreateEmployeeButton.DrawingType = DrawingType.Simple;
            this.CreateEmployeeButton.GradientAngle = 0;
            this.CreateEmployeeButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.CreateEmployeeButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.CreateEmployeeButton.ImageAlign = HorizontalAlignment.Center;
            this.CreateEmployeeButton.ImageHeight = 64;
            this.CreateEmployeeButton.ImageOnly = false;
            this.CreateEmployeeButton.ImageTopPadding = 0;
            this.CreateEmployeeButton.ImageWidth = 64;
            this.CreateEmployeeButton.Location = new Point(12, 256);
            this.CreateEmployeeButton.MakeFirstPixelColorTransparent = true;
            this.CreateEmployeeButton.Name = "CreateEmployeeButton";
            this.CreateEmployeeButton.ParentPanel = null;
            this.CreateEmployeeButton.Size = new Size(300, 40);
            this.CreateEmployeeButton.SmartClick = false;
            this.CreateEmployeeButton.SmartClickInterval = 200;
            this.CreateEmployeeButton.State = WidgetState.Normal;
            this.CreateEmployeeButton.StretchedDrawing = false;
            this.CreateEmployeeButton.TabIndex = 5;
            this.CreateEmployeeButton.TextAlign = HorizontalAlignment.Center;
            this.CreateEmployeeButton.ToolTipText = null;
            this.CreateEmployeeButton.Transparent = false;
            this.CreateEmployeeButton.UseVisualStyleBackColor = true;
            this.CreateEmployeeButton.XtraInfo = null;
            this.CreateEmployeeButton.Click += new System.EventHandler(this.CreateEmployee_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(320, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(30, 30);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.CreateAppointmentButton_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(320, 81);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(30, 30);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.CheckoutAppointment_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(320, 141);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(30, 30);
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.CreateClient_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(320, 201);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(30, 30);
            this.pictureBox4.TabIndex = 9;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.CreateService_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new Point(320, 261);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(30, 30);
            this.pictureBox5.TabIndex = 10;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.CreateEmployee_Click);
            // 
            // ccLabel1
            // 
            this.ccLabel1.AnimateColor = false;
            this.ccLabel1.AutoSize = true;
            this.ccLabel1.Caption = "Support Info: support@helpdesk.example";
            this.ccLabel1.ForeColor = Color.Black;
            this.ccLabel1.Location = new Point(12, 317);
            this.ccLabel1.Name = "ccLabel1";
            this.ccLabel1.Size = new Size(334, 16);
            this.ccLabel1.TabIndex = 11;
            this.ccLabel1.Text = "Support Info: support@helpdesk.example";
            this.ccLabel1.ToolTipText = null;
            // 
            // HelpMenuForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(365, 382);
            this.Name = "HelpMenuForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "                       ";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
