/*
 * Drives the SMS server's SMSManager against a local gateway that records each message it
 * receives. The provider's fixed address is reached by routing HTTP through a proxy pointed at the
 * gateway. Each test sets that proxy for the whole process in its constructor and restores it in
 * Dispose. The tests check in-process sends, refused requests, and one send through a separately
 * started server process over TCP remoting.
 */
using System;
using System.Net;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Garrorio.Studio.Tests.Sage;
using Mivetro.SMS.Server;
using Mivetro.SMS.Server.Entity;
using Mivetro.SMS.Server.Interfaces;
using SmsGateway;
using Xunit;

namespace Garrorio.Studio.Tests.Sms
{
    /// <summary>
    /// The SMS server's Clickatell provider against the local gateway stand-in, which Clickatell's
    /// fixed address reaches through an HTTP proxy setting.
    /// </summary>
    [Collection("Remoting")]
    public class SmsServerTests : IDisposable
    {
        /// <summary>
        /// Port 0 leaves the choice of port to the gateway, and Port is read after Start in the
        /// constructor.
        /// </summary>
        private readonly Gateway gateway = new Gateway(0);
        /// <summary>
        /// The process-wide proxy is saved here so Dispose can restore it for later tests.
        /// </summary>
        private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;

        public SmsServerTests()
        {
            gateway.Start();
            // Every WebRequest in this process that uses the default proxy now goes to the
            // gateway, whatever its host.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + gateway.Port);
        }

        public void Dispose()
        {
            // The original proxy is restored before the gateway stops.
            WebRequest.DefaultWebProxy = proxy;
            gateway.Stop();
        }

        private static SMSRequest Request(string user, string password, string apiId)
        {
            // The ampersand has meaning in form and query encoding, so a text that arrives
            // unchanged shows it was encoded.
            return new SMSRequest { InputObject = new SMSMessage { User = user, Password = password, ApiId = apiId, ToMobileNumber = "447700900456", Text = "See you at 10:00 & bring this" } };
        }

        [Fact]
        public void SentMessageReachesTheGateway()
        {
            SMSResponse response = new SMSManager().SendSMS(Request("salon", "secret", "3301"));

            Assert.True(response.Result);
            Message sent = Assert.Single(gateway.Messages);
            Assert.Equal("447700900456", sent.To);
            Assert.Equal("See you at 10:00 & bring this", sent.Text);
        }

        /// <summary>
        /// Each response is closed, so the two connections allowed per host are not used up.
        /// </summary>
        [Fact]
        public void ThreeMessagesInARowAllReachTheGateway()
        {
            // Three sends in a row succeed only if each connection is released. Otherwise the
            // two-per-host limit would stall the third.
            foreach (int i in new[] { 1, 2, 3 })
                Assert.True(new SMSManager().SendSMS(Request("salon", "secret", "3301")).Result);

            Assert.Equal(3, gateway.Messages.Count);
        }

        [Fact]
        public void MessageWithoutUserPasswordOrApiIdIsRefused()
        {
            // An empty user, a null password and an empty API id are each refused with the same
            // message.
            foreach (SMSRequest request in new[] { Request("", "secret", "3301"), Request("salon", null, "3301"), Request("salon", "secret", "") })
            {
                SMSResponse response = new SMSManager().SendSMS(request);
                Assert.False(response.Result);
                Assert.Equal("Invalid UserId/Password/APIId! SMS will not be send.", response.ErrorMessage);
            }
            // No refused request reached the gateway.
            Assert.Empty(gateway.Messages);
        }

        [Fact]
        public void RequestWithoutInputObjectIsRefused()
        {
            // A request with no InputObject is refused before any check of its fields.
            SMSResponse response = new SMSManager().SendSMS(new SMSRequest());

            Assert.False(response.Result);
            Assert.Equal("Input Object is unassigned!", response.ErrorMessage);
        }

        [Fact]
        public void MessageSentOverRemotingReachesTheGatewayThroughTheConfiguredProxy()
        {
            // The server gets its proxy from system.net defaultProxy in its own config, since
            // changing WebRequest here affects only the test process.
            string config = "<appSettings><add key=\"Channel\" value=\"tcp\"/><add key=\"Port\" value=\"" + ServerProcess.FreePort() + "\"/></appSettings>"
                + "<system.net><defaultProxy enabled=\"true\"><proxy usesystemdefault=\"False\" proxyaddress=\"http://127.0.0.1:" + gateway.Port + "\" bypassonlocal=\"False\"/></defaultProxy></system.net>";
            // Only the utility assembly is copied beside the SMS server exe.
            using (ServerProcess server = new ServerProcess("Mivetro.SMS.Server.exe", config, "Draroria.Empire.Utility.dll"))
            {
                // A client channel must be registered before Activator.GetObject can reach a tcp
                // URL.
                TcpClientChannel channel = new TcpClientChannel();
                ChannelServices.RegisterChannel(channel, false);
                try
                {
                    // Activator.GetObject returns a proxy to the server's object at the URL the
                    // server printed.
                    ISMSManager manager = (ISMSManager)Activator.GetObject(typeof(ISMSManager), server.Url);

                    // The connection test is given an empty request and is still expected to
                    // succeed.
                    Assert.True(manager.TestConnection(new SMSRequest()).Result);
                    Assert.True(manager.SendSMS(Request("salon", "secret", "3301")).Result);
                    Assert.Equal("447700900456", Assert.Single(gateway.Messages).To);
                }
                finally
                {
                    // The channel is unregistered so a later test in this process can register its
                    // own without a name clash.
                    ChannelServices.UnregisterChannel(channel);
                }
            }
        }
    }
}
