// Stand-in for AqlaSerializer.Meta.TypeModel (the library is not served by NuGet).
// It reads the program's Aqla attributes at run time and builds a protobuf-net model from them
// (types, members by tag, derived types, references), which does the real serialization.
// Files written by the real library are not read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ValueMember = ProtoBuf.Meta.ValueMember;

namespace AqlaSerializer.Meta
{
	public abstract class TypeModel
	{
		internal readonly ProtoBuf.Meta.RuntimeTypeModel model = ProtoBuf.Meta.RuntimeTypeModel.Create();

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

		internal void Prepare(Type type)
		{
			lock (added)
			{
				Add(type);
			}
		}

		// A type whose constructors all take arguments is made by the one whose arguments all have
		// defaults, called with them.
		static object CreateWithDefaults(Type type)
		{
			foreach (ConstructorInfo constructor in type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				ParameterInfo[] parameters = constructor.GetParameters();
				if (Array.TrueForAll(parameters, parameter => parameter.IsOptional))
					return constructor.Invoke(Array.ConvertAll(parameters, parameter => parameter.DefaultValue));
			}
			throw new MissingMethodException(type.FullName, ".ctor");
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
			ProtoBuf.Meta.MetaType meta = model.Add(type, false);
			meta.UseConstructor = !contract.SkipConstructor;
			if (!contract.SkipConstructor && !type.IsAbstract && !type.IsValueType && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
				meta.SetFactory(typeof(TypeModel).GetMethod(nameof(CreateWithDefaults), BindingFlags.Static | BindingFlags.NonPublic));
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
