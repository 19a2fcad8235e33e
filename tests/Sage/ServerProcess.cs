/*
 * Starts a server executable under Mono from a private temp folder, with the config file the
 * caller supplies. It waits up to 30 seconds for the server to print its first line, which must
 * begin with "Url: ", and exposes the rest of that line as Url. Dispose kills the process and
 * removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace Garrorio.Studio.Tests.Sage
{
    /// <summary>
    /// Runs a server exe (its Main) from a copy in a temp folder, with the config file the test gives;
    /// Url is the "Url: " line it prints once it listens.
    /// </summary>
    public sealed class ServerProcess : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Each instance copies into its own GUID-named folder, so servers started by different
        /// tests never share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "server-" + Guid.NewGuid());
        public readonly string Url;

        public ServerProcess(string exe, string config, params string[] dlls)
        {
            Directory.CreateDirectory(folder);
            // Each dependency is copied from the test output folder so the exe resolves it beside
            // itself.
            foreach (string file in dlls)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe), Path.Combine(folder, exe));
            // The config is named after the exe, and the caller's XML sits inside a bare
            // configuration element.
            File.WriteAllText(Path.Combine(folder, exe + ".config"), "<configuration>" + config + "</configuration>");
            ProcessStartInfo start = new ProcessStartInfo("mono", exe) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
            // With MONO_IOMAP set to all, Mono ignores differences in path case and separators
            // when the server opens files.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(start);
            // Only the first output line is read, and the constructor blocks until it arrives or
            // the 30-second wait fails the assertion.
            Task<string> line = process.StandardOutput.ReadLineAsync();
            Assert.True(line.Wait(30000), exe + " did not start");
            Url = line.Result.Substring("Url: ".Length);
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the OS choose an unused port. The listener is stopped so the
            // server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // The process is waited on after the kill so it has exited before its folder is
            // deleted.
            process.Kill();
            process.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
