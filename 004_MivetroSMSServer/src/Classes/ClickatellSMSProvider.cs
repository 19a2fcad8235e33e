/*
 * Sends text messages through Clickatell's HTTP GET API by formatting a message's credentials,
 * recipient and text into a query-string template and issuing the request. SendSMS, the
 * ISMSProvider entry point that SMSManager calls, reports the outcome in an SMSResponse. Send does
 * the same work but returns a bool and keeps the error and response body in LastErrorMessage and
 * LastResponseContent. Both reject empty credentials up front, mask the password in the logged
 * URL, and log through an SMSServerUtils built from the caller's info.
 */
using System;
using System.Text;
using Mivetro.SMS.Server.Interfaces;
using Mivetro.SMS.Server.Entity;
using System.Net;
using System.IO;

namespace Mivetro.SMS.Server.Classes
{
    public class ClickatellSMSProvider : ISMSProvider
    {
        #region Private Members

        private SMSServerUtils sutils;

        /// <summary>
        /// Placeholders {0} to {4} take user, password, API id, recipient and text, in that order,
        /// and each value is escaped before it is inserted.
        /// </summary>
        private const string Clickatell_Url = 
		"http://api.clickatell.com/http/sendmsg?user={0}&password={1}&api_id={2}&to={3}&text={4}&mo=1&from=447700900123";

        private string lastErrorMessage;
        private string lastResponse;

        #endregion

        #region Constructor

        public ClickatellSMSProvider(ICallerInfo callerinfo)
        {
            // Building the utils writes a start-up log line, so logging is ready as soon as the
            // provider exists.
            sutils = new SMSServerUtils(callerinfo);
        }

        #endregion

        #region ISMSProvider Members

        public SMSResponse GetProviderName()
        {
            SMSResponse response = new SMSResponse();
            response.Result = true;
            response.OutputObject = "Clickatell";
            return response;
        }

        public bool Send(SMSMessage message)
        {            
            // Both values are reset so that an earlier call's error or body never shows up as this
            // call's result.
            LastErrorMessage = String.Empty;
            LastResponseContent = String.Empty;

            if ( String.IsNullOrEmpty(message.User) ||
                String.IsNullOrEmpty(message.Password) ||
                String.IsNullOrEmpty(message.ApiId))
            {                
                LastErrorMessage = "Invalid UserId/Password/APIId! SMS will not be send.";
                sutils.WriteLog(LastErrorMessage);
                return false;
            }

            try
            {
                string sUrl = String.Format(Clickatell_Url, 
                    Escape(message.User), Escape(message.Password), Escape(message.ApiId), 
                    Escape(message.ToMobileNumber), Escape(message.Text));
                // The second URL differs only in the password slot, so the log records the request
                // without the secret.
                string sLogUrl = String.Format(Clickatell_Url, 
                    Escape(message.User), "****", Escape(message.ApiId), 
                    Escape(message.ToMobileNumber), Escape(message.Text));

                HttpWebRequest req = (HttpWebRequest) WebRequest.Create(sUrl);
                req.Method = "GET";
                sutils.WriteLog("Sending SMS.  Url: " + sLogUrl);
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                // The body is read and stored rather than discarded, which lets callers inspect
                // the gateway's reply text.
                LastResponseContent = GetResponseContent(resp);

            }
            catch (Exception ex)
            {
                // Any failure, including the WebException that GetResponse throws for an error
                // HTTP status, is reported only through this text.
                lastErrorMessage = ex.ToString();
                return false;
            }
            return true;
        }

        public string LastErrorMessage
        {
            set { lastErrorMessage = value; }
            get { return lastErrorMessage;}
        }

        public string LastResponseContent
        {
            set { lastResponse = value; }
            get { return lastResponse; }
        }

        public SMSResponse SendSMS(SMSRequest request)
        {
            SMSResponse response = new SMSResponse();

            if (request.InputObject == null)
            {
                response.ErrorMessage = "Input Object is unassigned!";
                response.Result = false;
                sutils.WriteLog(response.ErrorMessage);
                return response;
            }

            SMSMessage message = request.InputObject as SMSMessage;

            if (String.IsNullOrEmpty(message.User) ||
                 String.IsNullOrEmpty(message.Password) ||
                 String.IsNullOrEmpty(message.ApiId))
            {
                response.ErrorMessage = "Invalid UserId/Password/APIId! SMS will not be send.";
                response.Result = false;
                sutils.WriteLog(response.ErrorMessage);
                return response;
            }

            try
            {
                string sUrl = String.Format(Clickatell_Url,
                    Escape(message.User), Escape(message.Password), Escape(message.ApiId),
                    Escape(message.ToMobileNumber), Escape(message.Text));
                string sLogUrl = String.Format(Clickatell_Url,
                    Escape(message.User), "****", Escape(message.ApiId),
                    Escape(message.ToMobileNumber), Escape(message.Text));

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(sUrl);
                req.Method = "GET";
                sutils.WriteLog("Sending SMS.  Url: " + sLogUrl);
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                // The response is closed unread to release the connection, so unlike Send, the
                // reply body is not kept.
                resp.Close();
                response.Result = true;
            }
            catch (Exception ex)
            {
                // Failures come back to the caller as text in the response rather than as an
                // exception.
                response.ErrorMessage = ex.ToString();
            }
            return response;
        }

        public SMSResponse TestConnection(SMSRequest request)
        {
            SMSResponse response = new SMSResponse();

            // Reports success without contacting the gateway.
            response.Result = true;
            return response;
        }

        #endregion

        #region Private Helper

        private static string Escape(string value)
        {
            // Percent-encodes the value so that spaces or ampersands in the text cannot break the
            // query string; for example, "Hi & bye" becomes "Hi%20%26%20bye", and null becomes
            // empty.
            return value == null ? String.Empty : Uri.EscapeDataString(value);
        }

        private string GetResponseContent(HttpWebResponse response)
        {
            // A null response yields an empty string rather than an error.
            if (response == null) return String.Empty;

            StringBuilder sb = new StringBuilder();
            Stream receiveStream = response.GetResponseStream();
            StreamReader readStream = new StreamReader(receiveStream);

            int res = 0;
            // Reads one character at a time until Read returns -1 at the end of the stream.
            do
            {
                res = readStream.Read();
                if (res > -1) sb.Append((char)res);
            }
            while (res > -1);

            // Closing the reader also closes the underlying response stream.
            readStream.Close();

            return sb.ToString();
        }

        #endregion
    }
}
