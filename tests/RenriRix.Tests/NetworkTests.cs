extern alias renririx;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.IO;
using Xunit;
using Net = renririx::NetworkHelper;

public class NetworkTests
{
	static int FreePort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	static byte[] SendAndWait(int port, byte[] data, Net.FrameMode mode)
	{
		byte[] reply = null;
		var done = new ManualResetEvent(false);
		Net.ConnectAndSend("127.0.0.1", port, data, r => { reply = r; done.Set(); }, mode);
		Assert.True(done.WaitOne(5000), "no callback");
		return reply;
	}

	// A framed request is answered through the program's own listener, in both framings that mark
	// an end (2 = delimited, 1 = handshake with its hash and end marker).
	[Theory]
	[InlineData(2)]
	[InlineData(1)]
	public void FramedRequestIsAnswered(int frameMode)
	{
		var mode = (Net.FrameMode)frameMode;
		string received = null;
		TcpListener listener = Net.StartListener(0, (client, data) =>
		{
			received = data == null ? null : Encoding.ASCII.GetString(data);
			Net.WriteWithFraming(client, Encoding.ASCII.GetBytes("pong:" + received), mode);
		}, mode);
		try
		{
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			byte[] reply = SendAndWait(port, Encoding.ASCII.GetBytes("ping"), mode);
			Assert.Equal("ping", received);
			Assert.Equal("pong:ping", Encoding.ASCII.GetString(reply));
		}
		finally { listener.Stop(); }
	}

	// Unframed (the status page's HTTP mode): the request ends when the client closes its side.
	[Fact]
	public void UnframedRequestEndsWhenTheClientStopsSending()
	{
		TcpListener listener = Net.StartListener(0, (client, data) =>
			Net.WriteWithFraming(client, Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\n\r\n" + Encoding.ASCII.GetString(data).Length)));
		try
		{
			using (var c = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port))
			{
				c.ReceiveTimeout = 3000;
				byte[] req = Encoding.ASCII.GetBytes("GET / HTTP/1.0\r\n\r\n");
				c.GetStream().Write(req, 0, req.Length);
				c.Client.Shutdown(SocketShutdown.Send);
				var reply = new StreamReader(c.GetStream()).ReadLine();
				Assert.Equal("HTTP/1.1 200 OK", reply);
			}
		}
		finally { listener.Stop(); }
	}

	[Fact]
	public void TamperedHandshakeFrameIsRefused()
	{
		var server = new TcpListener(IPAddress.Loopback, 0);
		server.Start();
		try
		{
			int port = ((IPEndPoint)server.LocalEndpoint).Port;
			var t = new Thread(() =>
			{
				using (TcpClient c = server.AcceptTcpClient())
				{
					c.GetStream().Read(new byte[256], 0, 256);
					// a valid frame, then one byte of its body changed
					var s = new System.IO.MemoryStream();
					byte[] body = Encoding.ASCII.GetBytes("answer");
					byte[] hash = new System.Security.Cryptography.SHA1CryptoServiceProvider().ComputeHash(body);
					body[0] = (byte)'X';
					s.Write(body, 0, body.Length);
					s.Write(hash, 0, hash.Length);
					byte[] marker = Encoding.UTF8.GetBytes(Translation.FullNameOf.cSd);
					s.Write(marker, 0, marker.Length);
					c.GetStream().Write(s.ToArray(), 0, (int)s.Length);
					Thread.Sleep(200);
				}
			});
			t.Start();
			Assert.Null(SendAndWait(port, Encoding.ASCII.GetBytes("q"), Net.FrameMode.Handshake));
			t.Join();
		}
		finally { server.Stop(); }
	}

	[Fact]
	public void NoListenerGivesNoReply()
	{
		Assert.Null(SendAndWait(FreePort(), new byte[] { 1 }, Net.FrameMode.Delimited));
	}

	// The feedback upload: fields and a file go out as multipart form data, the reply reaches the
	// callback and the uploaded file is removed afterwards.
	[Fact]
	public void UploadIsPostedAndAnswered()
	{
		int port = FreePort();
		var http = new HttpListener();
		http.Prefixes.Add("http://127.0.0.1:" + port + "/");
		http.Start();
		string file = Path.GetTempFileName();
		File.WriteAllText(file, "log line");
		try
		{
			string body = null;
			http.BeginGetContext(ar =>
			{
				HttpListenerContext ctx = http.EndGetContext(ar);
				body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
				byte[] ok = Encoding.UTF8.GetBytes("received");
				ctx.Response.OutputStream.Write(ok, 0, ok.Length);
				ctx.Response.Close();
			}, null);
			string reply = null;
			var done = new ManualResetEvent(false);
			var fields = new System.Collections.Specialized.NameValueCollection { { "subject", "hello" } };
			var files = new System.Collections.Generic.List<FileUploader.UploadFile> { new FileUploader.UploadFile { FieldName = "logs", FilePath = file } };
			FileUploader.Upload("http://127.0.0.1:" + port + "/feedback", files, fields, r => { reply = r; done.Set(); });
			Assert.True(done.WaitOne(5000));
			Assert.Equal("received", reply);
			Assert.Contains("name=\"subject\"\r\n\r\nhello\r\n", body);
			Assert.Contains("log line", body);
			for (int i = 0; i < 100 && File.Exists(file); i++)
				Thread.Sleep(20);
			Assert.False(File.Exists(file));
		}
		finally { http.Close(); File.Delete(file); }
	}

	// Offsets written through the connector reach the simulator's offset area and read back by size.
	[Fact]
	public void OffsetsAreWrittenAndReadThroughTheDriver()
	{
		DeviceConnector dc = DeviceConnector.Instance;
		DeviceDriver.SimulatorRunning = false;
		dc.Start();
		Assert.Equal(0, dc.GetInt(0x0330));
		DeviceDriver.SimulatorRunning = true;
		try
		{
			dc.Start();
			dc.Write(0x0330, 16212);
			dc.Write(0x0570, 123456789012L);
			dc.Write(0x0264, (short)-3);
			Assert.Equal(16212, BitConverter.ToInt32(DeviceDriver.Memory, 0x0330));
			Assert.Equal(16212, dc.GetInt(0x0330));
			Assert.Equal(123456789012L, dc.GetLong(0x0570));
			Assert.Equal(-3, dc.GetShort(0x0264));
			Assert.Equal(0x54, dc.GetByte(0x0330));
		}
		finally
		{
			dc.Stop();
			DeviceDriver.SimulatorRunning = false;
		}
	}
}
