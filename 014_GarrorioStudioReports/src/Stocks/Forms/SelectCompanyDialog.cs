/*
 * Shows one checked list of all product companies. RefreshData fills the list from the data layer,
 * InputsValid refuses to finish while nothing is ticked, and Save puts the ticked companies into
 * OutputParameter.
 */
#region Using Directives
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Forms;
#endregion

namespace Garrorio.Studio.Reports.Stocks.Forms
{
    /// <summary>
    /// Lists the product companies to tick; Done gives the ticked ProductCompany entities as the
    /// output parameter.
    /// </summary>
    public class SelectCompanyDialog : frmBaseDialog
    {
        #region Private Variables
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows each company by its Name property; with CheckOnClick, a single click toggles the
        /// tick.
        /// </summary>
        private CheckedListBox lstCompanies;
        #endregion

        public SelectCompanyDialog()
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lstCompanies = new System.Windows.Forms.CheckedListBox();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.lstCompanies);
            // 
            // TitlePanel
            // 
            this.TitlePanel.Caption = "Product Companies";
            // 
            // lstCompanies
            // 
            this.lstCompanies.CheckOnClick = true;
            this.lstCompanies.DisplayMember = "Name";
            this.lstCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCompanies.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.lstCompanies.Name = "lstCompanies";
            this.lstCompanies.TabIndex = 0;
            // 
            // SelectCompanyDialog
            // 
            this.Name = "SelectCompanyDialog";
            this.Text = "Product Companies";
            this.Title = "Product Companies";
            this.BodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected override void RefreshData()
        {
            // Clearing first keeps repeated refreshes from listing a company twice.
            lstCompanies.Items.Clear();
            foreach (Entity.ProductCompany company in new ProductCompanyDA(ReportUtils.GetSession()).GetAll())
                lstCompanies.Items.Add(company);
        }

        protected override bool InputsValid()
        {
            if (lstCompanies.CheckedItems.Count > 0)
                return true;

            BLUtils.GetInteractBackInterface().Warn("Select atleast one item!");
            return false;
        }

        protected override bool Save()
        {
            // Copies the ticked items into a new list, so the output does not change when ticks in
            // the list box change later.
            IList companies = new ArrayList();
            foreach (object company in lstCompanies.CheckedItems)
                companies.Add(company);

            OutputParameter = companies;
            return true;
        }
    }
}
