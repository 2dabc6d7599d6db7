using System;

namespace LanreTec.SimConnect
{
    /// <summary>
    /// Marks the one field of a message or struct whose length comes from the packet: a string
    /// that runs to the end, an array counted by CountMember, or an object[] whose element type
    /// is picked by the id in TypeMember.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class VariableSizeAttribute : Attribute
    {
        public string CountMember { get; set; }

        public string TypeMember { get; set; }

        public Type FixedType { get; set; }
    }
}
