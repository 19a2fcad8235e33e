/*
 * Asks for a date range and loads the service sales in it, with each line's category, through the
 * view class below. It then shows them in the ServiceByCategory report with the range, print date,
 * currency symbol, logo and company details as parameters. On cancel nothing is shown, and Execute
 * still returns true.
 */
using System;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Entity.Views;
using Microsoft.Reporting.WinForms;
using Draroria.Empire.Utility;
using RalriNix;
using RalriNix.Attributes;

namespace Garrorio.Studio.Reports.Services
{
    /// <summary>
    /// Service sales report for a date range the user picks, with each line's service category.
    /// </summary>
    public class ServiceByCategory : BaseReport
    {
        public override bool Execute()
        {
            DateDialog dateDialog = new DateDialog();
            DateDialogReturn returnValue = null;
            if (dateDialog.Execute(SelectionMode.FromDateToDate, out returnValue))
            {
                // Rows are the sales whose SaleDate falls between the two chosen dates, ordered by
                // category name.
                this.ReportList = new ViewDA(ReportUtils.GetSession()).FindAll<ServiceCategorySalesView>(
                    new BetweenFilter("SaleDate", dateDialog.FromDate, dateDialog.ToDate, MatchType.DateOnly), new AscendingSorter("CategoryName"));
                ReportParameter parameter_FromDate = new ReportParameter("FromDate", GeneralUtils.FormatDate(dateDialog.FromDate) + " to " + GeneralUtils.FormatDate(dateDialog.ToDate));
                ReportParameter parameter_PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter parameter_Currency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
                ReportParameter parameter_Logo = new ReportParameter("LogoPath", GetReportLogoPath());
                // Runs before the parameter array is built, since the array reads the Parameter_
                // fields this call sets.
                FillCompanyInfoParameters();

                this.ReportParams = new ReportParameter[] { parameter_FromDate, parameter_PrintDate, parameter_Logo, parameter_Currency, Parameter_SalonName, Parameter_Phone, Parameter_RegistrationNumber, Parameter_VATNumber, Parameter_Website, Parameter_Address_Line1, Parameter_Address_Line2, Parameter_Email, Parameter_LogoPath };
                ReportFilename = "ServiceByCategory.rdlc";
                DataSourceName = "Salon_Sales_Entities_Views_ServiceSalesView";

                this.ShowReport();
            }

            return base.Execute();
        }
    }

    /// <summary>
    /// A row of vServiceSales with the name of its service's category.
    /// </summary>
    [ViewAttribute("SELECT * FROM (SELECT v.*, c.cName AS cCategoryName FROM vServiceSales v JOIN tService s ON s.cId = v.cServiceId LEFT JOIN tServiceCategory c ON c.cId = s.cServiceCategoryId) q")]
    public class ServiceCategorySalesView : ServiceSalesView
    {
        private string _CategoryName;

        /// <summary>
        /// The inner JOIN drops sales whose service id matches no tService row. The LEFT JOIN keeps
        /// services without a category and leaves their cCategoryName, and so CategoryName, null.
        /// The attribute binds this property to that alias in the derived table q.
        /// </summary>
        [FieldAttribute("cCategoryName")]
        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }
    }
}
