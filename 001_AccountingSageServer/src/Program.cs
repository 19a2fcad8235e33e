using System;
using System.IO;
using System.Threading;

using Draroria.Empire.Utility;

namespace Accounting.Sage.Server{
    /// <summary>
    /// Console start of the Sage server: starts the service (Channel and Port from the config file), prints the URL it logged and runs until Ctrl+C.
    /// </summary>
    public static class Program{
        public static void Main(){
            ServiceUtils.StartService();
            string log=GeneralUtils.GetAppSettingAsString("LogFile","default");
            if(log.ToLower().Equals("default")) log=ServiceUtils.GetLogFilePath();
            foreach(string line in File.ReadAllLines(log)) if(line.StartsWith("Url: ")) Console.WriteLine(line);
            ManualResetEvent stopped=new ManualResetEvent(false);
            Console.CancelKeyPress+=delegate(object sender,ConsoleCancelEventArgs e){
                e.Cancel=true;
                stopped.Set();
            };
            stopped.WaitOne();
            ServiceUtils.StopService();
        }
    }
}
