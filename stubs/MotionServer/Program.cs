// Starts the stand-in motion platform server (see PlatformServer.cs) on 127.0.0.1:
// MotionServer.exe [controlPort [loggingPort]], by default the client's ports 50000 and 50020.
using System;
using System.Threading;

namespace MotionServer
{
	static class Program
	{
		static void Main(string[] args)
		{
			var server = new PlatformServer(
				args.Length > 0 ? int.Parse(args[0]) : MotionControlClient.MotionControlClient.DEFAULT_CONTROL_PORT,
				args.Length > 1 ? int.Parse(args[1]) : MotionControlClient.MotionControlClient.DEFAULT_LOGGING_PORT);
			server.Start();
			Console.WriteLine("Motion server on 127.0.0.1, control port {0}, logging port {1}", server.ControlPort, server.LoggingPort);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
