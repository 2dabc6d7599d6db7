/*
 * Serializable record of an int, a string, a double and an int, stored under tags 1 to 4. Only
 * these tagged properties are written, and each one reads or writes its private field without
 * validation.
 */
using AqlaSerializer;

namespace RenriRix
{
    [SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
    class Z2b : Hab
    {
        /// <summary>
        /// Tags 1 and 2 match the int and string slots of QkB and baC.
        /// </summary>
        [SerializableMember(1)]
        public int ae
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        [SerializableMember(2)]
        public string qr
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [SerializableMember(3)]
        public double SB
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        [SerializableMember(4)]
        public int TC
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
            }
        }

        private int index;

        private string name;

        private double amount;

        private int count;
    }
}
