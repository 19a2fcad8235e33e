/*
 * A dialog for editing a skill's name and the services it covers, using two category-grouped
 * trees: services already chosen on the left and available services on the right. RefreshData
 * fills the ServiceSelected and ServiceLeft dictionaries and builds both trees from them. The Add
 * and Remove buttons call TransferNodes, which moves entries between the two dictionaries, edits
 * the source tree in place and rebuilds the target tree. Save writes the skill and then writes one
 * skill-service link for each entry left in ServiceSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Windows;
using RalriNix;
using Constants = Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmEditSkill : frmBaseDialog
    {
        /// <summary>
        /// Set only in Edit mode, from InputParameter; the Edit branch of Save updates this same
        /// instance.
        /// </summary>
        Skill skill;
        /// <summary>
        /// Both dictionaries are keyed by service Id. A service sits in at most one of them,
        /// because LoadServices skips selected keys and TransferNodes removes an entry before
        /// adding it to the other side.
        /// </summary>
        Dictionary<int, Service> ServiceSelected = new Dictionary<int, Service>();
        Dictionary<int, Service> ServiceLeft = new Dictionary<int, Service>();        

        /// <summary>
        /// Both trees are set to 40-pixel nodes after InitializeComponent, replacing the designer's
        /// height of 30.
        /// </summary>
        public frmEditSkill()
        {
            InitializeComponent();
            tvwSkillServices.NodeHeight = 40;
            tvwServices.NodeHeight = 40;
        }

        protected override void RefreshData()
        {
            if (Mode == Constants.FormMode.Edit)
            {
                skill = (Skill)InputParameter;
                txtName.Text = skill.Name;
                // This must run before LoadServices, because LoadServices leaves out every Id
                // already in ServiceSelected.
                LoadSkillServices(skill.Id);
                LoadServices();
                FillTree(tvwServices, ServiceLeft);
                FillTree(tvwSkillServices, ServiceSelected);
            }
            else
            {
                // For a new skill, nothing is loaded into the selected tree, so it starts empty.
                LoadServices();
                FillTree(tvwServices, ServiceLeft);
            }
        }
        /// <summary>
        /// Builds ServiceSelected from the skill's link rows, loading each service by its
        /// ServiceId. Dictionary.Add throws if two rows name the same service.
        /// </summary>
        private void LoadSkillServices(int id)
        {
            ServiceSelected.Clear();

            foreach (SkillService s in new SkillDA(GlobalUtils.GetSession()).getSkillServices(id))
            {
                Service v = new ServiceDA(GlobalUtils.GetSession()).GetById(s.ServiceId);
                ServiceSelected.Add(v.Id, v);                
            }
        }

        private void LoadServices()
        {
            ServiceLeft.Clear();

            // Queries the services of each category in turn. The temporary Service only carries
            // the category Id into the filter.
            foreach (ServiceCategory c in new ServiceCategoryDA(GlobalUtils.GetSession()).GetAll())
            {
                Service v = new Service();
                v.ServiceCategoryId = c.Id;
                foreach (Service s in new ServiceDA(GlobalUtils.GetSession()).FindAll(new EqualsFilter("ServiceCategoryId", v.ServiceCategoryId)))
                {
                    if (!ServiceSelected.ContainsKey(s.Id)) ServiceLeft.Add(s.Id, s);                    
                }
            }
        }

        /// <summary>
        /// Clears the tree and rebuilds it with one root per category. A root's Name is its
        /// category Id as a string, so Nodes.Find can locate it, and its Tag is the Id as an int.
        /// Each child's Tag is its service Id. For example, services A (category 3), B (category 5)
        /// and C (category 3) give root "3" holding A and C, and root "5" holding B. A category's
        /// name is fetched only when its first service is met.
        /// </summary>
        private void FillTree(Garrorio.Studio.UI.Widgets.ccImageTreeView trv, Dictionary<int, Service> dicItems)
        {
            trv.Nodes.Clear();

            foreach (Service v in dicItems.Values)
            {
                TreeNode[] t = trv.Nodes.Find(v.ServiceCategoryId.ToString(), false);
                TreeNode n = new TreeNode(v.Name);
                n.Tag = v.Id;
                
                if (t.Length == 0)
                {
                    string s = new ServiceCategoryDA(GlobalUtils.GetSession()).GetById(v.ServiceCategoryId).Name;
                    TreeNode m = new TreeNode(s);
                    m.Name = v.ServiceCategoryId.ToString();
                    m.Tag = v.ServiceCategoryId;
                    m.Nodes.Add(n);
                    trv.Nodes.Add(m);
                }
                else
                {
                    t[0].Nodes.Add(n);
                }
            }
            
            
            // Selects the first category, if there is one, so a transfer can happen without
            // clicking first.
            trv.ExpandAll();
            if (trv.Nodes.Count > 0)
                trv.SelectedNode = trv.Nodes[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            TransferNodes(tvwServices, tvwSkillServices, ServiceLeft, ServiceSelected);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            TransferNodes(tvwSkillServices, tvwServices, ServiceSelected, ServiceLeft);
        }

        /// <summary>
        /// A selected category (level 0) moves all of its services. A selected service (level 1)
        /// moves alone. Nothing happens if no node is selected.
        /// </summary>
        private void TransferNodes(Garrorio.Studio.UI.Widgets.ccImageTreeView treeviewfrom, Garrorio.Studio.UI.Widgets.ccImageTreeView treeviewto,
            Dictionary<int, Service> itemsFrom, Dictionary<int, Service> itemsTo)
        {
            TreeNode t = treeviewfrom.SelectedNode;

            if (t != null)
            {
                int s = (int)t.Tag;
                switch (t.Level)
                {
                    case 0:
                        foreach (TreeNode x in t.Nodes)
                        {
                            Service a = null;
                            if (itemsFrom.TryGetValue((int)x.Tag, out a))
                            {
                                itemsFrom.Remove((int)x.Tag);
                                itemsTo.Add(a.Id, a);
                            }
                        }
                        // The whole category node leaves the source tree, whether or not every
                        // child was found in itemsFrom.
                        treeviewfrom.Nodes.Remove(t);
                        break;
                    case 1:
                        TreeNode x0 = t.Parent;
                        TreeNode xP = t.PrevNode;
                        Service s0 = null;
                        if (itemsFrom.TryGetValue((int)t.Tag, out s0))
                        {
                            itemsFrom.Remove((int)t.Tag);
                            itemsTo.Add(s0.Id, s0);
                        }
                        x0.Nodes.Remove(t);

                        // When the last service leaves a category, the empty category node is
                        // removed. Otherwise the previous sibling, if any, becomes the selection.
                        if (x0.Nodes.Count == 0)
                        {
                            treeviewfrom.Nodes.Remove(x0);
                        }
                        else
                        {
                            if (xP != null)
                                treeviewfrom.SelectedNode = xP;
                        }
                        break;
                }
                // Only the target tree is rebuilt; the source tree was already updated node by
                // node above.
                FillTree(treeviewto, itemsTo);
            }
        }

        /// <summary>
        /// In both modes the name text is also stored as the description. Every path returns true.
        /// </summary>
        protected override bool Save()
        {
            if (Mode == Constants.FormMode.Edit)
            {
                skill.Name = txtName.Text;
                skill.Description = txtName.Text;
                new SkillDA(GlobalUtils.GetSession()).Update(skill);

                SkillService spcexist = new SkillService();
                spcexist.SkillId = skill.Id;
                // Deletes all existing links for this skill before inserting the current set, so
                // the saved links match ServiceSelected exactly.
                new SkillServiceDA(GlobalUtils.GetSession()).Delete(new EqualsFilter("SkillId", spcexist.SkillId));

                foreach (Service v in ServiceSelected.Values)
                {
                    Service v0 = v;

                    SkillService s = new SkillService();
                    s.ServiceId = v0.Id;
                    s.SkillId = skill.Id;
                    new SkillServiceDA(GlobalUtils.GetSession()).Insert(s);
                }



                OutputParameter = skill;
            }
            else
            {

                Skill newSkill = new Skill();
                newSkill.Name = txtName.Text;
                newSkill.Description = txtName.Text;                                

                // The links below read newSkill.Id after this Insert.
                new SkillDA(GlobalUtils.GetSession()).Insert(newSkill);

                foreach (Service v in ServiceSelected.Values)
                {
                    Service v0 = v;
                    SkillService s = new SkillService();
                    s.ServiceId = v0.Id;
                    s.SkillId = newSkill.Id;
                    new SkillServiceDA(GlobalUtils.GetSession()).Insert(s);
                }
                OutputParameter = newSkill;
            }
            return true;
        }

        protected override bool InputsValid()
        {
            // Only an exactly empty name is rejected; a name made only of spaces passes.
            if (txtName.Text != "")
                return true;
            else
            {
                GlobalUtils.Warn("Enter Skill Name");
                return false;
            }
        }
    }
}
