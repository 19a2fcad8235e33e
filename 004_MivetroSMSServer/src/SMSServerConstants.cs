/*
 * URI under which StartService publishes SMSManager.
 */
namespace Mivetro.SMS.Server
{
    public class SMSServerConstants
    {
        public const string ServerUri = "sms";
    }
}
