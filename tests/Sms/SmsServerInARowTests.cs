using System;
using System.Linq;
using System.Net;
using Mivetro.SMS.Server;
using Mivetro.SMS.Server.Entity;
using SmsGateway;
using Xunit;

namespace Garrorio.Studio.Tests.Sms
{
    /// <summary>
    /// The SMS server's Clickatell provider sending one message after another to the local gateway
    /// stand-in (reached through an HTTP proxy setting, as in SmsServerTests).
    /// </summary>
    [Collection("Remoting")]
    public class SmsServerInARowTests : IDisposable
    {
        private readonly Gateway gateway = new Gateway(0);
        private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;

        public SmsServerInARowTests()
        {
            gateway.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + gateway.Port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            gateway.Stop();
        }

        [Fact]
        public void ThreeMessagesInARowAllReachTheGateway()
        {
            foreach (int i in new[] { 1, 2, 3 })
                Assert.True(new SMSManager().SendSMS(new SMSRequest { InputObject = new SMSMessage { User = "salon", Password = "secret", ApiId = "3301", ToMobileNumber = "447700900456", Text = "Message " + i } }).Result);

            Assert.Equal(new[] { "Message 1", "Message 2", "Message 3" }, gateway.Messages.Select(m => m.Text));
        }
    }
}
