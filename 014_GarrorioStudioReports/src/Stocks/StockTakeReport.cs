/*
 * Builds the stocktake report either from stocktakes the user picks in a dialog or from a single
 * stocktake passed in. Both paths turn the selection into a list of ids, load matching view rows
 * through ReportBL, set the .rdlc file, data source name and report parameters, and then call
 * ShowReport. Both entry points return true in every case they reach, so callers cannot tell a
 * shown report from a cancelled one by the result.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.Reports.Stocks.Forms;
using Garrorio.Studio.UI.Constants;
using Garrorio.Studio.UI.Dialogs;
using System.Collections;
using Garrorio.Studio.Entity;
using Garrorio.Studio.Entity.Bases;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.Reports.Stocks
{
    public class StockTakeReport : BaseReport
    {
        public override bool Execute()
        {
            StockTakeDialog Dialog = new StockTakeDialog();
            System.Object Result = null;

            // The dialog opens in view mode; the report is built only if it is confirmed and
            // returns a selection.
            if (Dialog.Execute(FormMode.View, null, out Result))
            {
                if (Result != null)
                {
                    IList List = new ArrayList();
                    // Result must be an IList of Stocktake; other item types make this loop throw.
                    // An empty selection still shows a report, just with no rows.
                    foreach (Stocktake Item in (IList)Result)
                        List.Add(Item.Id);

                    // Only ids are passed on; ReportBL loads the view rows for those ids.
                    this.ReportList = new ReportBL().GetAllStocktakeVewByIds(List);
                    this.ReportFilename = "StocktakeReport.rdlc";
                    this.DataSourceName = "Salon_Sales_Entities_Views_StocktakeView";

                    ReportParameter PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
                    ReportParameter Currency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
                    ReportParameter LogoPath = new ReportParameter("LogoPath", GetReportLogoPath());
                    // Must run before the parameter array below, which reads the Parameter_
                    // fields.
                    FillCompanyInfoParameters();

                    this.ReportParams = new ReportParameter[] { PrintDate, LogoPath, Currency, Parameter_SalonName,
                                                    Parameter_Phone,
                                                    Parameter_RegistrationNumber,
                                                    Parameter_VATNumber,
                                                    Parameter_Website,
                                                    Parameter_Address_Line1,
                                                    Parameter_Address_Line2,
                                                    Parameter_Email,
                                                    Parameter_LogoPath
                    };

                    ShowReport();
                }
            }
            // Returned on cancel as well as after the report is shown.
            return true;
        }

        /// <summary>
        /// Shows the report for one stocktake without a dialog; stocktake must not be null.
        /// </summary>
        public bool ExecuteForStocktake(Stocktake stocktake)
        {
            IList List = new ArrayList();
                    List.Add(stocktake.Id);

                    this.ReportList = new ReportBL().GetAllStocktakeVewByIds(List);
                    this.ReportFilename = "StocktakeReport.rdlc";
                    this.DataSourceName = "Salon_Sales_Entities_Views_StocktakeView";

                    // This path passes only PrintDate and the company parameters, without the
                    // Currency and LogoPath parameters that Execute adds.
                    ReportParameter PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));            

                    FillCompanyInfoParameters();

                    this.ReportParams = new ReportParameter[] { PrintDate, 
                                                    Parameter_SalonName,
                                                    Parameter_Phone,
                                                    Parameter_RegistrationNumber,
                                                    Parameter_VATNumber,
                                                    Parameter_Website,
                                                    Parameter_Address_Line1,
                                                    Parameter_Address_Line2,
                                                    Parameter_Email,
                                                    Parameter_LogoPath
                    };

                    ShowReport();
                
            return true;
        }
    }
}
