using System;
using System.Collections;
using System.IO;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.Extension;

namespace Garrorio.Studio.Reports
{
    /// <summary>
    /// Base of every report: a subclass's Execute fills ReportList, ReportParams, ReportFilename
    /// and DataSourceName, then ShowReport hands them to a new frmReportView.
    /// </summary>
    public class BaseReport
    {
        private IList reportList = new ArrayList();
        private ReportParameter[] reportParams;
        private string reportFilename;
        private string dataSourceName;
        private Type dataSourceType;

        protected ReportParameter Parameter_SalonName;
        protected ReportParameter Parameter_Phone;
        protected ReportParameter Parameter_RegistrationNumber;
        protected ReportParameter Parameter_VATNumber;
        protected ReportParameter Parameter_Website;
        protected ReportParameter Parameter_Address_Line1;
        protected ReportParameter Parameter_Address_Line2;
        protected ReportParameter Parameter_Email;
        protected ReportParameter Parameter_LogoPath;

        /// <summary>
        /// The rows of the report's one data source.
        /// </summary>
        public IList ReportList
        {
            get { return reportList; }
            set { reportList = value; }
        }

        public ReportParameter[] ReportParams
        {
            get { return reportParams; }
            set { reportParams = value; }
        }

        /// <summary>
        /// The report definition's file name, embedded under the report's namespace in ReportFiles.
        /// </summary>
        public string ReportFilename
        {
            get { return reportFilename; }
            set { reportFilename = value; }
        }

        /// <summary>
        /// The data set name the report definition binds ReportList to.
        /// </summary>
        public string DataSourceName
        {
            get { return dataSourceName; }
            set { dataSourceName = value; }
        }

        /// <summary>
        /// Names the data source after the row type: its full name with '_' for '.'.
        /// </summary>
        public Type DataSourceType
        {
            get { return dataSourceType; }
            set
            {
                dataSourceType = value;
                dataSourceName = value.FullName.Replace('.', '_');
            }
        }

        public virtual bool Execute()
        {
            return true;
        }

        public virtual bool Execute(object Input)
        {
            return true;
        }

        /// <summary>
        /// Fills the company Parameter_ fields from the salon settings.
        /// </summary>
        protected void FillCompanyInfoParameters()
        {
            SalonSettings salon = ReportUtils.GetInteractBackInterface().GetSettings().SalonSettings;

            Parameter_SalonName = new ReportParameter("SalonName", salon.Name);
            Parameter_Phone = new ReportParameter("Phone", salon.Phone);
            Parameter_RegistrationNumber = new ReportParameter("RegistrationNumber", salon.RegistrationNumber);
            Parameter_VATNumber = new ReportParameter("VATNumber", salon.VATNumber);
            Parameter_Website = new ReportParameter("Website", salon.Website);
            Parameter_Address_Line1 = new ReportParameter("Address_Line1", salon.Address_Line1);
            Parameter_Address_Line2 = new ReportParameter("Address_Line2", salon.Address_Line2);
            Parameter_Email = new ReportParameter("Email", salon.Email);
            Parameter_LogoPath = new ReportParameter("LogoPath", GetReportLogoPath());
        }

        /// <summary>
        /// The file the salon settings keep the report logo in.
        /// </summary>
        protected string GetReportLogoPath()
        {
            return ReportUtils.GetInteractBackInterface().GetSettings().SalonSettings.ReportLogoPath;
        }

        /// <summary>
        /// Shows ReportList as the data source DataSourceName, with ReportParams, in a new viewer.
        /// </summary>
        protected void ShowReport()
        {
            IList dataSources = new ArrayList();
            dataSources.Add(new ReportDataSource(DataSourceName, ReportList));

            new frmReportView().ExecuteReport(GetType().Namespace + ".ReportFiles." + ReportFilename,
                dataSources, Path.GetFileNameWithoutExtension(ReportFilename), ReportParams);
        }
    }
}
