/*
 * Adds a service group or renames an existing one. Whether InputParameter is null decides the
 * title, where the entity comes from, and whether Save inserts or updates. Validation runs before
 * Save: the name must pass the text check and must not match another group's trimmed name. Save
 * stores the trimmed name, returns the entity as OutputParameter, and warns when the data layer
 * reports a failure.
 */
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;
using RalriNix;

namespace Garrorio.Studio.Forms.Setup.Services
{
    /// <summary>
    /// Adds a service group or, given one as InputParameter, renames it. The saved service group is handed back as
    /// OutputParameter.
    /// </summary>
    public class frmNewServiceGroup : frmBaseDialog
    {
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblNewName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNewName;

        /// <summary>
        /// The group being edited; FormInit sets it from InputParameter or makes a new one.
        /// </summary>
        ServiceGroup entity;

        public frmNewServiceGroup()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblNewName = new Garrorio.Studio.UI.Widgets.ccGradientPanel();
            this.txtNewName = new Garrorio.Studio.UI.Widgets.ccTextBox();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.txtNewName);
            this.BodyPanel.Controls.Add(this.lblNewName);
            this.BodyPanel.Size = new System.Drawing.Size(493, 41);
            // 
            // lblNewName
            // 
            this.lblNewName.Caption = "Name";
            this.lblNewName.Location = new System.Drawing.Point(7, 7);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(180, 26);
            // 
            // txtNewName
            // 
            this.txtNewName.Location = new System.Drawing.Point(193, 7);
            this.txtNewName.MaxLength = 50;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(293, 26);
            this.txtNewName.TabIndex = 0;
            // 
            // frmNewServiceGroup
            // 
            this.ClientSize = new System.Drawing.Size(503, 215);
            this.Name = "frmNewServiceGroup";
            this.BodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void FormInit()
        {
            // Without an InputParameter a new service group is made.
            if (this.InputParameter == null)
            {
                entity = new ServiceGroup();
                this.Title = "New Service Group";
            }
            else
            {
                entity = (ServiceGroup)this.InputParameter;
                this.Title = "Edit Service Group";
            }
        }

        protected override void RefreshData()
        {
            this.txtNewName.Text = entity.Name;
        }

        protected override bool InputsValid()
        {
            // The name check runs first, so a blank name is refused before the duplicate query is
            // sent.
            return new TextBoxValidator().Check(this.txtNewName, "Name") && CheckValidFields();
        }

        protected override bool Save()
        {
            bool isSaved;
            // The name is trimmed here just as in the duplicate check, so the stored value is the
            // same one that was checked.
            entity.Name = this.txtNewName.Text.Trim();

            // The same null test as in FormInit picks insert or update, so these two methods must
            // stay in step.
            if (this.InputParameter == null)
                isSaved = new ServiceGroupDA(GlobalUtils.GetSession()).Insert(entity);
            else
                isSaved = new ServiceGroupDA(GlobalUtils.GetSession()).Update(entity);

            // The entity is handed back even when saving failed, and the return value tells the
            // caller which case it was.
            this.OutputParameter = entity;
            if (!isSaved)
                GlobalUtils.Warn("Error occurred during Saving/Operation!");
            return isSaved;
        }

        /// <summary>
        /// Refuses a name another service group already has.
        /// </summary>
        private bool CheckValidFields()
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Name", this.txtNewName.Text.Trim()));
            // Leaves out the group itself, so saving group 5 under its current name finds no other
            // match and is allowed.
            filter.Add(new NotEqualsFilter("Id", entity.Id));

            // Any other group with the same trimmed name refuses the save.
            if (new ServiceGroupDA(GlobalUtils.GetSession()).FindAll(filter).Count > 0)
            {
                GlobalUtils.Warn("Service group already exists!");
                return false;
            }
            return true;
        }
    }
}
