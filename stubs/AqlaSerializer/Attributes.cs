// Stand-in for AqlaSerializer's attributes and enums (the library is not served by NuGet).
// Only the members the program uses; Meta.TypeModel reads them and hands the work on to protobuf-net.
using System;

namespace AqlaSerializer
{
	public enum ImplicitFieldsMode
	{
		None
	}

	public enum ValueFormat
	{
		NotSpecified,
		Auto,
		Default,
		Reference
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
	public sealed class SerializableTypeAttribute : Attribute
	{
		public ImplicitFieldsMode ImplicitFields { get; set; }

		public bool EnumPassthru { get; set; }

		public bool SkipConstructor { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
	public sealed class SerializableMemberAttribute : Attribute
	{
		public SerializableMemberAttribute(int tag) : this(tag, ValueFormat.NotSpecified)
		{
		}

		public SerializableMemberAttribute(int tag, ValueFormat format)
		{
			Tag = tag;
			Format = format;
		}

		public int Tag { get; }

		public ValueFormat Format { get; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
	public sealed class SerializeDerivedTypeAttribute : Attribute
	{
		public SerializeDerivedTypeAttribute(int tag, Type type)
		{
			Tag = tag;
			Type = type;
		}

		public int Tag { get; }

		public Type Type { get; }
	}
}
