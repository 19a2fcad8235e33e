/*
 * Edits which skills an employee holds. RefreshData takes the employee from InputParameter, loads
 * that employee's skills into Selected and every other skill into Available, then fills two trees
 * in which each skill node lists its services as children. The Add and Remove buttons move a
 * top-level skill between the two dictionaries and redraw the receiving tree. Save replaces the
 * employee's stored skill rows with one row per skill in Selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Setup.Skills
{
    public class frmAddEditEmpSkill : frmBaseDialog
    {
        /// <summary>
        /// Skills not assigned to the employee, keyed by Skill.Id; kept disjoint from Selected so
        /// moves never add a duplicate key.
        /// </summary>
        private Dictionary<int, Skill> Available = new Dictionary<int, Skill>();

        private TableLayoutPanel tblBackgnd;
        private ccImageTreeView tvwSelected;
        private IContainer components = null;
        private ccGradientPanel pnlSkill;
        private ccImageTreeView tvwAvailable;
        /// <summary>
        /// Set by RefreshData; Save and both load methods read its Id.
        /// </summary>
        private Employee emp;
        private Dictionary<int, Skill> Selected = new Dictionary<int, Skill>();
        private ccGradientPanel ccGradientPanel4;
        private Panel panel1;
        private ccImageButton btnAdd;
        private ccImageButton btnRemove;

        public frmAddEditEmpSkill()
        {
            InitializeComponent();
        }

        protected override void RefreshData()
        {
            // InputParameter must be an Employee, or the cast throws.
            emp = (Employee)InputParameter;
            Title = "Skills for Employee [" + emp.Alias + "]";
            // Must run before LoadAvailable, which excludes every id already in Selected.
            LoadSelected();
            LoadAvailable();
            FillTree(tvwAvailable, Available);
            FillTree(tvwSelected, Selected);
        }

        private void LoadSelected()
        {
            Selected.Clear();

            var DA = new EmployeeSkillDA(GlobalUtils.GetSession());

            var skills = DA.GetSkillsByEmployeeId(emp.Id);

            foreach (EmployeeSkill es in skills)
            {
                Skill skill = es.Skill;
                // Dictionary.Add throws if two of the employee's rows refer to the same skill id.
                Selected.Add(skill.Id, skill);
            }
        }

        private void LoadAvailable()
        {
            Available.Clear();

            var DA = new SkillDA(GlobalUtils.GetSession());

            var allSkills = DA.GetAll();

            foreach (Skill skill in allSkills)
            {
                // Example: stored skills 1, 2 and 3 with the employee holding 2 leaves Available
                // holding 1 and 3.
                if (!Selected.ContainsKey(skill.Id))
                {
                    Available.Add(skill.Id, skill);
                }
            }
        }

        private void FillTree(ccImageTreeView tvw, Dictionary<int, Skill> list)
        {
            // The tree is rebuilt from the dictionary on every call, so it always mirrors the
            // dictionary's contents.
            tvw.Nodes.Clear();

            foreach (var skill in list.Values)
            {
                TreeNode node = new TreeNode(skill.Name);

                node.Tag = skill;

                // A new data-access object and one service query are made per skill, so N skills
                // cost N queries.
                var DA = new SkillDA(GlobalUtils.GetSession());

                var skillServices = DA.getSkillServices(skill.Id);                
                foreach (SkillService cskillService in skillServices)
                {
                    node.Nodes.Add(cskillService.ServiceName);
                }

                tvw.Nodes.Add(node);
            }            

            tvw.ExpandAll();
            // Selects the first node so an Add or Remove click has a target straight away; an
            // empty tree keeps no selection.
            if (tvw.Nodes.Count > 0) tvw.SelectedNode = tvw.Nodes[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            TransferNode(tvwAvailable, tvwSelected, Available, Selected);
        }

        private void TransferNode(ccImageTreeView tvFrom, ccImageTreeView tvTo, Dictionary<int, Skill> listfrom, Dictionary<int, Skill> listTo)
        {
            TreeNode node = tvFrom.SelectedNode;
            if (node != null)
            {
                // A level-1 node is a service line, so the code climbs to its parent skill and a
                // click on a service moves the whole skill; other levels leave the node unchanged.
                switch (node.Level)
                {
                    case 0: break;
                    case 1: node = node.Parent; break;
                }

                Skill skill = (Skill)node.Tag;                
                if (skill != null)
                {
                    // The source node is removed directly, while the target tree is rebuilt
                    // through FillTree, which also reselects its first node.
                    tvFrom.Nodes.Remove(node);
                    listfrom.Remove(skill.Id);
                    listTo.Add(skill.Id, skill);
                    FillTree(tvTo, listTo);
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            TransferNode(tvwSelected, tvwAvailable, Selected, Available);
        }

        protected override bool Save()
        {
            var empSkill = new EmployeeSkill();
            empSkill.EmployeeId = emp.Id;         

            
            // Deletes every EmployeeSkill row matching the employee's id, then the loop inserts
            // one row per Selected skill, so the stored set becomes exactly Selected; empSkill
            // only carries the id for this filter.
            new EmployeeSkillDA(GlobalUtils.GetSession()).Delete(new RalriNix.EqualsFilter("EmployeeId", empSkill.EmployeeId));
            foreach (Skill skill in Selected.Values)
            {
              if (skill == null) continue;
              EmployeeSkill es = new EmployeeSkill();
              es.EmployeeId = emp.Id;
              es.SkillId = skill.Id;
              new EmployeeSkillDA(GlobalUtils.GetSession()).Insert(es);
            }
            // Returns true whenever no exception is thrown; data-access exceptions propagate to
            // the caller.
            return true;
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Places the Selected tree in column 0, a 120-pixel column in the middle with Add
        /// (left-arrow image) above Remove (right-arrow image), and the Available tree in column 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEditEmpSkill));
            this.tblBackgnd = new System.Windows.Forms.TableLayoutPanel();
            this.tvwSelected = new Garrorio.Studio.UI.Widgets.ccImageTreeView(this.components);
            this.pnlSkill = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.ccGradientPanel4 = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.tvwAvailable = new Garrorio.Studio.UI.Widgets.ccImageTreeView(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRemove = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnAdd = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.tblBackgnd.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.tblBackgnd);
            this.BodyPanel.Size = new System.Drawing.Size(818, 520);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(655, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(735, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 547);
            this.ButtonPanel.Size = new System.Drawing.Size(818, 114);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(820, 663);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Edit Employee Skills";
            this.TitlePanel.Size = new System.Drawing.Size(818, 27);
            // 
            // tblBackgnd
            // 
            this.tblBackgnd.ColumnCount = 3;
            this.tblBackgnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBackgnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblBackgnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblBackgnd.Controls.Add(this.tvwSelected, 0, 1);
            this.tblBackgnd.Controls.Add(this.pnlSkill, 0, 0);
            this.tblBackgnd.Controls.Add(this.ccGradientPanel4, 2, 0);
            this.tblBackgnd.Controls.Add(this.tvwAvailable, 2, 1);
            this.tblBackgnd.Controls.Add(this.panel1, 1, 1);
            this.tblBackgnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBackgnd.Location = new System.Drawing.Point(0, 0);
            this.tblBackgnd.Name = "tblBackgnd";
            this.tblBackgnd.RowCount = 2;
            this.tblBackgnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBackgnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 481F));
            this.tblBackgnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblBackgnd.Size = new System.Drawing.Size(818, 520);
            this.tblBackgnd.TabIndex = 0;
            // 
            // tvwSelected
            // 
            this.tvwSelected.AllowDrop = true;
            this.tvwSelected.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvwSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwSelected.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvwSelected.Location = new System.Drawing.Point(3, 42);
            this.tvwSelected.Name = "tvwSelected";
            this.tvwSelected.NodeHeight = 30;
            this.tvwSelected.Size = new System.Drawing.Size(343, 475);
            this.tvwSelected.TabIndex = 6;
            // 
            // pnlSkill
            // 
            this.pnlSkill.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.pnlSkill.BorderWidth = 4;
            this.pnlSkill.Caption = "Selected Skill";
            this.pnlSkill.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSkill.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.pnlSkill.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSkill.GradientAngle = 0;
            this.pnlSkill.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlSkill.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.pnlSkill.Location = new System.Drawing.Point(3, 3);
            this.pnlSkill.Name = "pnlSkill";
            this.pnlSkill.Size = new System.Drawing.Size(343, 33);
            this.pnlSkill.TabIndex = 3;
            this.pnlSkill.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlSkill.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("pnlSkill.Theme")));
            this.pnlSkill.Transparent = false;
            this.pnlSkill.XtraInfo = null;
            // 
            // ccGradientPanel4
            // 
            this.ccGradientPanel4.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
            this.ccGradientPanel4.BorderWidth = 4;
            this.ccGradientPanel4.Caption = "Available Skills";
            this.ccGradientPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccGradientPanel4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.ccGradientPanel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ccGradientPanel4.GradientAngle = 0;
            this.ccGradientPanel4.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ccGradientPanel4.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.ccGradientPanel4.Location = new System.Drawing.Point(472, 3);
            this.ccGradientPanel4.Name = "ccGradientPanel4";
            this.ccGradientPanel4.Size = new System.Drawing.Size(343, 33);
            this.ccGradientPanel4.TabIndex = 8;
            this.ccGradientPanel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ccGradientPanel4.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("ccGradientPanel4.Theme")));
            this.ccGradientPanel4.Transparent = false;
            this.ccGradientPanel4.XtraInfo = null;
            // 
            // tvwAvailable
            // 
            this.tvwAvailable.AllowDrop = true;
            this.tvwAvailable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tvwAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAvailable.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvwAvailable.Location = new System.Drawing.Point(472, 42);
            this.tvwAvailable.Name = "tvwAvailable";
            this.tvwAvailable.NodeHeight = 30;
            this.tvwAvailable.Size = new System.Drawing.Size(343, 475);
            this.tvwAvailable.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(352, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(114, 475);
            this.panel1.TabIndex = 9;
            // 
            // btnRemove
            // 
            this.btnRemove.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnRemove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRemove.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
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
            this.btnRemove.Location = new System.Drawing.Point(4, 215);
            this.btnRemove.MakeFirstPixelColorTransparent = true;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ParentPanel = null;
            this.btnRemove.Size = new System.Drawing.Size(106, 78);
            this.btnRemove.SmartClick = false;
            this.btnRemove.SmartClickInterval = 200;
            this.btnRemove.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnRemove.TabIndex = 2;
            this.btnRemove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnRemove.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnRemove.Theme")));
            this.btnRemove.Transparent = false;
            this.btnRemove.XtraInfo = null;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnAdd.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Style3D;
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
            this.btnAdd.Location = new System.Drawing.Point(4, 131);
            this.btnAdd.MakeFirstPixelColorTransparent = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ParentPanel = null;
            this.btnAdd.Size = new System.Drawing.Size(106, 78);
            this.btnAdd.SmartClick = false;
            this.btnAdd.SmartClickInterval = 200;
            this.btnAdd.State = Garrorio.Studio.UI.Widgets.WidgetState.Normal;
            this.btnAdd.TabIndex = 1;
            this.btnAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnAdd.Theme = ((Garrorio.Studio.UI.Themes.Theme)(resources.GetObject("btnAdd.Theme")));
            this.btnAdd.Transparent = false;
            this.btnAdd.XtraInfo = null;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // frmAddEditEmpSkill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 694);
            this.Name = "frmAddEditEmpSkill";
            this.Text = "Edit Employee Skills";
            this.Title = "Edit Employee Skills";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.tblBackgnd.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
