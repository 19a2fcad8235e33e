/*
 * Lists packages in a grid and, for the selected package, shows its services and products in two
 * side grids, replacing each grid with an "empty" label when its list has no rows. RefreshData
 * reloads the package list through the shared packageDA and then reloads both detail grids, while
 * a cell click reloads only the details. New and Edit open frmNewPackage and call RefreshData only
 * when that form's Execute returns true. Edit first needs InputsValid, which warns when the
 * selected row has no tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Themes;
using System.Collections;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.BusinessLogic.Interfaces;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.DataAccess.Bases;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Forms.Setup.Packages
{
    public partial class frmPackages : frmBaseContent, IAccessRight
    {
        #region Properties

        /// <summary>
        /// Holds the last package list bound to grdPackages; each RefreshData replaces it
        /// wholesale.
        /// </summary>
        IList GridList = new ArrayList();
        IList GridListServices = new ArrayList();
        IList GridListProducts = new ArrayList();
        /// <summary>
        /// Created once per form with the session from GlobalUtils.GetSession; the loaders still
        /// build a separate PackageDA for each GetById call.
        /// </summary>
        PackageDA packageDA = new PackageDA(GlobalUtils.GetSession());
     
        #endregion

        #region Constructors

        public frmPackages()
        {
            InitializeComponent();
        }

        protected override void FormInit()
        {
            base.FormInit();
            grdPackages.IdProperty = "Id";
            grdProducts.IdProperty = "Id";
            grdServices.IdProperty = "Id";

            // Cancel is only forced visible in Select mode; other modes keep the base form's
            // setting.
            if(Mode == FormMode.Select)
                btnCancel.Visible = true;
        }

        protected override void RefreshData()
        {
            // The package grid is refreshed before the detail loads because both loaders read
            // their selection from grdPackages.
            GridList = packageDA.GetAll();
            grdPackages.RefreshRows(GridList);
            LoadPackageServices();
            LoadPackageProducts();
            
        }

        private void LoadPackageProducts()
        {
            int value = 0;
            if (grdPackages.GetSelectedRowItem() != null)
            {
                // Direct unboxing cast, so the tag must be a boxed int; btnEdit_Click uses
                // Convert.ToInt32 instead.
                value = (int)grdPackages.GetSelectedRowTag();
                GridListProducts = packageDA.GetPackageProductList((new PackageDA(GlobalUtils.GetSession()).GetById(value)));
                grdProducts.RefreshRows(GridListProducts);
                
                // Example: a package with no products gives Count 0, which hides grdProducts and
                // shows lblNoProducts in its place.
                if (GridListProducts.Count > 0)
                {
                    grdProducts.Visible = true;
                    lblNoProducts.Visible = false;
                }
                else
                {
                    grdProducts.Visible = false;
                    lblNoProducts.Visible = true;
                }
            }

        }

        /// <summary>
        /// Runs only when the selected row carries a tag; with an untagged row the services grid
        /// and the empty-list label keep whatever they last showed, as they also do when no row
        /// is selected.
        /// </summary>
        private void LoadPackageServices()
        {
            int value = 0;
            if (grdPackages.GetSelectedRowItem() != null)
            {
                value = (int)grdPackages.GetSelectedRowTag();
                GridListServices.Clear();
                GridListServices = packageDA.GetPackageServiceList((new PackageDA(GlobalUtils.GetSession()).GetById(value)));
                grdServices.RefreshRows(GridListServices);

                if (GridListServices.Count > 0)
                {
                    grdServices.Visible = true;
                    lblNoServices.Visible = false;
                }
                else
                {
                    grdServices.Visible = false;
                    lblNoServices.Visible = true;
                }
            }
          
        }

        #endregion 

        #region Events

        /// <summary>
        /// Every cell click, header cells included, reloads both detail grids from whatever row is
        /// selected at that moment.
        /// </summary>
        private void grdPackages_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            LoadPackageServices();
            LoadPackageProducts();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmNewPackage frm = GlobalUtils.CreateForm<frmNewPackage>();
            object retObj = null;
            // retObj is not used; only the bool result decides whether the list reloads.
            if (frm.Execute(FormMode.New, null, out retObj))
                RefreshData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            frmNewPackage frm = GlobalUtils.CreateForm<frmNewPackage>();

            if (InputsValid())
            {
                // The package is fetched again by id through a new session-backed PackageDA rather
                // than taken from the grid item, so the edit form receives the record as loaded
                // from the data layer.
                Package pkg = new PackageDA(GlobalUtils.GetSession()).GetById(
                                System.Convert.ToInt32(grdPackages.GetSelectedRowTag()));

                if (frm.Execute(FormMode.Edit, pkg))
                    RefreshData();
            }

           
        }

        protected override bool InputsValid()
        {
            // Only a null tag is rejected, and this check is what keeps Convert.ToInt32 in
            // btnEdit_Click from running without a selection.
            if (grdPackages.GetSelectedRowTag() == null)
            {
                GlobalUtils.Warn("Please select a valid Package!");
                return false;
            }


            return true;
        }

        #endregion

        #region IAccessRight Members

        public override string GetFormId()
        {
            // The same fixed identifier is returned by GetResourceId, so the form and its
            // access-right resource share one id.
            return "{001F1BDA-70E2-46c7-923D-36A1165A44BB}";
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
            // The display name follows the title caption, which the designer sets to "Packages".
            return TitlePanel.Caption;
        }

        public string GetGroupName()
        {
            return "Setup";
        }

        #endregion

    }
}
