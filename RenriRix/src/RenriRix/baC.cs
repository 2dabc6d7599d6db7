/*
 * Serializable record of nine values stored under tags 1 to 9: an int, a string, two doubles, an
 * int, a double, an int, a double and a bool. ImplicitFields None means only these tagged
 * properties are written, each identified by its tag number, so tags must stay fixed for stored
 * data to read back. Each property passes straight through to a private field with no checks.
 */
using AqlaSerializer;

namespace RenriRix
{
    [SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
    class baC : yuB
    {
        /// <summary>
        /// Tags 1 and 2 hold the same int and string types as in QkB and Z2b, but tag 2 is named
        /// YQb here rather than qr.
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
        public string YQb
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
        public double V1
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
        public double jcb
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

        /// <summary>
        /// esq at tag 5 and Sy at tag 7 are the two ints, placed between the doubles in tag order.
        /// </summary>
        [SerializableMember(5)]
        public int esq
        {
            get
            {
                return this.firstCount;
            }
            set
            {
                this.firstCount = value;
            }
        }

        [SerializableMember(6)]
        public double nOB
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

        [SerializableMember(7)]
        public int Sy
        {
            get
            {
                return this.secondCount;
            }
            set
            {
                this.secondCount = value;
            }
        }

        [SerializableMember(8)]
        public double MAb
        {
            get
            {
                return this.fourthValue;
            }
            set
            {
                this.fourthValue = value;
            }
        }

        /// <summary>
        /// When a stored record lacks a tag, its field keeps the type default, such as false for
        /// this bool or 0 for the numbers.
        /// </summary>
        [SerializableMember(9)]
        public bool bp
        {
            get
            {
                return this.flag;
            }
            set
            {
                this.flag = value;
            }
        }

        private int index;

        private string name;

        private double firstValue;

        private double secondValue;

        private int firstCount;

        private double thirdValue;

        private int secondCount;

        private double fourthValue;

        private bool flag;
    }
}
