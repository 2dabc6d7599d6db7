// Stand-in for AqlaSerializer.Meta.TypeModel (the library is not served by NuGet).
// It reads the program's Aqla attributes at run time and builds a protobuf-net model from them
// (types, members by tag, derived types, references), which does the real serialization.
// Files written by the real library are not read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoBuf.Meta;

namespace AqlaSerializer.Meta
{
	public abstract class TypeModel
	{
		readonly ProtoBuf.Meta.RuntimeTypeModel model = ProtoBuf.Meta.RuntimeTypeModel.Create();

		readonly HashSet<Type> added = new HashSet<Type>();

		public void Serialize(Stream dest, object value)
		{
			Prepare(value.GetType());
			model.Serialize(dest, value);
		}

		public T Deserialize<T>(Stream source)
		{
			Prepare(typeof(T));
			return (T)model.Deserialize(source, null, typeof(T));
		}

		void Prepare(Type type)
		{
			lock (added)
			{
				Add(type);
			}
		}

		// Adds a type to the protobuf-net model as its attributes describe it, and with it every
		// type its members, base and derived types name. Enums pass through as their numbers.
		void Add(Type type)
		{
			if (type == null || !added.Add(type))
				return;
			if (type.IsArray)
			{
				Add(type.GetElementType());
				return;
			}
			if (type.IsGenericType)
			{
				foreach (Type argument in type.GetGenericArguments())
					Add(argument);
			}
			if (type.IsEnum)
			{
				model.Add(type, false).EnumPassthru = true;
				return;
			}
			SerializableTypeAttribute contract = type.GetCustomAttribute<SerializableTypeAttribute>(false);
			if (contract == null)
				return;
			MetaType meta = model.Add(type, false);
			meta.UseConstructor = !contract.SkipConstructor;
			foreach (MemberInfo member in type.GetMembers(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				SerializableMemberAttribute attribute = member.GetCustomAttribute<SerializableMemberAttribute>();
				if (attribute == null || !(member is FieldInfo || member is PropertyInfo))
					continue;
				ValueMember field = meta.AddField(attribute.Tag, member.Name);
				field.OverwriteList = true;
				if (attribute.Format == ValueFormat.Reference)
					field.AsReference = true;
				Add(field.MemberType);
			}
			Add(type.BaseType);
			foreach (SerializeDerivedTypeAttribute derived in type.GetCustomAttributes<SerializeDerivedTypeAttribute>(false))
			{
				Add(derived.Type);
				meta.AddSubType(derived.Tag, derived.Type);
			}
		}
	}
}
