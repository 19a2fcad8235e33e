/*
 * Loads every employee through the data layer and shows them in the EmployeeList report straight
 * away, with no dialog first and only the company details as parameters.
 */
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.DataAccess;

namespace Garrorio.Studio.Reports.Employees
{
    /// <summary>
    /// Printable list of all employees, headed by the salon's company details.
    /// </summary>
    public class Employee_ListAll_Report : BaseReport
    {
        public override bool Execute()
        {
            ReportList = new EmployeeDA(ReportUtils.GetSession()).GetAll();

            // Must run before the array below is built, because the array reads the Parameter_
            // fields this call sets; otherwise those fields would still be null.
            FillCompanyInfoParameters();
            ReportParams = new ReportParameter[] { 
                                                 Parameter_SalonName, 
                                                 Parameter_Phone, 
                                                 Parameter_RegistrationNumber, 
                                                 Parameter_VATNumber, 
                                                 Parameter_Website, 
                                                 Parameter_Address_Line1,
                                                 Parameter_Address_Line2,
                                                 Parameter_Email,
                                                 Parameter_LogoPath };

            ReportFilename = "EmployeeList.rdlc";
            DataSourceName = "Salon_Sales_Entities_Employee";

            ShowReport();
            // Returns true once the report is shown.
            return base.Execute();
        }
    }
}
