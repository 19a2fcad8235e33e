/*
 * Hands the Sage client its connection details from the program's settings: login, registration,
 * whether Sage is on, and where its server is. Every method reads
 * Settings.GetInstance().SageSettings again, so a settings change shows on the next call.
 */
using Accounting.Sage.Client.Interfaces;
using Accounting.Sage.Server;
using Garrorio.Studio.Extension;

namespace Garrorio.Studio.Core
{
    /// <summary>
    /// Supplies the Sage settings to the Sage client. Each call goes through
    /// Settings.GetInstance(), so no value is cached in this object.
    /// </summary>
    public class SageInfoImplementor : ISageInfo
    {
        public SageAuthentication GetSageAuthentication()
        {
            SageSettings sage = Settings.GetInstance().SageSettings;

            SageAuthentication authentication = new SageAuthentication();
            authentication.CompanyPath = sage.CompanyPath;
            authentication.UserName = sage.UserName;
            authentication.Password = sage.Password;
            // Registration is not created here, so it must already exist on a new
            // SageAuthentication or these four lines throw.
            authentication.Registration.SerialNumber = sage.Reg_SerialNumber;
            authentication.Registration.Key = sage.Reg_Key;
            authentication.Registration.Product = sage.Reg_Product;
            authentication.Registration.Company = sage.Reg_Company;

            return authentication;
        }

        public bool IsEnabled()
        {
            return Settings.GetInstance().SageSettings.IsEnabled;
        }

        public bool IsServerRemote()
        {
            // True only for Remote; every other location counts as local.
            return Settings.GetInstance().SageSettings.ServerLocation == SageServerLocationEnum.Remote;
        }

        public string GetRemoteUrl()
        {
            return Settings.GetInstance().SageSettings.RemoteUrl;
        }
    }
}
