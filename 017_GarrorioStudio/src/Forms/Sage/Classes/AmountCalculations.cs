using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.Entity;

namespace Garrorio.Studio.Forms.Sage.Classes
{
    /// <summary>
    /// Delegates daily totals to SalesBL and ExpenseBL, one instance of each per calculator; only
    /// the gift voucher total net of tax takes the tax out itself.
    /// </summary>
    public class AmountCalculations
    {
        private SalesBL salesBL = new SalesBL();
        private ExpenseBL expenseBL = new ExpenseBL();

        #region Gift Certficate

        public double GetGiftCertificateTotal(DateTime ondate)
        {
            return salesBL.GetGiftCertificateTotal(ondate);          
        }

        #endregion

        #region Receipt Items

        /// <summary>
        /// The service total for one employee on the given date.
        /// </summary>
        public double GetEmployeeServiceTotal(Employee employee, DateTime ondate)
        {
            return salesBL.GetServiceTotal(employee, ondate);
        }

        #endregion

        #region Walkin

        public double GetProductCategorySalesTotal(ProductCategory category, DateTime ondate)
        {
            return salesBL.GetProductCategoryTotal(category, ondate);
        }

        public double GetExpenseCategoryTotal(ExpenseCategory category, DateTime ondate)
        {
            return expenseBL.GetExpenseCategoryTotal(category, ondate);
        }

        /// <summary>
        /// The cash figure for one expense category on the given date, alongside
        /// GetExpenseCategoryTotal.
        /// </summary>
        public double GetExpenseCategoryCashTotal(ExpenseCategory category, DateTime ondate)
        {
            return expenseBL.GetExpenseCategoryCashTotal( category, ondate);
        }

        #endregion

        #region Walkin

        /// <summary>
        /// The gift voucher total less the tax it holds at the Sage settings' tax percentage.
        /// </summary>
        public double GetGiftCertificateTotal_MinusTax(DateTime ondate)
        {
              double total = salesBL.GetGiftCertificateTotal(ondate);
              return total - Draroria.Empire.Utility.GeneralUtils.GetTaxAmountEx(total, GlobalUtils.GetSettings().SageSettings.TaxPercentage);
        }
        #endregion

    }
}
