/*
 * Copies the Garrorio.Supercut.mdb database from the Database folder beside the executable into a
 * Garrorio folder under machine-wide application data, replacing any earlier copy. After copying,
 * every account named in the file's access rules is granted Full Control. The Garrorio folder gets
 * the same treatment only on the run that creates it. Nothing happens if the source database is
 * absent.
 */
using System;
using System.IO;
using Draroria.Empire.Utility;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Garrorio.Studio.Commander
{
    class Program
    {
        static void Main(string[] args)
        {
            SetMdbReadOnlyFalse();
        }

        public static void SetMdbReadOnlyFalse()
        {
            string sourcePathDb = GeneralUtils.GetExecutionFolder()
                       + "\\Database\\Garrorio.Supercut.mdb";

            if (File.Exists(sourcePathDb))
            {
                String destinationheaderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Garrorio";

                // An existing folder keeps its current access rules; only a folder created on this
                // run is widened.
                if (!Directory.Exists(destinationheaderPath))
                {
                    Directory.CreateDirectory(destinationheaderPath);
                    UpdateAccountRights(destinationheaderPath);
                }

                destinationheaderPath = destinationheaderPath + "\\Garrorio.Supercut.mdb";

                // File.Copy without the overwrite flag throws when the destination exists, so the
                // old copy is removed first.
                if (File.Exists(destinationheaderPath))
                    File.Delete(destinationheaderPath);
                File.Copy(sourcePathDb, destinationheaderPath);

                UpdateAccountRights(destinationheaderPath);

            }

        }

        private static void UpdateAccountRights(string folderPath)
        {
            FileSecurity FolderSecurity;
            try { FolderSecurity = File.GetAccessControl(folderPath); }
            catch (PlatformNotSupportedException) { return; } // no access rules outside Windows

            // Both explicit and inherited rules are read, with identities resolved to account
            // names.
            AuthorizationRuleCollection users = FolderSecurity.GetAccessRules(true, true, typeof(NTAccount));

            foreach (FileSystemAccessRule rule in users)
            {
                string accountName = rule.IdentityReference.Value;

                // Only the exact rights value is compared, so any other value, on an Allow or a
                // Deny rule, leads to an added Full Control Allow rule for that account.
                if (rule.FileSystemRights != FileSystemRights.FullControl)
                    ProvideFullRights(folderPath, accountName);
            }
        }

        private static void ProvideFullRights(string folderPath, string accountName)
        {
            if (folderPath.Length == 0 || accountName.Length == 0) return;

            // The rules are read again on each call, so rules added by earlier calls are kept when
            // this one is saved.
            FileSecurity FolderSecurity = File.GetAccessControl(folderPath);

            FolderSecurity.AddAccessRule(
                    new FileSystemAccessRule(accountName, FileSystemRights.FullControl,
                                             AccessControlType.Allow));
            // Modify the directory to hold the updated rights. 
            File.SetAccessControl(folderPath, FolderSecurity);
        }

    }
}
