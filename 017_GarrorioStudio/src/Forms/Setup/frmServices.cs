/*
 * A setup screen that lists services in a tree ordered as group, category, service, with price,
 * time, level and use-resource columns. FormInit adds the columns and a header root node.
 * RefreshData rebuilds everything under that root from the data-access classes. New and Edit open
 * editor dialogs and reload the tree when the dialog returns true, and Delete removes the selected
 * service and reloads. The IAccessRight members expose the form id, the display name and the
 * "Setup" group.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.TreeListView;
using Garrorio.Studio.UI.Themes;

using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.BusinessLogic.Interfaces;

using RalriNix;

namespace Garrorio.Studio.Forms.Setup
{
    public class frmServices : frmBaseContent, IAccessRight
	{
		private Garrorio.Studio.UI.Widgets.TreeListView.ccTreeListView TLVMain;

		private ServiceCategory ActiveServiceCategory = new ServiceCategory();
		private Service ActviceService = new Service();

		/// <summary>
		/// This shared instance is used only by Delete. RefreshData creates fresh data-access
		/// objects for each query.
		/// </summary>
		private ServiceDA da = new ServiceDA(GlobalUtils.GetSession());

		#region initialize
		private System.ComponentModel.IContainer components = null;

		public frmServices()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		protected override void FormInit()
		{
			TitlePanel.Caption = "Services";

			SetTreeListView();
		}

		private void SetTreeListView()
		{
			TLVMain.TreeWidth = 400;

			// The columns are added in the same order in which RefreshData fills each service
			// node's NodeItems: price, time, level name, then the use-resource flag.
			TLVMain.Columns.Add(new TreeListViewColumn("Price", ColumnType.TextColumn, 0, HorizontalAlignment.Right));
			TLVMain.Columns.Add(new TreeListViewColumn("Time", ColumnType.TextColumn, 0, HorizontalAlignment.Center));
			TLVMain.Columns.Add(new TreeListViewColumn("Level", ColumnType.TextColumn, 0, HorizontalAlignment.Center));
			TLVMain.Columns.Add(new TreeListViewColumn("Use Resources", ColumnType.CheckColumn, 0));

			TLVMain.Caption = "Service/Category"; 

			// RefreshData reads this root as Nodes[0] and hangs every group under it.
			TreeListViewNode root = TLVMain.AddHeader();

			// NodeHeight
			Win32.SetNodeHeight(40, TLVMain);
		}

        protected override void RefreshData()
        {
			// Only the root's children are cleared, so the header node survives each reload.
			TLVMain.Nodes[0].Nodes.Clear();

			foreach(ServiceGroup serviceGroup in new ServiceGroupDA(GlobalUtils.GetSession()).GetAll())
			{
				TreeListViewNode serviceGroupNode = new TreeListViewNode();
				serviceGroupNode.Text = serviceGroup.Name;
				serviceGroupNode.Nodetype = NodeType.Heading;
				serviceGroupNode.Tag = serviceGroup;

				// Every category is visited for every group, and the filter below keeps only
				// services matching both ids. With 3 groups and 5 categories this runs 15 service
				// queries.
				foreach(ServiceCategory serviceCategory in new ServiceCategoryDA(GlobalUtils.GetSession()).GetAll())
				{
					TreeListViewNode serviceCategoryNode = new TreeListViewNode();
					serviceCategoryNode.Text = serviceCategory.Name;
					serviceCategoryNode.Nodetype = NodeType.Items;
					serviceCategoryNode.Tag = serviceCategory;

					Filter filter = new AndFilter();
					((AndFilter)filter).Add(new EqualsFilter("ServiceCategoryId", serviceCategory.Id));
					((AndFilter)filter).Add(new EqualsFilter("ServiceGroupId", serviceGroup.Id));
					int serviceCount = 0;
					foreach(Service service in new ServiceDA(GlobalUtils.GetSession()).FindAll(filter))
					{
						Level level = new Level();
						level = new LevelDA(GlobalUtils.GetSession()).GetById(service.LevelId);

						TreeListViewNode serviceNode = new TreeListViewNode();
						serviceNode.Tag = service;
						serviceNode.Text = service.Name;
						serviceNode.Nodetype = NodeType.Items;

						serviceNode.NodeItems.Add(service.PriceFormatted);
						serviceNode.NodeItems.Add(service.Time);
						// When the level lookup gives null, the level cell shows "<default>".
						if(level == null)
							serviceNode.NodeItems.Add("<default>");
						else
							serviceNode.NodeItems.Add(level.Name);
						serviceNode.NodeItems.Add(service.UseResource);

						serviceCategoryNode.Nodes.Add(serviceNode);

						// serviceCount works as a flag, so a category node is attached only when
						// at least one service matched. Group nodes are added even when none of
						// their categories has a service.
						serviceCount = 1;
					}
					if(serviceCount>0)
						serviceGroupNode.Nodes.Add(serviceCategoryNode);
				}

				this.TLVMain.Nodes[0].Nodes.Add(serviceGroupNode);
			}

			this.TLVMain.ExpandAll();
        }

		#endregion

		#region action
		protected override void New()
		{
			frmNewService frmNewService = new frmNewService();

			// Passing FormMode.New with no entity opens an empty editor. The tree is rebuilt only
			// when Execute returns true.
			if(frmNewService.Execute(FormMode.New, null))
			{
				RefreshData();
			}
		}

		public override object GetSelectedEntity()
		{
			if (TLVMain.SelectedNode != null)
			{
				// The tree runs root, group, category, service, so level 2 is a category and
				// deeper nodes are services. Selecting the root, a group or a category returns
				// null.
				if (TLVMain.SelectedNode.Tag != null && TLVMain.SelectedNode.Level > 2)
				{
					return TLVMain.SelectedNode.Tag;
				}
			}

			return null;
		}

		protected override void Delete()
		{
            // After the selected service is deleted, the whole tree is rebuilt so the row
            // disappears.
            da.Delete(GetSelectedEntity() as Service);
			RefreshData();
		}

		protected override void Edit()
		{
			if (TLVMain.SelectedNode != null)
				if (TLVMain.SelectedNode.Tag != null && TLVMain.SelectedNode.Level > 2)
				{
					frmNewService frmNewService = new frmNewService();

					object p1 = TLVMain.SelectedNode.Tag;
					object p2 = null;

					// The out value p2 is never read. Only the boolean result decides whether to
					// reload.
					if(frmNewService.Execute(FormMode.Edit, p1, out p2))
					{
						RefreshData();
					}
				}
				else if(TLVMain.SelectedNode.Level == 2 && TLVMain.SelectedNode.Tag != null)
				{
					// Level-2 nodes carry ServiceCategory tags, so they open the category editor
					// instead of the service editor. Group nodes fall through both branches and
					// are not editable here.
					frmNewServiceCategory frmNewServiceCatalog = new frmNewServiceCategory();

					if(frmNewServiceCatalog.Execute(FormMode.Edit, TLVMain.SelectedNode.Tag))
					{
						RefreshData();
					}
				}


		}
		#endregion

        #region IAccessRight Members

        public override string GetFormId()
        {
            // GetResourceId returns this same fixed identifier, so form identity and access rights
            // share one key.
            return "{0B0DCFB0-C84E-4a83-AC6A-F8535846FA5B}";
        }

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
            // The display name follows the caption set in FormInit.
            return TitlePanel.Caption;
        }

        #endregion



        public string GetGroupName()
        {
            return "Setup";
        }



        protected override bool IsHelpVisible()
        {
            return true;
        }

        protected override void Help()
        {
            Garrorio.Studio.Wizards.Help.Forms.HelpRunnerForm helpRunnerForm = new Garrorio.Studio.Wizards.Help.Forms.HelpRunnerForm();
            // Opens the help runner on the service-creation tutorial topic.
            helpRunnerForm.Execute(Garrorio.Studio.Wizards.Help.Classes.TutorialTopic.CreateService);
        }
        #region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServices));
            this.TLVMain = new Garrorio.Studio.UI.Widgets.TreeListView.ccTreeListView(this.components);
            this.ButtonPanel.SuspendLayout();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Visible = false;
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Services";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(637, 0);
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.TLVMain);
            // 
            // TLVMain
            // 
            this.TLVMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TLVMain.Caption = "";
            this.TLVMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLVMain.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.TLVMain.Editable = false;
            this.TLVMain.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLVMain.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLVMain.HeaderStyle = Garrorio.Studio.UI.Widgets.TreeListView.HeaderDrawStyle.Columns;
            this.TLVMain.ItemFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLVMain.Location = new System.Drawing.Point(4, 4);
            this.TLVMain.Name = "TLVMain";
            this.TLVMain.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLVMain.NodeHeight = 30;
            this.TLVMain.ShowCellBorder = true;
            this.TLVMain.ShowIndent = false;
            this.TLVMain.ShowLines = false;
            this.TLVMain.ShowPlusMinus = false;
            this.TLVMain.ShowRootLines = false;
            this.TLVMain.Size = new System.Drawing.Size(789, 396);
            this.TLVMain.TabIndex = 0;
            this.TLVMain.Theme = ((Garrorio.Studio.UI.Themes.GridTheme)(resources.GetObject("TLVMain.Theme")));
            this.TLVMain.TreeWidth = 200;
            // 
            // frmServices
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 545);
            this.Name = "frmServices";
            this.Text = "frmServices";
            this.ButtonPanel.ResumeLayout(false);
            this.BodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


    }
}
