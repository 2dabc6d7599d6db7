/*
 * Models a communications channel message. It is built either empty or from a byte record, reads a
 * mode, a frequency and an optional name from fixed offsets after the base fields, and replaces
 * its caption with a summary of mode and frequency. Two channels count as the same when name,
 * numeric mode, frequency and tag all match.
 */
using System;
using System.ComponentModel;
using System.Globalization;

internal class CommsChannel : MessageBase
{
    private CommsMode commsType;

    private double frequency;

    private string tag = string.Empty;

    private string commsName = string.Empty;

    public string Tag
    {
        get
        {
            return this.tag;
        }
        set
        {
            this.tag = value;
        }
    }

    [Description("Name of Comms")]
    [Category("Description")]
    public string CommsName
    {
        get
        {
            return this.commsName;
        }
        set
        {
            this.commsName = value;
        }
    }

    [Description("Comms Type")]
    [Category("Description")]
    public CommsMode CommsType
    {
        get
        {
            return this.commsType;
        }
        set
        {
            this.commsType = value;
        }
    }

    [Category("Description")]
    [Description("Frequency for comms")]
    public double Frequency
    {
        get
        {
            return this.frequency;
        }
        set
        {
            this.frequency = value;
        }
    }

    public CommsChannel(string name, byte[] data, int sequence, MessageBase parent)
    {
        this.Parent = parent;
        this.Sequence = sequence;
        this.Initialize(name);
        // Arrays of zero or one byte skip decoding and keep the defaults set by Initialize.
        if (data.Length > 1)
        {
            this.Deserialize(data);
        }
    }

    public CommsChannel()
    {
        this.Initialize(string.Empty);
    }

    private void Initialize(string name)
    {
        // protocol is set first because the generated fallback name is derived from it.
        this.protocol = CommsProtocol.Comms;
        this.Caption = name != string.Empty ? name : NameFactory.CreateName(this.protocol);
        this.State = ConnectionState.Disconnected;
    }

    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        // The layout after the base fields is an Int32 total length at 8, an Int16 mode at 12, a
        // raw Int32 frequency at 14 and the name from 18. With length 26, ReadString gets offset
        // 18 and count 8.
        int length = BitConverter.ToInt32(data, 8);
        this.commsType = (CommsMode)BitConverter.ToInt16(data, 12);
        this.frequency = ByteReader.ToFrequency(BitConverter.ToInt32(data, 14));
        if (length > 18)
        {
            this.commsName = ByteReader.ReadString(data, 18, length - 18);
        }
        // This replaces any caption from Initialize. A frequency of 118.5 gives "118.500", and the
        // decimal separator follows the current culture.
        this.Caption = string.Concat(new object[] { "Comms ", this.commsType, " ", this.frequency.ToString("0.000") });
    }

    public override bool IsSameAs(MessageBase other)
    {
        // The protocol is checked first, so the cast below only runs for the Comms protocol.
        if (other.Protocol != CommsProtocol.Comms)
        {
            return false;
        }

        CommsChannel channel = (CommsChannel)other;
        return this.BuildKey() == channel.BuildKey();
    }

    public override bool IsReady()
    {
        return false;
    }

    /// <summary>
    /// Invariant culture keeps the frequency text the same across locales. Tag is part of the key
    /// although Deserialize does not set it.
    /// </summary>
    private string BuildKey()
    {
        return string.Join("|", new string[] { this.CommsName, ((int)this.CommsType).ToString(), this.Frequency.ToString(CultureInfo.InvariantCulture), this.Tag });
    }
}
