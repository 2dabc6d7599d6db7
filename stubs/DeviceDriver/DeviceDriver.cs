// Stand-in for the simulator offset-interface client library (DeviceDriver; Windows IPC into the
// simulator, not available here). The simulator's offset area is a 64 KB block in this process
// (Memory); the simulator side counts as running while SimulatorRunning is set. As in the real
// library, reads and writes are queued and carried out together by the process call; a read's
// value is fetched afterwards by its token. Size codes 1 to 4 stand for 1, 2, 4 and 8 bytes.
using System;
using System.Collections.Generic;

public class DeviceDriver
{
	public const int ErrOk = 0, ErrOpen = 1, ErrNoSimulator = 2, ErrNotOpen = 9, ErrNoData = 10, ErrSize = 15;

	public static readonly byte[] Memory = new byte[0x10000];
	public static volatile bool SimulatorRunning;

	private bool open;
	private readonly List<Request> queue = new List<Request>();
	private readonly Dictionary<int, byte[]> results = new Dictionary<int, byte[]>();
	private int nextToken;

	private class Request
	{
		public int Token, Offset;
		public byte[] Data;
		public bool IsWrite;
	}

	// Initialisation: forgets any connection and queued request.
	public void btv()
	{
		open = false;
		queue.Clear();
		results.Clear();
	}

	// Open
	public bool fp(int simulator, ref int result)
	{
		if (open) { result = ErrOpen; return false; }
		if (!SimulatorRunning) { result = ErrNoSimulator; return false; }
		open = true;
		result = ErrOk;
		return true;
	}

	// Close
	public void w5()
	{
		btv();
	}

	// Read: queues a read of the given size code at an offset.
	public bool loB(int offset, int sizeCode, ref int token, ref int result)
	{
		int size = SizeOf(sizeCode);
		if (!Check(offset, size, ref result)) return false;
		token = ++nextToken;
		queue.Add(new Request { Token = token, Offset = offset, Data = new byte[size] });
		return true;
	}

	public bool nqA(int offset, byte value, ref int token, ref int result) { return Write(offset, new[] { value }, ref token, ref result); }
	public bool nqA(int offset, short value, ref int token, ref int result) { return Write(offset, BitConverter.GetBytes(value), ref token, ref result); }
	public bool nqA(int offset, int value, ref int token, ref int result) { return Write(offset, BitConverter.GetBytes(value), ref token, ref result); }
	public bool nqA(int offset, long value, ref int token, ref int result) { return Write(offset, BitConverter.GetBytes(value), ref token, ref result); }

	// Process: carries out the queued requests against the simulator's offset area.
	public bool Q2b(ref int result)
	{
		if (!open) { result = ErrNotOpen; return false; }
		if (!SimulatorRunning) { open = false; result = ErrNoSimulator; return false; }
		lock (Memory)
		{
			foreach (Request r in queue)
			{
				if (r.IsWrite)
					Array.Copy(r.Data, 0, Memory, r.Offset, r.Data.Length);
				else
				{
					Array.Copy(Memory, r.Offset, r.Data, 0, r.Data.Length);
					results[r.Token] = r.Data;
				}
			}
		}
		queue.Clear();
		result = ErrOk;
		return true;
	}

	// Get: the value of a processed read.
	public bool wP(ref int token, ref byte value) { byte[] d; if (!Take(token, 1, out d)) return false; value = d[0]; return true; }
	public bool wP(ref int token, ref short value) { byte[] d; if (!Take(token, 2, out d)) return false; value = BitConverter.ToInt16(d, 0); return true; }
	public bool wP(ref int token, ref int value) { byte[] d; if (!Take(token, 4, out d)) return false; value = BitConverter.ToInt32(d, 0); return true; }
	public bool wP(ref int token, ref long value) { byte[] d; if (!Take(token, 8, out d)) return false; value = BitConverter.ToInt64(d, 0); return true; }

	private bool Write(int offset, byte[] data, ref int token, ref int result)
	{
		if (!Check(offset, data.Length, ref result)) return false;
		token = ++nextToken;
		queue.Add(new Request { Token = token, Offset = offset, Data = data, IsWrite = true });
		return true;
	}

	private bool Check(int offset, int size, ref int result)
	{
		if (!open) { result = ErrNotOpen; return false; }
		if (size == 0 || offset < 0 || offset + size > Memory.Length) { result = ErrSize; return false; }
		result = ErrOk;
		return true;
	}

	private bool Take(int token, int size, out byte[] data)
	{
		if (!results.TryGetValue(token, out data) || data.Length != size) return false;
		results.Remove(token);
		return true;
	}

	private static int SizeOf(int sizeCode)
	{
		return sizeCode >= 1 && sizeCode <= 4 ? 1 << (sizeCode - 1) : 0;
	}
}
