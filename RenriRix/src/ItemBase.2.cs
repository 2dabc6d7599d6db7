using System;
using AqlaSerializer;

[SerializableType(SkipConstructor = true)]
[SerializeDerivedType(1, typeof(ItemVariantOne))]
[SerializeDerivedType(2, typeof(ItemVariantTwo))]
[SerializeDerivedType(3, typeof(ItemVariantThree))]
[SerializeDerivedType(4, typeof(ItemVariantFour))]
internal abstract partial class ItemBase
{
	/// <summary>
	/// Derived types are registered under numbers 1 to 4; base members use 11 to 13.
	/// </summary>
	private Guid id;

	[SerializableMember(11)]
	public Guid Id
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	private bool isActive;

	[SerializableMember(12)]
	public bool IsActive
	{
		get
		{
			return isActive;
		}
		set
		{
			isActive = value;
		}
	}

	private int rank;

	[SerializableMember(13)]
	public int Rank
	{
		get
		{
			return rank;
		}
		set
		{
			rank = value;
		}
	}

	/// <summary>
	/// Construction is skipped on deserialization, so a loaded item keeps its stored Id instead of
	/// receiving a new one here.
	/// </summary>
	protected ItemBase()
	{
		Id = Guid.NewGuid();
	}
}
