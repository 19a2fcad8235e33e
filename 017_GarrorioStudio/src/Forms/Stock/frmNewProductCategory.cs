/*
 * Adds a product category or renames one passed in as InputParameter. A null InputParameter means
 * a new category; otherwise that category is edited in place. Before Save, the name must be
 * non-empty and must not match any other category's trimmed name. Save writes the trimmed name
 * through insert or update, gives back the entity as OutputParameter, and shows a warning when the
 * write reports failure.
 */
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;
using RalriNix;

namespace Garrorio.Studio.Forms.Stock
{
    /// <summary>
    /// Adds a product category or, given one as InputParameter, renames it. The saved product category is handed back as
    /// OutputParameter.
    /// </summary>
    public class frmNewProductCategory : frmBaseDialog
    {
        private Garrorio.Studio.UI.Widgets.ccGradientPanel lblNewName;
        private Garrorio.Studio.UI.Widgets.ccTextBox txtNewName;

        /// <summary>
        /// The category shown and saved; taken from InputParameter or newly made in FormInit.
        /// </summary>
        ProductCategory entity;

        public frmNewProductCategory()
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
            // frmNewProductCategory
            // 
            this.ClientSize = new System.Drawing.Size(503, 215);
            this.Name = "frmNewProductCategory";
            this.BodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void FormInit()
        {
            // Without an InputParameter a new product category is made.
            if (this.InputParameter == null)
            {
                entity = new ProductCategory();
                this.Title = "New Product Category";
            }
            else
            {
                entity = (ProductCategory)this.InputParameter;
                this.Title = "Edit Product Category";
            }
        }

        protected override void RefreshData()
        {
            this.txtNewName.Text = entity.Name;
        }

        protected override bool InputsValid()
        {
            // The duplicate lookup runs only once the text check has passed, so empty input never
            // reaches the database.
            return new TextBoxValidator().Check(this.txtNewName, "Name") && CheckValidFields();
        }

        protected override bool Save()
        {
            bool isSaved;
            // The trim matches the one in CheckValidFields, so the checked name and the saved name
            // are the same.
            entity.Name = this.txtNewName.Text.Trim();

            // Insert or update follows the same InputParameter test used in FormInit; the two must
            // agree.
            if (this.InputParameter == null)
                isSaved = new ProductCategoryDA(GlobalUtils.GetSession()).Insert(entity);
            else
                isSaved = new ProductCategoryDA(GlobalUtils.GetSession()).Update(entity);

            // Set whether or not the write succeeded, so callers must look at the returned flag.
            this.OutputParameter = entity;
            if (!isSaved)
                GlobalUtils.Warn("Error occurred during Saving/Operation!");
            return isSaved;
        }

        /// <summary>
        /// Refuses a name another product category already has.
        /// </summary>
        private bool CheckValidFields()
        {
            AndFilter filter = new AndFilter();
            filter.Add(new EqualsFilter("Name", this.txtNewName.Text.Trim()));
            // Excludes this category's own Id, so an unchanged name on an existing category is not
            // counted as a duplicate.
            filter.Add(new NotEqualsFilter("Id", entity.Id));

            // A single match from another category blocks the save and warns the user.
            if (new ProductCategoryDA(GlobalUtils.GetSession()).FindAll(filter).Count > 0)
            {
                GlobalUtils.Warn("Product category already exists!");
                return false;
            }
            return true;
        }
    }
}
