using System;
using System.Runtime.InteropServices;

internal static class RfidReader
{
  private static readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.xa<string>(505729615U));
  private static readonly int BaudRate = Module1.xa<int>(326167808U);
  private static readonly byte MarkerA = (byte) Module1.ws<int>(3142844456U);
  private static readonly byte MarkerB = (byte) Module1.ws<int>(3220139579U);
  private static readonly byte MarkerC = (byte) Module1.wp<int>(90731336U);
  private static bool isOpen;
  private static int port = Module1.xa<int>(2025745891U);

  [DllImport("MasterRD.dll", EntryPoint = "rf_init_com")]
  private static extern int InitCom(int portNumber, int baudRate);

  [DllImport("MasterRD.dll", EntryPoint = "rf_ClosePort")]
  private static extern int ClosePort();

  [DllImport("MasterRD.dll", EntryPoint = "rf_request")]
  private static extern int Request(short device, byte mode, ref ushort tagType);

  [DllImport("MasterRD.dll", EntryPoint = "rf_anticoll")]
  private static extern int AntiCollision(short device, byte bitCount, IntPtr serial, ref byte length);

  [DllImport("MasterRD.dll", EntryPoint = "rf_select")]
  private static extern int Select(short device, IntPtr serial, byte length, ref sbyte size);

  [DllImport("MasterRD.dll", EntryPoint = "rf_M1_read")]
  private static extern int ReadBlock(short device, byte block, IntPtr data, ref byte length);

  [DllImport("MasterRD.dll", EntryPoint = "rf_M1_write")]
  private static extern int WriteBlock(short device, byte block, IntPtr data);

  [DllImport("MasterRD.dll", EntryPoint = "rf_beep")]
  private static extern int Beep(short device, byte duration);

  [DllImport("MasterRD.dll", EntryPoint = "rf_light")]
  private static extern int Light(short device, byte color);

  public static int Port
  {
    get => RfidReader.port;
    set => RfidReader.port = value;
  }

  private static bool Open()
  {
    if (!RfidReader.isOpen)
    {
      if (RfidReader.InitCom(RfidReader.Port, RfidReader.BaudRate) == 0)
        RfidReader.isOpen = Module1.wr<int>(3293658459U) != 0;
    }
    return RfidReader.isOpen;
  }

  private static void Close()
  {
    RfidReader.ClosePort();
    RfidReader.isOpen = Module1.wr<int>(4136959822U) != 0;
  }

  private static string SelectCard()
  {
    short device = (short) Module1.xa<int>(3702629010U);
    byte mode = (byte) Module1.xf<int>(24431340U);
    ushort tagType = (ushort) Module1.wr<int>(4136959822U);
    byte bitCount = (byte) Module1.wp<int>(1841256002U);
    byte length = (byte) Module1.ws<int>(620715818U);
    sbyte size = (sbyte) Module1.xa<int>(3702629010U);
    if ((!RfidReader.isOpen ? RfidReader.Open() ? 1 : 0 : 1) == 0)
      return null;
    IntPtr buffer = Marshal.AllocHGlobal(Module1.ws<int>(4142000345U));
    if (RfidReader.Request(device, mode, ref tagType) != 0)
    {
      Marshal.FreeHGlobal(buffer);
      return null;
    }
    if (RfidReader.AntiCollision(device, bitCount, buffer, ref length) != 0)
    {
      Marshal.FreeHGlobal(buffer);
      return null;
    }
    if (RfidReader.Select(device, buffer, length, ref size) != 0)
    {
      Marshal.FreeHGlobal(buffer);
      return null;
    }
    byte[] serial = new byte[length];
    for (int index = Module1.xf<int>(887652438U); index < length; index += Module1.ws<int>(3943356771U))
      serial[index] = Marshal.ReadByte(buffer, index);
    Marshal.FreeHGlobal(buffer);
    return BitConverter.ToString(serial).Replace(Module1.ws<string>(4272919244U), string.Empty);
  }

  public static bool SetLight(bool on)
  {
    if ((!RfidReader.isOpen ? RfidReader.Open() ? 1 : 0 : 1) == 0)
      return Module1.wp<int>(3761960705U) != 0;
    RfidReader.Light((short) Module1.ws<int>(458507554U), (byte) Module1.xa<int>(3702629010U));
    return RfidReader.Light((short) Module1.xf<int>(887652438U), (byte) (on ? Module1.ws<int>(420699992U) : Module1.wr<int>(3293658459U))) == Module1.ws<int>(458507554U);
  }

  public static CardRecord ReadCard()
  {
    if ((!RfidReader.isOpen ? (RfidReader.Open() ? 1 : 0) : 1) == 0)
      return null;
    string serial = RfidReader.SelectCard();
    if (string.IsNullOrEmpty(serial))
    {
      RfidReader.isOpen = Module1.wp<int>(3761960705U) != 0;
      return null;
    }
    string uid;
    if (RfidReader.ReadStatus(out uid) == 0)
      return null;
    byte[] data = new byte[Module1.xa<int>(3366200360U)];
    IntPtr buffer = Marshal.AllocHGlobal(Module1.xa<int>(2848711000U));
    for (int block = Module1.xf<int>(2291145673U); block < Module1.ws<int>(25092843U); block += Module1.wp<int>(2385525470U))
    {
      byte length = (byte) Module1.xf<int>(887652438U);
      if (RfidReader.ReadBlock((short) Module1.xf<int>(887652438U), (byte) (block * Module1.xf<int>(2534603165U)), buffer, ref length) != 0 || length != Module1.ws<int>(1683136563U))
      {
        Marshal.FreeHGlobal(buffer);
        return null;
      }
      for (int index = Module1.wr<int>(4136959822U); index < length; index += Module1.wp<int>(2385525470U))
        data[(block - Module1.wr<int>(3293658459U)) * Module1.wr<int>(3291333291U) + index] = Marshal.ReadByte(buffer, index);
    }
    Marshal.FreeHGlobal(buffer);
    RfidReader.Beep((short) Module1.ws<int>(458507554U), (byte) Module1.wp<int>(2428952353U));
    return new CardRecord(data)
    {
      Uid = uid
    };
  }

  public static bool WriteCard(CardRecord card)
  {
    if ((!RfidReader.isOpen ? RfidReader.Open() ? 1 : 0 : 1) == 0)
      return Module1.ws<int>(458507554U) != 0;
    if (string.IsNullOrEmpty(RfidReader.SelectCard()))
    {
      RfidReader.isOpen = Module1.xa<int>(3702629010U) != 0;
      return Module1.wp<int>(3761960705U) != 0;
    }
    string uid;
    if (RfidReader.ReadStatus(out uid) == 0)
      return Module1.xf<int>(887652438U) != 0;
    byte[] data = card.Serialize();
    IntPtr buffer = Marshal.AllocHGlobal(Module1.wr<int>(955552852U));
    for (int block = Module1.xf<int>(887652438U); block < (int) Math.Ceiling(data.Length / Module1.wr<double>(2722345996U)); block += Module1.xa<int>(2025745891U))
    {
      for (int ofs = Module1.ws<int>(458507554U); ofs < Module1.wp<int>(1841256002U); ofs += Module1.ws<int>(3943356771U))
        Marshal.WriteByte(buffer, ofs, (byte) (data.Length > block * Module1.xa<int>(288298111U) + ofs ? data[block * Module1.xa<int>(288298111U) + ofs] : Module1.wp<int>(3761960705U)));
      if (RfidReader.WriteBlock((short) Module1.ws<int>(458507554U), (byte) (block + Module1.xf<int>(2534603165U)), buffer) != 0)
      {
        Marshal.FreeHGlobal(buffer);
        return Module1.wr<int>(4136959822U) != 0;
      }
    }
    RfidReader.Beep((short) Module1.ws<int>(458507554U), (byte) Module1.ws<int>(3697607618U));
    RfidReader.Beep((short) Module1.xa<int>(3702629010U), (byte) Module1.xf<int>(4019804022U));
    Marshal.FreeHGlobal(buffer);
    return Module1.xf<int>(2291145673U) != 0;
  }

  private static CardStatus ReadStatus(out string uid)
  {
    uid = null;
    byte length = (byte) Module1.xf<int>(887652438U);
    IntPtr buffer = Marshal.AllocHGlobal(Module1.ws<int>(3747765448U));
    if (RfidReader.ReadBlock((short) Module1.xf<int>(887652438U), (byte) Module1.xf<int>(887652438U), buffer, ref length) != 0 || length != Module1.wr<int>(3291333291U))
    {
      Marshal.FreeHGlobal(buffer);
      return (CardStatus) Module1.wp<int>(3761960705U);
    }
    byte[] block = new byte[length];
    for (int index = Module1.wp<int>(3761960705U); index < length; index += Module1.wp<int>(2385525470U))
      block[index] = Marshal.ReadByte(buffer, index);
    Marshal.FreeHGlobal(buffer);
    int position = Module1.ws<int>(458507554U);
    byte[] uidBytes = new byte[Module1.xa<int>(348862772U)];
    for (int index = Module1.wr<int>(4136959822U); index < Module1.wp<int>(4124807017U); index += Module1.wp<int>(2385525470U))
    {
      if (index != Module1.wr<int>(2526492409U))
      {
        uidBytes[position] = block[index];
        position += Module1.wr<int>(3293658459U);
      }
    }
    uid = BitConverter.ToString(uidBytes).Replace(Module1.wr<string>(3289894000U), string.Empty);
    byte marker = block[Module1.ws<int>(1495471005U)];
    if (marker == MarkerA)
    {
      RfidReader.logger.Debug(Module1.xf<string>(3879998959U));
      return (CardStatus) Module1.ws<int>(3943356771U);
    }
    if (marker == MarkerB)
    {
      RfidReader.logger.Debug(Module1.wp<string>(794096710U));
      return (CardStatus) Module1.wr<int>(916024996U);
    }
    if (marker == MarkerC)
    {
      RfidReader.logger.Debug(Module1.xa<string>(4126709561U));
      return (CardStatus) Module1.wr<int>(2526492409U);
    }
    RfidReader.logger.Info(Module1.xf<string>(2297525261U), (object) BitConverter.ToString(block));
    return (CardStatus) Module1.xf<int>(887652438U);
  }
}
