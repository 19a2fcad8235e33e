/*
 * Wraps SMS sending and a connection test around an ISMSInfo settings source. SendSMS and
 * TestConnection each wrap their input in an SMSRequest and pass it to InvokeMethod, which throws
 * ApplicationException, so neither returns normally. GetChannel maps the URL scheme in the
 * settings to an HTTP, TCP or IPC remoting client channel.
 */
using System;
using System.Runtime.Remoting.Channels;
using Mivetro.SMS.Client.Interfaces;
using Mivetro.SMS.Server;
using Mivetro.SMS.Server.Entity;

namespace Mivetro.SMS.Client
{
    /// <summary>
    /// Local SMSManager; its remote invocation is obsolete.
    /// </summary>
    public class SMSManagerLocal
    {
        /// <summary>
        /// Supplies the endpoint URL that GetChannel reads; it is stored as given, so a null here
        /// fails only when GetUrl is called.
        /// </summary>
        private ISMSInfo smsinfo = null;
        private string lastErrorMessage = null;

        public SMSManagerLocal(ISMSInfo smsinfo)
        {
            this.smsinfo = smsinfo;
        }

        /// <summary>
        /// Send an SMS message.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public bool SendSMS(Mivetro.SMS.Server.Entity.SMSMessage message)
        {
            SMSRequest request = new SMSRequest();

            request.InputObject = message;

            SMSResponse response = this.InvokeMethod("SendSMS", request);

            this.LastErrorMessage = response.ErrorMessage;
            return response.Result;
        }

        /// <summary>
        /// Holds the error text from the latest response; SendSMS overwrites it even with null,
        /// while TestConnection keeps the earlier value when the new one is empty.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return lastErrorMessage;
            }
            set
            {
                lastErrorMessage = value;
            }
        }

        /// <summary>
        /// Obsolete
        /// </summary>
        /// <param name="MethodName"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public SMSResponse InvokeMethod(String MethodName, SMSRequest request)
        {
            // Every caller, including SendSMS and TestConnection, receives this exception;
            // MethodName and request are not read.
            throw new ApplicationException("Obsolete method.  Use asp.net sms application.");
        }

      

        public bool TestConnection()
        {
            SMSRequest request = new SMSRequest();

            SMSResponse response = this.InvokeMethod("TestConnection", request);

            if (!String.IsNullOrEmpty(response.ErrorMessage))
                this.LastErrorMessage = response.ErrorMessage;

            return response.Result;
        }

        private IChannel GetChannel()
        {

            Draroria.Empire.Utility.RemotingChannelTypeEnum ctype = Draroria.Empire.Utility.RemotingChannelTypeEnum.Http;

            int delim = smsinfo.GetUrl().IndexOf(":");

            if (delim > -1)
            {
                string protocol = smsinfo.GetUrl().Substring(0, delim);

                // Matching is case-insensitive, so "TCP" or "Ipc" also qualify; any other scheme,
                // such as "https", stays HTTP.
                if (protocol.ToLower().Equals("tcp")) ctype = Draroria.Empire.Utility.RemotingChannelTypeEnum.Tcp;

                else if (protocol.ToLower().Equals("ipc")) ctype = Draroria.Empire.Utility.RemotingChannelTypeEnum.Ipc;

            }


            switch (ctype)
            {
                case Draroria.Empire.Utility.RemotingChannelTypeEnum.Http:
                    return new System.Runtime.Remoting.Channels.Http.HttpClientChannel();
                case Draroria.Empire.Utility.RemotingChannelTypeEnum.Tcp:
                    return new System.Runtime.Remoting.Channels.Tcp.TcpClientChannel();
                case Draroria.Empire.Utility.RemotingChannelTypeEnum.Ipc:
                    return new System.Runtime.Remoting.Channels.Ipc.IpcClientChannel();
                default:
                    return new System.Runtime.Remoting.Channels.Http.HttpChannel();
            }
        }
    }
}
