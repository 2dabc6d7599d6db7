/*
 * Record holding two measurements read as single-precision floats from fixed offsets after the
 * base DB parse. First and Second expose their b2 values as doubles. Initialize sets a fixed kind
 * and state, and the data constructor parses only when the array is longer than a constant.
 */
using System;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal class TwinFloatRecord : RecordBase
{
  private Measurement first;

  private Measurement second;

  public TwinFloatRecord(string name, byte[] data, int position, RecordBase parent)
  {
    this.xW = parent;
    this.NE = position;
    this.Initialize(name);
    if (data.Length > Module.abm<int>(3743628099u))
    {
      this.DB(data);
    }
  }

  public TwinFloatRecord()
  {
    this.Initialize(string.Empty);
  }

  private void Initialize(string name)
  {
    this.cpq = (RecordKind)Module.abl<int>(3197209587u);
    this.R7b(name);
    this.TAA = (RecordState)Module.abn<int>(2754214505u);
  }

  public double First
  {
    get
    {
      return this.first.b2;
    }
    set
    {
      this.first.b2 = value;
    }
  }

  public double Second
  {
    get
    {
      return this.second.b2;
    }
    set
    {
      this.second.b2 = value;
    }
  }

  public override void DB(byte[] data)
  {
    base.DB(data);
    // Each read needs four bytes at its offset, so an array shorter than that makes BitConverter
    // throw.
    this.first.bJ = BitConverter.ToSingle(data, Module.abm<int>(2507613009u));
    this.second.bJ = BitConverter.ToSingle(data, Module.abm<int>(2988285544u));
  }
}
