/*
 * Lets the user toggle the IsAllowed flag on application resources passed in through
 * InputParameterList, while editing clones so the caller's objects stay unchanged until Save.
 * FormInit copies each input into GridList, and RefreshData binds GridList to the grid. Check All
 * and Check None set every clone's flag and then rebind. Save copies IsAllowed back onto each
 * input whose ResourceId matches a clone, then defers to the base Save.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;

namespace Garrorio.Studio.Forms.Setup.Employees.Entry.AccessRights
{
    public partial class frmAccessRights : Garrorio.Studio.UI.Forms.frmBaseDialog
    {
        #region		Fields Declaration ================================================ Fields Declaration

        private SecurityBL bl = new SecurityBL();

        /// <summary>
        /// Holds the clones the grid shows and edits; it is filled in FormInit and read back in
        /// Save.
        /// </summary>
        private IList GridList = new System.Collections.ArrayList();

        #endregion	//	Fields =========================================

        public frmAccessRights()
        {
            InitializeComponent();
        }

        #region		Methods =========================================  Methods

        protected override void FormInit()
        {
            base.FormInit();

            // Emptied first so that running FormInit again does not append a second copy of every
            // resource.
            GridList.Clear();

            foreach(ApplicationResource res in InputParameterList)
                GridList.Add(GeneralUtils.CreateClone(res));
        }

        protected override void RefreshData()
        {
            grdMain.RefreshRows(GridList);
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            CheckAll();
        }

        private void CheckAll()
        {
            foreach(ApplicationResource res in GridList)
                res.IsAllowed = true;

            RefreshData();
        }

        private void btnCheckNone_Click(object sender, EventArgs e)
        {
            CheckNone();
        }
        private void CheckNone()
        {
            foreach(ApplicationResource res in GridList)
                res.IsAllowed = false;

            RefreshData();
        }

        protected override bool Save()
        {
            foreach(ApplicationResource resGrid in GridList)
            {
                foreach(ApplicationResource resInput in InputParameterList)
                {
                    // Matches on ResourceId because the grid holds clones, not the input objects;
                    // every clone is compared with every input, so 3 resources cost 9 comparisons.
                    if(resGrid.ResourceId.Equals(resInput.ResourceId))
                        resInput.IsAllowed = resGrid.IsAllowed;
                }
            }

            return base.Save();
        }

        #endregion	//	Methods ======================================

        #region		Events ========================================= Events

        private void grdMain_OnCanEditCell(object sender, Garrorio.Studio.UI.Widgets.OnCanEditCellEventArgs e)
        {
            // The grid and this column are read-only in the designer, so only the Allowed column
            // gets a Boolean editor here; other columns leave the event args as they arrived.
            if(e.ColumnIndex == this.gcolIsAllowed.Index)
            {
                e.EditorType = Garrorio.Studio.UI.Constants.InputType.Boolean;
                e.Cancel = false;
            }
        }
        #endregion	//	Events ======================================= 

    }
}
