/*
 * Lets the user add a package or, in Edit mode, change the one given as InputParameter, together
 * with the products and services it holds. FormInit fills the package and the two in-memory lists,
 * then RefreshData copies them into the controls. The two picker buttons replace the lists only
 * while the dialog is open, and nothing reaches the database until Save. Save writes the package
 * row first and then writes one link row for each listed product and service. In Edit mode it
 * deletes the stored links before writing the new ones.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.Forms.Setup.Packages
{
    /// <summary>
    /// Adds a package, or in Edit mode changes the one given as InputParameter: its name, price,
    /// expiry date, the services it holds, picked with frmServiceSelectionEx (a new pick replaces
    /// them), and the products it holds, picked with frmSelectProducts.
    /// </summary>
    public class frmNewPackage : frmBaseDialog
    {
        private ccTextBox txtName;
        private ccTextBox txtPrice;
        private ccDateTimePicker dteExpiryDate;
        private ccImageButton btnProducts;
        private ccGradientPanel pnlProducts;
        private ccImageButton btnServices;
        private ccGradientPanel pnlServices;

        private Package package;
        /// <summary>
        /// Product entities currently in the package; replaced wholesale by the product picker and
        /// turned into PackageProduct links by Save.
        /// </summary>
        private IList products = new ArrayList();
        /// <summary>
        /// Service entities currently in the package; rebuilt from the service picker's
        /// SelectedService items and turned into PackageService links by Save.
        /// </summary>
        private IList services = new ArrayList();
        private PackageDA da = new PackageDA(GlobalUtils.GetSession());

        public frmNewPackage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtName = new ccTextBox();
            this.txtPrice = new ccTextBox();
            this.dteExpiryDate = new ccDateTimePicker();
            this.btnProducts = new ccImageButton();
            this.pnlProducts = new ccGradientPanel();
            this.btnServices = new ccImageButton();
            this.pnlServices = new ccGradientPanel();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            AddRow("Package Name", this.txtName, 7);
            AddRow("Price", this.txtPrice, 40);
            AddRow("Expiry Date", this.dteExpiryDate, 73);
            this.txtName.MaxLength = 50;
            this.txtPrice.InputType = InputType.Double;
            // 
            // btnProducts
            // 
            this.btnProducts.Caption = "Products";
            this.btnProducts.Location = new System.Drawing.Point(7, 106);
            this.btnProducts.Size = new System.Drawing.Size(180, 40);
            this.btnProducts.Click += new EventHandler(btnProducts_Click);
            // 
            // pnlProducts
            // 
            this.pnlProducts.Location = new System.Drawing.Point(193, 112);
            this.pnlProducts.Size = new System.Drawing.Size(293, 26);
            this.BodyPanel.Controls.Add(this.btnProducts);
            this.BodyPanel.Controls.Add(this.pnlProducts);
            // 
            // btnServices
            // 
            this.btnServices.Caption = "Services";
            this.btnServices.Location = new System.Drawing.Point(7, 152);
            this.btnServices.Size = new System.Drawing.Size(180, 40);
            this.btnServices.Click += new EventHandler(btnServices_Click);
            // 
            // pnlServices
            // 
            this.pnlServices.Location = new System.Drawing.Point(193, 158);
            this.pnlServices.Size = new System.Drawing.Size(293, 26);
            this.BodyPanel.Controls.Add(this.btnServices);
            this.BodyPanel.Controls.Add(this.pnlServices);
            this.BodyPanel.Size = new System.Drawing.Size(493, 201);
            // 
            // frmNewPackage
            // 
            this.ClientSize = new System.Drawing.Size(503, 376);
            this.Name = "frmNewPackage";
            this.BodyPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts a caption panel at x=7 and the field at x=193 on the same row, both 26 high, so
        /// rows at tops 7, 40 and 73 sit 33 pixels apart.
        /// </summary>
        private void AddRow(string caption, Control field, int top)
        {
            ccGradientPanel label = new ccGradientPanel();
            label.Caption = caption;
            label.Location = new System.Drawing.Point(7, top);
            label.Size = new System.Drawing.Size(180, 26);
            field.Location = new System.Drawing.Point(193, top);
            field.Size = new System.Drawing.Size(293, 26);
            this.BodyPanel.Controls.Add(label);
            this.BodyPanel.Controls.Add(field);
        }

        protected override void FormInit()
        {
            base.FormInit();

            // Edit mode loads the stored links and resolves each one to its full entity, so the
            // lists hold Product and Service objects just as the pickers return them.
            if (Mode == FormMode.Edit)
            {
                package = (Package)InputParameter;
                ProductDA productDA = new ProductDA(GlobalUtils.GetSession());
                foreach (PackageProduct link in da.GetPackageProductList(package))
                    products.Add(productDA.GetById(link.ProductId));
                ServiceDA serviceDA = new ServiceDA(GlobalUtils.GetSession());
                foreach (PackageService link in da.GetPackageServiceList(package))
                    services.Add(serviceDA.GetById(link.ServiceId));
            }
            else
            {
                package = new Package();
                package.ExpiryDate = DateTime.Today.AddYears(1);
            }
            // A new package's expiry defaults to one year from today.
            SetTitle("Package");
        }

        protected override void RefreshData()
        {
            txtName.Text = package.Name;
            // The price is shown only for an existing package, so a new one does not put the
            // entity's default Price into the box.
            if (Mode == FormMode.Edit)
                txtPrice.DoubleValue = package.Price;
            dteExpiryDate.Value = package.ExpiryDate;
            pnlProducts.Caption = products.Count.ToString() + " product(s)";
            pnlServices.Caption = services.Count.ToString() + " service(s)";
        }

        protected override bool InputsValid()
        {
            // Stops at the first failure: the name must pass the text check, then the price must
            // be above zero, and only then does the base check run.
            return new TextBoxValidator().Check(txtName, "Package Name")
                && new GeneralUIValidator().Check(txtPrice.GetDoubleValue() > 0, txtPrice, "Please enter a valid Price!")
                && base.InputsValid();
        }

        protected override bool Save()
        {
            package.Name = txtName.Text;
            package.Price = txtPrice.GetDoubleValue();
            package.ExpiryDate = dteExpiryDate.Value;

            PackageProductDA productDA = new PackageProductDA(GlobalUtils.GetSession());
            PackageServiceDA serviceDA = new PackageServiceDA(GlobalUtils.GetSession());
            // Edit updates the row and removes every stored link, so the inserts below leave
            // exactly the current lists linked, with no stale or doubled rows.
            if (Mode == FormMode.Edit)
            {
                da.Update(package);
                // The product and service links are written anew: the stored ones go first.
                foreach (PackageProduct link in da.GetPackageProductList(package))
                    productDA.Delete(link);
                foreach (PackageService link in da.GetPackageServiceList(package))
                    serviceDA.Delete(link);
            }
            else
                da.Insert(package);

            // Each link takes package.Id, so links are written only after the package's Insert or
            // Update.
            foreach (Product product in products)
            {
                PackageProduct link = new PackageProduct();
                link.PackageId = package.Id;
                link.ProductId = product.Id;
                productDA.Insert(link);
            }

            foreach (Service service in services)
            {
                PackageService link = new PackageService();
                link.PackageId = package.Id;
                link.ServiceId = service.Id;
                serviceDA.Insert(link);
            }

            OutputParameter = package;
            return true;
        }

        private void btnProducts_Click(object sender, EventArgs e)
        {
            frmSelectProducts frm = new frmSelectProducts();
            // The current list goes in as the starting selection, and a cancelled picker leaves it
            // unchanged.
            if (frm.Execute(FormMode.Select, products))
            {
                products = frm.OutputParameterList;
                pnlProducts.Caption = products.Count.ToString() + " product(s)";
            }
        }

        private void btnServices_Click(object sender, EventArgs e)
        {
            frmServiceSelectionEx frm = new frmServiceSelectionEx();
            object selected = null;
            // The service picker opens with no prior selection, so a confirmed pick replaces every
            // earlier service instead of adding to them.
            if (frm.Execute(FormMode.New, null, out selected))
            {
                services = new ArrayList();
                foreach (SelectedService ss in (IList)selected)
                    services.Add(ss.Service);
                pnlServices.Caption = services.Count.ToString() + " service(s)";
            }
        }
    }
}
