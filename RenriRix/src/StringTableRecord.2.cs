/*
 * Decodes a record made of five string tables plus an array of 28-byte entries whose fields index
 * those tables. Parse reads six counts and six offsets from the header and builds each table with
 * initTable; decodeData then turns each entry into an ItemEntry, so the tables must exist before
 * decodeData runs. No parent or offset is set for this record.
 */
using System;
using System.Collections.Generic;

sealed class StringTableRecord : RecordBase
{
    /// <summary>
    /// Parse sets this to the byte offset just past the last entry, m_visualPtr plus 28 per entry,
    /// not to the number of entries: 3 entries at offset 200 give 284.
    /// </summary>
    public int ItemCount;
    public List<ItemEntry> Entries
    {
        get { return m_entries; }
    }

    List<ItemEntry> m_entries = new List<ItemEntry>();

    /// <summary>
    /// The counts are Int16 values at bytes 2 to 12; the matching Int32 offsets come from bytes 16
    /// to 36 in the same order.
    /// </summary>
    short m_datafile;
    short m_modelfile;
    short m_panelfile;
    short m_soundfile;
    short m_textureFile;
    short m_visualfile;
    int m_dataPtr;
    int m_modelPtr;
    int m_panelPtr;
    int m_soundPtr;
    int m_texturePtr;
    int m_visualPtr;
    string[] m_dataStr;
    string[] m_modelStr;
    string[] m_panelStr;
    string[] m_soundStr;
    string[] m_textureStr;

    public StringTableRecord(string sTitle, byte[] data)
    {
        this.eF = RecordKind.SkyOneSpaceCapsule;
        
        if (data.Length > 20)
        {
            this.Parse(data);
        }
    }

    public override void Parse(byte[] data)
    {
        m_datafile = BitConverter.ToInt16(data, 2);
        m_modelfile = BitConverter.ToInt16(data, 4);
        m_panelfile = BitConverter.ToInt16(data, 6);
        m_soundfile = BitConverter.ToInt16(data, 8);
        m_textureFile = BitConverter.ToInt16(data, 10);
        m_visualfile = BitConverter.ToInt16(data, 12);
        m_dataPtr = BitConverter.ToInt32(data, 16);
        m_modelPtr = BitConverter.ToInt32(data, 20);
        m_panelPtr = BitConverter.ToInt32(data, 24);
        m_soundPtr = BitConverter.ToInt32(data, 28);
        m_texturePtr = BitConverter.ToInt32(data, 32);
        m_visualPtr = BitConverter.ToInt32(data, 36);
        m_dataStr = initTable(data, m_datafile, m_dataPtr);
        m_modelStr = initTable(data, m_modelfile, m_modelPtr);
        m_panelStr = initTable(data, m_panelfile, m_panelPtr);
        m_soundStr = initTable(data, m_soundfile, m_soundPtr);
        m_textureStr = initTable(data, m_textureFile, m_texturePtr);
        decodeData(data);
        ItemCount = m_visualPtr + (m_visualfile * 28);
    }

    private void decodeData(byte[] data)
    {
        int p = m_visualPtr;
        for (int i = 0; i < m_visualfile; i++)
        {
            ItemEntry item = new ItemEntry();
            // The data and panel tables may be empty, which gives an empty string; the model,
            // sound and texture lookups have no such check and need a valid index.
            item.Ni = (m_dataStr.Length > 0) ? m_dataStr[data[p]] : String.Empty;
            item.UUA = m_modelStr[data[p + 1]];
            if (m_panelStr.Length > 0)
            {
                // The panel index is the Int16 at p+2, passed through BitFieldDecoder.AiA.
                item.Vm = m_panelStr[BitFieldDecoder.AiA(BitConverter.ToInt16(data, p + 2), 0, 65535)];
            }
            else
            {
                item.Vm = String.Empty;
            }
            item.B7A = m_soundStr[BitConverter.ToInt16(data, p + 4)];
            item.aM = m_textureStr[BitConverter.ToInt16(data, p + 8)];
            // The hash is the UInt32 at p+10, and the cursor then moves on by one 28-byte entry.
            item.zmb.Hash = BitConverter.ToUInt32(data, p + 10);
            m_entries.Add(item);
            p += 28;
        }
    }

    private string[] initTable(byte[] data, int numString, int ptr)
    {
        // A table is an array of numString Int32 offsets at ptr, followed by the string area, and
        // the offsets are relative to that area. With ptr 100 and 3 strings, the area starts at
        // 112, and an offset of 6 points at byte 118.
        string[] tmp = new string[numString];
        int realStr = ptr + (numString * 4);
        for (int i = 0; i < numString; i++)
        {
            int pString = BitConverter.ToInt32(data, ptr + (i * 4));
            // Characters are taken one unit at a time, every two bytes, until a zero byte at an
            // even step. An empty string leaves its slot null rather than empty.
            for (int c = 0; data[realStr + pString + c] != 0; c = c + 2)
            {
                if (tmp[i] == null)
                {
                    tmp[i] = String.Empty;
                }
                tmp[i] += StringDecoder.h9A(data, realStr + pString + c, 1);
            }
        }
        return tmp;
    }
}
