// A stand-in for Clickatell's HTTP API and the salon's SMS web gateway: its console start.
using System;
using System.Threading;

namespace SmsGateway
{
	public static class Program
	{
		/// <summary>
		/// Usage: SmsGateway.exe [port] (8090 when not given); runs until Ctrl+C.
		/// </summary>
		public static void Main(string[] args)
		{
			Gateway gateway = new Gateway(args.Length > 0 ? int.Parse(args[0]) : 8090);
			gateway.Start();
			Console.WriteLine("SMS gateway listening on http://127.0.0.1:" + gateway.Port + "/");
			ManualResetEvent stopped = new ManualResetEvent(false);
			Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
			{
				e.Cancel = true;
				stopped.Set();
			};
			stopped.WaitOne();
			gateway.Stop();
		}
	}
}
