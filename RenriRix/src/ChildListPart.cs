/*
 * Decodes a record that holds thirteen packed page slots and a counted list of fixed-size child
 * entries. Load runs the inherited Load, then unpacks the slots from one 32-bit word through
 * ReadSlots. It then reads the child count and cuts consecutive equal-length slices, each becoming
 * an OffsetPart parented to this object.
 */
using System;

internal sealed class ChildListPart : SceneryObject
{
	private int childCount;

	private PageSlot slot1;

	private PageSlot slot2;

	private PageSlot slot3;

	private PageSlot slot4;

	private PageSlot slot5;

	private PageSlot slot6;

	private PageSlot slot7;

	private PageSlot slot8;

	private PageSlot slot9;

	private PageSlot slot10;

	private PageSlot slot11;

	private PageSlot slot12;

	private PageSlot slot13;

	public PageSlot Slot1
	{
		get{ return slot1; }
		set{ slot1 = value;  }
	}

	public PageSlot Slot2
	{
		get{ return slot2; }
		set{ slot2 = value;  }
	}

	public PageSlot Slot3
	{
		get{ return slot3; }
		set{ slot3 = value;  }
	}

	public PageSlot Slot4
	{
		get{ return slot4; }
		set{ slot4 = value;  }
	}

	public PageSlot Slot5
	{
		get{ return slot5; }
		set{ slot5 = value;  }
	}

	public PageSlot Slot6
	{
		get{ return slot6; }
		set{ slot6 = value;  }
	}

	public PageSlot Slot7
	{
		get{ return slot7; }
		set{ slot7 = value;  }
	}

	public PageSlot Slot8
	{
		get{ return slot8; }
		set{ slot8 = value;  }
	}

	public PageSlot Slot9
	{
		get{ return slot9; }
		set{ slot9 = value;  }
	}

	public PageSlot Slot10
	{
		get{ return slot10; }
		set{ slot10 = value;  }
	}

	public PageSlot Slot11
	{
		get{ return slot11; }
		set{ slot11 = value;  }
	}

	public PageSlot Slot12
	{
		get{ return slot12; }
		set{ slot12 = value;  }
	}

	public PageSlot Slot13
	{
		get{ return slot13; }
		set{ slot13 = value;  }
	}

	public ChildListPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.xf<int>(3085995178u);
		if (data.Length > Module1.ws<int>(3943356771u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		ReadSlots(data);
		childCount = BitConverter.ToInt32(data, Module1.ws<int>(1607521439u));
		// Slices begin at a fixed offset and advance by the slice length, so the buffer must hold
		// every slice the count asks for.
		int offset = Module1.xf<int>(1570778478u);
		for (int i = Module1.wp<int>(3761960705u); i < childCount; i += Module1.wp<int>(2385525470u))
		{
			// The child's position is this object's position plus the slice offset, which places
			// it within the outer buffer.
			OffsetPart item = new OffsetPart(ByteSlices.Slice(data, offset, Module1.wp<int>(4124807017u)), index + offset, this);
			Children.Add(item);
			offset += Module1.wp<int>(4124807017u);
		}
	}

	private void ReadSlots(byte[] data)
	{
		// All slot values live in this single word, and each loop pass isolates one bit field with
		// the current mask.
		uint packedSlots = BitConverter.ToUInt32(data, Module1.ws<int>(458507554u));
		PageSlot[] slots = new PageSlot[Module1.xa<int>(2508258927u)];
		int mask = Module1.xa<int>(2194525241u);
		for (int i = Module1.xa<int>(3702629010u); i < Module1.wp<int>(2566948626u); i += Module1.xa<int>(2025745891u))
		{
			int slotField;
			// packedSlots is widened to long so the uint and the int mask combine. Only the low 32 bits
			// survive the cast back to int.
			if ((slotField = (int)(packedSlots & mask)) != 0)
			{
				// The field is shifted down by the pass number times a step, limited by a mask on
				// the shift amount; multiplication binds before &. A zero field skips this,
				// leaving that slot at PageSlot's zero value.
				slotField >>= i * Module1.xf<int>(3254970360u) & Module1.xa<int>(1218588788u);
				slots[i] = (PageSlot)slotField;
			}
			// Moving the mask left selects the next field for the following pass.
			mask <<= Module1.ws<int>(420699992u);
		}
		// Each property takes the array element at a Module1-given index.
		Slot1 = slots[Module1.wr<int>(4136959822u)];
		Slot2 = slots[Module1.wp<int>(2385525470u)];
		Slot3 = slots[Module1.xa<int>(4016362696u)];
		Slot4 = slots[Module1.xa<int>(2194525241u)];
		Slot5 = slots[Module1.xf<int>(2534603165u)];
		Slot6 = slots[Module1.xf<int>(1449049732u)];
		Slot7 = slots[Module1.ws<int>(1400952100u)];
		Slot8 = slots[Module1.wp<int>(2401287035u)];
		Slot9 = slots[Module1.ws<int>(835210922u)];
		Slot10 = slots[Module1.xf<int>(2974271713u)];
		Slot11 = slots[Module1.xf<int>(4019804022u)];
		Slot12 = slots[Module1.xf<int>(1496296168u)];
		Slot13 = slots[Module1.wr<int>(1451297355u)];
	}
}
