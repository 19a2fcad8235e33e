/*
 * Holds the connection, login, nominal-code, tax and registration values used to work with Sage,
 * as one serializable object shared through a lazily created singleton. GetInstance asks
 * SageSettingsManager to load the stored copy on first use and falls back to the field defaults
 * when loading fails or yields nothing. Save hands the object back to the same manager. The two
 * nominal-code lookups turn the stored code strings into entities through the local Sage manager
 * reached from PluginManager.ConfigUtils.
 */
#region Using Directives

using System;
using Garrorio.Studio.Extension.Managers;

#endregion

namespace Garrorio.Studio.Extension
{
    [Serializable]
    public class SageSettings
    {
        /// <summary>
        /// Cached object returned by GetInstance; it is kept out of serialization, so only the
        /// setting values form the saved state.
        /// </summary>
        [NonSerialized()]
        private static SageSettings instance;

        /// <summary>
        /// Off until set through IsEnabled, so a newly built default object starts disabled.
        /// </summary>
        private bool isEnabled = false;

        private SageServerLocationEnum serverLocation = SageServerLocationEnum.Local;
        public SageServerLocationEnum ServerLocation
        {
            get { return serverLocation; }
            set { serverLocation = value; }
        }
        private string remoteUrl = "tcp://remoteip:100/Sage";
        public string RemoteUrl
        {
            get { return remoteUrl; }
            set { remoteUrl = value; }
        }
        private string companyPath = @"C:\Program Files\Sage\Accounts\ACCDATA";
        public string CompanyPath
        {
            get { return companyPath; }
            set { companyPath = value; }
        }
        private string userName = "manager";
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string password = string.Empty;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        private string taxNominalCode = "2200";
        public string TaxNominalCode
        {
            get { return taxNominalCode; }
            set { taxNominalCode = value; }
        }
        private string giftCertificateNominalCode = "4090";
        public string GiftCertificateNominalCode
        {
            get { return giftCertificateNominalCode; }
            set { giftCertificateNominalCode = value; }
        }
        private double taxPercentage = 15;
        public double TaxPercentage
        {
            get { return taxPercentage; }
            set { taxPercentage = value; }
        }
        private string bankNominalCode = "1200";
        public string BankNominalCode
        {
            get { return bankNominalCode; }
            set { bankNominalCode = value; }
        }
        private string cashNominalCode = "1230";
        public string CashNominalCode
        {
            get { return cashNominalCode; }
            set { cashNominalCode = value; }
        }

        /// <summary>
        /// Resolves the code string on every call rather than caching the entity, so a changed
        /// CashNominalCode takes effect at once; whatever GetNominalCodeByCode returns for an
        /// unknown code is passed straight through.
        /// </summary>
        public Accounting.Sage.Entity.SageNominalCode GetCashNominalCode()
        {
            return PluginManager.ConfigUtils.GetInteractBackInterface().GetSageManagerLocal().GetNominalCodeByCode(CashNominalCode);
        }
        /// <summary>
        /// Same lookup as GetCashNominalCode, driven by BankNominalCode.
        /// </summary>
        public Accounting.Sage.Entity.SageNominalCode GetBankNominalCode()
        {
            return PluginManager.ConfigUtils.GetInteractBackInterface().GetSageManagerLocal().GetNominalCodeByCode(BankNominalCode);
        }
        private string serialNumber = "<SERIAL_NUMBER>";
        public string Reg_SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        private string reg_Key = "<REGISTRATION_KEY>";
        public string Reg_Key
        {
            get { return reg_Key; }
            set { reg_Key = value; }
        }
        private string product = "Sage 50 Accounts 2008";
        public string Reg_Product
        {
            get { return product; }
            set { product = value; }
        }
        private string company = "Test Co.";
        public string Reg_Company
        {
            get { return company; }
            set { company = value; }
        }

        /// <summary>
        /// Private, so code outside this class cannot construct one directly and goes through
        /// GetInstance or GetDefault instead.
        /// </summary>
        private SageSettings()
        {

        }

        /// <summary>
        /// Loads only on the first call; any exception from the manager is swallowed and, like a
        /// null result, leads to a new default object, so this never returns null. Later calls
        /// return that same object, so edits made through it are seen by every caller until Save
        /// writes them out.
        /// </summary>
        public static SageSettings GetInstance()
        {
            if (instance == null)
            {
                try
                {
                    instance = new SageSettingsManager().Load();
                }
                catch { }

                if (instance == null) instance = new SageSettings();
            }
            return instance;
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// Saves this object, including one returned by GetDefault.
        /// </summary>
        public void Save()
        {
            new SageSettingsManager().Save(this);
        }

        /// <summary>
        /// Returns a fresh object holding the field defaults, which is not stored as the shared
        /// instance; GetInstance keeps returning its cached copy.
        /// </summary>
        public static SageSettings GetDefault()
        {
            return new SageSettings();
        }
    }
}
