    /// <summary>
    /// Declares two data holders with no methods: a doubly linked node holding a long, and a state
    /// node with an index, two flags, a parent link and three other references.
    /// </summary>
    internal class LinkedValueNode
    {
        internal long Value;
        internal LinkedValueNode Previous;
        internal LinkedValueNode Next;
    }

    internal class StateNode
    {
        internal int Index;
        internal bool FirstFlag;
        internal bool SecondFlag;
        internal StateNode Parent;
        internal FgA FirstEntry;
        internal FgA SecondEntry;
        internal eLd Data;
    }
