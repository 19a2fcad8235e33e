/*
 * Lets the user pick companies in SelectCompanyDialog, then shows a product price list for them,
 * loaded through ReportBL.GetProductsByCompany, with print date, logo and company parameters.
 */
using System;
using System.Collections.Generic;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Utility;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.Reports.Stocks.Forms;
using System.Collections;
using Garrorio.Studio.Entity ;

namespace Garrorio.Studio.Reports.Stocks
{
    class ProductPriceList : BaseReport
    {
        #region Execute()

        public override bool Execute()
        {
            SelectCompanyDialog dialog = new SelectCompanyDialog();
            object outputValue = null;

            if (dialog.Execute(FormMode.Select, null, out outputValue))
            {
                // The dialog's output is converted with "as", so a value that is not an IList
                // reaches GetProductsByCompany as null.
                ReportList = new ReportBL().GetProductsByCompany(outputValue as IList );
                ReportFilename = "ProductPriceList.rdlc";

                DataSourceName = "Salon_Sales_Entities_Product";
                ReportParameter pPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                ReportParameter pLogoPath = new ReportParameter("LogoPath",GetReportLogoPath());
                // This call fills the Parameter_ fields that are read into the array on the next
                // line, so it must stay before it.
                FillCompanyInfoParameters();
                this.ReportParams = new ReportParameter[] { pPrintDate, pLogoPath , Parameter_SalonName,Parameter_Phone,Parameter_RegistrationNumber,Parameter_VATNumber,Parameter_Website,Parameter_Address_Line1,Parameter_Address_Line2,Parameter_Email ,Parameter_LogoPath};
                this.ShowReport();
            }
            return base.Execute();
        }

        #endregion
    }
}
