/*
 * Immutable record of one variable reading: a name, a type and an untyped value, all set once by
 * the constructor and read through get-only properties.
 */
namespace LanreTec.LVarBridge
{
    public class VarValue
    {
        private readonly string name;
        private readonly VarType type;
        private readonly object value;

        public string Name { get { return name; } }

        public VarType Type { get { return type; } }

        public object Value { get { return value; } }

        public VarValue(string name, VarType type, object value)
        {
            this.name = name;
            this.type = type;
            this.value = value;
        }
    }
}
