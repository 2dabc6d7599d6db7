// Stand-in for AqlaSerializer.Meta.RuntimeTypeModel: the model the program's factories create,
// with the types they set up by hand (surrogates).
using System;

namespace AqlaSerializer.Meta
{
	public sealed class RuntimeTypeModel : TypeModel
	{
		RuntimeTypeModel()
		{
		}

		public static RuntimeTypeModel Create()
		{
			return new RuntimeTypeModel();
		}

		public MetaType Add(Type type, bool applyDefaultBehaviour)
		{
			return new MetaType(this, model.Add(type, applyDefaultBehaviour));
		}
	}
}
