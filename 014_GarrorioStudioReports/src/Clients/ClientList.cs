/*
 * Builds the client list report. It loads every client through the client data access object into
 * the base report's list and gathers the company info parameters. It then names the report
 * definition and data source, shows the report, and returns the base class result.
 */
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Garrorio.Studio.Reports.Clients
{
    public class ClientList : BaseReport
    {
        public override bool Execute()
        {
            //Query Database
            //Pass the result
            DataAccess.ClientDA dal = new DataAccess.ClientDA(ReportUtils.GetSession());
            // Each client returned by GetAll is appended to the inherited ReportList. Nothing is
            // filtered or sorted here, so rows keep the order the data layer returns.
            foreach (Entity.Client item in dal.GetAll())
            {
                base.ReportList.Add(item);
            }

            //Set Up Parameters
            FillCompanyInfoParameters();

            //FILL PARAMETERS
            ReportParams = new ReportParameter[] { 
                                                 base.Parameter_SalonName, 
                                                 base.Parameter_Phone, 
                                                 base.Parameter_RegistrationNumber, 
                                                 base.Parameter_VATNumber, 
                                                 base.Parameter_Website, 
                                                 base.Parameter_Address_Line1,
                                                 base.Parameter_Address_Line2,
                                                 base.Parameter_Email,
                                                 base.Parameter_LogoPath };

            //THE REPORT RDLC
            ReportFilename = "ClientList.rdlc";
            // Both names are assigned before ShowReport is called below.
            DataSourceName = "Salon_Sales_Entities_Client";

            //PROCESS
            ShowReport();
            return base.Execute();
        }
    }
}
