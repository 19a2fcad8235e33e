/*
 * Provides the SMS server's logging, configuration and remoting start-up. The log path comes from
 * the caller's execution folder, and the logger is created lazily on first write. Channel type and
 * port come from app settings and feed StartService, which publishes SMSManager and keeps the
 * returned channel so that StopService can unregister it.
 */
using System;
using System.Linq;
using Mivetro.SMS.Server.Interfaces;
using System.IO;
using Draroria.Empire.Utility.Logging;
using System.Runtime.Remoting.Channels;
using Draroria.Empire.Utility;
using Mivetro.SMS.Server.Entity;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;

namespace Mivetro.SMS.Server
{
    public class SMSServerUtils
    {
        #region Private Members
		
        IChannel channel;
        ICallerInfo callerinfo;
        TextFileLogger logger;

        #endregion

        #region Constructor
		
        public SMSServerUtils(ICallerInfo callerinfo)
        {
            // This must be assigned before the log line below, because writing the log resolves
            // the file name through callerinfo.
            this.callerinfo = callerinfo;
            WriteLog("SMS Server started from base: " + callerinfo.GetExecutionFolder());
        }

        #endregion

        #region File Log

		private void DeleteLog()
		{
			if (File.Exists(GetLogFilename()))
				File.Delete(GetLogFilename());
		}
		
        public void WriteLog(string message)
        {
            GetLogger().Write(message);
        }

        private TextFileLogger GetLogger()
        {
            if (logger == null)
            {
                // The first write from each instance deletes any existing log file, so the log
                // starts empty for that instance.
                DeleteLog();
                logger = new TextFileLogger(GetLogFilename());
            }

            return logger;
        }

        internal string GetLogFilename()
        {
           return callerinfo.GetExecutionFolder() + "\\SMSServer.log";
        }

        #endregion

        #region Configuration		
		
       public RemotingChannelTypeEnum GetChannelType()
        {
            string channelType = GeneralUtils.GetAppSettingAsString("Channel", "tcp");

            // The comparison ignores case: "TCP" gives Tcp, "ipc" gives Ipc, and any other value,
            // such as "http" or a typo, gives Http.
            if (channelType.ToLower().Equals("tcp")) 
				return RemotingChannelTypeEnum.Tcp;

            if (channelType.ToLower().Equals("ipc"))
                return RemotingChannelTypeEnum.Ipc;
            else
                return RemotingChannelTypeEnum.Http;
        }

        public int GetPort()
        {
            return GeneralUtils.GetAppSettingAsInteger("Port", 202);
        }

        #endregion

        #region Service

        public void StartService()
        {
            try
            {
				string objectUri = "";
				object objectInstance = null;

				if (GeneralUtils.StartRemotingServer(
					GetChannelType(), 
					GetPort(), 
					SMSServerConstants.ServerUri, 
					typeof(SMSManager), 
					out objectUri,
					out objectInstance)) 
				{				
					// Stored so that StopService can unregister this same channel; StopService
					// depends on a successful start.
					channel = (IChannel)objectInstance;
					WriteLog(@"Service started successfully! Type: " + typeof(SMSManager).Name + " exposed for incoming connections..." 
						+ Environment.NewLine 
						+ "Url: " + objectUri);
				}
            }
            catch (Exception ex)
            {
				// Start-up failures are only logged, not rethrown.
				WriteLog(ex.ToString());
            }
        }

        public void StopService()
        {
            ChannelServices.UnregisterChannel(channel);
            WriteLog("Service stopped.");            
        }

        #endregion
    }
}
