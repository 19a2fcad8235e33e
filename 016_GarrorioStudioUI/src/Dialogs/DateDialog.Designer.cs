namespace Garrorio.Studio.UI.Dialogs
{
    partial class DateDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lstSelection = new System.Windows.Forms.ListBox();
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccTitlePanel();
            this.ButtonPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.btnDone = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnCancel = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.dtToDate = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.dtFromDate = new Garrorio.Studio.UI.Widgets.ccDateTimePicker();
            this.TitleFrom = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.TitleTo = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstSelection
            // 
            this.lstSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSelection.FormattingEnabled = true;
            this.lstSelection.ItemHeight = 20;
            this.lstSelection.Items.AddRange(new object[] {
            "Today",
            "Yesterday",
            "Last Week",
            "Last Month",
            "Custom"});
            this.lstSelection.Location = new System.Drawing.Point(10, 39);
            this.lstSelection.Name = "lstSelection";
            this.lstSelection.Size = new System.Drawing.Size(159, 124);
            this.lstSelection.TabIndex = 0;
            this.lstSelection.SelectedIndexChanged += new System.EventHandler(this.lstSelection_SelectedIndexChanged);
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Select Date";
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.ForeColor = System.Drawing.Color.White;
            this.TitlePanel.GradientAngle = 90;
            this.TitlePanel.GradientColor1 = System.Drawing.Color.FromArgb(33, 69, 115);
            this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(99, 125, 156);
            this.TitlePanel.Location = new System.Drawing.Point(2, 2);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(384, 27);
            this.TitlePanel.TabIndex = 10;
            this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TitlePanel.ToolTipText = null;
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BackColor = System.Drawing.Color.Silver;
            this.ButtonPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ButtonPanel.BorderWidth = 4;
            this.ButtonPanel.Caption = null;
            this.ButtonPanel.Controls.Add(this.btnDone);
            this.ButtonPanel.Controls.Add(this.btnCancel);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ButtonPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ButtonPanel.GradientAngle = 0;
            this.ButtonPanel.GradientColor1 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.ButtonPanel.GradientColor2 = System.Drawing.Color.FromArgb(238, 238, 242);
            this.ButtonPanel.Location = new System.Drawing.Point(2, 174);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonPanel.Size = new System.Drawing.Size(384, 114);
            this.ButtonPanel.TabIndex = 9;
            this.ButtonPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonPanel.ToolTipText = null;
            this.ButtonPanel.Transparent = false;
            this.ButtonPanel.XtraInfo = null;
            // 
            // btnDone
            // 
            this.btnDone.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDone.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnDone.BorderWidth = 2;
            this.btnDone.Caption = "Done";
            this.btnDone.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDone.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDone.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDone.ForeColor = System.Drawing.Color.Black;
            this.btnDone.GradientAngle = 45;
            this.btnDone.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnDone.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnDone.Image = global::Garrorio.Studio.UI.Properties.Resources.Done;
            this.btnDone.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ImageHeight = 64;
            this.btnDone.ImageOnly = false;
            this.btnDone.ImageTopPadding = 0;
            this.btnDone.ImageWidth = 64;
            this.btnDone.Location = new System.Drawing.Point(221, 3);
            this.btnDone.MakeFirstPixelColorTransparent = true;
            this.btnDone.Name = "btnDone";
            this.btnDone.ParentPanel = null;
            this.btnDone.Size = new System.Drawing.Size(80, 108);
            this.btnDone.SmartClick = false;
            this.btnDone.SmartClickInterval = 200;
            this.btnDone.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDone.StretchedDrawing = false;
            this.btnDone.TabIndex = 3;
            this.btnDone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDone.ToolTipText = null;
            this.btnDone.Transparent = false;
            this.btnDone.XtraInfo = null;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCancel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.btnCancel.BorderWidth = 2;
            this.btnCancel.Caption = "Cancel";
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GradientAngle = 45;
            this.btnCancel.GradientColor1 = System.Drawing.Color.FromArgb(198, 199, 214);
            this.btnCancel.GradientColor2 = System.Drawing.Color.FromArgb(231, 231, 231);
            this.btnCancel.Image = global::Garrorio.Studio.UI.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.ImageHeight = 64;
            this.btnCancel.ImageOnly = false;
            this.btnCancel.ImageTopPadding = 0;
            this.btnCancel.ImageWidth = 64;
            this.btnCancel.Location = new System.Drawing.Point(301, 3);
            this.btnCancel.MakeFirstPixelColorTransparent = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ParentPanel = null;
            this.btnCancel.Size = new System.Drawing.Size(80, 108);
            this.btnCancel.SmartClick = false;
            this.btnCancel.SmartClickInterval = 200;
            this.btnCancel.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCancel.StretchedDrawing = false;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.Transparent = false;
            this.btnCancel.XtraInfo = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.BindingProperty = null;
            this.dtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtToDate.Location = new System.Drawing.Point(175, 128);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(202, 29);
            this.dtToDate.TabIndex = 2;
            this.dtToDate.XtraInfo = null;
            this.dtToDate.ValueChanged += new System.EventHandler(this.dtToDate_ValueChanged);
            this.dtToDate.Leave += new System.EventHandler(this.dtToDate_Leave);
            this.dtToDate.Enter += new System.EventHandler(this.dtToDate_Enter);
            // 
            // dtFromDate
            // 
            this.dtFromDate.BindingProperty = null;
            this.dtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFromDate.Location = new System.Drawing.Point(179, 66);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(202, 29);
            this.dtFromDate.TabIndex = 1;
            this.dtFromDate.XtraInfo = null;
            this.dtFromDate.ValueChanged += new System.EventHandler(this.dtFromDate_ValueChanged);
            this.dtFromDate.Leave += new System.EventHandler(this.dtFromDate_Leave);
            this.dtFromDate.Enter += new System.EventHandler(this.dtFromDate_Enter);
            // 
            // TitleFrom
            // 
            this.TitleFrom.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.TitleFrom.BorderWidth = 4;
            this.TitleFrom.Caption = "From";
            this.TitleFrom.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleFrom.ForeColor = System.Drawing.Color.White;
            this.TitleFrom.GradientAngle = 90;
            this.TitleFrom.GradientColor1 = System.Drawing.Color.FromArgb(33, 69, 115);
            this.TitleFrom.GradientColor2 = System.Drawing.Color.FromArgb(99, 125, 156);
            this.TitleFrom.Location = new System.Drawing.Point(176, 39);
            this.TitleFrom.Name = "TitleFrom";
            this.TitleFrom.Size = new System.Drawing.Size(202, 27);
            this.TitleFrom.TabIndex = 11;
            this.TitleFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TitleFrom.ToolTipText = null;
            this.TitleFrom.Transparent = false;
            this.TitleFrom.XtraInfo = null;
            // 
            // TitleTo
            // 
            this.TitleTo.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.TitleTo.BorderWidth = 4;
            this.TitleTo.Caption = "To";
            this.TitleTo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleTo.ForeColor = System.Drawing.Color.White;
            this.TitleTo.GradientAngle = 90;
            this.TitleTo.GradientColor1 = System.Drawing.Color.FromArgb(33, 69, 115);
            this.TitleTo.GradientColor2 = System.Drawing.Color.FromArgb(99, 125, 156);
            this.TitleTo.Location = new System.Drawing.Point(175, 101);
            this.TitleTo.Name = "TitleTo";
            this.TitleTo.Size = new System.Drawing.Size(202, 27);
            this.TitleTo.TabIndex = 12;
            this.TitleTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TitleTo.ToolTipText = null;
            this.TitleTo.Transparent = false;
            this.TitleTo.XtraInfo = null;
            // 
            // DateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(388, 290);
            this.Controls.Add(this.TitleTo);
            this.Controls.Add(this.TitleFrom);
            this.Controls.Add(this.TitlePanel);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.dtToDate);
            this.Controls.Add(this.dtFromDate);
            this.Controls.Add(this.lstSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DateDialog";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DateDialog";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DateDialog_Paint);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstSelection;
        private Garrorio.Studio.UI.Widgets.ccDateTimePicker dtFromDate;
        private Garrorio.Studio.UI.Widgets.ccDateTimePicker dtToDate;
        protected Garrorio.Studio.UI.Widgets.ccWorkAreaPanel ButtonPanel;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnDone;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnCancel;
        protected Garrorio.Studio.UI.Widgets.ccTitlePanel TitlePanel;
        protected Garrorio.Studio.UI.Widgets.ccGradientPanel TitleFrom;
        protected Garrorio.Studio.UI.Widgets.ccGradientPanel TitleTo;
    }
}
