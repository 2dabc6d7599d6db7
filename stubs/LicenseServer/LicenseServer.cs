// Stand-in for the program's licence server, which also tells the client the latest program
// version (the update check compares it with its own). It answers on loopback in the client's
// "checksum#command#fields" form and refuses every request: no key is ever licensed, activated,
// confirmed or handed a download.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

public sealed class LicenseServer : IDisposable
{
	private readonly HttpListener listener = new HttpListener();
	private readonly string latestVersion;

	/// <summary>prefix such as http://127.0.0.1:18075/ ; latestVersion is reported to every licence request.</summary>
	public LicenseServer(string prefix, string latestVersion)
	{
		this.latestVersion = latestVersion;
		listener.Prefixes.Add(prefix);
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public int Requests { get; private set; }

	public static void Main(string[] args)
	{
		string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18075/";
		string version = args.Length > 1 ? args[1] : "1.0.0";
		using (new LicenseServer(prefix, version))
		{
			Console.WriteLine("Licence server stand-in on {0}, latest version {1}; refuses every licence.", prefix, version);
			Thread.Sleep(Timeout.Infinite);
		}
	}

	private void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
			Requests++;
			byte[] reply = Encoding.UTF8.GetBytes(Answer(request));
			context.Response.ContentLength64 = reply.Length;
			context.Response.OutputStream.Write(reply, 0, reply.Length);
			context.Response.Close();
		}
	}

	/// <summary>
	/// Each command's reply is signed with the modulus the client checks it with.
	/// </summary>
	private string Answer(string request)
	{
		string[] parts = request.Split('#');
		string command = parts.Length > 1 ? parts[1] : string.Empty;
		switch (command)
		{
			case "license":
				return Sign("license#UNLICENSED-KEY###0#0#" + latestVersion + "###", 1000000000);
			case "info":
				return Sign("info#INVALID", 1000000000);
			case "ecuser":
			case "bin":
				return Sign(command + "#invalid", 1800156380);
			case "dlg":
				return Sign("dlg#invalid", 1546663326);
			default:
				return Sign(command + "#ERROR", 1000000000);
		}
	}

	private static string Sign(string message, int modulus)
	{
		return Checksum(message, modulus) + "#" + message;
	}

	/// <summary>
	/// One-at-a-time hash of the UTF-8 bytes, reduced to the modulus and scaled up to its width.
	/// </summary>
	private static int Checksum(string value, int modulus)
	{
		uint hash = 0u;
		foreach (byte b in Encoding.UTF8.GetBytes(value))
		{
			hash += b;
			hash += hash << 10;
			hash ^= hash >> 6;
		}
		hash += hash << 3;
		hash ^= hash >> 11;
		hash += hash << 15;
		int result = (int)((ulong)hash % (ulong)modulus);
		int factor = result == 0 ? 0 : modulus / result;
		if (factor > 1)
		{
			result *= factor;
		}
		return result == modulus ? result - 1 : result;
	}

	public void Dispose()
	{
		listener.Close();
	}
}
