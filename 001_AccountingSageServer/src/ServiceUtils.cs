using System;
using System.Runtime.Remoting.Channels;

using Draroria.Empire.Utility;
using Draroria.Empire.Utility.Logging;

namespace Accounting.Sage.Server{
    /// <summary>
    /// Helper utilities for system service
    /// </summary>
    public static class ServiceUtils{
        #region Fields

        private static IChannel channel;
        private static TextFileLogger logger;
        #endregion

        /// <summary>
        /// Runs before the first use of any member, so each process starts with a fresh default log
        /// file.
        /// </summary>
        static ServiceUtils(){
            DeleteLog();
            WriteLog("Application started from base: "+GeneralUtils.GetExecutionFolder());
        }

        /// <summary>
        /// Method returns the type of channel that will be used to expose service for incoming connections.
        /// </summary>
        /// <returns>The type and a valid implementation of incoming sockets/channel_types.</returns>
        public static RemotingChannelTypeEnum GetChannelType(){
            // The match is case-insensitive, and any value other than tcp or ipc falls through to
            // Http.
            string channelType=GeneralUtils.GetAppSettingAsString("Channel","tcp");
            if(channelType.ToLower().Equals("tcp")) return RemotingChannelTypeEnum.Tcp;
            if(channelType.ToLower().Equals("ipc")) return RemotingChannelTypeEnum.Ipc;

            return RemotingChannelTypeEnum.Http;
        }

        /// <summary>
        /// Gets the port number to which the server will listen for incomming call.
        /// </summary>
        /// <returns>Integer value for valid port number</returns>
        public static int GetPort(){
            // Port 111 is used when no Port setting exists.
            return GeneralUtils.Int(GeneralUtils.GetAppSettingAsString("Port","111"));
        }

        /// <summary>
        /// Method starts a service and exposes it for incoming connections. The connection is based on a port number and tcp sockets.
        /// </summary>
        public static void StartService(){
            try{
                string url=string.Empty;
                object channel=null;
                // A false return logs nothing and leaves channel null. Exceptions are logged and
                // not rethrown.
                if(GeneralUtils.StartRemotingServer(GetChannelType(),GetPort(),"Sage",typeof(Server.Classes.SageManager),out url,out channel)){
                    ServiceUtils.channel=(IChannel)channel;
                    WriteLog("Service started successfully! Type: SageManager exposed for incoming connections..."+Environment.NewLine+"Url: "+url);
                }
            }catch(Exception ex){
                WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Method stops the service by deregistering the listeners it exposed,thus freeing the port previosly in use.
        /// </summary>
        public static void StopService(){
            // The channel is still null here if StartService did not succeed.
            ChannelServices.UnregisterChannel(channel);
            WriteLog("Service stopped.");
        }

        private static void DeleteLog(){
            string file=GetLogFilePath();
            // Only the default path is deleted; a custom LogFile is appended to across runs.
            if(System.IO.File.Exists(file)) System.IO.File.Delete(file);
        }

        /// <summary>
        /// Method writes a message to the log file.
        /// </summary>
        /// <param name="message">The formatted string representing the message.</param>
        public static void WriteLog(string message){
            // The logger is created once, on the first write, and reused afterwards.
            if(logger==null){
                string file=GetLogFilePath();
                // The lowered value is used only for the comparison; the path is read again to
                // keep its original casing.
                string custom=GeneralUtils.GetAppSettingAsString("LogFile","default").ToLower();
                if(!custom.Equals("default")) file=GeneralUtils.GetAppSettingAsString("LogFile","default");
                logger=new TextFileLogger(file);
            }
            logger.Write(message);
        }

        internal static string GetLogFilePath(){
            return GeneralUtils.GetExecutionFolder()+"\\Accounting.Sage.Server.log";
        }

    }
}
