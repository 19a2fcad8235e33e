/*
 * Sends appointment reminder texts through an HTTP gateway, then later polls that gateway for
 * client replies that confirm or cancel appointments. CheckAndSendSMS picks the upcoming
 * non-holiday dates and loads the appointments awaiting confirmation for them. After the user
 * agrees, it runs SendSMS on a new thread. SendSMS builds one gateway URL per client, stores a
 * record for each successful send and reports back on the main form's thread through Invoke.
 * CheckSMSReply loads the records still waiting for a reply and runs CheckReply on a new thread.
 * CheckReply queries the gateway for each mobile number, updates appointment and record under a
 * lock on the shared session, then calls the stored callback.
 */
namespace Garrorio.Studio.Forms.Main.Appointments.SMS
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using Garrorio.Studio.BusinessLogic;
    using Garrorio.Studio.DataAccess;
    using Garrorio.Studio.Entity;
    using Draroria.Empire.Utility;

    public class AppSMSManager
    {
        public delegate void AfterReplyFetched();
        /// <summary>
        /// Set by CheckSMSReply and invoked at the end of CheckReply, so it runs on that worker
        /// thread rather than the UI thread.
        /// </summary>
        AppSMSManager.AfterReplyFetched afterreply;

        private AppointmentBL bl = new AppointmentBL();
        private SMSAppointmentDA smsDA = new SMSAppointmentDA(GlobalUtils.GetSession());
        private ClientDA clientDA = new ClientDA(GlobalUtils.GetSession());
        /// <summary>
        /// Passed to the main form's Invoke so that SendSMS, which runs on a worker thread, shows
        /// its message boxes on the form's thread.
        /// </summary>
        private delegate void MethodDelegate(string message);
        private AppSMSManager.MethodDelegate del;

        public void CheckAndSendSMS(bool IsSilent)
        {
            GlobalUtils.WriteLog("SMS sending check ...");

            // The setting is checked before any database query, so nothing is loaded when SMS is
            // off. IsSilent hides only the popup; the log line is written either way.
            if (!GlobalUtils.GetSettings().SMSSettings.IsEnabled)
            {
                string msg = "SMS sending discarded due to SMS Integration not enabled in Configuration.";
                GlobalUtils.WriteLog(msg);

                if (!IsSilent)
                    GlobalUtils.Warn(msg);

                return;
            }

            int period = GlobalUtils.GetSettings().SMSSettings.Period;
            IList DateList = GetDateList();
            IList appointments = new AppointmentDA(GlobalUtils.GetSession()).GetAppointmentsForConfirmationEx(DateList);

            if (appointments.Count > 0)
            {
                // The confirmation runs on the calling thread before the worker starts, and the
                // appointment list reaches SendSMS as the thread's start parameter.
                if (GlobalUtils.Confirm("There are appointments to be confirmed.\nDo you want to send SMS to the clients?\n\nDates: " + GetDatesFx(DateList)))
                {
                    ParameterizedThreadStart ts = new ParameterizedThreadStart(SendSMS);
                    Thread smsOperation = new Thread(ts);
                    smsOperation.Start(appointments);
                }
            }
            else
            {
                try
                {
                    if (!IsSilent)
                        GlobalUtils.Info("No Appointments found for period!\nDates: " + GetDatesFx(DateList));
                }
                catch (Exception e)
                { ; }
            }
        }

        /// <summary>
        /// Joins the dates with ", " and then removes the last two characters, so two dates give
        /// "d1, d2". An empty list returns an empty string.
        /// </summary>
        private string GetDatesFx(IList DateList)
        {
            string Dates = string.Empty;

            foreach (DateTime d in DateList)
                Dates += GeneralUtils.FormatDate(d) + ", ";

            if (Dates != string.Empty)
                Dates = Dates.Remove(Dates.Length - 2);

            return Dates;
        }

        /// <summary>
        /// Returns Period/24 upcoming dates, starting tomorrow. For example, a Period of 48 gives 2
        /// dates and a Period of 12 gives 0, which is raised to 1 date.
        /// </summary>
        private IList GetDateList()
        {
            IList dates = new ArrayList();
            int numOfDays = (GlobalUtils.GetSettings().SMSSettings.Period / 24);
            if (numOfDays <= 0) numOfDays = 1;
            DateTime from = DateTime.Today.AddDays(1);

            do
            {
                // A holiday moves the date forward without adding it, so if tomorrow is a holiday
                // and two dates are needed, the next two non-holiday days are taken.
                if (BLUtils.IsHoliday(from)) { from = from.AddDays(1); continue; }

                dates.Add(from);
                from = from.AddDays(1);
            } while (dates.Count != numOfDays);

            return dates;
        }

        public void CheckSMSReply(AfterReplyFetched afterreply)
        {
            // The callback is stored before the enabled and empty-list checks, but it is only
            // invoked if the worker thread actually starts.
            this.afterreply = afterreply;
            GlobalUtils.WriteLog("SMS reply check ...");

            if (!GlobalUtils.GetSettings().SMSSettings.IsEnabled)
            {
                GlobalUtils.WriteLog("SMS reply check discarded due to SMS Integration not enabled in Configuration.");
                return;
            }

            IList SMSAppointments = new SMSAppointmentDA(GlobalUtils.GetSession()).GetReplyWaitingList();

            if (SMSAppointments.Count == 0)
            {
                GlobalUtils.WriteLog("No items for checking reply.");
                return;
            }

            GlobalUtils.WriteLog(SMSAppointments.Count.ToString() + " items found for checking reply.");

            ParameterizedThreadStart ts = new ParameterizedThreadStart(CheckReply);
            Thread checkReply = new Thread(ts);
            checkReply.Start(SMSAppointments);
        }

        /// <summary>
        /// Runs on the worker thread started by CheckAndSendSMS, and obj must be an IList of
        /// Appointment. Each client either gets a request or is skipped for an unusable number. A
        /// record is inserted only when the gateway reports success.
        /// </summary>
        public void SendSMS(object obj)
        {
            IList Appointments = obj as IList;
            string resp = "Sending SMS\n";
            string error = "";
            bool errorsOccurred = false;
            bool invalidnumber = false;

            foreach (Appointment appointment in Appointments)
            {
                SMSAppointment smsAppointment = new SMSAppointment();
                smsAppointment.Appointment = appointment;
                smsAppointment.SendOn = DateTime.Now;
                Client client = this.clientDA.GetById(appointment.ClientId);
                // Null here means the number was missing or too short, and the client is then only
                // listed in the warning text.
                string MobileNumber = GetValidMobileNumber(client);
                smsAppointment.MobileNumber = MobileNumber;

                if (!string.IsNullOrEmpty(MobileNumber))
                {
                    string Message = this.GetClientSpecificMessage(appointment);
                    string Url = GetUrl() + "smssend.aspx";
                    // The credentials go into the query string as they are. The message is escaped,
                    // after the '+' that GetClientSpecificMessage put for spaces is turned back.
                    Url = Url + "?user=" + GlobalUtils.GetSettings().SMSSettings.User + "&password=" + GlobalUtils.GetSettings().SMSSettings.Password + "&api_id=" + GlobalUtils.GetSettings().SMSSettings.APIId + "&to=" + MobileNumber + "&text=" + Uri.EscapeDataString(Message.Replace("+", " "));
                    smsAppointment.Url = Url;
                    // The password is masked only in the log text; for example, "&password=abc&"
                    // is logged as "&password=****&", while the real URL with the password is kept
                    // on the record.
                    resp += "Url: " + Url.Replace("&password=" + GlobalUtils.GetSettings().SMSSettings.Password + "&", "&password=****&") + "\n";
                    string Response;

                    try
                    {
                        // If the request throws, the client is skipped without a record, and the
                        // final summary shows the error message instead of the success message.
                        Response = GeneralUtils.GetHttpResponse(Url);
                    }
                    catch (Exception e)
                    {
                        GlobalUtils.WriteException(e);
                        errorsOccurred = true;
                        continue;
                    }

                    smsAppointment.ResponseContent = Response;

                    // Success is detected by the substring "Status: Success", with a space, and
                    // the SMS id is read from between the smsid tags.
                    if (Response.Contains("Status: Success"))
                    {
                        smsAppointment.SendStatus = true;
                        smsAppointment.SMSId = GetSMSId(Response);
                        resp += "SMS sent for Client: " +  client.GetFullName()  + " Mobile Number: " + MobileNumber + " Message: " + Message + "\n";
                    }
                    else
                    {
                        errorsOccurred = true;
                        resp += "Error Message on Send: " + GetErrorMessage(Response) + "\n";
                    }
                }
                else
                {
                    error += "Client: " + client.GetFullName() + " discarded due to invalid Mobile Phone number.\n";
                    invalidnumber = true;
                }

                if (smsAppointment.SendStatus == true)
                    smsDA.Insert(smsAppointment);
            }

            try
            {
                // The invalid-number warning is shown in addition to the error or success message
                // that follows.
                if (invalidnumber == true)
                {
                    del = new MethodDelegate(Warn);
                    GlobalUtils.GetMainForm().Invoke(del, new object[] { error });
                }

                if (errorsOccurred == true)
                {
                    del = new MethodDelegate(Errr);
                    GlobalUtils.GetMainForm().Invoke(del, new object[] { "Errors occurred during SMS sending!\nPlease check the log file for details." });
                }
                else
                {
                    del = new MethodDelegate(Info);
                    // The count is the size of the whole input list, so it includes clients
                    // skipped for an invalid number or a failed send.
                    GlobalUtils.GetMainForm().Invoke(del, new object[] { "SMS sending completed successfully.\nSent to " + Appointments.Count.ToString() + " recipients." });
                }
            }
            catch (Exception e)
            { ; }

            GlobalUtils.WriteLog(resp);
        }

        private void Info(string message)
        {
            GlobalUtils.Info(message);
        }

        private void Errr(string message)
        {
            GlobalUtils.Errr(message);
        }

        private void Warn(string message)
        {
            GlobalUtils.Warn(message);
        }

        /// <summary>
        /// Makes sure the base URL ends with "/" so that page names can be appended; for example,
        /// "gw" becomes "gw/", while "gw/" stays the same.
        /// </summary>
        private string GetUrl()
        {
            string url = GlobalUtils.GetSettings().SMSSettings.Url;

            if (url.EndsWith("/"))
                return url;

            url += "/";
            return url;
        }

        /// <summary>
        /// Runs on the worker thread started by CheckSMSReply, and obj must be an IList of
        /// SMSAppointment. Records without a mobile number are skipped. A reply is recognised by
        /// "Status:HasReply", which has no space, unlike the send check.
        /// </summary>
        private void CheckReply(object obj)
        {
            AppointmentDA appda = new AppointmentDA(GlobalUtils.GetSession());
            string resp = string.Empty;
            bool errorsOccurred = false;
            IList SMSAppointments = obj as IList;

            foreach (SMSAppointment smsapp in SMSAppointments)
            {
                if (string.IsNullOrEmpty(smsapp.MobileNumber))
                    continue;

                string Url = GetUrl() + "smsgetreply.aspx";
                Url = Url + "?mobile_number=" + smsapp.MobileNumber;
                resp += "Url: " + Url + "\n";
                string response = string.Empty;

                try
                {
                    // This uses this class's own GetHttpResponse, unlike SendSMS, which uses
                    // GeneralUtils.GetHttpResponse.
                    response = GetHttpResponse(Url);
                }
                catch (Exception e)
                {
                    GlobalUtils.WriteException(e);
                    errorsOccurred = true;
                    continue;
                }

                // All status and record writes for one reply happen while holding a lock on the
                // shared session object.
                lock (GlobalUtils.GetSession())
                {
                    Appointment appointment = smsapp.Appointment;

                    if (response.Contains("Status:HasReply"))
                    {
                        string replyText = GeneralUtils.GetStringBetween(response, "<text>", "</text>");
                        string replyId = GeneralUtils.GetStringBetween(response, "<remote_id>", "</remote_id>");

                        if (!string.IsNullOrEmpty(replyText))
                        {
                            // Lower-casing lets "YES" or " Yes " match the checks below.
                            replyText = replyText.Trim().ToLower();

                            // "yes" is tested before "no", so a reply containing both confirms the
                            // appointment. "yes" is matched by substring and "no" only as a whole
                            // word.
                            if (replyText.Contains("yes"))
                            {
                                appointment.StatusEnum = ScheduleItemStatusEnumeration.Confirmed;
                                appda.Update(appointment);
                                resp += "Appointment with Id: " + appointment.Id.ToString() + " confirmed through sms reply: " + replyText + "\n";
                            }
                            else if (Regex.IsMatch(replyText, @"\bno\b"))
                            {
                                // For example, "No thanks" becomes "no thanks", matches the
                                // whole-word pattern and sets NoShow, while "nobody" matches
                                // neither check and leaves the status unchanged.
                                appointment.StatusEnum = ScheduleItemStatusEnumeration.NoShow;
                                appda.Update(appointment);
                                resp += "Appointment with Id: " + appointment.Id.ToString() + " cancelled(noshow) through sms reply: " + replyText + "\n";
                            }
                        }

                        // The reply is stored as received whether it matched yes, no or neither,
                        // and also when the text between the tags is empty.
                        smsapp.ReplyReceived = true;
                        smsapp.ReplyContent = replyText;
                        smsapp.RemoteReplyId = GeneralUtils.Int(replyId);
                        smsDA.Update(smsapp);
                    }
                    else
                        resp += "No Reply for Appointment with Id: " + appointment.Id.ToString() + " \n";
                }
            }

            if (errorsOccurred)
                GlobalUtils.Errr("Exceptions occurred during SMS reply check!\nPlease check the log file for details.");

            // The callback runs once, after every record has been processed, and on this worker
            // thread.
            if (afterreply != null)
            {
                GlobalUtils.WriteLog("Calling SMS after reply fetch..");
                afterreply.Invoke();
            }

            GlobalUtils.WriteLog(resp);
        }

        private string GetSMSId(string response)
        {
            return GeneralUtils.GetStringBetween(response, "<smsid>", "</smsid>");
        }

        private string GetErrorMessage(string response)
        {
            return GeneralUtils.GetStringBetween(response, "<error_message>", "</error_message>");
        }

        /// <summary>
        /// Spaces become '+' both before and after the placeholders are filled in, so inserted
        /// values are covered too. For example, "Hi &lt;ClientFirstName&gt;" with the first name
        /// "Ann Marie" becomes "Hi+Ann+Marie". SendSMS turns every '+' back into a space before
        /// escaping the text.
        /// </summary>
        private string GetClientSpecificMessage(Studio.Entity.Appointment appointment)
        {
            string text = GlobalUtils.GetSettings().SMSSettings.Text;
            text = text.Replace(" ", "+");
            text = text.Replace("<SalonName>", GlobalUtils.GetSettings().SalonSettings.Name);
            text = text.Replace("<ClientTitle>", appointment.Client.Title);
            text = text.Replace("<ClientFirstName>", appointment.Client.FirstName);
            text = text.Replace("<ClientLastName>", appointment.Client.LastName);
            text = text.Replace("<AppointmentDate>", GeneralUtils.FormatDate(appointment.Date));
            text = text.Replace("<AppointmentTime>", GeneralUtils.FormatTime(appointment.AppointmentService.StartTime));
            text = text.Replace(" ", "+");
            return text;
        }

        /// <summary>
        /// The rules work on length. Fewer than 10 characters give null. Exactly 10 characters get
        /// the country code added in front. Eleven characters starting with '0' lose the '0' and
        /// get the country code. Any other number of 10 or more characters is returned unchanged.
        /// </summary>
        private string GetValidMobileNumber(Client client)
        {
            if (string.IsNullOrEmpty(client.MobilePhone))
                return null;

            if (client.MobilePhone.Length < 10)
                return null;

            if (client.MobilePhone.Length == 10)
                return GlobalUtils.GetSettings().SMSSettings.CountryCode + client.MobilePhone;

            if ((client.MobilePhone.Length == 11) && (client.MobilePhone[0] == '0'))
                return GlobalUtils.GetSettings().SMSSettings.CountryCode + client.MobilePhone.Substring(1); 

            return client.MobilePhone;
        }

        /// <summary>
        /// Sends a plain GET request. Non-success HTTP statuses and connection failures surface as
        /// a WebException from GetResponse, which the callers catch.
        /// </summary>
        public string GetHttpResponse(string url)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            return GetResponseContent(response);
        }

        /// <summary>
        /// Reads the body one character at a time until Read returns -1. Closing the reader also
        /// closes the response stream. A null response gives an empty string.
        /// </summary>
        public string GetResponseContent(HttpWebResponse response)
        {
            if (response == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            Stream stream = response.GetResponseStream();
            StreamReader sr = new StreamReader(stream);
            int letter = 0;

            do
            {
                letter = sr.Read();

                if (letter > -1)
                    sb.Append((char)letter);
            }
            while (letter > -1);

            sr.Close();
            return sb.ToString();
        }
    }
}
