namespace Garrorio.Studio.UI.Controls.RosterMVC.Model.Forms
{
    partial class frmRosterEntry
    {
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
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.cmbShift = new Garrorio.Studio.UI.Widgets.ccImageComboBox();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNotes = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel6 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnDelete = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtDesc = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel7 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblDateRange = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.rbtDateRange = new Garrorio.Studio.UI.Widgets.ccRadioButtonEx();
            this.rbtSelectedDate = new Garrorio.Studio.UI.Widgets.ccRadioButtonEx();
            this.ccPanelThemedLabel1 = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.dteFromTime = new TimePicker();
            this.dteToTime = new TimePicker();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.ccGradientPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.dteToTime);
            this.BodyPanel.Controls.Add(this.dteFromTime);
            this.BodyPanel.Controls.Add(this.ccGradientPanel7);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.ccGradientPanel6);
            this.BodyPanel.Controls.Add(this.txtDesc);
            this.BodyPanel.Controls.Add(this.txtNotes);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.cmbShift);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(590, 441);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(427, 3);
            this.btnDone.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(507, 3);
            this.btnCancel.TabIndex = 2;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnDelete);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 468);
            this.ButtonPanel.Size = new System.Drawing.Size(590, 114);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDelete, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnCancel, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.btnDone, 0);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 588);
            this.StatusPanel.Size = new System.Drawing.Size(592, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(592, 584);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Roster Entry";
            this.TitlePanel.Size = new System.Drawing.Size(590, 27);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Notes";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(13, 333);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(566, 31);
            this.ccGradientPanel2.TabIndex = 0;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // cmbShift
            // 
            this.cmbShift.BindingProperty = null;
            this.cmbShift.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift.FirstItemIsDataItem = false;
            this.cmbShift.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbShift.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cmbShift.ItemHeight = 32;
            this.cmbShift.Location = new System.Drawing.Point(216, 124);
            this.cmbShift.MaxDropDownItems = 12;
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(363, 38);
            this.cmbShift.StretchImage = false;
            this.cmbShift.TabIndex = 0;
            this.cmbShift.XtraInfo = null;
            this.cmbShift.SelectedIndexChanged += new System.EventHandler(this.cmbShiftTypes_SelectedIndexChanged);
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Working Time";
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(13, 234);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(566, 31);
            this.ccGradientPanel3.TabIndex = 2;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "From Time";
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(13, 271);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(101, 31);
            this.ccGradientPanel4.TabIndex = 5;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "To Time";
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(306, 271);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(83, 31);
            this.ccGradientPanel5.TabIndex = 5;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.ToolTipText = null;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // txtNotes
            // 
            this.txtNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtNotes.BindingProperty = null;
            this.txtNotes.DoubleValue = 0D;
            this.txtNotes.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.txtNotes.ForeColor = System.Drawing.Color.Black;
            this.txtNotes.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtNotes.IntegerValue = ((long)(0));
            this.txtNotes.KeyboardAssistanceRequired = true;
            this.txtNotes.LabelCaption = null;
            this.txtNotes.Location = new System.Drawing.Point(13, 366);
            this.txtNotes.MaxLength = 255;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ShowKeyBoard = true;
            this.txtNotes.Size = new System.Drawing.Size(566, 60);
            this.txtNotes.TabIndex = 4;
            this.txtNotes.XtraInfo = null;
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel6.BorderWidth = 4;
            this.ccGradientPanel6.Caption = "Working Pattern";
            this.ccGradientPanel6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel6.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel6.Location = new System.Drawing.Point(13, 124);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new System.Drawing.Size(199, 38);
            this.ccGradientPanel6.TabIndex = 7;
            this.ccGradientPanel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = null;
            // 
            // btnDelete
            // 
            this.btnDelete.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnDelete.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnDelete.BorderWidth = 4;
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnDelete.GradientAngle = 0;
            this.btnDelete.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnDelete.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnDelete.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDelete.ImageHeight = 64;
            this.btnDelete.ImageOnly = false;
            this.btnDelete.ImageWidth = 64;
            this.btnDelete.Location = new System.Drawing.Point(3, 3);
            this.btnDelete.MakeFirstPixelColorTransparent = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ParentPanel = null;
            this.btnDelete.Size = new System.Drawing.Size(80, 108);
            this.btnDelete.SmartClick = false;
            this.btnDelete.SmartClickInterval = 200;
            this.btnDelete.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnDelete.StretchedDrawing = false;
            this.btnDelete.TabIndex = 0;
            this.btnDelete.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnDelete.ToolTipText = null;
            this.btnDelete.Transparent = false;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.XtraInfo = null;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Description";
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(13, 168);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(199, 38);
            this.ccGradientPanel1.TabIndex = 7;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtDesc.BindingProperty = null;
            this.txtDesc.DoubleValue = 0D;
            this.txtDesc.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.txtDesc.ForeColor = System.Drawing.Color.Black;
            this.txtDesc.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtDesc.IntegerValue = ((long)(0));
            this.txtDesc.KeyboardAssistanceRequired = true;
            this.txtDesc.LabelCaption = null;
            this.txtDesc.Location = new System.Drawing.Point(216, 168);
            this.txtDesc.MaxLength = 50;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ShowKeyBoard = true;
            this.txtDesc.Size = new System.Drawing.Size(363, 31);
            this.txtDesc.TabIndex = 1;
            this.txtDesc.XtraInfo = null;
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel7.BorderWidth = 4;
            this.ccGradientPanel7.Caption = "";
            this.ccGradientPanel7.Controls.Add(this.lblDateRange);
            this.ccGradientPanel7.Controls.Add(this.rbtDateRange);
            this.ccGradientPanel7.Controls.Add(this.rbtSelectedDate);
            this.ccGradientPanel7.Controls.Add(this.ccPanelThemedLabel1);
            this.ccGradientPanel7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel7.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel7.Location = new System.Drawing.Point(13, 14);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new System.Drawing.Size(566, 83);
            this.ccGradientPanel7.TabIndex = 8;
            this.ccGradientPanel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel7.ToolTipText = null;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = null;
            // 
            // lblDateRange
            // 
            this.lblDateRange.BackColor = System.Drawing.Color.Transparent;
            this.lblDateRange.Caption = "";
            this.lblDateRange.ForeColor = System.Drawing.Color.White;
            this.lblDateRange.Location = new System.Drawing.Point(292, 42);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(262, 24);
            this.lblDateRange.TabIndex = 2;
            this.lblDateRange.Theme = null;
            this.lblDateRange.ToolTipText = null;
            // 
            // rbtDateRange
            // 
            this.rbtDateRange.Caption = "Date Range";
            this.rbtDateRange.Location = new System.Drawing.Point(138, 36);
            this.rbtDateRange.Name = "rbtDateRange";
            this.rbtDateRange.Size = new System.Drawing.Size(148, 31);
            this.rbtDateRange.TabIndex = 1;
            this.rbtDateRange.Text = "ccRadioButtonEx1";
            this.rbtDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtDateRange.UseVisualStyleBackColor = true;
            this.rbtDateRange.CheckedChanged += new System.EventHandler(this.rbtDateRange_CheckedChanged);
            // 
            // rbtSelectedDate
            // 
            this.rbtSelectedDate.Caption = "Selected";
            this.rbtSelectedDate.Checked = true;
            this.rbtSelectedDate.Location = new System.Drawing.Point(13, 36);
            this.rbtSelectedDate.Name = "rbtSelectedDate";
            this.rbtSelectedDate.Size = new System.Drawing.Size(119, 31);
            this.rbtSelectedDate.TabIndex = 1;
            this.rbtSelectedDate.TabStop = true;
            this.rbtSelectedDate.Text = "ccRadioButtonEx1";
            this.rbtSelectedDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtSelectedDate.UseVisualStyleBackColor = true;
            // 
            // ccPanelThemedLabel1
            // 
            this.ccPanelThemedLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ccPanelThemedLabel1.Caption = "Date Selection";
            this.ccPanelThemedLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccPanelThemedLabel1.ForeColor = System.Drawing.Color.White;
            this.ccPanelThemedLabel1.Location = new System.Drawing.Point(0, 0);
            this.ccPanelThemedLabel1.Name = "ccPanelThemedLabel1";
            this.ccPanelThemedLabel1.Size = new System.Drawing.Size(566, 24);
            this.ccPanelThemedLabel1.TabIndex = 0;
            this.ccPanelThemedLabel1.Text = "Date Selection";
            this.ccPanelThemedLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ccPanelThemedLabel1.Theme = null;
            this.ccPanelThemedLabel1.ToolTipText = null;
            // 
            // dteFromTime
            // 
            this.dteFromTime.Location = new System.Drawing.Point(118, 270);
            this.dteFromTime.Name = "dteFromTime";
            this.dteFromTime.Size = new System.Drawing.Size(185, 33);
            this.dteFromTime.TabIndex = 9;
            this.dteFromTime.Value = new System.DateTime(2008, 5, 15, 0, 18, 0, 0);
            // 
            // dteToTime
            // 
            this.dteToTime.Location = new System.Drawing.Point(394, 271);
            this.dteToTime.Name = "dteToTime";
            this.dteToTime.Size = new System.Drawing.Size(185, 33);
            this.dteToTime.TabIndex = 9;
            this.dteToTime.Value = new System.DateTime(2008, 5, 15, 0, 18, 0, 0);
            // 
            // frmRosterEntry
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 615);
            this.Name = "frmRosterEntry";
            this.Text = "Roster Entry";
            this.Title = "Roster Entry";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.ccGradientPanel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        Garrorio.Studio.UI.Widgets.ccImageComboBox cmbShift;
        Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel3;
        Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel5;
        Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        Garrorio.Studio.UI.Widgets.ccTextBox txtNotes;
        Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel6;
        Garrorio.Studio.UI.Widgets.ccImageButton btnDelete;
        Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        Garrorio.Studio.UI.Widgets.ccTextBox txtDesc;
        Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel7;
        Garrorio.Studio.UI.Widgets.ccPanelThemedLabel ccPanelThemedLabel1;
        Garrorio.Studio.UI.Widgets.ccRadioButtonEx rbtDateRange;
        Garrorio.Studio.UI.Widgets.ccRadioButtonEx rbtSelectedDate;
        Garrorio.Studio.UI.Widgets.ccPanelThemedLabel lblDateRange;
        TimePicker dteToTime;
        TimePicker dteFromTime;
    }
}
