namespace Garrorio.Studio.Employees.Rosters
{
    partial class frmRoster
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoster));
            this.rosterView = new Garrorio.Studio.UI.Controls.RosterMVC.RosterView();
            this.btnUp = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnDown = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnLeft = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnRight = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Roster";
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.rosterView);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnRight);
            this.ButtonPanel.Controls.Add(this.btnLeft);
            this.ButtonPanel.Controls.Add(this.btnDown);
            this.ButtonPanel.Controls.Add(this.btnUp);
            this.ButtonPanel.Controls.SetChildIndex(this.btnNew, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnEdit, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnSave, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnHelp, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnRight, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnLeft, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDown, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnUp, 0);
            // 
            // rosterView
            // 
            this.rosterView.AutoScroll = true;
            this.rosterView.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.rosterView.BorderWidth = 4;
            this.rosterView.Caption = "";
            this.rosterView.DayHeaderHeight = 25;
            this.rosterView.DayHeaderWidth = 100;
            this.rosterView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rosterView.EmployeeHeaderHeight = 100;
            this.rosterView.EmployeeHeaderWidth = 110;
            this.rosterView.Location = new System.Drawing.Point(4, 4);
            this.rosterView.Name = "rosterView";
            this.rosterView.Size = new System.Drawing.Size(789, 393);
            this.rosterView.TabIndex = 0;
            this.rosterView.VisibleDayRowsCount = 25;
            this.rosterView.VisibleEmployeeColumnsCount = 6;
            this.rosterView.OnCellClicked += new Garrorio.Studio.UI.Controls.RosterMVC.RosterView.OnCellClickedEventHandler(this.rosterView_OnCellClicked);
            this.rosterView.OnChangeDate += new Garrorio.Studio.UI.Controls.RosterMVC.RosterView.OnChangeDateEventHandler(this.rosterView_OnChangeDate);
            // 
            // btnUp
            // 
            this.btnUp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnUp.BorderWidth = 2;
            this.btnUp.Caption = "Previous Day";
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnUp.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp.GradientAngle = 45;
            this.btnUp.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnUp.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnUp.ImageHeight = 45;
            this.btnUp.ImageOnly = false;
            this.btnUp.ImageTopPadding = 0;
            this.btnUp.ImageWidth = 45;
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.MakeFirstPixelColorTransparent = true;
            this.btnUp.Name = "btnUp";
            this.btnUp.ParentPanel = null;
            this.btnUp.Size = new System.Drawing.Size(82, 114);
            this.btnUp.SmartClick = false;
            this.btnUp.SmartClickInterval = 200;
            this.btnUp.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnUp.StretchedDrawing = false;
            this.btnUp.TabIndex = 20;
            this.btnUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnUp.ToolTipText = null;
            this.btnUp.Transparent = false;
            this.btnUp.XtraInfo = null;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDown.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnDown.BorderWidth = 2;
            this.btnDown.Caption = "Next Day";
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDown.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDown.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnDown.GradientAngle = 45;
            this.btnDown.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnDown.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDown.ImageHeight = 45;
            this.btnDown.ImageOnly = false;
            this.btnDown.ImageTopPadding = 0;
            this.btnDown.ImageWidth = 45;
            this.btnDown.Location = new System.Drawing.Point(82, 0);
            this.btnDown.MakeFirstPixelColorTransparent = true;
            this.btnDown.Name = "btnDown";
            this.btnDown.ParentPanel = null;
            this.btnDown.Size = new System.Drawing.Size(82, 114);
            this.btnDown.SmartClick = false;
            this.btnDown.SmartClickInterval = 200;
            this.btnDown.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDown.StretchedDrawing = false;
            this.btnDown.TabIndex = 21;
            this.btnDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDown.ToolTipText = null;
            this.btnDown.Transparent = false;
            this.btnDown.XtraInfo = null;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnLeft.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnLeft.BorderWidth = 2;
            this.btnLeft.Caption = "Left";
            this.btnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLeft.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnLeft.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeft.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnLeft.GradientAngle = 45;
            this.btnLeft.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnLeft.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLeft.ImageHeight = 45;
            this.btnLeft.ImageOnly = false;
            this.btnLeft.ImageTopPadding = 0;
            this.btnLeft.ImageWidth = 45;
            this.btnLeft.Location = new System.Drawing.Point(164, 0);
            this.btnLeft.MakeFirstPixelColorTransparent = true;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.ParentPanel = null;
            this.btnLeft.Size = new System.Drawing.Size(82, 114);
            this.btnLeft.SmartClick = false;
            this.btnLeft.SmartClickInterval = 200;
            this.btnLeft.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnLeft.StretchedDrawing = false;
            this.btnLeft.TabIndex = 22;
            this.btnLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnLeft.ToolTipText = null;
            this.btnLeft.Transparent = false;
            this.btnLeft.XtraInfo = null;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRight.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnRight.BorderWidth = 2;
            this.btnRight.Caption = "Right";
            this.btnRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRight.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnRight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRight.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnRight.GradientAngle = 45;
            this.btnRight.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.btnRight.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRight.ImageHeight = 45;
            this.btnRight.ImageOnly = false;
            this.btnRight.ImageTopPadding = 0;
            this.btnRight.ImageWidth = 45;
            this.btnRight.Location = new System.Drawing.Point(246, 0);
            this.btnRight.MakeFirstPixelColorTransparent = true;
            this.btnRight.Name = "btnRight";
            this.btnRight.ParentPanel = null;
            this.btnRight.Size = new System.Drawing.Size(82, 114);
            this.btnRight.SmartClick = false;
            this.btnRight.SmartClickInterval = 200;
            this.btnRight.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnRight.StretchedDrawing = false;
            this.btnRight.TabIndex = 23;
            this.btnRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRight.ToolTipText = null;
            this.btnRight.Transparent = false;
            this.btnRight.XtraInfo = null;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // frmRoster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmRoster";
            this.Text = "Roster";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Garrorio.Studio.UI.Controls.RosterMVC.RosterView rosterView;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnUp;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnDown;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnLeft;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnRight;
    }
}
