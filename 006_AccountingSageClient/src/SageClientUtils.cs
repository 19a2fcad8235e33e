/*
 * Routes calls to the accounting server's ISageManager operations, through a .NET Remoting proxy
 * or a local SageManager instance, as the ISageInfo given to the constructor decides. Callers
 * build a request with GetSageRequest, which attaches the authentication, then pass an
 * ISageManager method name to InvokeMethod, which finds that method by reflection and calls it.
 * Errors are reported through a process-wide IInteractBack, which must be set with
 * SetInteractBackInterface first, or reporting throws instead.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Http;
using System.Reflection;

using Draroria.Empire.Utility;
using Accounting.Sage.Entity;
using Accounting.Sage.Server;
using Accounting.Sage.Server.Interfaces;
using Accounting.Sage.Server.Classes;
using Accounting.Sage.Client.Interfaces;
using IInteractBack = Accounting.Sage.Client.Interfaces.IInteractBack;

namespace Accounting.Sage.Client
{
    /// <summary>
    /// <para> SageUtils : Houses methods for interaction with Remoting Server. </para>   
    /// </summary>
    public class SageClientUtils
    {
        #region Members
        #region Static
        /// <summary>
        /// Static, so one handler serves every SageClientUtils instance in the process; setting it
        /// again replaces it for all.
        /// </summary>
        private static IInteractBack InteractBackInterface;
        #endregion
        #region Local
        private ISageInfo SageInfo;
        #endregion
        #endregion
        #region Methods
        #region Static
        /// <summary>
        /// <para> SetInteractBackInterface : Sets the Interactive Feedback Interface. </para>
        /// </summary>
        public static void SetInteractBackInterface(IInteractBack intf)
        {
            InteractBackInterface = intf;
        }
        /// <summary>
        /// <para> GetInteractBackInterface : Gets IInteractBack. </para>
        /// </summary>
        public static IInteractBack GetInteractBackInterface()
        {
            if (InteractBackInterface == null) throw new ApplicationException("IInteractBack not assigned!");
            return InteractBackInterface;
        }
        #endregion
        #region Constructors
        public SageClientUtils(ISageInfo SageInfo)
        {
            this.SageInfo = SageInfo;
        }
        #endregion
        #region Remoting
        /// <summary>
        /// <para> InvokeMethod : Invokes the Server Remotely for the corresponding request and gets the response. </para>
        /// <para> Server is reached thru IP. </para>
        /// </summary>
        public SageResponse InvokeMethod(string methodName, SageRequest request)
        {
            // Read once so that the release step at the end unregisters only when a channel was
            // registered here.
            bool IsRemote = SageInfo.IsServerRemote();
            ISageManager manager=null;
            MethodInfo mInfo = null;
            SageResponse response = new SageResponse();
            IChannel channell = null;
            if (IsRemote)
            {
                // Get Channel..
                channell =GetChannel();
                // Clear Previously Registered Chennls if any..
                foreach (IChannel chnl in ChannelServices.RegisteredChannels) ChannelServices.UnregisterChannel(chnl);
                // The loop above removes every channel registered in the process, including ones
                // registered elsewhere, so this is the only channel when the proxy is created.
                ChannelServices.RegisterChannel(channell, false);
                // Get Remote Instance..
                try
                {
                    // Activator.GetObject only builds a proxy without contacting the server, so an
                    // unreachable server normally shows up at the Invoke call below. The early
                    // return in the catch skips the release step at the end.
                    manager = (ISageManager)Activator.GetObject(typeof(Server.Interfaces.ISageManager), SageInfo.GetRemoteUrl());
                }
                catch (Exception ex)
                {
                    response.Result = false;
                    response.ErrorMessage = ex.ToString();
                    return response;
                }
            }
            // Local..
            else
            {
                // Get Local Instance..
                manager = new Accounting.Sage.Server.Classes.SageManager();
            }
            // Get Generic Message...
            if (manager != null)
            {
                // Looked up on the interface, not the concrete class, so only ISageManager methods
                // can be named; an unknown name gives null and the response created at the start
                // is returned.
                mInfo = typeof(Accounting.Sage.Server.Interfaces.ISageManager).GetMethod(methodName);
                if (mInfo != null)
                {
                    object obj = null;
                    try
                    {
                        // The request is the single argument, so the target method must take
                        // exactly one parameter of a compatible type.
                        obj = mInfo.Invoke(manager, new object[] { request });
                    }
                    catch (Exception ex)
                    {
                        string err = "Invalid Accounting Operation!";
                        // Reflection wraps the server's exception in a TargetInvocationException,
                        // so the useful text is in InnerException. Both sides are lower-cased to
                        // match case-insensitively; a connect or logon failure gets a hint, any
                        // other inner exception has its text appended.
                        if (ex.InnerException != null && ex.InnerException.ToString().ToLower().Contains(("Connect or logon failed").ToLower())) err += "\n\nProbably the Remoting Accounting Server is not working or user name already in use!";
                        else if (ex.InnerException != null) err += "\n\n" + ex.InnerException.ToString();
                        GetInteractBackInterface().HandleException(err, ex);
                    }
                    // After a failed call obj stays null, so the response from the start is
                    // returned; a result of another type is ignored the same way.
                    if (obj != null && obj is SageResponse)
                    {
                        response = obj as SageResponse;
                        // A false result with no message is returned without any prompt.
                        if (!response.Result && response.ErrorMessage != null)
                            GetInteractBackInterface().Errr("Invalid Accounting Operation!", response.ErrorMessage);
                    }
                }
            }
            // For Safety..
            if (response == null) response = GetFalseSageResponse();
            // Release Channel...
            try
            {
                // Any failure while unregistering is ignored, so it never replaces the response
                // already obtained.
                if (IsRemote) ChannelServices.UnregisterChannel(channell);
            }
            catch (Exception ex)
            {
            }
            return response;
        }
        /// <summary>
        /// <para> GetChannel : Getting the IChannel Type from the URL String (Whether Http, Tcp or Ipc). </para>
        /// </summary>
        private IChannel GetChannel()
        {
            RemotingChannelTypeEnum channelType = RemotingChannelTypeEnum.Http;
            int i = SageInfo.GetRemoteUrl().IndexOf(":");
            if (i > -1)
            {
                string str = SageInfo.GetRemoteUrl().Substring(0, i);
                if (str.ToLower().Equals("tcp")) channelType = RemotingChannelTypeEnum.Tcp;
                else if (str.ToLower().Equals("ipc")) channelType = RemotingChannelTypeEnum.Ipc;
            }
            switch (channelType)
            {
                case RemotingChannelTypeEnum.Http:
                    BinaryClientFormatterSinkProvider p;
                    p = new BinaryClientFormatterSinkProvider();
                    // Uses a binary formatter sink, so messages travel as binary over HTTP; the
                    // channel is named HttpName.
                    return new HttpClientChannel("HttpName", p);
                case RemotingChannelTypeEnum.Ipc:
                    return new IpcClientChannel();
                case RemotingChannelTypeEnum.Tcp:
                    return new TcpClientChannel();
                default:
                    return new HttpChannel();
            }
        }
        #endregion
        #region Common
        /// <summary>
        /// <para> GetSageRequest : Gets SageRequest. </para>
        /// </summary>
        public SageRequest GetSageRequest()
        {
            SageRequest request = new SageRequest();
            request.Authentication = SageInfo.GetSageAuthentication();
            return request;
        }
        /// <summary>
        /// <para> GetFalseSageResponse : Gets a False Sage Response. </para>
        /// </summary>
        private SageResponse GetFalseSageResponse()
        {
            SageResponse response = new SageResponse();
            response.Result = false;
            return response;
        }
        #endregion
        #endregion
    }
}
