using System;
using System.IO;
using System.Text;

internal class CardRecord
{
  private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.xa<string>(505729615U));
  private readonly DateTime epoch = new DateTime(Module1.wr<int>(788112878U), Module1.wp<int>(2385525470U), Module1.wp<int>(2385525470U));
  private byte format = (byte) Module1.wr<int>(3293658459U);
  private uint serial;
  private uint sequence;
  private DateTime issuedOn;
  private DateTime expiresOn;
  private ushort level;
  private ushort quota;
  private ushort remaining;
  private ushort used;
  private ushort capacity;
  private ushort region;
  private ushort category;
  private ushort reserved;
  private ushort extra;
  private byte checksum;
  private bool isValid;
  private string holder;
  private string notes;
  private string uid;

  public CardRecord()
  {
  }

  public CardRecord(byte[] data)
  {
    logger = NLog.LogManager.GetLogger(Module1.xa<string>(505729615U));
    epoch = new DateTime(Module1.wp<int>(1500116961U), Module1.wp<int>(2385525470U), Module1.xa<int>(2025745891U));
    format = (byte) Module1.xa<int>(2025745891U);
    if (data.Length < (int) Module1.wr<int>(342387365U))
      throw new ArgumentException();
    MemoryStream memoryStream;
    BinaryReader binaryReader;
    try
    {
      using (memoryStream = new MemoryStream(data))
      {
        using (binaryReader = new BinaryReader((Stream) memoryStream, Encoding.UTF8))
        {
          Format = binaryReader.ReadByte();
          Serial = binaryReader.ReadUInt32();
          Sequence = binaryReader.ReadUInt32();
          IssuedOn = FromDays(binaryReader.ReadUInt16());
          ExpiresOn = FromDays(binaryReader.ReadUInt16());
          Level = binaryReader.ReadUInt16();
          Quota = binaryReader.ReadUInt16();
          Remaining = binaryReader.ReadUInt16();
          Used = binaryReader.ReadUInt16();
          Capacity = binaryReader.ReadUInt16();
          Region = binaryReader.ReadUInt16();
          Category = binaryReader.ReadUInt16();
          Reserved = binaryReader.ReadUInt16();
          Extra = binaryReader.ReadUInt16();
          Checksum = binaryReader.ReadByte();
          if (data.Length > (int) Module1.wp<int>(862717704U))
          {
            try
            {
              Holder = BinaryReaderExtensions.ReadNullTerminated(binaryReader, Encoding.UTF8);
              Notes = BinaryReaderExtensions.ReadNullTerminated(binaryReader, Encoding.UTF8);
            }
            catch (Exception ex)
            {
              logger.Debug(ex, Module1.ws<string>(614268253U));
            }
          }
        }
      }
      Array.Resize<byte>(ref data, (int) Module1.xa<int>(1218588788U));
      byte computed = Crc8.ComputeChecksum(data);
      IsValid = Checksum == computed;
    }
    catch (Exception ex)
    {
      logger.Error(ex, Module1.xf<string>(941278462U));
      IsValid = Module1.wr<int>(4136959822U) != 0;
    }
  }

  public byte Format
  {
    get => format;
    set => format = value;
  }

  public uint Serial
  {
    get => serial;
    set => serial = value;
  }

  public uint Sequence
  {
    get => sequence;
    set => sequence = value;
  }

  public DateTime IssuedOn
  {
    get => issuedOn;
    set => issuedOn = value;
  }

  public DateTime ExpiresOn
  {
    get => expiresOn;
    set => expiresOn = value;
  }

  public ushort Level
  {
    get => level;
    set => level = value;
  }

  public ushort Quota
  {
    get => quota;
    set => quota = value;
  }

  public ushort Remaining
  {
    get => remaining;
    set => remaining = value;
  }

  public ushort Used
  {
    get => used;
    set => used = value;
  }

  public ushort Capacity
  {
    get => capacity;
    set => capacity = value;
  }

  public ushort Region
  {
    get => region;
    set => region = value;
  }

  public ushort Category
  {
    get => category;
    set => category = value;
  }

  public ushort Reserved
  {
    get => reserved;
    set => reserved = value;
  }

  public ushort Extra
  {
    get => extra;
    set => extra = value;
  }

  public byte Checksum
  {
    get => checksum;
    set => checksum = value;
  }

  public bool IsValid
  {
    get => isValid;
    private set => isValid = value;
  }

  public string Holder
  {
    get => holder;
    set => holder = value;
  }

  public string Notes
  {
    get => notes;
    set => notes = value;
  }

  public string Uid
  {
    get => uid;
    set => uid = value;
  }

  public byte[] Serialize()
  {
    try
    {
      byte[] buffer = new byte[Module1.ws<int>(2302844580U)];
      using (MemoryStream memoryStream = new MemoryStream(buffer))
      {
        using (BinaryWriter binaryWriter = new BinaryWriter((Stream) memoryStream, Encoding.UTF8))
        {
          binaryWriter.Write(Format);
          binaryWriter.Write(Serial);
          binaryWriter.Write(Sequence);
          binaryWriter.Write(ToDays(IssuedOn));
          binaryWriter.Write(ToDays(ExpiresOn));
          binaryWriter.Write(Level);
          binaryWriter.Write(Quota);
          binaryWriter.Write(Remaining);
          binaryWriter.Write(Used);
          binaryWriter.Write(Capacity);
          binaryWriter.Write(Region);
          binaryWriter.Write(Category);
          binaryWriter.Write(Reserved);
          binaryWriter.Write(Extra);
        }
      }
      Checksum = Crc8.ComputeChecksum(buffer);
      IsValid = Module1.ws<int>(3943356771U) != 0;
      Array.Resize<byte>(ref buffer, Module1.xa<int>(1569062121U) + Encoding.UTF8.GetByteCount(Holder) + Encoding.UTF8.GetByteCount(Notes));
      using (MemoryStream memoryStream = new MemoryStream(buffer, (int) Module1.wp<int>(4030237627U), buffer.Length - (int) Module1.ws<int>(2302844580U)))
      {
        using (BinaryWriter binaryWriter = new BinaryWriter((Stream) memoryStream, Encoding.UTF8))
        {
          binaryWriter.Write(Checksum);
          BinaryWriterExtensions.WriteNullTerminated(binaryWriter, Holder, Encoding.UTF8);
          BinaryWriterExtensions.WriteNullTerminated(binaryWriter, Notes, Encoding.UTF8);
        }
      }
      return buffer;
    }
    catch (Exception ex)
    {
      logger.Error(ex, Module1.wp<string>(4016286635U));
    }
    return new byte[Module1.wp<int>(862717704U)];
  }

  private DateTime FromDays(ushort days) => days == Module1.wr<int>(2474743482U) ? DateTime.MinValue : epoch.AddDays((double) days);

  private ushort ToDays(DateTime date) => date == DateTime.MinValue ? (ushort) Module1.wp<int>(1323766893U) : (ushort) (date - epoch).TotalDays;
}
