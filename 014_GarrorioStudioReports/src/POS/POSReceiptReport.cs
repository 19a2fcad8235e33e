/*
 * Builds a point-of-sale receipt for one sale and sends it straight to a printer rather than
 * showing it on screen. Execute loads the sale's detail lines as POSReceiptView rows, sets the
 * base report's data source, embedded report file name and parameters, then calls PrintReport.
 * PrintReport renders every page into its own EMF file stream, collected in m_streams, and Print
 * feeds those streams to a PrintDocument one page per PrintPage event. The stream list and the
 * page index are state shared across these calls, so Export must fill m_streams and the index must
 * be reset before printing begins.
 */
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Garrorio.Studio.BusinessLogic;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Draroria.Empire.Utility;
using Microsoft.Reporting.WinForms;
using Garrorio.Studio.Reports.POS.Views;

namespace Garrorio.Studio.Reports.POS
{
    public class POSReceiptReport : BaseReport, IDisposable
    {
        /// <summary>
        /// Holds one stream per rendered page, in render order, so list position equals page
        /// number; Export replaces it on each render and Dispose closes it.
        /// </summary>
        IList<Stream> m_streams;
        /// <summary>
        /// Next page for PrintPage to draw; PrintReport sets it to 0 before each print.
        /// </summary>
        int m_currentPageIndex;


        public override bool Execute(object Input)
        {
            // Input must be a boxed int sales header id; anything else makes this cast throw.
            int SalesHeaderId = (int)Input;
            this.ReportList = GetSalesItemsById(SalesHeaderId);

            ReportParameter PrintDate = new ReportParameter("PrintDate", GeneralUtils.FormatDate(DateTime.Today));
            ReportParameter Currency = new ReportParameter("Currency", GeneralUtils.CurrencySymbol);
            ReportParameter LogoPath = new ReportParameter("LogoPath", GetReportLogoPath());

            this.DataSourceName = "Salon_Sales_Reports_POS_Views_POSReceiptView";
            this.ReportFilename = "POSReceipt.rdlc";

            // Runs before the array below is built, because that array reads the Parameter_
            // fields.
            FillCompanyInfoParameters();

            this.ReportParams = new ReportParameter[] { PrintDate, LogoPath, Currency,Parameter_SalonName, 
                                                    Parameter_Phone,
                                                    Parameter_RegistrationNumber,
                                                    Parameter_VATNumber,
                                                    Parameter_Website,
                                                    Parameter_Address_Line1,
                                                    Parameter_Address_Line2,
                                                    Parameter_Email,
                                                    Parameter_LogoPath
                };
            // Prints at once; nothing is shown on screen first.
            PrintReport();

            // Returns true even when the dialog is cancelled or printing fails, since Print
            // handles those cases itself.
            return true;
        }
                
        public IList GetSalesItemsById(int salesheaderid)
        {
            IList lstSalesDetail = new ArrayList();

            SalesDetailDA SalesDetailDA = new SalesDetailDA(ReportUtils.GetSession());
            SalesHeaderDA SalesHeaderDA = new SalesHeaderDA(ReportUtils.GetSession());
            ServiceDA ServiceDA = new ServiceDA(ReportUtils.GetSession());
            GiftCertificateDA GiftCertificateDA = new GiftCertificateDA(ReportUtils.GetSession());
            ProductDA ProductDA = new ProductDA(ReportUtils.GetSession());

            SalesHeader _SalesHeader = SalesHeaderDA.GetById(salesheaderid);

            POSReceiptView POSReceiptView;

            // Builds one view row per detail line of the sale; a sale with no lines yields an
            // empty list.
            foreach (SalesDetail SalesDetail in SalesDetailDA.FindAll(new RalriNix.EqualsFilter("SalesHeaderId", salesheaderid)))
            {
                POSReceiptView = new POSReceiptView();
                POSReceiptView.SalesHeaderId = salesheaderid;
                POSReceiptView.Discount = SalesDetail.Discount;
                POSReceiptView.TotalAmount = SalesDetail.GetTotal();

                // Only the first id that is set names the row, checked as product, then service,
                // then gift certificate; a line with none of them keeps the view's default
                // ItemName.
                if (SalesDetail.ProductId != null)
                    POSReceiptView.ItemName = ProductDA.GetById(SalesDetail.ProductId).Name;
                else if (SalesDetail.ServiceId != null)
                    POSReceiptView.ItemName = ServiceDA.GetById(SalesDetail.ServiceId).Name;
                else if (SalesDetail.GiftCertificateId != null)
                    POSReceiptView.ItemName = GiftCertificateDA.GetById(SalesDetail.GiftCertificateId).Name;

                POSReceiptView.Quantity = SalesDetail.Quantity;
                POSReceiptView.Price = SalesDetail.Price;
                POSReceiptView.Date = SalesDetail.Date;
                lstSalesDetail.Add(POSReceiptView);
            }

           
            return lstSalesDetail;
        }

        #region Report Printing

        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            
            // Render callback: each page goes to a new file in the current directory, named from
            // the given name plus a GUID so files never collide.
            Stream stream = new FileStream(name + Guid.NewGuid().ToString() + "." + fileNameExtension, FileMode.Create);
            m_streams.Add(stream);
            return stream;
        }


        // Export the given report as an EMF (Enhanced Metafile) file.

        private void Export(LocalReport report)
        {

            // Renders EMF pages at 8.5 by 11 inches with 0.25 inch margins.
            string deviceInfo =
              "<DeviceInfo>" +
              "  <OutputFormat>EMF</OutputFormat>" +
              "  <PageWidth>8.5in</PageWidth>" +
              "  <PageHeight>11in</PageHeight>" +
              "  <MarginTop>0.25in</MarginTop>" +
              "  <MarginLeft>0.25in</MarginLeft>" +
              "  <MarginRight>0.25in</MarginRight>" +
              "  <MarginBottom>0.25in</MarginBottom>" +
              "</DeviceInfo>";
            m_streams = new List<Stream>();
            Warning[] warnings;
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            // Rendering leaves each stream at its end, so each is rewound to position 0 before
            // PrintPage reads it as a Metafile.
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }

        // Handler for PrintPageEvents
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Draws the current page scaled to the whole page bounds, then advances the index.
            // With 3 streams, the third call moves the index to 3, and 3 < 3 is false, which ends
            // the print job.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        private void Print()
        {
            try
            {
                // With nothing rendered, the method returns before any dialog opens.
                if (m_streams == null || m_streams.Count == 0)
                    return;

                PrintDocument printDoc = new PrintDocument();

                PrintDialog printDialog = new PrintDialog();

                // Preselects a fixed printer name in the dialog; the user may still pick another
                // printer.
                printDialog.PrinterSettings.PrinterName = "Microsoft Office Document Image Writer";

                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printDoc.PrinterSettings = printDialog.PrinterSettings;

                    // If the chosen settings do not resolve to a usable printer, a warning is
                    // shown and nothing prints.
                    if (!printDoc.PrinterSettings.IsValid)
                    {
                        String msg = String.Format("Can't find printer \"{0}\".", "Microsoft Office Document Image Writer");                        
                        BLUtils.GetInteractBackInterface().Warn(msg);
                        return;
                    }

                    // The handler is attached only after validation, so PrintPage runs only inside
                    // printDoc.Print.
                    printDoc.PrintPage += new PrintPageEventHandler(this.PrintPage);
                    printDoc.Print();

                }
            }
            catch (Exception ex)
            {
                // Any failure while printing is passed to the shared exception handler instead of
                // being thrown to the caller.
                ReportUtils.GetInteractBackInterface().HandleException(ex);
            }
        }

        private void PrintReport()
        {
            //Create a local report for Report Processing
            LocalReport localReport = new LocalReport();
            
            //Pass the DataSource collection to the Local Report
            localReport.DataSources.Add(new ReportDataSource(this.DataSourceName, this.ReportList));
            // Builds the resource path from this class's namespace, e.g.
            // "Garrorio.Studio.Reports.POS.ReportFiles.POSReceipt.rdlc".
            localReport.ReportEmbeddedResource = GetType().Namespace + ".ReportFiles." + this.ReportFilename;
            localReport.EnableExternalImages = true;

            // SetParameters is skipped when no parameters were set.
            if (this.ReportParams != null)
                localReport.SetParameters(this.ReportParams);
            localReport.DisplayName = string.Empty;

            Export(localReport);

            // Resets the page index so printing starts at page 0 even if an earlier print advanced
            // it.
            m_currentPageIndex = 0;
            Print();
        }

        /// <summary>
        /// Closes every page stream and sets the list to null, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (m_streams != null)
            {
                foreach (Stream stream in m_streams)
                    stream.Close();
                m_streams = null;
            }


        }
        #endregion

          
    }
}
