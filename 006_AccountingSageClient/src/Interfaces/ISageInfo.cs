using Accounting.Sage.Server;

namespace Accounting.Sage.Client.Interfaces
{
    /// <summary>
    /// <para> ISageInfo : Houses Methods for talking to the Sage Client. </para>
    /// </summary>
    public interface ISageInfo
    {
        /// <summary>
        /// GetSageAuthentication : Gets the SageAuthentication..
        /// </summary>
        SageAuthentication GetSageAuthentication();
        /// <summary>
        /// IsEnabled : Whether the Sage Client is ENABLED.
        /// </summary>
        bool IsEnabled();
        /// <summary>
        /// IsRemote : Whether the Sage Server is Remote.
        /// </summary>
        bool IsServerRemote();
        /// <summary>
        /// GetRemoteUrl : Gets the URL of the Sage Server.
        /// </summary>
        string GetRemoteUrl();
    }
}
