/*
 * Checks that a salon supplier entity, attached as a SageSupplier's InternalObject, travels to a
 * Sage server running in its own process and comes back on the returned supplier. The server is
 * given the program's entity assemblies so it can handle that object. Every error or exception the
 * client reports is turned into a thrown exception, so a failure it only reports still fails the
 * test.
 */
using System;
using System.Collections;
using System.IO;
using Accounting.Sage.Client;
using Accounting.Sage.Client.Interfaces;
using Accounting.Sage.Entity;
using Accounting.Sage.Server;
using Garrorio.Studio.Entity;
using Xunit;

namespace Garrorio.Studio.Tests.Sage
{
    /// <summary>
    /// The end of day sends the salon's suppliers to the Sage server with each ProductSupplier in
    /// its SageSupplier's InternalObject, and matches the ones it gets back through it. The server
    /// runs from the program's folder, beside the entity assemblies (README).
    /// </summary>
    [Collection("Remoting")]
    public class SupplierRemotingTests : ISageInfo, IInteractBack
    {
        /// <summary>
        /// The company folder is created as the field is initialised, and the test method deletes
        /// it.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sage-" + Guid.NewGuid())).FullName;
        private string remoteUrl;

        [Fact]
        public void ASupplierEntityGoesToTheRemoteServerAndComesBack()
        {
            // Beyond what the plain remoting test copies, the server also gets
            // Garrorio.Studio.Entity.dll and RalriNix.dll so it can load the ProductSupplier type.
            using (ServerProcess server = new ServerProcess("Accounting.Sage.Server.exe",
                "<appSettings><add key=\"Channel\" value=\"tcp\"/><add key=\"Port\" value=\"" + ServerProcess.FreePort() + "\"/></appSettings>",
                "Accounting.Sage.Vb.Helper.dll", "Accounting.Sage.Entity.dll", "SageDataObject140.dll", "Draroria.Empire.Utility.dll", "Garrorio.Studio.Entity.dll", "RalriNix.dll"))
            {
                remoteUrl = server.Url;
                // The interaction target is set through the class, so it is pointed at this
                // instance before the manager is made.
                SageClientUtils.SetInteractBackInterface(this);
                ProductSupplier supplier = new ProductSupplier { Id = 7, Name = "Salon Goods" };
                IList returned = null;

                // One new supplier is sent, carrying the entity. The returned list must hold
                // exactly one supplier.
                Assert.True(new SageManagerLocal(this).SynchronizeSuppliers(new ArrayList { new SageSupplier { Name = supplier.Name, InternalObject = supplier } }, ref returned));
                // The returned supplier's InternalObject must equal the entity that was sent.
                Assert.Equal(supplier, ((SageSupplier)Assert.Single(returned)).InternalObject);
            }
            // The folder is removed only after the server has been stopped by the using block.
            Directory.Delete(folder, true);
        }

        #region ISageInfo and IInteractBack
        public SageAuthentication GetSageAuthentication() { return new SageAuthentication { CompanyPath = folder, UserName = "manager", Password = "" }; }
        public bool IsEnabled() { return true; }
        /// <summary>
        /// Every call is routed to the remote server.
        /// </summary>
        public bool IsServerRemote() { return true; }
        public string GetRemoteUrl() { return remoteUrl; }
        public string GetApplicationTitle() { return "Tests"; }
        public void Info(string Message) { }
        public void Warn(string Message) { }
        /// <summary>
        /// Errors are thrown rather than recorded, so any error the client raises ends the test as
        /// a failure.
        /// </summary>
        public void Errr(string Message) { throw new Exception(Message); }
        public void Errr(string Message, string HelpText) { throw new Exception(Message + "|" + HelpText); }
        public void Info(string Message, string HelpText) { }
        public void Warn(string Message, string HelpText) { }
        public bool Confirm(string Message) { return true; }
        public bool Confirm(string Message, string HelpText) { return true; }
        /// <summary>
        /// Exceptions handed to the client's handler are rethrown for the same reason.
        /// </summary>
        public void HandleException(Exception ex) { throw ex; }
        public void HandleException(string friendlyMessage, Exception ex) { throw new Exception(friendlyMessage, ex); }
        #endregion
    }
}
