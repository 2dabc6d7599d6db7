/*
 * Holds a set of numeric stats decoded from a byte array at fixed offsets. Most are 16-bit
 * unsigned values widened to int or double, one is a 32-bit float, and TotalStats combines four of
 * them.
 */
using System;

internal sealed class StatsRecord : SceneryObject
{
	private double strength;

	private double cost;

	private double health;

	private double shield;

	private double speed;

	private double stamina;

	private int level;

	private bool isActive;

	private int rank;

	private int range;

	private int damage;

	private int mana;

	private int wave;

	private int grade;

	private int variant;

	private double scale5;

	private int priority;

	private int tier;

	private int armor;

	private int cooldown;

	public double Strength
	{
		get
		{
			return this.strength;
		}
		set
		{
			this.strength = value;
		}
	}

	public double TotalStats
	{
		get
		{
			// Sum of four stats, e.g. Health 10, Speed 3, Shield 5 and Stamina 2 give 20; Strength
			// and Cost are not included.
			return this.Health + this.Speed + this.Shield + this.Stamina;
		}
	}

	public double Cost
	{
		get
		{
			return this.cost;
		}
		set
		{
			this.cost = value;
		}
	}

	public double Health
	{
		get
		{
			return this.health;
		}
		set
		{
			this.health = value;
		}
	}

	public double Shield
	{
		get
		{
			return this.shield;
		}
		set
		{
			this.shield = value;
		}
	}

	public double Speed
	{
		get
		{
			return this.speed;
		}
		set
		{
			this.speed = value;
		}
	}

	public double Stamina
	{
		get
		{
			return this.stamina;
		}
		set
		{
			this.stamina = value;
		}
	}

	public int Level
	{
		get
		{
			return this.level;
		}
		set
		{
			this.level = value;
		}
	}

	public bool IsActive
	{
		get
		{
			return this.isActive;
		}
		set
		{
			this.isActive = value;
		}
	}

	public int Rank
	{
		get
		{
			return this.rank;
		}
		set
		{
			this.rank = value;
		}
	}

	public int Range
	{
		get
		{
			return this.range;
		}
		set
		{
			this.range = value;
		}
	}

	public int Damage
	{
		get
		{
			return this.damage;
		}
		set
		{
			this.damage = value;
		}
	}

	public int Mana
	{
		get
		{
			return this.mana;
		}
		set
		{
			this.mana = value;
		}
	}

	public int Wave
	{
		get
		{
			return this.wave;
		}
		set
		{
			this.wave = value;
		}
	}

	public int Grade
	{
		get
		{
			return this.grade;
		}
		set
		{
			this.grade = value;
		}
	}

	public int Variant
	{
		get
		{
			return this.variant;
		}
		set
		{
			this.variant = value;
		}
	}

	public double Scale5
	{
		get
		{
			return this.scale5;
		}
		set
		{
			this.scale5 = value;
		}
	}

	public int Priority
	{
		get
		{
			return this.priority;
		}
		set
		{
			this.priority = value;
		}
	}

	public int Tier
	{
		get
		{
			return this.tier;
		}
		set
		{
			this.tier = value;
		}
	}

	public int Armor
	{
		get
		{
			return this.armor;
		}
		set
		{
			this.armor = value;
		}
	}

	public int Cooldown
	{
		get
		{
			return this.cooldown;
		}
		set
		{
			this.cooldown = value;
		}
	}

	public StatsRecord(byte[] b, int i, SceneryObject j)
	{
		this.Parent = j;
		this.index = i;
		this.objectType = SceneryObjectType.Stats;
		// Any array of two or more bytes is passed to Load.
		if (b.Length > 1)
		{
			this.Load(b);
		}
	}

	public override void Load(byte[] b)
	{
		// The base loader runs on the same array before the stat fields are read.
		base.Load(b);
		// Scale5 is the only float and takes bytes 15–18. Each 16-bit read takes two bytes from
		// its offset, so those values range from 0 to 65535.
		this.Scale5 = (double)BitConverter.ToSingle(b, 15);
		this.Level = BitConverter.ToUInt16(b, 21);
		this.Strength = (double)BitConverter.ToUInt16(b, 12);
		this.Cost = (double)BitConverter.ToUInt16(b, 19);
		this.Priority = BitConverter.ToUInt16(b, 9);
		this.Health = (double)BitConverter.ToUInt16(b, 23);
		this.Rank = BitConverter.ToUInt16(b, 17);
		// Offsets are not read in ascending order. Each property reads from its own fixed offset
		// with no shared cursor, so reordering these lines changes nothing.
		this.Cooldown = BitConverter.ToUInt16(b, 2);
		this.Speed = (double)BitConverter.ToUInt16(b, 8);
		this.Range = BitConverter.ToUInt16(b, 16);
		this.Damage = BitConverter.ToUInt16(b, 6);
		this.Armor = BitConverter.ToUInt16(b, 12);
		// Shield reads the first two bytes of the array.
		this.Shield = (double)BitConverter.ToUInt16(b, 0);
		this.Mana = BitConverter.ToUInt16(b, 24);
		this.Tier = BitConverter.ToUInt16(b, 9);
		// Stamina at offset 30 is the highest read, so the array needs at least 32 bytes at this
		// point.
		this.Stamina = (double)BitConverter.ToUInt16(b, 30);
		this.Wave = BitConverter.ToUInt16(b, 1);
		this.Variant = BitConverter.ToUInt16(b, 10);
	}
}
