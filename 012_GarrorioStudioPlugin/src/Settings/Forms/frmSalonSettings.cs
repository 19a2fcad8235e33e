/*
 * A Windows Forms screen that edits the salon settings held by the shared `Extension.Settings`
 * instance. `RefreshData` copies the stored values into the working state: text boxes matched to
 * entity properties by their `BindingProperty` names, cloned day settings in `DayList`, and the
 * two logo images. Grid edits, `Reset`, text changes and picture picks change only this working
 * state and set `ChangesExists`. `Save` writes everything back to the settings, persists it,
 * closes the roster form and refreshes the background picture. The "Get" button fills the
 * read-only name box from an email lookup.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Extension;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Plugin.Settings.Forms
{
    public class frmSalonSettings : frmBaseConfigContent
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Working copy of the day settings shown in the grid. It is filled with clones so grid
        /// edits stay local until `Save` assigns this list back, and `Reset` replaces it with a
        /// default list.
        /// </summary>
        private IList DayList = new System.Collections.ArrayList();

        private ccGradientPanel ccGradientPanel1;
        private ccGridView grdWorkingHours;
        private ccButton btnReset;
        private ccGradientPanel ccGradientPanel2;
        private ccGradientPanel ccGradientPanel5;
        private ccGradientPanel ccGradientPanel4;
        private ccGradientPanel ccGradientPanel3;
        private ccGradientPanel ccGradientPanel6;
        private ccTextBox ccTextBox4;
        private ccTextBox ccTextBox3;
        private ccTextBox ccTextBox2;
        private ccTextBox NameText;
        private ccTextBox ccTextBox6;
        private ccTextBox EmailText;
        private ccGradientPanel ccGradientPanel8;
        private ccGradientPanel ccGradientPanel7;
        private ccGradientPanel ccGradientPanel10;
        private ccGradientPanel ccGradientPanel9;
        private ccTextBox ccTextBox8;
        private ccTextBox ccTextBox7;
        private ccLabel ccLabel1;
        private PictureBox imgLogo;
        private DataGridViewTextBoxColumn gcolDay;
        private DataGridViewTextBoxColumn gcolStatus;
        private PictureBox imgReportLogo;
        private ccLabel ccLabel2;
        private OpenFileDialog dlgOpen;
        private ccButton GetNameButton;


        public frmSalonSettings() : base()
        {
            InitializeComponent();
        }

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.ccGradientPanel1 = new ccGradientPanel();
            this.grdWorkingHours = new ccGridView();
            this.gcolDay = new DataGridViewTextBoxColumn();
            this.gcolStatus = new DataGridViewTextBoxColumn();
            this.btnReset = new ccButton();
            this.ccGradientPanel2 = new ccGradientPanel();
            this.ccGradientPanel3 = new ccGradientPanel();
            this.ccGradientPanel4 = new ccGradientPanel();
            this.ccGradientPanel5 = new ccGradientPanel();
            this.ccGradientPanel6 = new ccGradientPanel();
            this.NameText = new ccTextBox();
            this.ccTextBox2 = new ccTextBox();
            this.ccTextBox3 = new ccTextBox();
            this.ccTextBox4 = new ccTextBox();
            this.ccGradientPanel7 = new ccGradientPanel();
            this.EmailText = new ccTextBox();
            this.ccGradientPanel8 = new ccGradientPanel();
            this.ccTextBox6 = new ccTextBox();
            this.ccGradientPanel9 = new ccGradientPanel();
            this.ccGradientPanel10 = new ccGradientPanel();
            this.ccTextBox7 = new ccTextBox();
            this.ccTextBox8 = new ccTextBox();
            this.ccLabel1 = new ccLabel();
            this.imgLogo = new PictureBox();
            this.imgReportLogo = new PictureBox();
            this.ccLabel2 = new ccLabel();
            this.dlgOpen = new OpenFileDialog();
            this.GetNameButton = new ccButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWorkingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgReportLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(240, 0);
            this.btnDelete.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Visible = true;
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Settings";
            this.TitlePanel.Size = new Size(876, 30);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(796, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.GetNameButton);
            this.BodyPanel.Controls.Add(this.ccLabel2);
            this.BodyPanel.Controls.Add(this.imgReportLogo);
            this.BodyPanel.Controls.Add(this.imgLogo);
            this.BodyPanel.Controls.Add(this.ccTextBox8);
            this.BodyPanel.Controls.Add(this.ccTextBox7);
            this.BodyPanel.Controls.Add(this.ccGradientPanel10);
            this.BodyPanel.Controls.Add(this.ccGradientPanel9);
            this.BodyPanel.Controls.Add(this.ccTextBox6);
            this.BodyPanel.Controls.Add(this.EmailText);
            this.BodyPanel.Controls.Add(this.ccTextBox4);
            this.BodyPanel.Controls.Add(this.ccTextBox3);
            this.BodyPanel.Controls.Add(this.ccGradientPanel8);
            this.BodyPanel.Controls.Add(this.ccTextBox2);
            this.BodyPanel.Controls.Add(this.ccGradientPanel7);
            this.BodyPanel.Controls.Add(this.NameText);
            this.BodyPanel.Controls.Add(this.ccGradientPanel6);
            this.BodyPanel.Controls.Add(this.ccGradientPanel5);
            this.BodyPanel.Controls.Add(this.ccGradientPanel4);
            this.BodyPanel.Controls.Add(this.ccGradientPanel3);
            this.BodyPanel.Controls.Add(this.ccGradientPanel2);
            this.BodyPanel.Controls.Add(this.btnReset);
            this.BodyPanel.Controls.Add(this.grdWorkingHours);
            this.BodyPanel.Controls.Add(this.ccGradientPanel1);
            this.BodyPanel.Controls.Add(this.ccLabel1);
            this.BodyPanel.Size = new Size(876, 624);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new Point(0, 654);
            this.ButtonPanel.Size = new Size(876, 114);
            // 
            // btnDone
            // 
            this.btnDone.Location = new Point(716, 0);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(636, 0);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Working Time";
            this.ccGradientPanel1.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel1.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel1.Location = new Point(498, 13);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new Size(296, 30);
            this.ccGradientPanel1.TabIndex = 0;
            this.ccGradientPanel1.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel1.ToolTipText = null;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // grdWorkingHours
            // 
            this.grdWorkingHours.AllowUserToAddRows = false;
            this.grdWorkingHours.AllowUserToDeleteRows = false;
            this.grdWorkingHours.AllowUserToResizeRows = false;
            this.grdWorkingHours.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdWorkingHours.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdWorkingHours.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdWorkingHours.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdWorkingHours.Columns.AddRange(new DataGridViewColumn[] {
            this.gcolDay,
            this.gcolStatus});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdWorkingHours.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdWorkingHours.EmptyRowRequired = false;
            this.grdWorkingHours.GridMode = GridMode.Edit;
            this.grdWorkingHours.HeaderGradientAngle = 90;
            this.grdWorkingHours.HeaderGradientColor1 = Color.FromArgb(132, 150, 165);
            this.grdWorkingHours.HeaderGradientColor2 = Color.FromArgb(198, 199, 214);
            this.grdWorkingHours.HideDeleteIcon = true;
            this.grdWorkingHours.IdProperty = "this";
            this.grdWorkingHours.ImageTransparentDrawing = false;
            this.grdWorkingHours.Location = new Point(498, 45);
            this.grdWorkingHours.MinimumRows = 0;
            this.grdWorkingHours.MultiSelect = false;
            this.grdWorkingHours.Name = "grdWorkingHours";
            this.grdWorkingHours.ReadOnly = true;
            this.grdWorkingHours.RowHeadersVisible = false;
            this.grdWorkingHours.RowHeight = 32;
            this.grdWorkingHours.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdWorkingHours.Size = new Size(296, 264);
            this.grdWorkingHours.TabIndex = 8;
            this.grdWorkingHours.OnSelectRowEntity += new ccGridView.OnSelectEntityRowEventHandler(this.grdWorkingHours_OnSelectRow);
            // 
            // gcolDay
            // 
            this.gcolDay.DataPropertyName = "DayOfWeekToDisplay";
            this.gcolDay.FillWeight = 35F;
            this.gcolDay.HeaderText = "Day";
            this.gcolDay.Name = "gcolDay";
            this.gcolDay.ReadOnly = true;
            // 
            // gcolStatus
            // 
            this.gcolStatus.DataPropertyName = "WorkingHoursToDisplay";
            this.gcolStatus.FillWeight = 65F;
            this.gcolStatus.HeaderText = "Working Hours";
            this.gcolStatus.Name = "gcolStatus";
            this.gcolStatus.ReadOnly = true;
            // 
            // btnReset
            // 
            this.btnReset.BorderColor = Color.DarkBlue;
            this.btnReset.BorderStyle = BorderStyle.FixedSingle;
            this.btnReset.BorderType = BorderType.Simple;
            this.btnReset.BorderWidth = 4;
            this.btnReset.Caption = "Reset";
            this.btnReset.DrawingType = DrawingType.Simple;
            this.btnReset.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = Color.WhiteSmoke;
            this.btnReset.GradientAngle = 45;
            this.btnReset.GradientColor1 = Color.FromArgb(255, 192, 192);
            this.btnReset.GradientColor2 = Color.FromArgb(192, 0, 0);
            this.btnReset.Location = new Point(730, 315);
            this.btnReset.Name = "btnReset";
            this.btnReset.ParentPanel = null;
            this.btnReset.Size = new Size(65, 34);
            this.btnReset.SmartClick = false;
            this.btnReset.SmartClickInterval = 200;
            this.btnReset.State = WidgetState.Normal;
            this.btnReset.TabIndex = 9;
            this.btnReset.TextAlign = HorizontalAlignment.Center;
            this.btnReset.ToolTipText = null;
            this.btnReset.Transparent = false;
            this.btnReset.XtraInfo = null;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Name";
            this.ccGradientPanel2.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel2.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel2.Location = new Point(12, 13);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new Size(100, 30);
            this.ccGradientPanel2.TabIndex = 8;
            this.ccGradientPanel2.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel2.ToolTipText = null;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = BorderType.Simple;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "Address";
            this.ccGradientPanel3.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel3.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel3.Location = new Point(12, 53);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new Size(474, 30);
            this.ccGradientPanel3.TabIndex = 9;
            this.ccGradientPanel3.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel3.ToolTipText = null;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Line 1";
            this.ccGradientPanel4.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel4.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel4.Location = new Point(12, 90);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new Size(112, 30);
            this.ccGradientPanel4.TabIndex = 10;
            this.ccGradientPanel4.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel4.ToolTipText = null;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderType = BorderType.Simple;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "Line 2";
            this.ccGradientPanel5.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel5.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel5.Location = new Point(12, 127);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new Size(112, 30);
            this.ccGradientPanel5.TabIndex = 11;
            this.ccGradientPanel5.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel5.ToolTipText = null;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // ccGradientPanel6
            // 
            this.ccGradientPanel6.BorderType = BorderType.Simple;
            this.ccGradientPanel6.BorderWidth = 4;
            this.ccGradientPanel6.Caption = "Phone Number";
            this.ccGradientPanel6.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel6.GradientAngle = 0;
            this.ccGradientPanel6.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel6.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel6.Location = new Point(12, 165);
            this.ccGradientPanel6.Name = "ccGradientPanel6";
            this.ccGradientPanel6.Size = new Size(170, 30);
            this.ccGradientPanel6.TabIndex = 12;
            this.ccGradientPanel6.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel6.ToolTipText = null;
            this.ccGradientPanel6.Transparent = false;
            this.ccGradientPanel6.XtraInfo = null;
            // 
            // NameText
            // 
            this.NameText.BindingProperty = "Name";
            this.NameText.DoubleValue = 0D;
            this.NameText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NameText.InputType = InputType.String;
            this.NameText.IntegerValue = 0D;
            this.NameText.KeyboardAssistanceRequired = true;
            this.NameText.LabelCaption = null;
            this.NameText.Location = new Point(116, 13);
            this.NameText.MaxLength = 50;
            this.NameText.Name = "NameText";
            this.NameText.ReadOnly = true;
            this.NameText.ShowKeyBoard = true;
            this.NameText.Size = new Size(297, 29);
            this.NameText.TabIndex = 0;
            this.NameText.XtraInfo = null;
            this.NameText.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccTextBox2
            // 
            this.ccTextBox2.BindingProperty = "Address_Line1";
            this.ccTextBox2.DoubleValue = 0D;
            this.ccTextBox2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox2.InputType = InputType.String;
            this.ccTextBox2.IntegerValue = 0D;
            this.ccTextBox2.KeyboardAssistanceRequired = true;
            this.ccTextBox2.LabelCaption = null;
            this.ccTextBox2.Location = new Point(130, 90);
            this.ccTextBox2.MaxLength = 50;
            this.ccTextBox2.Name = "ccTextBox2";
            this.ccTextBox2.ShowKeyBoard = true;
            this.ccTextBox2.Size = new Size(357, 29);
            this.ccTextBox2.TabIndex = 1;
            this.ccTextBox2.XtraInfo = null;
            this.ccTextBox2.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccTextBox3
            // 
            this.ccTextBox3.BindingProperty = "Address_Line2";
            this.ccTextBox3.DoubleValue = 0D;
            this.ccTextBox3.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox3.InputType = InputType.String;
            this.ccTextBox3.IntegerValue = 0D;
            this.ccTextBox3.KeyboardAssistanceRequired = true;
            this.ccTextBox3.LabelCaption = null;
            this.ccTextBox3.Location = new Point(130, 127);
            this.ccTextBox3.MaxLength = 50;
            this.ccTextBox3.Name = "ccTextBox3";
            this.ccTextBox3.ShowKeyBoard = true;
            this.ccTextBox3.Size = new Size(357, 29);
            this.ccTextBox3.TabIndex = 2;
            this.ccTextBox3.XtraInfo = null;
            this.ccTextBox3.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccTextBox4
            // 
            this.ccTextBox4.BindingProperty = "Phone";
            this.ccTextBox4.DoubleValue = 0D;
            this.ccTextBox4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox4.InputType = InputType.String;
            this.ccTextBox4.IntegerValue = 0D;
            this.ccTextBox4.KeyboardAssistanceRequired = true;
            this.ccTextBox4.LabelCaption = null;
            this.ccTextBox4.Location = new Point(188, 165);
            this.ccTextBox4.MaxLength = 50;
            this.ccTextBox4.Name = "ccTextBox4";
            this.ccTextBox4.ShowKeyBoard = true;
            this.ccTextBox4.Size = new Size(299, 29);
            this.ccTextBox4.TabIndex = 3;
            this.ccTextBox4.XtraInfo = null;
            this.ccTextBox4.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccGradientPanel7
            // 
            this.ccGradientPanel7.BorderType = BorderType.Simple;
            this.ccGradientPanel7.BorderWidth = 4;
            this.ccGradientPanel7.Caption = "Email";
            this.ccGradientPanel7.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel7.GradientAngle = 0;
            this.ccGradientPanel7.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel7.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel7.Location = new Point(12, 203);
            this.ccGradientPanel7.Name = "ccGradientPanel7";
            this.ccGradientPanel7.Size = new Size(170, 30);
            this.ccGradientPanel7.TabIndex = 12;
            this.ccGradientPanel7.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel7.ToolTipText = null;
            this.ccGradientPanel7.Transparent = false;
            this.ccGradientPanel7.XtraInfo = null;
            // 
            // EmailText
            // 
            this.EmailText.BindingProperty = "Email";
            this.EmailText.DoubleValue = 0D;
            this.EmailText.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EmailText.InputType = InputType.String;
            this.EmailText.IntegerValue = 0D;
            this.EmailText.KeyboardAssistanceRequired = true;
            this.EmailText.LabelCaption = null;
            this.EmailText.Location = new Point(188, 203);
            this.EmailText.MaxLength = 50;
            this.EmailText.Name = "EmailText";
            this.EmailText.ShowKeyBoard = true;
            this.EmailText.Size = new Size(299, 29);
            this.EmailText.TabIndex = 4;
            this.EmailText.XtraInfo = null;
            this.EmailText.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccGradientPanel8
            // 
            this.ccGradientPanel8.BorderType = BorderType.Simple;
            this.ccGradientPanel8.BorderWidth = 4;
            this.ccGradientPanel8.Caption = "Website";
            this.ccGradientPanel8.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel8.GradientAngle = 0;
            this.ccGradientPanel8.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel8.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel8.Location = new Point(12, 241);
            this.ccGradientPanel8.Name = "ccGradientPanel8";
            this.ccGradientPanel8.Size = new Size(170, 30);
            this.ccGradientPanel8.TabIndex = 12;
            this.ccGradientPanel8.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel8.ToolTipText = null;
            this.ccGradientPanel8.Transparent = false;
            this.ccGradientPanel8.XtraInfo = null;
            // 
            // ccTextBox6
            // 
            this.ccTextBox6.BindingProperty = "Website";
            this.ccTextBox6.DoubleValue = 0D;
            this.ccTextBox6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox6.InputType = InputType.String;
            this.ccTextBox6.IntegerValue = 0D;
            this.ccTextBox6.KeyboardAssistanceRequired = true;
            this.ccTextBox6.LabelCaption = null;
            this.ccTextBox6.Location = new Point(188, 241);
            this.ccTextBox6.MaxLength = 50;
            this.ccTextBox6.Name = "ccTextBox6";
            this.ccTextBox6.ShowKeyBoard = true;
            this.ccTextBox6.Size = new Size(299, 29);
            this.ccTextBox6.TabIndex = 5;
            this.ccTextBox6.XtraInfo = null;
            this.ccTextBox6.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccGradientPanel9
            // 
            this.ccGradientPanel9.BorderType = BorderType.Simple;
            this.ccGradientPanel9.BorderWidth = 4;
            this.ccGradientPanel9.Caption = "VAT Number";
            this.ccGradientPanel9.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel9.GradientAngle = 0;
            this.ccGradientPanel9.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel9.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel9.Location = new Point(13, 280);
            this.ccGradientPanel9.Name = "ccGradientPanel9";
            this.ccGradientPanel9.Size = new Size(234, 30);
            this.ccGradientPanel9.TabIndex = 14;
            this.ccGradientPanel9.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel9.ToolTipText = null;
            this.ccGradientPanel9.Transparent = false;
            this.ccGradientPanel9.XtraInfo = null;
            // 
            // ccGradientPanel10
            // 
            this.ccGradientPanel10.BorderType = BorderType.Simple;
            this.ccGradientPanel10.BorderWidth = 4;
            this.ccGradientPanel10.Caption = "Registration Number";
            this.ccGradientPanel10.Font = new Font("Verdana", 10F, FontStyle.Bold);
            this.ccGradientPanel10.GradientAngle = 0;
            this.ccGradientPanel10.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.ccGradientPanel10.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.ccGradientPanel10.Location = new Point(253, 280);
            this.ccGradientPanel10.Name = "ccGradientPanel10";
            this.ccGradientPanel10.Size = new Size(234, 30);
            this.ccGradientPanel10.TabIndex = 15;
            this.ccGradientPanel10.TextAlign = HorizontalAlignment.Center;
            this.ccGradientPanel10.ToolTipText = null;
            this.ccGradientPanel10.Transparent = false;
            this.ccGradientPanel10.XtraInfo = null;
            // 
            // ccTextBox7
            // 
            this.ccTextBox7.BindingProperty = "VATNumber";
            this.ccTextBox7.DoubleValue = 0D;
            this.ccTextBox7.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox7.InputType = InputType.String;
            this.ccTextBox7.IntegerValue = 0D;
            this.ccTextBox7.KeyboardAssistanceRequired = true;
            this.ccTextBox7.LabelCaption = null;
            this.ccTextBox7.Location = new Point(13, 316);
            this.ccTextBox7.MaxLength = 50;
            this.ccTextBox7.Name = "ccTextBox7";
            this.ccTextBox7.ShowKeyBoard = true;
            this.ccTextBox7.Size = new Size(233, 29);
            this.ccTextBox7.TabIndex = 6;
            this.ccTextBox7.XtraInfo = null;
            this.ccTextBox7.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccTextBox8
            // 
            this.ccTextBox8.BindingProperty = "RegistrationNumber";
            this.ccTextBox8.DoubleValue = 0D;
            this.ccTextBox8.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ccTextBox8.InputType = InputType.String;
            this.ccTextBox8.IntegerValue = 0D;
            this.ccTextBox8.KeyboardAssistanceRequired = true;
            this.ccTextBox8.LabelCaption = null;
            this.ccTextBox8.Location = new Point(254, 316);
            this.ccTextBox8.MaxLength = 50;
            this.ccTextBox8.Name = "ccTextBox8";
            this.ccTextBox8.ShowKeyBoard = true;
            this.ccTextBox8.Size = new Size(233, 29);
            this.ccTextBox8.TabIndex = 7;
            this.ccTextBox8.XtraInfo = null;
            this.ccTextBox8.TextChanged += new EventHandler(this.ccTextBox1_TextChanged);
            // 
            // ccLabel1
            // 
            this.ccLabel1.AnimateColor = false;
            this.ccLabel1.AutoSize = true;
            this.ccLabel1.Caption = "(Click on the row to edit Time)";
            this.ccLabel1.ForeColor = Color.Black;
            this.ccLabel1.Location = new Point(500, 324);
            this.ccLabel1.Name = "ccLabel1";
            this.ccLabel1.Size = new Size(227, 16);
            this.ccLabel1.TabIndex = 16;
            this.ccLabel1.Text = "(Click on the row to edit Time)";
            this.ccLabel1.ToolTipText = null;
            // 
            // imgLogo
            // 
            this.imgLogo.Location = new Point(13, 355);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new Size(473, 219);
            this.imgLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgLogo.TabIndex = 17;
            this.imgLogo.TabStop = false;
            this.imgLogo.Click += new EventHandler(this.imgLogo_Click);
            // 
            // imgReportLogo
            // 
            this.imgReportLogo.Location = new Point(498, 356);
            this.imgReportLogo.Name = "imgReportLogo";
            this.imgReportLogo.Size = new Size(296, 192);
            this.imgReportLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgReportLogo.TabIndex = 19;
            this.imgReportLogo.TabStop = false;
            this.imgReportLogo.Click += new EventHandler(this.imgReportLogo_Click);
            // 
            // ccLabel2
            // 
            this.ccLabel2.AnimateColor = false;
            this.ccLabel2.AutoSize = true;
            this.ccLabel2.Caption = "(Click on the picture to change)";
            this.ccLabel2.ForeColor = Color.Black;
            this.ccLabel2.Location = new Point(500, 558);
            this.ccLabel2.Name = "ccLabel2";
            this.ccLabel2.Size = new Size(237, 16);
            this.ccLabel2.TabIndex = 20;
            this.ccLabel2.Text = "(Click on the picture to change)";
            this.ccLabel2.ToolTipText = null;
            // 
            // dlgOpen
            // 
            this.dlgOpen.Filter = "Bitmap Images|*.bmp|JPEG Images|*.jpg|Gif Images|*.gif|PNG Images|*.png";
            // 
            // GetNameButton
            // 
            this.GetNameButton.BorderColor = Color.DarkBlue;
            this.GetNameButton.BorderStyle = BorderStyle.FixedSingle;
            this.GetNameButton.BorderType = BorderType.None;
            this.GetNameButton.BorderWidth = 4;
            this.GetNameButton.Caption = "Get";
            this.GetNameButton.DrawingType = DrawingType.Simple;
            this.GetNameButton.GradientAngle = 0;
            this.GetNameButton.GradientColor1 = Color.FromArgb(250, 250, 254);
            this.GetNameButton.GradientColor2 = Color.FromArgb(210, 210, 214);
            this.GetNameButton.Location = new Point(419, 13);
            this.GetNameButton.Name = "GetNameButton";
            this.GetNameButton.ParentPanel = null;
            this.GetNameButton.Size = new Size(68, 28);
            this.GetNameButton.SmartClick = false;
            this.GetNameButton.SmartClickInterval = 200;
            this.GetNameButton.State = WidgetState.Normal;
            this.GetNameButton.TabIndex = 21;
            this.GetNameButton.Text = "ccButton1";
            this.GetNameButton.TextAlign = HorizontalAlignment.Center;
            this.GetNameButton.ToolTipText = "Get the Salon Name using Email";
            this.GetNameButton.Transparent = false;
            this.GetNameButton.UseVisualStyleBackColor = true;
            this.GetNameButton.XtraInfo = null;
            this.GetNameButton.Click += new EventHandler(this.GetNameButton_Click);
            // 
            // frmSalonSettings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(876, 768);
            this.Location = new Point(0, 0);
            this.Name = "frmSalonSettings";
            this.SavePromptRequired = true;
            this.Text = "frmSettings";
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWorkingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgReportLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected override void FormInit()
        {
            base.FormInit();
            TitlePanel.Caption = "Salon Settings";

        }

        #region Overrides/Events

        protected override void RefreshData()
        {
            // Fills each text box whose `BindingProperty` names a property of the salon settings
            // object.
            SetEntityToUI(Extension.Settings.GetInstance().SalonSettings);

            DayList.Clear();
            // Each `DaySetting` is cloned, so an edit made in the day dialog never reaches the
            // stored settings unless the form is saved.
            foreach (DaySetting day in Extension.Settings.GetInstance().SalonSettings.DaySettings)
                DayList.Add(GeneralUtils.CreateClone(day));

            RefreshWorkingHours();

            imgLogo.Image = Extension.Settings.GetInstance().SalonSettings.Logo;
            imgReportLogo.Image = Extension.Settings.GetInstance().SalonSettings.ReportLogo;

            // The flag is cleared last because filling the text boxes above raises `TextChanged`,
            // which sets it to true.
            ChangesExists = false;
        }

        private void RefreshWorkingHours()
        {
            // Rebinds the grid to the current `DayList`, so every change to the list or its items
            // must be followed by this call for the Day and Working Hours columns to show it.
            grdWorkingHours.RefreshRows(DayList);
        }

        /// <summary>
        /// Copies the text fields, the working day list and the logos into the shared settings, saves them,
        /// then refreshes dependent screens.
        /// </summary>
        protected override void Save()
        {
            //Get Entity to save from UI
            SetUIToEntity(Extension.Settings.GetInstance().SalonSettings);
            // The list object itself is assigned. From here on the settings and this form share
            // the same `DaySetting` instances until the next `RefreshData` clones them again.
            Extension.Settings.GetInstance().SalonSettings.DaySettings = DayList;
            Extension.Settings.GetInstance().SalonSettings.Logo = imgLogo.Image;
            Extension.Settings.GetInstance().SalonSettings.ReportLogo = imgReportLogo.Image;

            //Save
            Extension.Settings.GetInstance().Save();
            // Closes the form registered as `frmRoster` once the new settings are persisted.
            UIUtils.GetInteractBackInterface().CloseDependentForm("frmRoster");

            //Update UI
            GeneralUtils.InvokeMethod(UIUtils.GetInteractBackInterface(), "RefreshBackgroundPicture");

            ChangesExists = false;
        }
        #endregion

        #region UI Events
        private void grdWorkingHours_OnSelectRow(object sender, OnSelectEntityRowEventArgs e)
        {
            // The dialog edits the selected `DaySetting` in place. A true result therefore means
            // the `DayList` entry already holds the new hours, and only a grid refresh is needed.
            if (grdWorkingHours.SelectedRows.Count > 0)
            {
                DaySetting day = (DaySetting)grdWorkingHours.GetSelectedRowItem();
                Entry.frmEditDaySetting frm = new Entry.frmEditDaySetting();
                if (frm.Execute(FormMode.Edit, day))
                {
                    RefreshWorkingHours();
                    ChangesExists = true;
                }
            }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            Reset();
        }
        #endregion

        #region Helper Methods

        private void Reset()
        {
            // Replaces the whole working list with defaults. The stored settings stay unchanged
            // until `Save` runs.
            DayList = SalonSettings.GetDefaultDaySettings();
            RefreshWorkingHours();

            ChangesExists = true;
        }
        
       
        #endregion

        #region Editted

        /// <summary>
        /// One handler shared by all eight bound text boxes. Any text change marks the form as
        /// modified.
        /// </summary>
        private void ccTextBox1_TextChanged(object sender, EventArgs e)
        {
            ChangesExists = true;
        }

        private void imgLogo_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                // The loaded image goes only to the picture box. `Save` copies it into the
                // settings.
                Image logo = Image.FromFile(dlgOpen.FileName);
                imgLogo.Image = logo;
                ChangesExists = true;
            }
        }

        private void imgReportLogo_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                Image logo = Image.FromFile(dlgOpen.FileName);
                imgReportLogo.Image = logo;
                ChangesExists = true;
            }
        }

        private void GetNameButton_Click(object sender, EventArgs e)
        {
            // The email must pass validation before the lookup is attempted, otherwise a warning
            // is shown and nothing changes.
            if (!GeneralUtils.IsEmailValid(this.EmailText.Text))
            {
                UIUtils.GetInteractBackInterface().Warn("Please enter a valid email!");
                return;
            }
            // An empty or null result counts as a failed lookup and leaves the name box untouched.
            string salonName = UIUtils.GetInteractBackInterface().GetSalonNameByEmail(this.EmailText.Text);
            if (string.IsNullOrEmpty(salonName))
                UIUtils.GetInteractBackInterface().Warn("Invalid Email!" + Environment.NewLine + "If you have purchased the application please contact: support@vendor.example");
            else
            {
                // `NameText` is read-only, so this lookup is the form's only way to set the name.
                // Setting it raises `TextChanged`, and the base class `Save` is then called
                // instead of this form's override.
                NameText.Text = salonName;
                base.Save();
                UIUtils.GetInteractBackInterface().Info("Success!  Your Salon Name was fetched." + Environment.NewLine + "Thank You for purchasing Garrorio Studio!");
            }
        }

        #endregion
    }
}
