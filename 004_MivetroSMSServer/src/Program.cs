using System;
using System.IO;
using System.Threading;

namespace Mivetro.SMS.Server
{
    /// <summary>
    /// Console start of the SMS server: starts the service (Channel and Port from the config file),
    /// prints the URL it logged and runs until Ctrl+C.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            SMSServerUtils sutils = new SMSServerUtils(new SMSManager());
            sutils.StartService();
            foreach (string line in File.ReadAllLines(sutils.GetLogFilename()))
                if (line.StartsWith("Url: ")) Console.WriteLine(line);

            ManualResetEvent stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                stopped.Set();
            };
            stopped.WaitOne();
            sutils.StopService();
        }
    }
}
