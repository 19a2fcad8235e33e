/*
 * Shows the skill list on the left and, for the selected skill, a tree of its services grouped by
 * category on the right. RefreshData reloads the list and selects its first entry, which runs the
 * selection handler and so fills the tree. New and Edit open the skill editor and, when it reports
 * success, reload and put the selection back. Delete removes the selected skill through the shared
 * data-access field and reloads. The form also describes itself as an access-right resource in the
 * "Setup" group, using its fixed form id and title caption.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI;

namespace Garrorio.Studio.Forms.Setup
{
    public class frmSkills : Garrorio.Studio.UI.Forms.frmBaseContent, Garrorio.Studio.BusinessLogic.Interfaces.IAccessRight
    {
        private System.Windows.Forms.Panel panel1;
        public Garrorio.Studio.UI.Widgets.ccListBox lstSkills;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel1;
        private System.Windows.Forms.Panel panel2;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel ccGradientPanel2;
        private Garrorio.Studio.UI.Widgets.ccImageTreeView TvwMain;
        private Garrorio.Studio.UI.Widgets.ccLabel lblNoServices;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only Delete uses this instance; the load methods create their own SkillDA each time.
        /// </summary>
        SkillDA da = new SkillDA(GlobalUtils.GetSession());

        #region " Code to be Same in All "

        public frmSkills()
        {
            InitializeComponent();

            // Set after InitializeComponent because the designer code assigns AutoScaleMode.Font;
            // placed earlier, it would be overwritten and scaling would stay on.
            AutoScaleMode = AutoScaleMode.None;
        }

        protected override void RefreshData()
        {
            LoadSkills();
        }

        protected override void FormInit()
        {
        }
        #endregion

        #region " Code to be Changed "
        private void LoadSkills()
        {

            // Cleared first so that repeated refreshes do not append duplicate skills.
            lstSkills.Items.Clear();

            foreach (Skill skill in new SkillDA(GlobalUtils.GetSession()).GetAll())
            {
                lstSkills.Items.Add(skill);
            }

            // An empty list leaves SelectedIndex at -1, so no services are loaded.
            if (lstSkills.Items.Count > 0)
                lstSkills.SelectedIndex = 0;
        }

        private void LoadSkillServices(int id)
        {
            TvwMain.Nodes.Clear();

            foreach (SkillService serv in new SkillDA(GlobalUtils.GetSession()).getSkillServices(id))
            {
                // Category nodes are keyed by Name = category id, and Find searches top-level
                // nodes only. Services A (category 3), B (3) and C (5) give node "3" with A and B,
                // and node "5" with C.
                TreeNode[] tv = TvwMain.Nodes.Find(serv.ServiceCategoryId.ToString(), false);

                if (tv.Length == 0)
                {
                    TreeNode tnCategory = new TreeNode(serv.ServiceCategory.Trim());
                    tnCategory.Name = serv.ServiceCategoryId.ToString();
                    tnCategory.Nodes.Add(serv.ServiceName);
                    TvwMain.Nodes.Add(tnCategory);
                }

                else
                {
                    tv[0].Nodes.Add(serv.ServiceName);
                }
            }

            TvwMain.ExpandAll();
            // With no nodes the tree is hidden and the "No Services" label is shown instead.
            bool hasData = TvwMain.Nodes.Count > 0;
            TvwMain.Visible = TvwMain.Nodes.Count > 0;
            lblNoServices.Visible = !hasData;
        }

        private void lstSkills_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while the list is empty or after Clear.
            if (lstSkills.SelectedIndex == -1)
                return;

            LoadSkillServices((lstSkills.Items[lstSkills.SelectedIndex] as Skill).Id);
        }

        protected override void Edit()
        {

            if (lstSkills.SelectedIndex == -1)
                return;

            // RefreshData reselects index 0, so the index is saved here and restored afterwards.
            int i = lstSkills.SelectedIndex;
            frmEditSkill frm = new frmEditSkill();

            object entity = (Skill)lstSkills.SelectedItem;

            if (frm.Execute(FormMode.Edit, entity))
            {
                RefreshData();
                lstSkills.SelectedIndex = i;
            }

        }


        protected override void New()
        {
            frmEditSkill frm = new frmEditSkill();
            object entity = null;
            // On success the dialog returns the saved entity through the out parameter, and the
            // list then tries to select it.
            if (frm.Execute(FormMode.New, null, out entity))
            {
                RefreshData();
                lstSkills.SelectedItem = entity;
            }
        }

        public override object GetSelectedEntity()
        {
            if (lstSkills.SelectedIndex != -1)
                return (Skill)lstSkills.SelectedItem;
            return null;
        }

        protected override void Delete()
        {
            // Acts on the current selection, which is null when nothing is selected.
            da.Delete(GetSelectedEntity() as Skill);
            RefreshData();
        }

        public override string GetFormId()
        {
            // Fixed identifier for this form, also returned as its resource id.
            return "{F0A0ED0F-30A3-4ca8-8E09-2C70FA4F61AD}";
        }
        #endregion
        #region IAccessRight Members

        public bool IsEnabled()
        {
            return true;
        }

        public string GetResourceId()
        {
            return GetFormId();
        }

        public string GetDisplayName()
        {
            // The caption is "Skills", as set in InitializeComponent.
            return TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Setup";
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // TvwMain was created with this container, so disposing the container disposes the
            // tree along with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSkills));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstSkills = new Garrorio.Studio.UI.Widgets.ccListBox();
            this.ccGradientPanel1 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblNoServices = new Garrorio.Studio.UI.Widgets.ccLabel();
            this.TvwMain = new Garrorio.Studio.UI.Widgets.ccImageTreeView(this.components);
            this.ccGradientPanel2 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ButtonPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Skills";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(637, 0);
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.panel2);
            this.BodyPanel.Controls.Add(this.panel1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstSkills);
            this.panel1.Controls.Add(this.ccGradientPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 396);
            this.panel1.TabIndex = 0;
            // 
            // lstSkills
            // 
            this.lstSkills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSkills.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstSkills.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstSkills.ForeColor = System.Drawing.Color.Black;
            this.lstSkills.FormattingEnabled = true;
            this.lstSkills.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.lstSkills.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.lstSkills.ItemHeight = 32;
            this.lstSkills.Location = new System.Drawing.Point(0, 33);
            this.lstSkills.Name = "lstSkills";
            this.lstSkills.Size = new System.Drawing.Size(430, 356);
            this.lstSkills.TabIndex = 12;
            this.lstSkills.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lstSkills.Theme")));
            this.lstSkills.SelectedIndexChanged += new System.EventHandler(this.lstSkills_SelectedIndexChanged);
            // 
            // ccGradientPanel1
            // 
            this.ccGradientPanel1.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel1.BorderWidth = 4;
            this.ccGradientPanel1.Caption = "Skills";
            this.ccGradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel1.GradientAngle = 90;
            this.ccGradientPanel1.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel1.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel1.Name = "ccGradientPanel1";
            this.ccGradientPanel1.Size = new System.Drawing.Size(430, 33);
            this.ccGradientPanel1.TabIndex = 0;
            this.ccGradientPanel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel1.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel1.Theme")));
            this.ccGradientPanel1.Transparent = false;
            this.ccGradientPanel1.XtraInfo = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblNoServices);
            this.panel2.Controls.Add(this.TvwMain);
            this.panel2.Controls.Add(this.ccGradientPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(434, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(359, 396);
            this.panel2.TabIndex = 1;
            // 
            // lblNoServices
            // 
            this.lblNoServices.AutoSize = true;
            this.lblNoServices.ForeColor = System.Drawing.Color.White;
            this.lblNoServices.Location = new System.Drawing.Point(5, 38);
            this.lblNoServices.Name = "lblNoServices";
            this.lblNoServices.Size = new System.Drawing.Size(216, 16);
            this.lblNoServices.TabIndex = 20;
            this.lblNoServices.Text = "No Services for selected Skill";
            this.lblNoServices.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("lblNoServices.Theme")));
            this.lblNoServices.Visible = false;
            // 
            // TvwMain
            // 
            this.TvwMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TvwMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvwMain.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.TvwMain.Location = new System.Drawing.Point(0, 33);
            this.TvwMain.Name = "TvwMain";
            this.TvwMain.NodeHeight = 30;
            this.TvwMain.Size = new System.Drawing.Size(359, 363);
            this.TvwMain.TabIndex = 2;
            // 
            // ccGradientPanel2
            // 
            this.ccGradientPanel2.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.ccGradientPanel2.BorderWidth = 4;
            this.ccGradientPanel2.Caption = "Services in selected Skill";
            this.ccGradientPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ccGradientPanel2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel2.GradientAngle = 90;
            this.ccGradientPanel2.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel2.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel2.Location = new System.Drawing.Point(0, 0);
            this.ccGradientPanel2.Name = "ccGradientPanel2";
            this.ccGradientPanel2.Size = new System.Drawing.Size(359, 33);
            this.ccGradientPanel2.TabIndex = 1;
            this.ccGradientPanel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel2.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel2.Theme")));
            this.ccGradientPanel2.Transparent = false;
            this.ccGradientPanel2.XtraInfo = null;
            // 
            // frmSkills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmSkills";
            this.Text = "frmSkills";
            this.ButtonPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
