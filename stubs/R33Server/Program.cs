// Starts the replacement of the app's own server and of the third-party URLs (see R33Server.cs):
//   dotnet run --project stubs/R33Server -- <data folder> <port>
// It serves until Ctrl+C.
using System;
using System.Threading;

namespace R33Server
{
	static class Program
	{
		static void Main(string[] args)
		{
			var server = new R33Server(args[0]).Start(int.Parse(args[1]));
			Console.WriteLine("R33Server: serving " + args[0] + " on http://127.0.0.1:" + args[1]);
			var stop = new ManualResetEventSlim();
			Console.CancelKeyPress += (sender, e) =>
			{
				e.Cancel = true;
				stop.Set();
			};
			stop.Wait();
			server.Stop();
		}
	}
}
