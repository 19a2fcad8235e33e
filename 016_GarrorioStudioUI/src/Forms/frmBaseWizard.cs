/*
 * Provides a reusable wizard dialog whose four footer buttons forward to the Wizard held in a
 * protected field. Back and Next move the wizard one step, then put focus on the first control in
 * ContentPanel, where the current step is shown. Cancel closes with Result false when CanCancel
 * allows it. Finish closes with Result true only when the wizard reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Utility.Wizards.Classes;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Forms
{
    public class frmBaseWizard : frmBase
    {
        /// <summary>
        /// Back, Next and Finish all dereference this, so it must be set before any of those
        /// buttons is clicked.
        /// </summary>
        protected Wizard wizard;
        private string   title;

        private ccWorkAreaPanel ccWorkAreaPanel1;
        private ccWorkAreaPanel ccWorkAreaPanel2;
        public ccWorkAreaPanel ContentPanel;
        private ccWorkAreaPanel ButtonPanel;
        private ccWorkAreaPanel ImagePanel;
        private ccWorkAreaPanel InfoPanel;
        private ccGradientPanel GroupHeaderPanel;
        public System.Windows.Forms.Label lblHelp;
        public ccPanelThemedLabel lblGroupTitle;
        private ccWorkAreaPanel OuterPanel;
        private ccGradientPanel ccGradientPanel1;
        private ccGradientPanel ccGradientPanel2;
        public ccButton btnBack;
        public ccButton btnCancel;
        public ccButton btnFinish;
        public ccButton btnNext;
        private ccGradientPanel ccGradientPanel3;
        private ccGradientPanel ccGradientPanel4;
        private ccGradientPanel ccGradientPanel5;
        private ccGradientPanel TitlePanel;
        private System.ComponentModel.IContainer components = null;

        public frmBaseWizard()
        {
            InitializeComponent();

            // This runs after InitializeComponent because lblHelp exists only once that method has
            // built the controls; without an assigned theme the designer color stays.
            if (UIUtils.IsInteractBackAssigned())
                lblHelp.ForeColor = UIUtils.GetInteractBackInterface().GetLabelTheme().ForeColor;
        }

        public virtual bool CanCancel()
        {
            return true;
        }
        public virtual void Back()
        {
            wizard.Back();
            // Focus moves after the step change so it lands on the new step's first control.
            SetFocustToFirstControl();
        }
        public void SetFocustToFirstControl()
        {
           UIUtils.SetFocustToFirstControl(ContentPanel);
        }
        public virtual void Next()
        {
            wizard.Next();
            SetFocustToFirstControl();
        }
        public virtual bool Finish()
        {
            return wizard.Finish();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Overrides of CanCancel can veto closing; the default always allows it.
            if (CanCancel())
            {
                Result = false;
                this.CloseForm();
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Back();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Next();
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // When Finish returns false the form stays open and Result is left unchanged.
            if (Finish())
            {
                Result = true;
                this.CloseForm();
            }
        }

        public string Title
        {
            // Returns null until set, even though the title bar already shows the designer
            // caption.
            get { return title; }
            set { title = value; TitlePanel.Caption = value; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only the explicit dispose path releases components; base.Dispose runs in both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.OuterPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccWorkAreaPanel1 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ContentPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ImagePanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccWorkAreaPanel2 = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.GroupHeaderPanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblGroupTitle = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.TitlePanel = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.InfoPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccGradientPanel5 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblHelp = new System.Windows.Forms.Label();
            this.ButtonPanel = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.btnFinish = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnNext = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnBack = new Garrorio.Studio.UI.Widgets.ccButton();
            this.btnCancel = new Garrorio.Studio.UI.Widgets.ccButton();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel3 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.OuterPanel.SuspendLayout();
            this.ccWorkAreaPanel1.SuspendLayout();
            this.ccWorkAreaPanel2.SuspendLayout();
            this.GroupHeaderPanel.SuspendLayout();
            this.InfoPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OuterPanel
            // 
            this.OuterPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.OuterPanel.BorderWidth = 4;
            this.OuterPanel.Caption = "";
            this.OuterPanel.Controls.Add(this.ccWorkAreaPanel1);
            this.OuterPanel.Controls.Add(this.ButtonPanel);
            this.OuterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OuterPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.OuterPanel.GradientAngle = 0;
            this.OuterPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.OuterPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.OuterPanel.Location = new System.Drawing.Point(0, 0);
            this.OuterPanel.Name = "OuterPanel";
            this.OuterPanel.Size = new System.Drawing.Size(700, 510);
            this.OuterPanel.TabIndex = 2;
            this.OuterPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OuterPanel.Transparent = false;
            this.OuterPanel.XtraInfo = null;
            // 
            // ccWorkAreaPanel1
            // 
            this.ccWorkAreaPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.DoubleLined;
            this.ccWorkAreaPanel1.BorderWidth = 4;
            this.ccWorkAreaPanel1.Caption = "";
            this.ccWorkAreaPanel1.Controls.Add(this.ContentPanel);
            this.ccWorkAreaPanel1.Controls.Add(this.ImagePanel);
            this.ccWorkAreaPanel1.Controls.Add(this.ccWorkAreaPanel2);
            this.ccWorkAreaPanel1.Controls.Add(this.InfoPanel);
            this.ccWorkAreaPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccWorkAreaPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel1.GradientAngle = 0;
            this.ccWorkAreaPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel1.Location = new System.Drawing.Point(0, 0);
            this.ccWorkAreaPanel1.Name = "ccWorkAreaPanel1";
            this.ccWorkAreaPanel1.Size = new System.Drawing.Size(700, 466);
            this.ccWorkAreaPanel1.TabIndex = 3;
            this.ccWorkAreaPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel1.Transparent = false;
            this.ccWorkAreaPanel1.XtraInfo = null;
            // 
            // ContentPanel
            // 
            this.ContentPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ContentPanel.BorderWidth = 4;
            this.ContentPanel.Caption = "";
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ContentPanel.GradientAngle = 0;
            this.ContentPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ContentPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ContentPanel.Location = new System.Drawing.Point(10, 90);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(690, 314);
            this.ContentPanel.TabIndex = 6;
            this.ContentPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ContentPanel.Transparent = false;
            this.ContentPanel.XtraInfo = null;
            // 
            // ImagePanel
            // 
            this.ImagePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ImagePanel.BorderWidth = 4;
            this.ImagePanel.Caption = "";
            this.ImagePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ImagePanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ImagePanel.GradientAngle = 0;
            this.ImagePanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ImagePanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ImagePanel.Location = new System.Drawing.Point(0, 90);
            this.ImagePanel.Name = "ImagePanel";
            this.ImagePanel.Size = new System.Drawing.Size(10, 314);
            this.ImagePanel.TabIndex = 0;
            this.ImagePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ImagePanel.Transparent = false;
            this.ImagePanel.XtraInfo = null;
            // 
            // ccWorkAreaPanel2
            // 
            this.ccWorkAreaPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccWorkAreaPanel2.BorderWidth = 4;
            this.ccWorkAreaPanel2.Caption = "";
            this.ccWorkAreaPanel2.Controls.Add(this.GroupHeaderPanel);
            this.ccWorkAreaPanel2.Controls.Add(this.TitlePanel);
            this.ccWorkAreaPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccWorkAreaPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccWorkAreaPanel2.GradientAngle = 0;
            this.ccWorkAreaPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccWorkAreaPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccWorkAreaPanel2.Location = new System.Drawing.Point(0, 0);
            this.ccWorkAreaPanel2.Name = "ccWorkAreaPanel2";
            this.ccWorkAreaPanel2.Size = new System.Drawing.Size(700, 90);
            this.ccWorkAreaPanel2.TabIndex = 4;
            this.ccWorkAreaPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccWorkAreaPanel2.Transparent = false;
            this.ccWorkAreaPanel2.XtraInfo = null;
            // 
            // GroupHeaderPanel
            // 
            this.GroupHeaderPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.GroupHeaderPanel.BorderWidth = 4;
            this.GroupHeaderPanel.Caption = "";
            this.GroupHeaderPanel.Controls.Add(this.lblGroupTitle);
            this.GroupHeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupHeaderPanel.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupHeaderPanel.GradientAngle = 0;
            this.GroupHeaderPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.GroupHeaderPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.GroupHeaderPanel.Location = new System.Drawing.Point(0, 32);
            this.GroupHeaderPanel.Name = "GroupHeaderPanel";
            this.GroupHeaderPanel.Size = new System.Drawing.Size(700, 58);
            this.GroupHeaderPanel.TabIndex = 4;
            this.GroupHeaderPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GroupHeaderPanel.Transparent = false;
            this.GroupHeaderPanel.XtraInfo = null;
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupTitle.Caption = "Group Title";
            this.lblGroupTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGroupTitle.ForeColor = System.Drawing.Color.White;
            this.lblGroupTitle.Location = new System.Drawing.Point(0, 0);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Size = new System.Drawing.Size(700, 58);
            this.lblGroupTitle.TabIndex = 0;
            this.lblGroupTitle.Text = "Group Title";
            this.lblGroupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblGroupTitle.Theme = null;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.TitlePanel.BorderWidth = 4;
            this.TitlePanel.Caption = "Wizard";
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.TitlePanel.GradientAngle = 0;
            this.TitlePanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.TitlePanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(700, 32);
            this.TitlePanel.TabIndex = 3;
            this.TitlePanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TitlePanel.Transparent = false;
            this.TitlePanel.XtraInfo = null;
            // 
            // InfoPanel
            // 
            this.InfoPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.InfoPanel.BorderWidth = 4;
            this.InfoPanel.Caption = "";
            this.InfoPanel.Controls.Add(this.ccGradientPanel5);
            this.InfoPanel.Controls.Add(this.lblHelp);
            this.InfoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.InfoPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.InfoPanel.GradientAngle = 0;
            this.InfoPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.InfoPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.InfoPanel.Location = new System.Drawing.Point(0, 404);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(700, 62);
            this.InfoPanel.TabIndex = 1;
            this.InfoPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.InfoPanel.Transparent = false;
            this.InfoPanel.XtraInfo = null;
            // 
            // ccGradientPanel5
            // 
            this.ccGradientPanel5.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel5.BorderWidth = 4;
            this.ccGradientPanel5.Caption = "";
            this.ccGradientPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel5.GradientAngle = 0;
            this.ccGradientPanel5.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel5.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel5.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel5.Name = "ccGradientPanel5";
            this.ccGradientPanel5.Size = new System.Drawing.Size(700, 2);
            this.ccGradientPanel5.TabIndex = 2;
            this.ccGradientPanel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel5.Transparent = false;
            this.ccGradientPanel5.XtraInfo = null;
            // 
            // lblHelp
            // 
            this.lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.Location = new System.Drawing.Point(8, 3);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(680, 56);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Help Text";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ButtonPanel.BorderWidth = 4;
            this.ButtonPanel.Caption = "";
            this.ButtonPanel.Controls.Add(this.ccGradientPanel2);
            this.ButtonPanel.Controls.Add(this.btnFinish);
            this.ButtonPanel.Controls.Add(this.btnNext);
            this.ButtonPanel.Controls.Add(this.btnBack);
            this.ButtonPanel.Controls.Add(this.btnCancel);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ButtonPanel.GradientAngle = 0;
            this.ButtonPanel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ButtonPanel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ButtonPanel.Location = new System.Drawing.Point(0, 466);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(700, 44);
            this.ButtonPanel.TabIndex = 1;
            this.ButtonPanel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ButtonPanel.Transparent = false;
            this.ButtonPanel.XtraInfo = null;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "";
            this.ccGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.GradientAngle = 0;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(700, 2);
            this.ccGradientPanel2.TabIndex = 1;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFinish.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnFinish.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnFinish.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnFinish.BorderWidth = 4;
            this.btnFinish.Caption = "Finish";
            this.btnFinish.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnFinish.GradientAngle = 0;
            this.btnFinish.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnFinish.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnFinish.Location = new System.Drawing.Point(591, 7);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.ParentPanel = null;
            this.btnFinish.Size = new System.Drawing.Size(101, 30);
            this.btnFinish.SmartClick = false;
            this.btnFinish.SmartClickInterval = 200;
            this.btnFinish.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Text = "ccButton1";
            this.btnFinish.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnFinish.Transparent = false;
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.XtraInfo = null;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnNext.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnNext.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnNext.BorderWidth = 4;
            this.btnNext.Caption = "Next";
            this.btnNext.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnNext.GradientAngle = 0;
            this.btnNext.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnNext.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnNext.Location = new System.Drawing.Point(488, 7);
            this.btnNext.Name = "btnNext";
            this.btnNext.ParentPanel = null;
            this.btnNext.Size = new System.Drawing.Size(101, 30);
            this.btnNext.SmartClick = false;
            this.btnNext.SmartClickInterval = 200;
            this.btnNext.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "ccButton1";
            this.btnNext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnNext.Transparent = false;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.XtraInfo = null;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnBack.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnBack.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnBack.BorderWidth = 4;
            this.btnBack.Caption = "Back";
            this.btnBack.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnBack.GradientAngle = 0;
            this.btnBack.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnBack.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnBack.Location = new System.Drawing.Point(385, 7);
            this.btnBack.Name = "btnBack";
            this.btnBack.ParentPanel = null;
            this.btnBack.Size = new System.Drawing.Size(101, 30);
            this.btnBack.SmartClick = false;
            this.btnBack.SmartClickInterval = 200;
            this.btnBack.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "ccButton1";
            this.btnBack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnBack.Transparent = false;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.XtraInfo = null;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancel.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnCancel.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.btnCancel.BorderWidth = 4;
            this.btnCancel.Caption = "Cancel";
            this.btnCancel.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnCancel.GradientAngle = 0;
            this.btnCancel.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnCancel.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.btnCancel.Location = new System.Drawing.Point(282, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ParentPanel = null;
            this.btnCancel.Size = new System.Drawing.Size(101, 30);
            this.btnCancel.SmartClick = false;
            this.btnCancel.SmartClickInterval = 200;
            this.btnCancel.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnCancel.Transparent = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.XtraInfo = null;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "";
            this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.GradientAngle = 0;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(0, 508);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(700, 2);
            this.ccGradientPanel1.TabIndex = 3;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // ccGradientPanel3
            // 
            this.ccGradientPanel3.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel3.BorderWidth = 4;
            this.ccGradientPanel3.Caption = "";
            this.ccGradientPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ccGradientPanel3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel3.GradientAngle = 0;
            this.ccGradientPanel3.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel3.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel3.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel3.Name = "ccGradientPanel3";
            this.ccGradientPanel3.Size = new System.Drawing.Size(2, 508);
            this.ccGradientPanel3.TabIndex = 5;
            this.ccGradientPanel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel3.Transparent = false;
            this.ccGradientPanel3.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.None;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "";
            this.ccGradientPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(698, 0);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(2, 508);
            this.ccGradientPanel4.TabIndex = 6;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // frmBaseWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 510);
            this.Controls.Add(this.ccGradientPanel4);
            this.Controls.Add(this.ccGradientPanel3);
            this.Controls.Add(this.ccGradientPanel1);
            this.Controls.Add(this.OuterPanel);
            this.Name = "frmBaseWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBaseWizard";
            this.OuterPanel.ResumeLayout(false);
            this.ccWorkAreaPanel1.ResumeLayout(false);
            this.ccWorkAreaPanel2.ResumeLayout(false);
            this.GroupHeaderPanel.ResumeLayout(false);
            this.InfoPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
		#endregion
    }
}
