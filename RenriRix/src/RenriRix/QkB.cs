/*
 * Serializable record of six values: an int, a string, two doubles, an int and a double. Each
 * property reads and writes one private field with no checks. With ImplicitFields set to None,
 * only properties marked SerializableMember are stored. Each stored value is identified by its tag
 * number, not its name, so renumbering or reusing a tag breaks reading data written before.
 */
using AqlaSerializer;

namespace RenriRix
{
    [SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
    class QkB : yuB
    {
        /// <summary>
        /// Tag 1 is an int and tag 2 a string, the same pairing as in baC and Z2b, although tag 2
        /// is named YQb in baC.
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
        public double v
        {
            get
            {
                return this.firstValue;
            }
            set
            {
                this.firstValue = value;
            }
        }

        [SerializableMember(4)]
        public double uA
        {
            get
            {
                return this.secondValue;
            }
            set
            {
                this.secondValue = value;
            }
        }

        [SerializableMember(5)]
        public int le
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

        [SerializableMember(6)]
        public double LEA
        {
            get
            {
                return this.thirdValue;
            }
            set
            {
                this.thirdValue = value;
            }
        }

        private int index;

        private string name;

        private double firstValue;

        private double secondValue;

        private int count;

        private double thirdValue;
    }
}
