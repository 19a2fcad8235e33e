/*
 * Lets the user create or edit a product through a tabbed dialog. The shared product field links
 * every step: FormInit creates a fresh Product in New mode or takes the one passed in for Edit,
 * and RefreshData fills the lookup combos and, in Edit mode, copies that product into the
 * controls. InputsValid rejects a lookup number or barcode already held by another product. Save
 * then writes the controls back into the same object, validates it, inserts or updates it and
 * hands it back as OutputParameter. The buttons add new related records or work out a margin from
 * the two prices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using RalriNix;
using Draroria.Empire.Utility;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Classes.Validation;
using Garrorio.Studio.Classes.Validation.CustomValidators;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.BusinessLogic.Utils;
using Garrorio.Studio.Stock;

namespace Garrorio.Studio.Forms.Stock
{
    public partial class frmNewProduct : frmBaseDialog
    {
        #region Attributes
        /// <summary>
        /// Names the product that already holds the entered lookup number. It is written only when
        /// IsLookupNumberValid finds a clash, and InputsValid reads it only after that method
        /// returns false, so the text shown always matches the current check.
        /// </summary>
        private string lookupMessage;
        /// <summary>
        /// Holds the conflict detail for the barcode and follows the same write-then-read rule as
        /// lookupMessage, through IsBarcodeValid.
        /// </summary>
        private string barcodeMessage;
        #endregion

        #region Constructor
        public frmNewProduct()
        {
            InitializeComponent();
        }
        #endregion

        #region frmBaseDialog Overrides
        /// <summary>
        /// Sets up product before anything reads it. RefreshData, the uniqueness checks and Save
        /// all dereference it, so it must be assigned here in both modes.
        /// </summary>
        protected override void FormInit()
        {
            if (Mode == FormMode.New)
            {
                product = new Product();
               
                Title = "New Product";
                // Only a new product gets a proposed lookup number. An edited product shows its
                // stored number, which RefreshData writes.
                ShowNextLookupNumber();
            }
            else
            {
                // The caller passes the product to edit. Anything other than a Product here makes
                // the cast throw.
                product = (Product)(InputParameter); //retrieve the selected product from the previous interface.
                
                Title = "Edit Product";
            }
        }

        private void ShowNextLookupNumber()
        {
            
            // Replaces the designer default of "0" with the next number the data layer offers. Any
            // clash is still caught later by IsLookupNumberValid.
            txtLookupNumber.Text = da.GetNexLookupNumber().ToString();
        }

        protected override void RefreshData()
        {
            // Each combo is filled with a "- None -" entry ahead of the records, so index 0 means
            // no choice. Save depends on this when it tests SelectedIndex > 0.
            GlobalUtils.ComboBox_Fill(cmbCategory, new ProductCategoryDA(GlobalUtils.GetSession()).GetAll(), "- None -");
            GlobalUtils.ComboBox_Fill(cmbCompany, new ProductCompanyDA(GlobalUtils.GetSession()).GetAll(), "- None -");
            GlobalUtils.ComboBox_Fill(cmbLine, new ProductLineDA(GlobalUtils.GetSession()).GetAll(), "- None -");
            GlobalUtils.ComboBox_Fill(cmbSupplier, new ProductSupplierDA(GlobalUtils.GetSession()).GetAll(), "- None -");
          
            Garrorio.Studio.DataAccess.UnitDA unitDA = new UnitDA(GlobalUtils.GetSession());

            // Both unit combos are filled from the same UnitDA, but each gets its own GetAll
            // result.
            GlobalUtils.ComboBox_Fill(cmbBuyingUnits, unitDA.GetAll(), "- None -");
            GlobalUtils.ComboBox_Fill(cmbSellingUnits, unitDA.GetAll(), "- None -");
           
            // The tax combos are filled by TaxUtils instead of ComboBox_Fill. That is why Save
            // treats index 0 as a real tax.
            taxutils.RefreshCombo(cmbBuyingTax);
            taxutils.RefreshCombo(cmbSellingTax);


            //------------------------------------------------------------
            //if its on edit mode
            //------------------------------------------------------------
            if (Mode == FormMode.Edit)
            {
               
                //--------------------------------------------------------
                //get and add the selected product into form
                //--------------------------------------------------------
                txtProductName.Text = product.Name;
                txtProductCode.Text = product.ProductCode;
                txtBarcode.Text = product.Barcode;
                txtLookupNumber.Text = product.LookupNumber.ToString();
                txtBuyPrice.Text = product.BuyingPrice.ToString();
                txtSellPrice.Text = product.SellingPrice.ToString();
                chkIsRetailProduct.Checked = product.IsRetail;
                txtCurrentStock.Text = product.CurrentStock.ToString();
                // Stock on order is worked out by StockBL and not read from a product field. The
                // box is read-only, and Save never writes it back.
                txtStockOnOrder.Text = BL.GetStockOnOrder(product).ToString();
                
                txtReorderLevel.Text = product.ReorderStock.ToString();
                txtWarningLevel.Text = product.WarningStock.ToString();


                // Company, category and supplier are stored only as ids, so the matching entity is
                // loaded and looked up in the combo. If IndexOf finds no equal item it returns -1,
                // which clears the selection. Any exception from the lookup is swallowed, leaving
                // the combo as it was filled.
                if (product.ProductCompanyId != null)
                {
                    try
                    {
                        //select company from combo
                        cmbCompany.SelectedIndex = cmbCompany.Items.IndexOf(new ProductCompanyDA(GlobalUtils.GetSession()).GetById(product.ProductCompanyId.Value));
                    }
                    catch { }
                }

                if (product.ProductCategoryId != null)
                {
                    try
                    {
                        //select category from combo
                        cmbCategory.SelectedIndex = cmbCategory.Items.IndexOf(new ProductCategoryDA(GlobalUtils.GetSession()).GetById(product.ProductCategoryId.Value));
                    }
                    catch { }
                }

                if (product.ProductSupplierId != null)
                {
                    try
                    {
                        //select supplier from combo
                        cmbSupplier.SelectedIndex = cmbSupplier.Items.IndexOf(new ProductSupplierDA(GlobalUtils.GetSession()).GetById(product.ProductSupplierId.Value));
                    }
                    catch { }
                }

                // Line, tax and unit are held as objects on the product and are matched in the
                // combo directly. A null line or unit leaves that combo as it was filled.
                if (product.ProductLine != null) cmbLine.SelectedIndex = cmbLine.Items.IndexOf(product.ProductLine);
                // A product with no buying tax shows the first tax in the list. Save then stores
                // that tax, because it accepts index 0 for tax combos.
                if (product.BuyingTax != null) cmbBuyingTax.SelectedIndex = cmbBuyingTax.Items.IndexOf(product.BuyingTax);
                else cmbBuyingTax.SelectedIndex = 0;
                if (product.SellingTax != null) cmbSellingTax.SelectedIndex = cmbSellingTax.Items.IndexOf(product.SellingTax);
                else cmbSellingTax.SelectedIndex = 0;
                if (product.BuyingUnit != null) cmbBuyingUnits.SelectedIndex = cmbBuyingUnits.Items.IndexOf(product.BuyingUnit);
                if (product.SellingUnit != null) cmbSellingUnits.SelectedIndex = cmbSellingUnits.Items.IndexOf(product.SellingUnit);
            }
        }

        protected override bool InputsValid()
        {
            // The base checks run first, and the database uniqueness queries run only if they
            // pass.
            if (!base.InputsValid()) return false;
            if (!IsLookupNumberValid())
            {
                // Switches to the Main Details tab before focusing, because the offending box may
                // be on a tab that is not showing.
                tabMain.SelectedTab = pageMain;
                txtLookupNumber.Focus();
                StockUtils.GetInteractBackInterface().Warn("The Lookup Number entered is already in use! Please re-enter.", this.lookupMessage);
                return false;
            }
            if (!IsBarcodeValid())
            {
                tabMain.SelectedTab = pageMain;
                txtBarcode.Focus();
                StockUtils.GetInteractBackInterface().Warn("The Barcode entered is already in use! Please re-enter.", this.barcodeMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty box passes. Otherwise the query looks for products with the same number but a
        /// different Id, so an edited product does not clash with itself. For example, editing
        /// product 7 with number 15 passes unless another product also uses 15.
        /// </summary>
        private bool IsLookupNumberValid()
        {
            if (txtLookupNumber.Text.Length > 0)
            {
                AndFilter ftr = new AndFilter();
                // The number is compared as an integer through GetIntegerValue, not as the raw
                // text.
                ftr.Add(new EqualsFilter("LookupNumber", txtLookupNumber.GetIntegerValue()));
                ftr.Add(new NotEqualsFilter("Id", product.Id));
                IList data = new ProductDA(GlobalUtils.GetSession()).FindAll(ftr);
                // Only the first match is named in the warning, even if several products share the
                // value.
                if (data.Count > 0) lookupMessage = (data[0] as Product).Name + " has occupied this number!";
                return (data.Count == 0);
            }
            else return true;
        }

        /// <summary>
        /// Same approach as IsLookupNumberValid, except the barcode is compared as text. An empty
        /// barcode is never checked for duplicates.
        /// </summary>
        private bool IsBarcodeValid()
        {
            if (txtBarcode.Text.Length > 0)
            {
                AndFilter ftr = new AndFilter();
                ftr.Add(new EqualsFilter("Barcode", txtBarcode.Text));
                ftr.Add(new NotEqualsFilter("Id", product.Id));
                IList data = new ProductDA(GlobalUtils.GetSession()).FindAll(ftr);
                if (data.Count > 0) barcodeMessage = (data[0] as Product).Name + " has occupied this barcode!";
                return (data.Count == 0);
            }
            else return true;
        }

        /// <summary>
        /// Copies every editable control into product before validating. So even when validation
        /// fails, the in-memory object already holds the edited values.
        /// </summary>
        protected override bool Save()
        {
            bool isSuccess = false;

            product.Name = txtProductName.Text;

            product.ProductCode = txtProductCode.Text;
            product.Barcode = txtBarcode.Text;
            product.IsRetail = chkIsRetailProduct.Checked;
            // Numeric boxes are read through their typed getters, not by parsing Text here.
            product.LookupNumber = txtLookupNumber.GetIntegerValue();
            product.SellingPrice = txtSellPrice.GetDoubleValue();
            product.BuyingPrice = txtBuyPrice.GetDoubleValue();
            product.CurrentStock = txtCurrentStock.GetDoubleValue();
            product.ReorderStock = txtReorderLevel.GetDoubleValue();
            product.WarningStock = txtWarningLevel.GetDoubleValue();

            //award product category id back to Product object 
            if (cmbCategory.SelectedIndex > 0) product.ProductCategoryId =
                (GeneralUtils.IIf(cmbCategory.SelectedItem == null, null, ((ProductCategory)(cmbCategory.SelectedItem)).Id)) as int?;
            else product.ProductCategoryId = null;

            // Only an index above 0 counts as a selection. Choosing "- None -" at index 0 sets the
            // id to null.
            if (cmbCompany.SelectedIndex > 0) product.ProductCompanyId =
                (GeneralUtils.IIf(cmbCompany.SelectedItem == null, null, ((ProductCompany)(cmbCompany.SelectedItem)).Id)) as int?;
            else product.ProductCompanyId = null;

            if (cmbSupplier.SelectedIndex > 0) product.ProductSupplierId =
                (GeneralUtils.IIf(cmbSupplier.SelectedItem == null, null, ((ProductSupplier)(cmbSupplier.SelectedItem)).Id)) as int?;
            else product.ProductSupplierId = null;

            // Line, units and taxes set the related object when something is picked, but clear
            // only the Id field when "- None -" is picked (the tax combos hold taxes only, so
            // their first entry is a tax). Category, company and supplier set the Id either way.
            if (cmbLine.SelectedIndex > 0) product.ProductLine =
                (GeneralUtils.IIf(cmbLine.SelectedItem == null, null, ((ProductLine)(cmbLine.SelectedItem)))) as ProductLine;
            else product.ProductLineId = null;

            // Units follow the same index-0 rule. On "- None -" only the id is cleared, and the
            // object reference is not changed.
            if (cmbBuyingUnits.SelectedIndex > 0) product.BuyingUnit =
                (GeneralUtils.IIf(cmbBuyingUnits.SelectedItem == null, null, ((Unit)(cmbBuyingUnits.SelectedItem)))) as Unit;
            else product.BuyingUnitId = null;

            if (cmbSellingUnits.SelectedIndex > 0) product.SellingUnit =
                (GeneralUtils.IIf(cmbSellingUnits.SelectedItem == null, null, ((Unit)(cmbSellingUnits.SelectedItem)))) as Unit;
            else product.SellingUnitId = null;

            // Tax combos accept index 0. Only -1, which means nothing is selected, reaches the
            // else branch.
            if (cmbBuyingTax.SelectedIndex >= 0) product.BuyingTax =
                (GeneralUtils.IIf(cmbBuyingTax.SelectedItem == null, null, ((Tax)(cmbBuyingTax.SelectedItem)))) as Tax;
            else product.BuyingTaxId = null;

            if (cmbSellingTax.SelectedIndex >= 0) product.SellingTax =
                (GeneralUtils.IIf(cmbSellingTax.SelectedItem == null, null, ((Tax)(cmbSellingTax.SelectedItem)))) as Tax;
            else product.SellingTaxId = null;

            //don't wanna save if want fails-don't go!
            if (CheckValidFields())
            {
                //check what is the form mode before saving, if its insert, just save it
                //but if its in edit mode then save the object as it was in an update
                if (Mode == FormMode.New)
                {
                    // The data layer reports whether the insert worked, and that result becomes
                    // the return value of Save.
                    isSuccess = new ProductDA(GlobalUtils.GetSession()).Insert(product);
                }
                else if (Mode == FormMode.Edit)
                {
                    isSuccess = new ProductDA(GlobalUtils.GetSession()).Update(product);
                }

                // The product is handed back whenever validation passed, including when the insert
                // or update returned false.
                OutputParameter = product;
                
            }
            return isSuccess;
        }

        /// <summary>
        /// Returns false as soon as entity validation fails. The name copy p exists only to set up
        /// the Name uniqueness validator.
        /// </summary>
        private bool CheckValidFields()
        {
            bool valid = true;
            //check to see if the name entered is unique!
            Product p = new Product();
            p.Name = txtProductName.Text;
            p.Id = product.Id;

            IsExistValidator iev = new IsExistValidator();
            iev.SetClass<ProductDA, Product>(p, "Name", base.Mode);

            EntityValidation<Product> ev = new EntityValidation<Product>();

            // Only the form's product is validated here. The Name uniqueness found for p above is
            // reported by the product's IsExistValidator rule in the configuration.
            if (!ev.ValidateEntity(this.product))
            {
                valid = false;
                return valid;
            }
            return valid;
        }
        #endregion

        #region Events
        /// <summary>
        /// Opens a New-mode company dialog. On success the returned company is added to the combo
        /// and selected, using the index that Items.Add returns. The combo is not refilled, so
        /// other entries and the current selection in other combos stay as they were.
        /// </summary>
        private void btnNewCompany_Click(object sender, EventArgs e)
        {
            frmNewCompany form = GlobalUtils.CreateForm<frmNewCompany>();
            //if success remember the new object and award it the pointer
            Object output = null;
            if (form.Execute(FormMode.New, null, out output))
            {
                //award the object pointer to the new inserted object!
                cmbCompany.SelectedIndex = cmbCompany.Items.Add((ProductCompany)output);
            }
        }

        /// <summary>
        /// Same pattern as btnNewCompany_Click, for categories.
        /// </summary>
        private void btnNewCategory_Click(object sender, EventArgs e)
        {
            frmNewProductCategory form = GlobalUtils.CreateForm<frmNewProductCategory>();
            //if success remember the new object and award it the pointer
            Object output = null;
            if (form.Execute(FormMode.New, null, out output))
            {
                //award the object pointer to the new inserted object!
                cmbCategory.SelectedIndex = cmbCategory.Items.Add((ProductCategory)output);
            }
        }

        /// <summary>
        /// Same pattern, for suppliers. The returned object must be a ProductSupplier, or the cast
        /// throws.
        /// </summary>
        private void btnNewSupplier_Click(object sender, EventArgs e)
        {
            frmNewSupplier form = GlobalUtils.CreateForm<frmNewSupplier>();
            //if success remember the new object and award it the pointer
            Object output = null;
            if (form.Execute(FormMode.New, null, out output))
            {
                //award the object pointer to the new inserted object!

                cmbSupplier.SelectedIndex = cmbSupplier.Items.Add((ProductSupplier)output);
            }
        }

        /// <summary>
        /// Same pattern, for product lines.
        /// </summary>
        private void btnNewLine_Click(object sender, EventArgs e)
        {
            frmNewLine form = GlobalUtils.CreateForm<frmNewLine>();
            //if success remember the new object and award it the pointer
            Object output = null;
            if (form.Execute(FormMode.New, null, out output))
            {
                //award the object pointer to the new inserted object!

                cmbLine.SelectedIndex = cmbLine.Items.Add((ProductLine)output);
            }
        }

        private void btnCalcSellingPrice_Click(object sender, EventArgs e)
        {
            ShowCalcSellingPrice();
        }

        /// <summary>
        /// Sets the selling price as a markup on the buying price. With a buying price of 80 and a
        /// margin of 25, the result is 80 + 80 × 0.25 = 100. A buying price of zero or less only
        /// shows a warning. A cancelled dialog, or a margin of zero or less, leaves the selling
        /// price unchanged.
        /// </summary>
        private void ShowCalcSellingPrice()
        {
            double buyPrice = txtBuyPrice.GetDoubleValue();
            if (buyPrice <= 0)
            {
                GlobalUtils.Warn("Please enter a Buying Price!");
            }
            else
            {
                string enteredMargin = string.Empty;
                NumberDialog numberdlg = new NumberDialog();
                // The number dialog starts at "0", so confirming without typing gives a margin of
                // 0, which is ignored.
                if (numberdlg.Execute("Enter Margin %", InputType.Double, "0", out enteredMargin))
                {
                    double margin = GeneralUtils.Dbl(enteredMargin);
                    if (margin > 0)
                    {
                        double sellPrice = buyPrice + buyPrice * (margin / 100);
                        txtSellPrice.Text = GeneralUtils.FormatDouble(sellPrice);
                    }
                }
            }
        }

        private void btnCalcMargin_Click(object sender, EventArgs e)
        {
            CalculateMargin();
        }

        /// <summary>
        /// Reports the margin as a share of the selling price, unlike the markup in
        /// ShowCalcSellingPrice. With a selling price of 100 and a buying price of 80, the margin
        /// is (100 − 80) / 100 × 100 = 20%. The zero check also stops a division by zero. A selling
        /// price below the buying price gives a negative percentage.
        /// </summary>
        private void CalculateMargin()
        {
            if (txtBuyPrice.GetDoubleValue() == 0 || txtSellPrice.GetDoubleValue() == 0)
            {
                UIUtils.GetInteractBackInterface().Warn("Please enter both Buying Price and Selling Price!");
                txtBuyPrice.Focus();
            }
            else
            {
                double margin = (((txtSellPrice.GetDoubleValue() - txtBuyPrice.GetDoubleValue()) / txtSellPrice.GetDoubleValue()) * 100);
                UIUtils.GetInteractBackInterface().Info("Margin: " + GeneralUtils.FormatDouble(margin) + "%");
            }
        }

        /// <summary>
        /// Puts a scanned barcode straight into the barcode box. It is checked for uniqueness only
        /// when InputsValid runs.
        /// </summary>
        public override void OnBarcodeScanned(string barcode)
        {
            txtBarcode.Text = barcode;
        }
        #endregion
    }
}
