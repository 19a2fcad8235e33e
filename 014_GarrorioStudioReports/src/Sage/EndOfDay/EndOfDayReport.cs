#region Using Directives

using System.Collections;
using Draroria.Empire.Utility;
using Microsoft.Reporting.WinForms;

#endregion Using Directives
 

namespace Garrorio.Studio.Reports.Sage.EndOfDay
{
    /// <summary>
    /// Summary description for EndOfDayReport.
    /// </summary>
    public class EndOfDayReport : BaseReport
    {
        #region Execution Method(s)

        /// <summary>
        /// The execute method for the base report to be called from the Reporting engine.
        /// </summary>
        /// <param name="Input">The object passed in from the call to the engine.</param>
        /// <returns>A boolean to indicate sucess or failure.</returns>
        public override bool Execute(object Input)
        {
            // A null input shows no report and goes straight to the base Execute.
            if (Input != null)
            {
                //Get the input into a generic object
                IList objInList = Input as IList;

                // Iterate trough the input list and perform any manipulations
                int intCounter = 1;

                // Every item must be an EndOfDayView, or the cast in the loop throws.
                foreach (EndOfDayView obj in objInList)
                {
                    // The counter starts at 1, so only the first row is changed.
                    PreProcess(obj, intCounter);
                    ReportList.Add(obj);
                    intCounter++;
                }

                //Set the appropriate data source name
                DataSourceName = "Salon_Sales_Reports_Sage_EndOfDay_EndOfDayView";

                //Set the report file and the report parameters
                ReportFilename = "EndOfDayReport.rdlc";

                ReportParameter ParameterInPrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(System.DateTime.Today));
                ReportParameter ParameterInLogo = new ReportParameter("LogoPath", GetReportLogoPath());

                // Must run before the array below, which reads the Parameter_ fields.
                FillCompanyInfoParameters();

                // Unlike the resource report, Parameter_LogoPath is not added here; only the local
                // LogoPath goes in.
                ReportParams = new Microsoft.Reporting.WinForms.ReportParameter[] { ParameterInPrintDate, ParameterInLogo,
                                                                                    Parameter_SalonName,
                                                                                    Parameter_Phone,
                                                                                    Parameter_RegistrationNumber,
                                                                                    Parameter_VATNumber,
                                                                                    Parameter_Website,
                                                                                    Parameter_Address_Line1,
                                                                                    Parameter_Address_Line2,
                                                                                    Parameter_Email,
                                                                                  };
                ShowReport();
            }

            return base.Execute();
        }
        #endregion Execution Method(s)

        #region Private Method(s)

        private void PreProcess(EndOfDayView eod, int count)
        {
            // Only the first row is shortened; columns 2 to 9 of that row are treated as day
            // names.
            if (count == 1)
            {
                eod.Column2 = RemoveDay(eod.Column2);
                eod.Column3 = RemoveDay(eod.Column3);
                eod.Column4 = RemoveDay(eod.Column4);
                eod.Column5 = RemoveDay(eod.Column5);
                eod.Column6 = RemoveDay(eod.Column6);
                eod.Column7 = RemoveDay(eod.Column7);
                eod.Column8 = RemoveDay(eod.Column8);
                eod.Column9 = RemoveDay(eod.Column9);
            }
        }

        private string RemoveDay(string Value)
        {
            // Shortens any value ending in "day" to its first three letters, so "Monday" becomes
            // "Mon". Null, empty and other values are returned as they are.
            if (!string.IsNullOrEmpty(Value) && Value.EndsWith("day") && Value.Length > 2)
            {
                return Value.Substring(0, 3);
            }

            return Value;
        }
        #endregion Private Method(s)
    }
}
