/*
 * Settings contract an SMS sender reads: enable flag, endpoint URL, credentials, API id, country
 * code and message.
 */
using System;

namespace Mivetro.SMS.Client.Interfaces
{
    public interface ISMSInfo
    {
        bool IsEnabled();
        String GetUrl();
        String GetUserId();
        String GetPassword();
        String GetAPIId();
        String GetCountryCode();
        String GetMessage();
    }
}
