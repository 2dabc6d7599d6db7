// Stand-in for AqlaSerializer.Meta.MetaType: a type the program's factories set up by hand.
using System;

namespace AqlaSerializer.Meta
{
	public sealed class MetaType
	{
		readonly TypeModel model;

		readonly ProtoBuf.Meta.MetaType meta;

		internal MetaType(TypeModel model, ProtoBuf.Meta.MetaType meta)
		{
			this.model = model;
			this.meta = meta;
		}

		// The type is written as its surrogate, converted both ways by the surrogate's operators.
		public void SetSurrogate(Type surrogateType)
		{
			meta.SetSurrogate(surrogateType);
			model.Prepare(surrogateType);
		}

		// A type the model writes in place of this one (a base or an interface), known by its tag.
		public MetaType AddSubType(int fieldNumber, Type derivedType)
		{
			meta.AddSubType(fieldNumber, derivedType);
			model.Prepare(derivedType);
			return this;
		}
	}
}
