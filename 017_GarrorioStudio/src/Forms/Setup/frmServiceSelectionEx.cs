/*
 * Presents a three-step picker in which the user drills down from service groups to categories to
 * services, and collects the chosen services in a grid. Setting CurrentPage rebuilds the button
 * panel for that step from the active group and category kept in fields. Each service click adds
 * an item to a list that backs the grid, then redraws the service step so that the item drops out
 * of the buttons. A new item can get a resource from a picker whose time window follows the items
 * already listed, and an employee checked against skills. Done turns the list into
 * selected-service records for the caller.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.Forms.Main;
using Garrorio.Studio.UI.Controls;
using Garrorio.Studio.UI.Widgets;
using RalriNix;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Windows.Resources;

namespace Garrorio.Studio.Forms.Setup
{
    public class frmServiceSelectionEx : frmBaseDialog
    {
        private Garrorio.Studio.UI.Widgets.ccWorkAreaPanel PnlBottom;
        private Garrorio.Studio.UI.Widgets.ccGradientPanel PnlHead;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnUp;
        protected Garrorio.Studio.UI.Widgets.ccImageButton btnHome;
        private Garrorio.Studio.UI.Widgets.ccFlowLayoutPanel CommandPanel;
        private Garrorio.Studio.UI.Widgets.ccGridView dgSelected;
        private ccPanelThemedLabel lblPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnResource;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Group and category chosen on earlier steps. They start as empty objects and only the
        /// button handlers replace them, so the category and service steps read whichever was
        /// picked last.
        /// </summary>
        private ServiceGroup ActiveGroup = new ServiceGroup();
        private ServiceCategory ActiveCategory = new ServiceCategory();
        private int _CurrentPage;
        /// <summary>
        /// Holds the chosen ServiceListItem objects in the same order as the grid rows. Grid row
        /// indexes are used as list indexes, and an item's position decides where its resource
        /// window starts.
        /// </summary>
        private IList servicelist = new ArrayList();
        /// <summary>
        /// Done fills this only when EnsureSingleSelection is set, using the first chosen service.
        /// </summary>
        public Service Service;
        /// <summary>
        /// When set, each service click clears the list first so at most one item is held, and Done
        /// refuses to finish with none.
        /// </summary>
        public bool EnsureSingleSelection = false;

        public frmServiceSelectionEx()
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

        /// <summary>
        /// The head panel holds Home, Up and the path label, the middle flow panel receives the
        /// step buttons, and the bottom grid lists the choices. Grid columns bind by
        /// DataPropertyName to the item properties Name, CategoryName, Employee, Price, Time and
        /// Resource. The cell click handler switches on the column names clmnResource and
        /// clmnEmployee, so those names must stay as set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PnlBottom = new Garrorio.Studio.UI.Widgets.ccWorkAreaPanel();
            this.dgSelected = new Garrorio.Studio.UI.Widgets.ccGridView();
            this.PnlHead = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.lblPath = new Garrorio.Studio.UI.Widgets.ccPanelThemedLabel();
            this.btnUp = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.btnHome = new Garrorio.Studio.UI.Widgets.ccImageButton();
            this.CommandPanel = new Garrorio.Studio.UI.Widgets.ccFlowLayoutPanel();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnEmployee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnResource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.PnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelected)).BeginInit();
            this.PnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.CommandPanel);
            this.BodyPanel.Controls.Add(this.PnlHead);
            this.BodyPanel.Controls.Add(this.PnlBottom);
            this.BodyPanel.Location = new System.Drawing.Point(0, 27);
            this.BodyPanel.Size = new System.Drawing.Size(890, 631);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(727, 3);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(807, 3);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 658);
            this.ButtonPanel.Size = new System.Drawing.Size(890, 114);
            // 
            // StatusPanel
            // 
            this.StatusPanel.Location = new System.Drawing.Point(4, 778);
            this.StatusPanel.Size = new System.Drawing.Size(892, 23);
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(892, 774);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Service Selection";
            this.TitlePanel.Size = new System.Drawing.Size(890, 27);
            // 
            // PnlBottom
            // 
            this.PnlBottom.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.PnlBottom.BorderWidth = 4;
            this.PnlBottom.Caption = "";
            this.PnlBottom.Controls.Add(this.dgSelected);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PnlBottom.GradientAngle = 0;
            this.PnlBottom.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.PnlBottom.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.PnlBottom.Location = new System.Drawing.Point(0, 372);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Padding = new System.Windows.Forms.Padding(3);
            this.PnlBottom.Size = new System.Drawing.Size(890, 259);
            this.PnlBottom.TabIndex = 2;
            this.PnlBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PnlBottom.ToolTipText = null;
            this.PnlBottom.Transparent = false;
            this.PnlBottom.XtraInfo = null;
            // 
            // dgSelected
            // 
            this.dgSelected.AllowUserToAddRows = false;
            this.dgSelected.AllowUserToDeleteRows = false;
            this.dgSelected.AllowUserToResizeRows = false;
            this.dgSelected.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSelected.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSelected.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.clmnEmployee,
            this.Column4,
            this.Column5,
            this.clmnResource});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 18F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSelected.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSelected.EmptyRowRequired = false;
            this.dgSelected.GridMode = Garrorio.Studio.UI.Widgets.GridMode.Edit;
            this.dgSelected.HeaderGradientAngle = 90;
            this.dgSelected.HeaderGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(150)))), ((int)(((byte)(165)))));
            this.dgSelected.HeaderGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.dgSelected.HideDeleteIcon = false;
            this.dgSelected.IdProperty = "this";
            this.dgSelected.ImageTransparentDrawing = false;
            this.dgSelected.Location = new System.Drawing.Point(3, 3);
            this.dgSelected.MinimumRows = 0;
            this.dgSelected.MultiSelect = false;
            this.dgSelected.Name = "dgSelected";
            this.dgSelected.ReadOnly = true;
            this.dgSelected.RowHeight = 32;
            this.dgSelected.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSelected.Size = new System.Drawing.Size(884, 253);
            this.dgSelected.TabIndex = 4;
            this.dgSelected.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSelected_CellClick);
            this.dgSelected.OnDeleteRow += new Garrorio.Studio.UI.Widgets.ccGridView.OnDeleteRowEventHandler(this.dgSelected_OnDeleteRow);
            // 
            // PnlHead
            // 
            this.PnlHead.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.PnlHead.BorderWidth = 4;
            this.PnlHead.Caption = "";
            this.PnlHead.Controls.Add(this.lblPath);
            this.PnlHead.Controls.Add(this.btnUp);
            this.PnlHead.Controls.Add(this.btnHome);
            this.PnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlHead.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.PnlHead.GradientAngle = 270;
            this.PnlHead.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.PnlHead.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(214)))));
            this.PnlHead.Location = new System.Drawing.Point(0, 0);
            this.PnlHead.Name = "PnlHead";
            this.PnlHead.Padding = new System.Windows.Forms.Padding(5);
            this.PnlHead.Size = new System.Drawing.Size(890, 60);
            this.PnlHead.TabIndex = 3;
            this.PnlHead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PnlHead.ToolTipText = null;
            this.PnlHead.Transparent = false;
            this.PnlHead.XtraInfo = null;
            // 
            // lblPath
            // 
            this.lblPath.BackColor = System.Drawing.Color.Transparent;
            this.lblPath.Caption = "";
            this.lblPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPath.ForeColor = System.Drawing.Color.White;
            this.lblPath.Location = new System.Drawing.Point(113, 5);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(772, 50);
            this.lblPath.TabIndex = 6;
            this.lblPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPath.Theme = null;
            this.lblPath.ToolTipText = null;
            // 
            // btnUp
            // 
            this.btnUp.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnUp.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnUp.BorderWidth = 2;
            this.btnUp.Caption = "Up";
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUp.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnUp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.ForeColor = System.Drawing.Color.Black;
            this.btnUp.GradientAngle = 45;
            this.btnUp.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnUp.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnUp.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnUp.ImageHeight = 64;
            this.btnUp.ImageOnly = false;
            this.btnUp.ImageWidth = 64;
            this.btnUp.Location = new System.Drawing.Point(59, 5);
            this.btnUp.MakeFirstPixelColorTransparent = true;
            this.btnUp.Name = "btnUp";
            this.btnUp.ParentPanel = null;
            this.btnUp.Size = new System.Drawing.Size(54, 50);
            this.btnUp.SmartClick = false;
            this.btnUp.SmartClickInterval = 200;
            this.btnUp.State = Garrorio.Studio.UI.Widgets.WidgetState.MouseEnter;
            this.btnUp.StretchedDrawing = false;
            this.btnUp.TabIndex = 5;
            this.btnUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            this.btnUp.ToolTipText = null;
            this.btnUp.Transparent = false;
            this.btnUp.XtraInfo = null;
            // 
            // btnHome
            // 
            this.btnHome.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnHome.BorderType = Garrorio.Studio.UI.Widgets.BorderType.Simple;
            this.btnHome.BorderWidth = 2;
            this.btnHome.Caption = "Home";
            this.btnHome.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHome.DrawingType = Garrorio.Studio.UI.Widgets.DrawingType.Simple;
            this.btnHome.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHome.ForeColor = System.Drawing.Color.Black;
            this.btnHome.GradientAngle = 45;
            this.btnHome.GradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.btnHome.GradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.btnHome.ImageAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHome.ImageHeight = 64;
            this.btnHome.ImageOnly = false;
            this.btnHome.ImageWidth = 64;
            this.btnHome.Location = new System.Drawing.Point(5, 5);
            this.btnHome.MakeFirstPixelColorTransparent = true;
            this.btnHome.Name = "btnHome";
            this.btnHome.ParentPanel = null;
            this.btnHome.Size = new System.Drawing.Size(54, 50);
            this.btnHome.SmartClick = false;
            this.btnHome.SmartClickInterval = 200;
            this.btnHome.State = Garrorio.Studio.UI.Widgets.WidgetState.MouseEnter;
            this.btnHome.StretchedDrawing = false;
            this.btnHome.TabIndex = 4;
            this.btnHome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.ToolTipText = null;
            this.btnHome.Transparent = false;
            this.btnHome.XtraInfo = null;
            // 
            // CommandPanel
            // 
            this.CommandPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommandPanel.Location = new System.Drawing.Point(0, 60);
            this.CommandPanel.Name = "CommandPanel";
            this.CommandPanel.Size = new System.Drawing.Size(890, 312);
            this.CommandPanel.TabIndex = 4;
            this.CommandPanel.Theme = null;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Name";
            this.Column1.HeaderText = "Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CategoryName";
            this.Column2.HeaderText = "Category";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // clmnEmployee
            // 
            this.clmnEmployee.DataPropertyName = "Employee";
            this.clmnEmployee.HeaderText = "Employee";
            this.clmnEmployee.Name = "clmnEmployee";
            this.clmnEmployee.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Price";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column4.HeaderText = "Price";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Time";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column5.HeaderText = "Time";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // clmnResource
            // 
            this.clmnResource.DataPropertyName = "Resource";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmnResource.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmnResource.HeaderText = "Resource";
            this.clmnResource.Name = "clmnResource";
            this.clmnResource.ReadOnly = true;
            // 
            // frmServiceSelectionEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 805);
            this.Name = "frmServiceSelectionEx";
            this.Text = "Service Selection";
            this.Title = "Service Selection";
            this.BodyPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.PnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSelected)).EndInit();
            this.PnlHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// The setter rebuilds the panel on every assignment, even when the value is unchanged, and
        /// the delete handler relies on that to redraw the current step.
        /// </summary>
        public int CurrentPage
        {
            get { return _CurrentPage; }

            set
            {
                _CurrentPage = value;
                SetPage();
            }
        }

        protected override void FormInit()
        {
            WindowState = FormWindowState.Maximized;
            // Starting at step 1 fills the panel with group buttons.
            CurrentPage = 1;
        }

        private void SetPage()
        {
            // Values other than 1, 2 or 3 build nothing, so the panel keeps its controls and only
            // the theme is applied.
            switch (CurrentPage)
            {

                case 1:
                    RefresGroup();
                    break;

                case 2:
                    RefreshCategory();
                    break;

                case 3:
                    RefreshService();
                    break;

            }
            // The theme is applied after the rebuild so that the newly created buttons pick it up.
            GlobalUtils.ApplyTheme(CommandPanel);
        }

        /// <summary>
        /// Returns true when at least one service belongs to both the category and the group. It
        /// runs as a separate query for each category while the category step is built.
        /// </summary>
        private bool IsServiceExists(ServiceCategory category,ServiceGroup group)
        {
            AndFilter andvalue = new AndFilter();
            andvalue.Add(new EqualsFilter("ServiceCategoryId", category.Id));
            andvalue.Add(new EqualsFilter("ServiceGroupId", group.Id));
            ServiceDA da = new ServiceDA(GlobalUtils.GetSession());
            return da.Exists(andvalue);
        }
        private void RefreshCategory()
        {
            CommandPanel.Controls.Clear();
            lblPath.Text = ActiveGroup.Name;
            ServiceCategoryDA cdao = new ServiceCategoryDA(GlobalUtils.GetSession());

            foreach (ServiceCategory result in cdao.GetAll())
            {
                // A category with no service in the active group gets no button, so every category
                // shown has at least one stored service.
                if (IsServiceExists(result, ActiveGroup))
                {
                ServiceGroupButton btn = new ServiceGroupButton();
                btn.GroupName = result.Name;
                btn.Image = Images.ServiceCategory;
                btn.Theme = GlobalUtils.GetThemeManager().CurrentTheme.GetButtonTheme();
                btn.Tag = result;
                btn.GroupClicked += new EventHandler(btnCateogory_GroupClicked);
                CommandPanel.Controls.Add(btn);
                }
                
            }
        }

        private void btnCateogory_GroupClicked(object sender, EventArgs e)
        {
            // The category is read back from the Tag set in RefreshCategory, and MoveNext then
            // goes from step 2 to step 3.
            ActiveCategory = (ServiceCategory)(sender as ServiceGroupButton).Tag;
            MoveNext();
        }

        private void RefreshService()
        {
            lblPath.Text = ActiveGroup.Name + "  :  " + ActiveCategory.Name;
            CommandPanel.Controls.Clear();

            AndFilter andvalue = new AndFilter();
            andvalue.Add(new EqualsFilter("ServiceCategoryId",ActiveCategory.Id));
            andvalue.Add(new EqualsFilter("ServiceGroupId",ActiveGroup.Id));

            ServiceDA sda = new ServiceDA(GlobalUtils.GetSession());

            foreach (Service s in sda.FindAll(andvalue))
            {
                ServiceListItem item = new ServiceListItem(s);
                // Services already in the list are left out, compared by Id.
                if (!CheckIsSelected(item))
                {
                    ServiceButton btn = new ServiceButton();
                    btn.ServiceName = s.Name;
                    btn.Theme = GlobalUtils.GetThemeManager().CurrentTheme.GetButtonTheme();
                    btn.Tag = s;
                    // The button text shows the formatted price.
                    btn.Text = s.PriceFormatted;
                    btn.ServiceClicked += new EventHandler(btnService_Click);
                    CommandPanel.Controls.Add(btn);
                }
                
            }
        }

        private void RefresGroup()
        {
            lblPath.Text = string.Empty;
            CommandPanel.Controls.Clear();
            ServiceGroupDA sgdao = new ServiceGroupDA(GlobalUtils.GetSession());

            foreach (ServiceGroup r in sgdao.GetAll())
            {
                ServiceGroupButton btn = new ServiceGroupButton();
                btn.GroupName = r.Name;
                btn.Tag = r;
                btn.Image = Images.ServiceGroup;
                btn.Theme = GlobalUtils.GetThemeManager().CurrentTheme.GetButtonTheme();
                btn.GroupClicked += new EventHandler(btnGroup_Click);
                CommandPanel.Controls.Add(btn);
            }
        }

        private void btnService_Click(object sender, EventArgs e)
        {
            Service srv = (Service)(sender as ServiceButton).Tag;
            ServiceListItem item = new ServiceListItem(srv);
            ServiceSelectionArgs args = (ServiceSelectionArgs)InputParameter;
            // In single mode the earlier pick is dropped before the window is computed.
            // servicelist.Count is then 0, so the resource window starts at the selection start
            // time.
            if(EnsureSingleSelection)
            {
                servicelist.Clear();
                dgSelected.RefreshRows(servicelist);
            }
            
            Resource r = null;
            if (item.UseResource)
            {
                // The window follows every item already listed; for example, with two items listed
                // it starts after both of them.
                r = AllocateResource(srv, servicelist.Count);
            }
            
            // An employee is attached only when the caller supplied one. AssignEmployee keeps that
            // employee if they are skilled for the service and otherwise asks for another.
            if (args != null)
            {
                if (args.Employee != null)
                {
                    Employee emp = args.Employee;
                    emp = AssignEmployee(emp, new ServiceDA(GlobalUtils.GetSession()).GetById(item.Id));
                    item.Employee = emp;
                }

            }
            // A cancelled or skipped resource pick leaves the item without a resource.
            if (r != null)
            {
                item.Resource = r;
            }
            servicelist.Add(item);
            dgSelected.RefreshRows(servicelist);
            // Rebuilds the service step so the service just added no longer shows as a button.
            CurrentPage = 3;
        }

        private bool CheckIsSelected(ServiceListItem item)
        {
            // An empty list returns false at once; otherwise the item counts as selected when any
            // listed item has the same Id.
            if(servicelist!=null) if (servicelist.Count == 0) return false;

            foreach (ServiceListItem s in servicelist)
            {
                if (item.Id == s.Id)
                    return true;
            }
            return false;        
        }

        /// <summary>
        /// Opens the resource picker for the service's computed time window, which follows the
        /// first listed services of the list. Returns null when there is no window or the picker
        /// is cancelled, and callers then keep the current resource.
        /// </summary>
        private Resource AllocateResource(Service service, int listed)
        {
            Resource res = null;
            frmResourceSelection frm = new frmResourceSelection();
            object retVal = null;
            object inVal = GetPossibleAllocationTime(service, listed);
            if (inVal != null)
                if (frm.Execute(FormMode.Select, inVal, out retVal))
                    res = (Resource)retVal;
            return res;
        }

        /// <summary>
        /// Builds the time window for the next pick: it starts after the first listed services of
        /// the list, laid end to end from the selection start time, and lasts as long as the new
        /// service. Returns null when no input arguments were given, so no resource can be chosen.
        /// </summary>
        private ResourceAllocation GetPossibleAllocationTime(Service s, int listed)
        {
            // The window object is created up front but returned only when input arguments exist.
            ResourceAllocation ra = new ResourceAllocation();
            ServiceSelectionArgs args = (ServiceSelectionArgs)InputParameter;
            if (args != null)
            {
                ServiceDA sda = new ServiceDA(GlobalUtils.GetSession());
                DateTime t = args.SelectionStartTime;
                // Each earlier item adds its Time in minutes, or the appointment slot period when
                // Time is 0. For example, a start of 09:00 with items of Time 30 and 45 and listed
                // = 2 gives a start of 10:15, and a new 20-minute service then ends at 10:35.
                for (int i = 0; i < listed; i++)
                {
                    ServiceListItem item = (ServiceListItem)servicelist[i];
                    int slotSec = 0;
                    int sId = item.Id;
                    if (item.Time == 0)
                        slotSec = GlobalConstants.AppointmentSlotPeriod;
                    else
                        slotSec = item.Time;
                    t = t.AddMinutes(slotSec);
                }
                ra.StartTime = t;
                // A zero duration is written back to the passed Service object as the slot period,
                // so the caller's object changes too.
                if (s.Time == 0) s.Time = GlobalConstants.AppointmentSlotPeriod;
                ra.EndTime = t.AddMinutes(s.Time);
                ra.Date = args.Date;
                return ra;
            }
            return null;
        }

        private Employee AssignEmployee(Employee emp, Service service)
        {
            // The employee is kept when any of their skills links to this service in the
            // skill-service records, and the loop returns at the first match.
            foreach (EmployeeSkill es in new EmployeeSkillDA(GlobalUtils.GetSession()).GetSkillsByEmployeeId(emp.Id))
            {
                foreach (SkillService ss in new SkillServiceDA(GlobalUtils.GetSession()).FindAll(new EqualsFilter("SkillId", es.SkillId)))
                {
                    if (service.Id == ss.ServiceId)
                    {
                        return emp;
                    }
                }
            }

            // Otherwise a picker is shown for the service. Confirming returns the picked object as
            // an Employee, which is null if it is not one, and cancelling keeps the original
            // employee.
            frmSelectSkilledEmployee frm = new frmSelectSkilledEmployee();
            object retVal = null;
            object inVal = service;
            if (frm.Execute(FormMode.Select, inVal, out retVal))
            {
                return (retVal as Employee);
            }
            return emp;
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            ActiveGroup = (ServiceGroup)(sender as ServiceGroupButton).Tag;
            MoveNext();
        }

        private void MoveToHome()
        {
           CurrentPage = 1;
        }

        private void MoveNext()
        {
            // Only group and category clicks call this, so from step 3 no handler moves further.
            CurrentPage += 1;
        }

        private void MovePrevious()
        {
            // On step 1 the Up button does nothing.
            if(CurrentPage>1)
                CurrentPage -= 1;
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            MoveToHome();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MovePrevious();
        }

        private void dgSelected_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row and on the row header column are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex == -1)
                return;
            ServiceListItem item = (ServiceListItem)dgSelected.GetSelectedRowItem();

            // The switch matches on column Name, so these strings must equal the names given in
            // InitializeComponent.
            switch (dgSelected.Columns[e.ColumnIndex].Name)
            {
                case "clmnResource":
                    Resource res = null;
                    Service s = new ServiceDA(GlobalUtils.GetSession()).GetById(item.Id);
                    // The row index equals the number of items above this row, so the window
                    // starts after those rows only; for row 0 it starts at the selection start
                    // time.
                    res = AllocateResource(s, e.RowIndex);
                    if (res != null)
                    {
                        // The grid is redrawn only when a resource was actually picked.
                        item.Resource = res;
                        dgSelected.RefreshRows(servicelist);
                    }
                    break;
                case "clmnEmployee":
                    ServiceSelectionArgs args = (ServiceSelectionArgs)InputParameter;
                    if (args != null)
                    {
                        if (args.Employee != null)
                        {
                            Employee emp = args.Employee;
                            // Applies the same employee rule as a service click, to the clicked
                            // row's service.
                            emp = AssignEmployee(emp, new ServiceDA(GlobalUtils.GetSession()).GetById(item.Id));
                            item.Employee = emp;
                        }

                    }
                    break;
            }
        }

        private void dgSelected_OnDeleteRow(object sender, OnDeleteRowEventArgs e)
        {
            servicelist.RemoveAt(e.RowIndex);
            dgSelected.RefreshRows(servicelist);
            // Rebuilding the current page makes the removed service selectable again. The row
            // index is used directly against the list, so grid rows and list order must stay the
            // same.
            CurrentPage = CurrentPage;
        }

        protected override void RefreshData()
        {
            // Only edit mode preloads the list. The list is cleared first so that repeated
            // refreshes do not duplicate items.
            if (Mode == FormMode.Edit)
            {
                servicelist.Clear();
                if (InputParameter != null)
                {
                    ServiceSelectionArgs args = (ServiceSelectionArgs)InputParameter;
                    foreach (SelectedService ss in args.SelectedServices)
                    {
                        ServiceListItem item = new ServiceListItem();
                        item.Id = ss.Service.Id;
                        item.Name = ss.Service.Name;
                        // The category name is loaded with one query per service.
                        item.CategoryName = new ServiceCategoryDA(GlobalUtils.GetSession()).GetById(ss.Service.ServiceCategoryId).Name;
                        item.Price = ss.Service.PriceFormatted;
                        item.Time = ss.Service.Time;
                        item.Resource = ss.Resource;
                        servicelist.Add(item);
                    }
                    dgSelected.RefreshRows(servicelist);

                    // Rebuilds the group step after the list is loaded.
                    RefresGroup();
                }

            }
        }

        protected override void Done()
        {
            // Each item becomes a SelectedService with its Service reloaded by Id. Employee and
            // resource are copied only when set.
            IList list = new ArrayList();
            foreach (ServiceListItem item in servicelist)
            {
                SelectedService ss = new SelectedService();
                ss.Service = new ServiceDA(GlobalUtils.GetSession()).GetById(item.Id);
                if (item.Employee != null)
                    ss.Employee = item.Employee;
                if (item.Resource != null)
                    ss.Resource = item.Resource;
                list.Add(ss);
            }
            if(EnsureSingleSelection)
            {
                // In single mode an empty list warns and returns before base.Done runs.
                if(list.Count==0)
                {
                    GlobalUtils.Warn("Please select a valid Service!");
                    return;
                }
                Service = (list[0] as SelectedService).Service;
                OutputParameter = list;
                base.Done();
                return;
            }
            OutputParameter = list;
            // In multi mode the output is set either way, but base.Done runs only when at least
            // one service was chosen.
            if (list.Count > 0) base.Done();
        }
    }
}
