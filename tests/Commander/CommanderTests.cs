/*
 * Copies the Commander executable and its utility DLL into a new temp folder next to a Database
 * subfolder holding an .mdb file with unique content. It then runs the executable under mono with
 * that folder as working directory. The run must exit with 0 and leave the same content in the
 * CommonApplicationData "Garrorio" folder. Any copy already there is read first and written back
 * afterwards, and the temp folder is deleted either way.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Garrorio.Studio.Tests.Commander
{
    public class CommanderTests
    {
        [Fact]
        public void CommanderCopiesTheDatabaseIntoTheCommonDataFolderReplacingAnOlderCopy()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Garrorio.Studio.Commander.exe");
            string folder = Path.Combine(Path.GetTempPath(), "commander-" + Guid.NewGuid());
            Directory.CreateDirectory(Path.Combine(folder, "Database"));
            File.Copy(exe, Path.Combine(folder, Path.GetFileName(exe)));
            File.Copy(Path.Combine(Path.GetDirectoryName(exe), "Draroria.Empire.Utility.dll"), Path.Combine(folder, "Draroria.Empire.Utility.dll"));
            // The content is unique to this run, so an older copy left at the target cannot
            // satisfy the check.
            string content = "db " + Guid.NewGuid();
            File.WriteAllText(Path.Combine(folder, "Database", "Garrorio.Supercut.mdb"), content);

            string target = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Garrorio", "Garrorio.Supercut.mdb");
            byte[] saved = File.Exists(target) ? File.ReadAllBytes(target) : null;
            try
            {
                ProcessStartInfo start = new ProcessStartInfo("mono", Path.GetFileName(exe)) { WorkingDirectory = folder, UseShellExecute = false };
                // MONO_IOMAP=all makes Mono resolve paths case-insensitively and accept backslash
                // separators.
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                Process process = Process.Start(start);
                process.WaitForExit();

                Assert.Equal(0, process.ExitCode);
                Assert.Equal(content, File.ReadAllText(target));
            }
            finally
            {
                if (saved != null) File.WriteAllBytes(target, saved);
                Directory.Delete(folder, true);
            }
        }
    }
}
