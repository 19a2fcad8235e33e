namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmEditSkill
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Garrorio.Studio.UI.Themes.DefaultPanelTheme defaultPanelTheme5 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
            Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme defaultWorkAreaTheme1 = new Garrorio.Studio.UI.Themes.DefaultWorkAreaTheme();
            Garrorio.Studio.UI.Themes.DefaultPanelTheme defaultPanelTheme4 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
            Garrorio.Studio.UI.Themes.DefaultPanelTheme defaultPanelTheme6 = new Garrorio.Studio.UI.Themes.DefaultPanelTheme();
            Garrorio.Studio.UI.Themes.DefaultButtonTheme defaultButtonTheme5 = new Garrorio.Studio.UI.Themes.DefaultButtonTheme();
            Garrorio.Studio.UI.Themes.DefaultButtonTheme defaultButtonTheme6 = new Garrorio.Studio.UI.Themes.DefaultButtonTheme();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.tvwSkillServices = new Garrorio.Studio.UI.Widgets.ccImageTreeView(this.components);
            this.pnlSkill = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.tvwServices = new Garrorio.Studio.UI.Widgets.ccImageTreeView(this.components);
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnRemove = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnAdd = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.pnlMiddle);
            this.BodyPanel.Controls.Add(this.pnlRight);
            this.BodyPanel.Controls.Add(this.pnlLeft);
            this.BodyPanel.Controls.Add(this.pnlHead);
            this.BodyPanel.Size = new System.Drawing.Size(1002, 582);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(839, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(919, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 609);
            this.ButtonPanel.Size = new System.Drawing.Size(1002, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 729);
            this.StatusPanel.Size = new System.Drawing.Size(1004, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(1004, 725);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Edit Skill";
            this.TitlePanel.Size = new System.Drawing.Size(1002, 27);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tvwSkillServices);
            this.pnlLeft.Controls.Add(this.pnlSkill);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 53);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(443, 529);
            this.pnlLeft.TabIndex = 0;
            // 
            // tvwSkillServices
            // 
            this.tvwSkillServices.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvwSkillServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwSkillServices.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvwSkillServices.Location = new System.Drawing.Point(0, 33);
            this.tvwSkillServices.Name = "tvwSkillServices";
            this.tvwSkillServices.NodeHeight = 30;
            this.tvwSkillServices.Size = new System.Drawing.Size(443, 496);
            this.tvwSkillServices.TabIndex = 4;
            // 
            // pnlSkill
            // 
            this.pnlSkill.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.pnlSkill.BorderWidth = 4;
            this.pnlSkill.Caption = "Services Selected";
            this.pnlSkill.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSkill.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlSkill.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSkill.GradientAngle = 0;
            this.pnlSkill.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlSkill.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlSkill.Location = new System.Drawing.Point(0, 0);
            this.pnlSkill.Name = "pnlSkill";
            this.pnlSkill.Size = new System.Drawing.Size(443, 33);
            this.pnlSkill.TabIndex = 2;
            this.pnlSkill.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            defaultPanelTheme5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            defaultPanelTheme5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            defaultPanelTheme5.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            defaultPanelTheme5.BackgroundTexture = null;
            defaultPanelTheme5.BorderColor = System.Drawing.Color.White;
            defaultPanelTheme5.ForeColor = System.Drawing.Color.White;
            defaultPanelTheme5.GlassyGlowColor = System.Drawing.Color.Empty;
            defaultPanelTheme5.GradientAngle = 0;
            defaultPanelTheme5.HasHoverEffects = false;
            defaultPanelTheme5.Header3DForeColor = System.Drawing.Color.Empty;
            defaultPanelTheme5.HoverBackColor1 = System.Drawing.Color.Empty;
            defaultPanelTheme5.HoverBackColor2 = System.Drawing.Color.Empty;
            defaultPanelTheme5.HoverBackgroundTexture = null;
            defaultPanelTheme5.HoverForeColor = System.Drawing.Color.Empty;
            defaultPanelTheme5.HoverGlassyGlowColor = System.Drawing.Color.Empty;
            defaultPanelTheme5.SelBackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            defaultPanelTheme5.SelBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            defaultPanelTheme5.SelBackgroundTexture = null;
            defaultPanelTheme5.SelForeColor = System.Drawing.Color.White;
            defaultPanelTheme5.SelGlassyGlowColor = System.Drawing.Color.Empty;
            this.pnlSkill.Theme = defaultPanelTheme5;
            this.pnlSkill.Transparent = false;
            this.pnlSkill.XtraInfo = null;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.txtName.BindingProperty = null;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.InputType = Garrorio.Studio.UI.Constants.InputType.General;
            this.txtName.Location = new System.Drawing.Point(123, 6);
            this.txtName.MaxLength = 50;
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.ShowKeyBoard = false;
            this.txtName.Size = new System.Drawing.Size(416, 41);
            this.txtName.TabIndex = 1;
            defaultWorkAreaTheme1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            defaultWorkAreaTheme1.BackColor2 = System.Drawing.Color.White;
            defaultWorkAreaTheme1.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            defaultWorkAreaTheme1.BackgroundTexture = null;
            defaultWorkAreaTheme1.BorderColor = System.Drawing.Color.LightGray;
            defaultWorkAreaTheme1.ForeColor = System.Drawing.Color.Black;
            defaultWorkAreaTheme1.GlassyGlowColor = System.Drawing.Color.Empty;
            defaultWorkAreaTheme1.GradientAngle = 0;
            defaultWorkAreaTheme1.HasHoverEffects = false;
            defaultWorkAreaTheme1.Header3DForeColor = System.Drawing.Color.Empty;
            defaultWorkAreaTheme1.HoverBackColor1 = System.Drawing.Color.Empty;
            defaultWorkAreaTheme1.HoverBackColor2 = System.Drawing.Color.Empty;
            defaultWorkAreaTheme1.HoverBackgroundTexture = null;
            defaultWorkAreaTheme1.HoverForeColor = System.Drawing.Color.Empty;
            defaultWorkAreaTheme1.HoverGlassyGlowColor = System.Drawing.Color.Empty;
            defaultWorkAreaTheme1.SelBackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            defaultWorkAreaTheme1.SelBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            defaultWorkAreaTheme1.SelBackgroundTexture = null;
            defaultWorkAreaTheme1.SelForeColor = System.Drawing.Color.White;
            defaultWorkAreaTheme1.SelGlassyGlowColor = System.Drawing.Color.Empty;
            this.txtName.Theme = defaultWorkAreaTheme1;
            this.txtName.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 2;
            this.ccGradientPanel2.Caption = "Skill Name";
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(5, 6);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(112, 41);
            this.ccGradientPanel2.TabIndex = 0;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            defaultPanelTheme4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            defaultPanelTheme4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            defaultPanelTheme4.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            defaultPanelTheme4.BackgroundTexture = null;
            defaultPanelTheme4.BorderColor = System.Drawing.Color.White;
            defaultPanelTheme4.ForeColor = System.Drawing.Color.White;
            defaultPanelTheme4.GlassyGlowColor = System.Drawing.Color.Empty;
            defaultPanelTheme4.GradientAngle = 0;
            defaultPanelTheme4.HasHoverEffects = false;
            defaultPanelTheme4.Header3DForeColor = System.Drawing.Color.Empty;
            defaultPanelTheme4.HoverBackColor1 = System.Drawing.Color.Empty;
            defaultPanelTheme4.HoverBackColor2 = System.Drawing.Color.Empty;
            defaultPanelTheme4.HoverBackgroundTexture = null;
            defaultPanelTheme4.HoverForeColor = System.Drawing.Color.Empty;
            defaultPanelTheme4.HoverGlassyGlowColor = System.Drawing.Color.Empty;
            defaultPanelTheme4.SelBackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            defaultPanelTheme4.SelBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            defaultPanelTheme4.SelBackgroundTexture = null;
            defaultPanelTheme4.SelForeColor = System.Drawing.Color.White;
            defaultPanelTheme4.SelGlassyGlowColor = System.Drawing.Color.Empty;
            this.ccGradientPanel2.Theme = defaultPanelTheme4;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.tvwServices);
            this.pnlRight.Controls.Add(this.ccGradientPanel4);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(561, 53);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(441, 529);
            this.pnlRight.TabIndex = 1;
            // 
            // tvwServices
            // 
            this.tvwServices.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvwServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwServices.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvwServices.Location = new System.Drawing.Point(0, 33);
            this.tvwServices.Name = "tvwServices";
            this.tvwServices.NodeHeight = 30;
            this.tvwServices.Size = new System.Drawing.Size(441, 496);
            this.tvwServices.TabIndex = 4;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Available Services ";
            this.ccGradientPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(441, 33);
            this.ccGradientPanel4.TabIndex = 3;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            defaultPanelTheme6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            defaultPanelTheme6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            defaultPanelTheme6.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            defaultPanelTheme6.BackgroundTexture = null;
            defaultPanelTheme6.BorderColor = System.Drawing.Color.White;
            defaultPanelTheme6.ForeColor = System.Drawing.Color.White;
            defaultPanelTheme6.GlassyGlowColor = System.Drawing.Color.Empty;
            defaultPanelTheme6.GradientAngle = 0;
            defaultPanelTheme6.HasHoverEffects = false;
            defaultPanelTheme6.Header3DForeColor = System.Drawing.Color.Empty;
            defaultPanelTheme6.HoverBackColor1 = System.Drawing.Color.Empty;
            defaultPanelTheme6.HoverBackColor2 = System.Drawing.Color.Empty;
            defaultPanelTheme6.HoverBackgroundTexture = null;
            defaultPanelTheme6.HoverForeColor = System.Drawing.Color.Empty;
            defaultPanelTheme6.HoverGlassyGlowColor = System.Drawing.Color.Empty;
            defaultPanelTheme6.SelBackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(151)))), ((int)(((byte)(166)))));
            defaultPanelTheme6.SelBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(222)))));
            defaultPanelTheme6.SelBackgroundTexture = null;
            defaultPanelTheme6.SelForeColor = System.Drawing.Color.White;
            defaultPanelTheme6.SelGlassyGlowColor = System.Drawing.Color.Empty;
            this.ccGradientPanel4.Theme = defaultPanelTheme6;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.btnRemove);
            this.pnlMiddle.Controls.Add(this.btnAdd);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(443, 53);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(118, 529);
            this.pnlMiddle.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRemove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRemove.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnRemove.BorderWidth = 4;
            this.btnRemove.Caption = "";
            this.btnRemove.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnRemove.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnRemove.GradientAngle = 0;
            this.btnRemove.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnRemove.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnRemove.Image = global::Garrorio.Studio.Windows.Properties.Resources.Right;
            this.btnRemove.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRemove.ImageHeight = 64;
            this.btnRemove.ImageOnly = true;
            this.btnRemove.ImageWidth = 64;
            this.btnRemove.Location = new System.Drawing.Point(6, 252);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ParentPanel = null;
            this.btnRemove.Size = new System.Drawing.Size(106, 78);
            this.btnRemove.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnRemove.TabIndex = 1;
            this.btnRemove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            defaultButtonTheme5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            defaultButtonTheme5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            defaultButtonTheme5.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            defaultButtonTheme5.BackgroundTexture = null;
            defaultButtonTheme5.BorderColor = System.Drawing.Color.White;
            defaultButtonTheme5.ForeColor = System.Drawing.Color.White;
            defaultButtonTheme5.GlassyGlowColor = System.Drawing.Color.Empty;
            defaultButtonTheme5.GradientAngle = 0;
            defaultButtonTheme5.HasHoverEffects = false;
            defaultButtonTheme5.Header3DForeColor = System.Drawing.Color.Empty;
            defaultButtonTheme5.HoverBackColor1 = System.Drawing.Color.Empty;
            defaultButtonTheme5.HoverBackColor2 = System.Drawing.Color.Empty;
            defaultButtonTheme5.HoverBackgroundTexture = null;
            defaultButtonTheme5.HoverForeColor = System.Drawing.Color.Empty;
            defaultButtonTheme5.HoverGlassyGlowColor = System.Drawing.Color.Empty;
            defaultButtonTheme5.SelBackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            defaultButtonTheme5.SelBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            defaultButtonTheme5.SelBackgroundTexture = null;
            defaultButtonTheme5.SelForeColor = System.Drawing.Color.White;
            defaultButtonTheme5.SelGlassyGlowColor = System.Drawing.Color.Empty;
            this.btnRemove.Theme = defaultButtonTheme5;
            this.btnRemove.Transparent = false;
            this.btnRemove.XtraInfo = null;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAdd.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnAdd.BorderWidth = 4;
            this.btnAdd.Caption = "";
            this.btnAdd.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.GradientAngle = 0;
            this.btnAdd.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnAdd.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnAdd.Image = global::Garrorio.Studio.Windows.Properties.Resources.Left;
            this.btnAdd.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAdd.ImageHeight = 64;
            this.btnAdd.ImageOnly = true;
            this.btnAdd.ImageWidth = 64;
            this.btnAdd.Location = new System.Drawing.Point(6, 168);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ParentPanel = null;
            this.btnAdd.Size = new System.Drawing.Size(106, 78);
            this.btnAdd.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            defaultButtonTheme6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            defaultButtonTheme6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            defaultButtonTheme6.BackgroundDrawingType = Garrorio.Studio.UI.Themes.ThemeDrawType.Color;
            defaultButtonTheme6.BackgroundTexture = null;
            defaultButtonTheme6.BorderColor = System.Drawing.Color.White;
            defaultButtonTheme6.ForeColor = System.Drawing.Color.White;
            defaultButtonTheme6.GlassyGlowColor = System.Drawing.Color.Empty;
            defaultButtonTheme6.GradientAngle = 0;
            defaultButtonTheme6.HasHoverEffects = false;
            defaultButtonTheme6.Header3DForeColor = System.Drawing.Color.Empty;
            defaultButtonTheme6.HoverBackColor1 = System.Drawing.Color.Empty;
            defaultButtonTheme6.HoverBackColor2 = System.Drawing.Color.Empty;
            defaultButtonTheme6.HoverBackgroundTexture = null;
            defaultButtonTheme6.HoverForeColor = System.Drawing.Color.Empty;
            defaultButtonTheme6.HoverGlassyGlowColor = System.Drawing.Color.Empty;
            defaultButtonTheme6.SelBackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            defaultButtonTheme6.SelBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(247)))));
            defaultButtonTheme6.SelBackgroundTexture = null;
            defaultButtonTheme6.SelForeColor = System.Drawing.Color.White;
            defaultButtonTheme6.SelGlassyGlowColor = System.Drawing.Color.Empty;
            this.btnAdd.Theme = defaultButtonTheme6;
            this.btnAdd.Transparent = false;
            this.btnAdd.XtraInfo = null;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.txtName);
            this.pnlHead.Controls.Add(this.ccGradientPanel2);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(1002, 53);
            this.pnlHead.TabIndex = 3;
            // 
            // frmEditSkill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 756);
            this.Name = "frmEditSkill";
            this.Text = "frmEditSkill";
            this.Title = "Edit Skill";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlMiddle;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnRemove;
        private Garrorio.Studio.UI.Widgets.ccImageButton btnAdd;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel pnlSkill;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtName;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel4;
        private Garrorio.Studio.UI.Widgets.ccImageTreeView tvwSkillServices;
        private Garrorio.Studio.UI.Widgets.ccImageTreeView tvwServices;
        private System.Windows.Forms.Panel pnlHead;
    }
}
