/*
 * Lists every employee returned by EmployeeDA.GetAll and, for the selected one, shows a tree of
 * that employee's skills with each skill's services as child nodes. RefreshData fills the list and
 * selects the first entry, which raises SelectedIndexChanged and so drives LoadEmployeeSkills.
 * Edit opens the employee-skill dialog for the selected employee and reloads the list if the
 * dialog succeeds. The IAccessRight members report the form's identifiers, display name and group.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using RalriNix;


namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmEmployeeSkills : frmBaseContent, IAccessRight
    {

        public frmEmployeeSkills()
        {
            InitializeComponent();
            // Replaces the Font scaling that InitializeComponent set, so controls keep their
            // designed pixel sizes.
            this.AutoScaleMode = AutoScaleMode.None;
        }
        protected override void RefreshData()
        {
            LoadEmployees();
            if (lstEmployees.Items.Count > 0)
            {
                // Setting the index fires lstEmployees_SelectedIndexChanged, which loads that
                // employee's skills.
                if (lstEmployees.SelectedIndex == -1)
                    lstEmployees.SelectedIndex = 0;
            }
            
        }
        private void LoadEmployees()
        {
            // Clearing first keeps repeated refreshes from duplicating entries.
            this.lstEmployees.Items.Clear();
            IList _objEmployees = new EmployeeDA(GlobalUtils.GetSession()).GetAll();
            foreach (var _objEmployee in _objEmployees)
            {
                this.lstEmployees.Items.Add(_objEmployee);
            }
        }
        private void lstEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and LoadEmployeeSkills then uses an
            // empty skill list.
            LoadEmployeeSkills(this.lstEmployees.SelectedItem as Employee);
        }
        private void LoadEmployeeSkills(Employee emp)
        {
            this.tvwSkills.Nodes.Clear();
            TreeNode tn;

            IList lstEmpSkills = emp == null
                ? new List<EmployeeSkill>()
                : new EmployeeSkillDA(GlobalUtils.GetSession()).GetSkillsByEmployeeId(emp.Id);
            SkillService ss;
            
            foreach (EmployeeSkill empSkill in lstEmpSkills)
            {
                // Skills with no linked Skill add no node.
                if (empSkill.Skill == null)
                    continue;
                tn = new TreeNode(empSkill.Skill.Name);
                ss = new SkillService();
                // ss only carries the skill id into the filter below. The loop runs one
                // SkillService query per skill plus one Service lookup per match, so 3 skills with
                // 2 services each make 9 queries.
                ss.SkillId = empSkill.Skill.Id;
                foreach (SkillService skService in new SkillServiceDA(GlobalUtils.GetSession()).FindAll(new RalriNix.EqualsFilter("SkillId", ss.SkillId)))
                    tn.Nodes.Add(new ServiceDA(GlobalUtils.GetSession()).GetById(skService.ServiceId).Name);
                this.tvwSkills.Nodes.Add(tn);
            }
            

            this.tvwSkills.ExpandAll();
            // With no nodes, the tree is hidden and the "No Skills" label is shown in its place.
            bool _empSkillExists = tvwSkills.Nodes.Count > 0;
            this.tvwSkills.Visible = _empSkillExists;
            this.lblNoSkills.Visible = !_empSkillExists;
            
        }
        protected override void Edit()
        {
            int index = this.lstEmployees.SelectedIndex;
            if (index == -1)
                return;
            Garrorio.Studio.Forms.Setup.Skills.frmAddEditEmpSkill frm = new Skills.frmAddEditEmpSkill();
            object ObjInputParameter = this.lstEmployees.SelectedItem;
            if (frm.Execute(Garrorio.Studio.UI.Constants.FormMode.Edit, ObjInputParameter))
            {
                this.RefreshData();
                // RefreshData moves the selection back to index 0, so the saved index reselects
                // the employee that was edited.
                this.lstEmployees.SelectedIndex = index;
            }
            
        }
                
        #region IAccessRight Members

        public override string GetFormId()
        {
            return "{97C35F43-4E8F-4570-B773-32617BFE4C45}";
        }

        public bool IsEnabled()
        {
            return true;
        }

        public string GetResourceId()
        {
            // The resource id is the same string as the form id.
            return GetFormId();
        }

        public string GetDisplayName()
        { 
            return this.TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Setup";
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {

        }
        
    }
}
