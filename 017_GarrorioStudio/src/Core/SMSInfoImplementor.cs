/*
 * Exposes the SMS client settings through ISMSInfo. Each getter reads one field from the
 * SMSSettings section of Settings.GetInstance() on every call, and no value is cached in this
 * class.
 */
using Mivetro.SMS.Client.Interfaces;
using Garrorio.Studio.Extension;

namespace Garrorio.Studio.Core
{
    public class SMSInfoImplementor : ISMSInfo
    {
        public bool IsEnabled()
        {
            return Settings.GetInstance().SMSSettings.IsEnabled;
        }

        public string GetUrl()
        {
            return Settings.GetInstance().SMSSettings.Url;
        }

        public string GetUserId()
        {
            return Settings.GetInstance().SMSSettings.User;
        }

        public string GetPassword()
        {
            return Settings.GetInstance().SMSSettings.Password;
        }

        public string GetAPIId()
        {
            return Settings.GetInstance().SMSSettings.APIId;
        }

        public string GetCountryCode()
        {
            return Settings.GetInstance().SMSSettings.CountryCode;
        }

        public string GetMessage()
        {
            // The Text setting is returned as the message body as it is stored, with no
            // substitution done here.
            return Settings.GetInstance().SMSSettings.Text;
        }
    }
}
