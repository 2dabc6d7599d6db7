/*
 * Keeps one lazily created connection to a StorageBackend and reads or writes integer variables of
 * 1, 2, 4 or 8 bytes by id. Start initialises the backend with jnB and then connects. A failed
 * connect arms a WinForms timer that retries every 10 seconds until ErD succeeds or Stop disables
 * it. A read calls UNB, then FlushBuffer, then arx to fetch the value; a write calls L9b, then
 * FlushBuffer. Failures are logged rather than thrown, and resultCode carries the latest return
 * code into those log lines.
 */
using NLog;
using System.Windows.Forms;
using System;

class PersistentStore
{
    private static PersistentStore instance;

    private readonly Logger logger = LogManager.GetLogger("SharedDataManager");

    private readonly StorageBackend backend;

    private int resultCode = 23593;

    private bool isConnected;

    /// <summary>
    /// A System.Windows.Forms.Timer, so Tick runs on the UI message loop.
    /// </summary>
    protected Timer RefreshTimer;

    public static PersistentStore Instance
    {
        get
        {
            // Created on first access. The constructor only builds the backend and the timer;
            // connecting happens in Start.
            return instance ?? (instance = new PersistentStore());
        }
    }

    private PersistentStore()
    {
        backend = new StorageBackend();
        RefreshTimer = new Timer();
        RefreshTimer.Tick += OnRefreshTimerTick;
    }

    public void Start()
    {
        logger.Debug("Attempting device connect...");
        // Repeat calls do nothing while connected; the flag is cleared only by Stop or by a failed
        // Connect.
        if (isConnected)
        {
            logger.Debug("...Already connected");
            return;
        }
        try
        {
            // If jnB throws, Connect is skipped and no retry timer is armed.
            backend.jnB();
            Connect();
        }
        catch (Exception ex)
        {
            logger.Debug(ex, "Attempting device connect...");
        }
    }

    private void OnRefreshTimerTick(object b, EventArgs c)
    {
        // Disabled first so that each tick makes one attempt; Connect re-arms the timer only if
        // this attempt also fails.
        RefreshTimer.Enabled = false;
        Connect();
    }

    private void Connect()
    {
        try
        {
            isConnected = backend.ErD(1, ref resultCode);
        }
        catch (Exception ex)
        {
            logger.Debug(ex, "Unable to connect to hid device");
            isConnected = false;
        }
        if (isConnected)
        {
            return;
        }
        RefreshTimer.Interval = 10000;
        RefreshTimer.Enabled = true;
    }

    public byte ReadByte(int b)
    {
        // ReadValue yields 0 on every failure path, so a failed read looks the same as a stored 0.
        return Convert.ToByte(ReadValue(b, 1));
    }

    public short ReadInt16(int b)
    {
        return Convert.ToInt16(ReadValue(b, 2));
    }

    public int ReadInt32(int b)
    {
        return Convert.ToInt32(ReadValue(b, 4));
    }

    public long ReadInt64(int b)
    {
        return Convert.ToInt64(ReadValue(b, 8));
    }

    private object ReadValue(int b, int c)
    {
        try
        {
            int num = 0;
            // num is filled by UNB and passed unchanged to arx.
            bool flag = backend.UNB(b, c, ref num, ref resultCode);
            if (!flag)
            {
                logger.Info("Unable to get read variable - third retcode: {0} (device variable id, size) {1} {2}", resultCode, b, c);
                return 0;
            }
            FlushBuffer();
            // The size picks the arx overload. E.g. ReadInt16 passes 2 and gets back a short boxed
            // as object, which Convert.ToInt16 turns back into a short.
            if (c == 1)
            {
                byte b2 = 0;
                flag = backend.arx(ref num, ref b2);
                if (!flag)
                {
                    logger.Info("Unable to read value marshal - retcode {0} (device variable id, size) {1} {2}", resultCode, b, c);
                }
                // The value is returned even when arx fails; the failure is only logged.
                return b2;
            }
            if (c == 2)
            {
                short num2 = 0;
                flag = backend.arx(ref num, ref num2);
                if (!flag)
                {
                    logger.Info("Unable to read value marshal - retcode {0} (device variable id, size) {1} {2}", resultCode, b, c);
                }
                return num2;
            }
            if (c == 4)
            {
                int num3 = 0;
                flag = backend.arx(ref num, ref num3);
                if (!flag)
                {
                    logger.Info("Unable to read value marshal - retcode {0} (device variable id, size) {1} {2}", resultCode, b, c);
                }
                return num3;
            }
            if (c != 8)
            {
                // Any size other than 1, 2, 4 or 8 throws here, is logged by the catch below, and
                // ends as 0.
                throw new ArgumentException();
            }
            long num4 = 0L;
            flag = backend.arx(ref num, ref num4);
            if (!flag)
            {
                logger.Info("Unable to read value marshal - retcode {0} (device variable id, size) {1} {2}", resultCode, b, c);
            }
            return num4;
        }
        catch (Exception ex)
        {
            Logger log = logger;
            Exception ex2 = ex;
            string message = "Unable to read offset into device buffer for var {0} size {1}";
            object[] obj = new object[2] { b, c };
            log.Info(ex2, message, obj);
        }
        return 0;
    }

    public void WriteValue(int b, byte c)
    {
        WriteObject(b, c);
    }

    public void WriteValue(int b, short c)
    {
        WriteObject(b, c);
    }

    public void WriteValue(int b, int c)
    {
        WriteObject(b, c);
    }

    public void WriteValue(int b, long c)
    {
        WriteObject(b, c);
    }

    private void WriteObject(int b, object c)
    {
        int num = 0;
        bool flag;
        // The runtime type picks the L9b overload; the WriteValue overloads only ever pass byte,
        // short, int or long.
        if (c is byte _byte)
        {
            flag = backend.L9b(b, _byte, ref num, ref resultCode);
        }
        else if (c is short _short)
        {
            flag = backend.L9b(b, _short, ref num, ref resultCode);
        }
        else if (c is int)
        {
            var num2 = (int)c;
            flag = backend.L9b(b, num2, ref num, ref resultCode);
        }
        else
        {
            if (!(c is long num3))
            {
                throw new ArgumentException();
            }
            flag = backend.L9b(b, num3, ref num, ref resultCode);
        }
        if (!flag)
        {
            logger.Info("Unable to marshal value {3} into buffer - second retcode {0} (device variable id) {1} {2}", resultCode, b, c);
            return;
        }
        // Flushed only after L9b succeeds.
        FlushBuffer();
    }

    private void FlushBuffer()
    {
        bool flag = backend.SUb(ref resultCode);
        if (!flag)
        {
            logger.Info("Unable to write device buffer - first retcode {0}", resultCode);
        }
    }

    public void Stop()
    {
        logger.Debug("Attempting device endpoint close...");
        try
        {
            // The timer and the flag are reset even if ary throws, so a later Start tries a fresh
            // connect.
            backend.ary();
        }
        catch (Exception ex)
        {
            logger.Debug(ex, "Unable to close HID connection");
        }
        RefreshTimer.Enabled = false;
        isConnected = false;
    }

    public static byte SetBit(byte b, int c, bool d)
    {
        if (d)
        {
            // c & 7 keeps the index in 0..7. E.g. SetBit(0x01, 9, true) sets bit 1 and returns
            // 0x03, and SetBit(0x03, 0, false) returns 0x02.
            return (byte)(b | (1 << (c & 7)));
        }
        return (byte)(b & ~(1 << (c & 7)));
    }

    public static bool TestBit(byte b, int c)
    {
        // Uses the same masking; e.g. TestBit(0x04, 10) tests bit 2 and returns true.
        return (uint)(b & (1 << (c & 7))) > 0u;
    }
}
