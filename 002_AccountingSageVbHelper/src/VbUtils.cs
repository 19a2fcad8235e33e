/*
 * Shared Sage Data Objects helpers: a flat percentage tax calculation used by VbSalesUtils, and a
 * connect-then-disconnect routine that reports success as a bool while keeping any thrown
 * exception in LastException.
 */
using System;
using SageDataObject140;

namespace Accounting.Sage.Vb.Helper
{
    public class VbUtils
    {
        private Exception _LastException;
        public Exception LastException
        {
            get
            {
                return _LastException;
            }
            set
            {
                _LastException = value;
            }
        }
        /// <summary>
        /// For example, Amount 200 with TaxPercentage 20 gives 200 × 0.2 = 40; TaxCodeId is not
        /// read.
        /// </summary>
        public double GetTaxAmount(double Amount, int TaxCodeId, double TaxPercentage)
        {
            return Amount * (TaxPercentage / 100d);
        }
        public bool LogoutUser(string CompanyPath, string UserName, string Password)
        {
            SDOEngine sdo = new SDOEngineClass();
            WorkSpace ws = (WorkSpace)sdo.Workspaces.Add("Example");
            bool success = false;

            // A null or empty path skips the connect and returns false.
            if (!string.IsNullOrEmpty(CompanyPath))
            {
                try
                {
                    if (ws.Connect(CompanyPath, UserName, Password, "UniqueId"))
                    {
                        ws.Disconnect();
                        success = true;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is kept, not rethrown, so false can mean a refused connect or
                    // an error; an earlier exception is not cleared on success.
                    this.LastException = ex;
                }
            }
            ws = null;
            sdo = null;

            return success;
        }
    }
}
