/*
 * Holds one OPOS scanner shared by the whole application and routes each scanned label to the form
 * that should receive it. The static constructor creates the device object, logs the result, and
 * leaves it null if creation throws. After that, Initialize turns data events on,
 * BarcodeScanner_DataEvent hands each label to the right form, and FinalizeRoutines closes the
 * device.
 */
using System;
using OposScanner_1_8_Lib;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.Forms.Main.PointOfSale;
using Garrorio.Studio.Forms.Main;

namespace Garrorio.Studio
{
    public static class BarcodeManager
    {

        private static OPOSScannerClass BarcodeScanner;

        /// <summary>
        /// Runs once, before the class is first used. Because a failure only logs, every later
        /// member must cope with BarcodeScanner being null.
        /// </summary>
        static BarcodeManager()
        {
            GlobalUtils.WriteLog("Creating OPOSScannerClass instance...");
            try
            {
                BarcodeScanner = new OPOSScannerClass();
                GlobalUtils.WriteLog("Success");
            }
            catch(Exception)
            {
                GlobalUtils.WriteLog("Failed");
            }
        }

        /// <summary>
        /// Turns the scanner's data events on; without a scanner nothing happens.
        /// </summary>
        public static void Initialize()
        {
            if (BarcodeScanner != null)
                BarcodeScanner.DataEventEnabled = true;
        }

        public static void FinalizeRoutines()
        {
            try
            {
                if (BarcodeScanner != null)
                    BarcodeScanner.Close();
            }
            catch (Exception ex)
            {
                GlobalUtils.HandleException(ex);
            }
        }

        public static void BarcodeScanner_DataEvent(int Status)
        {
            try
            {

                // If no form of the application has focus, ActiveForm is null and the scanned
                // label is dropped.
                Form form = Form.ActiveForm;

                if (form != null && !form.IsDisposed)
                {
                    // When the main window is active, the label goes to the first open
                    // point-of-sale form found in the form list. The break keeps a second
                    // point-of-sale form from getting the same label.
                    if (form is frmMain)
                    {

                        foreach (Form posform in GlobalUtils.GetFormsList())
                        {
                            if (posform != null && !posform.IsDisposed && posform is frmPointOfSale && !(posform as frmBase).IsClosed)
                            {
                                (posform as frmBase).OnBarcodeScanned(BarcodeScanner.ScanDataLabel);
                                break;
                            }
                        }
                        
                    }
                    else if (form is frmPointOfSale)
                    {
                        (form as frmBase).OnBarcodeScanned(BarcodeScanner.ScanDataLabel);
                    }
                    else if (form is frmBaseDialog)
                    {
                        (form as frmBaseDialog).OnBarcodeScanned(BarcodeScanner.ScanDataLabel);
                    }
                    
                }
                // Under UnifiedPOS the device turns DataEventEnabled off once it delivers a data
                // event, so it is set back on here after every scan. Without this, no further
                // scans would arrive, even when no form took the label.
                BarcodeScanner.DataEventEnabled = true;
            }
            catch (Exception ex)
            {
                GlobalUtils.HandleException(ex);
            }
        }

    }

}
