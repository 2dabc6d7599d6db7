// Stand-in for AqlaSerializer.Meta.RuntimeTypeModel: the model the program's factories create.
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
	}
}
