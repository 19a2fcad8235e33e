/*
 * Lists resources in a read-only grid, reloading them through a new ResourceDA on every refresh.
 * New and Edit open frmNewResource and reload the grid only when that dialog returns true.
 * GetSelectedEntity and Delete look up the selected row by id through the shared resourceDA field.
 * As an IAccessRight, it offers its form id as the resource id and its title caption as the
 * display name, under the group "Setup".
 */
using System.Collections;
using System.Windows.Forms;
using RalriNix;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Setup
{
    public partial class frmResource : frmBaseContent, IAccessRight
    {
        public frmResource()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;
        }

        protected override void RefreshData()
        {
            grdMain.RefreshRows(new ResourceDA(GlobalUtils.GetSession()).GetAll());
        }

        protected override void New()
        {
            frmNewResource frmNew = new frmNewResource();
            if (frmNew.Execute(FormMode.New, (IList)null))
            {
                RefreshData();
            }
        }

        protected override void Edit()
        {
            if (grdMain.IsSelectedRowValid())
            {
                // The first cell belongs to the hidden gcolId column, which is bound to Id.
                int id = (int)grdMain.SelectedRows[0].Cells[0].Value;
                Resource resource = new ResourceDA(GlobalUtils.GetSession()).GetById(id);
                frmNewResource frmEdit = new frmNewResource();
                if (frmEdit.Execute(FormMode.Edit, resource))
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Returns null when no valid row is selected.
        /// </summary>
        public override object GetSelectedEntity()
        {
            if (grdMain.IsSelectedRowValid())
                return resourceDA.GetById((int)grdMain.GetSelectedRowTag());
            else
                return null;
        }

        protected override void Delete()
        {
            // Deletes the entity looked up from the selected row's item, then reloads the grid so
            // the row disappears.
            resourceDA.Delete(resourceDA.GetById((int)grdMain.GetSelectedRowItem()));
            RefreshData();
        }

        public override string GetFormId()
        {
            // This fixed string is also returned by GetResourceId, so changing it changes the key
            // used for access rights.
            return "{84C0A2F0-34D2-47cc-818F-4C9F5962C1FE}";
        }

        #region IAccessRight

        /// <summary>
        /// Always enabled.
        /// </summary>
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
            return TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Setup";
        }

        #endregion
    }
}
