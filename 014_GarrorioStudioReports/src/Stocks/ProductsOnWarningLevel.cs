/*
 * Loads the products the data layer reports as being at their warning level and shows them at
 * once, with no dialog. The print date, logo and company details go in as parameters.
 */
using System;
using Garrorio.Studio.DataAccess;
using Draroria.Empire.Utility;
using Microsoft.Reporting.WinForms;

namespace Garrorio.Studio.Reports.Stocks
{
    /// <summary>
    /// Products whose current stock is at or below their warning level.
    /// </summary>
    public class ProductsOnWarningLevel : BaseReport
    {
        public override bool Execute()
        {
            ReportList = new ProductDA(ReportUtils.GetSession()).GetProductsOnWarningLevel();
            ReportFilename = "ProductsOnWarningLevel.rdlc";
            DataSourceName = "Salon_Sales_Entities_Product";
            ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
            ReportParameter pLogoPath = new ReportParameter("LogoPath", GetReportLogoPath());
            // Must come before the array below, which reads the Parameter_ fields this call fills.
            FillCompanyInfoParameters();
            this.ReportParams = new ReportParameter[] { pPrintDate, pLogoPath, Parameter_SalonName, Parameter_Phone, Parameter_RegistrationNumber, Parameter_VATNumber, Parameter_Website, Parameter_Address_Line1, Parameter_Address_Line2, Parameter_Email, Parameter_LogoPath };
            this.ShowReport();
            // Returns true after the report is shown.
            return base.Execute();
        }
    }
}
