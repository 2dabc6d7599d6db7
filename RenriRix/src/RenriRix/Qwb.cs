/*
 * Serializable container holding one uv value, an array of byte arrays and six string-keyed
 * dictionaries. Tags are spaced apart: 1, 51, then the pairs 101/102, 111/112 and 121/122. Each
 * pair puts a CAe dictionary next to a companion dictionary, but nothing here keeps their keys in
 * step. Every property hands out or replaces the stored reference directly, so a caller that
 * modifies a returned dictionary or array changes this object's contents. All fields are null
 * until set.
 */
using System.Collections.Generic;

using AqlaSerializer;

namespace RenriRix
{
    /// <summary>
    /// Only members marked SerializableMember are written, each under its tag number, so existing
    /// tags must keep their numbers for stored data to read back.
    /// </summary>
    [SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
    class Qwb
    {
        [SerializableMember(1)]
        public uv Tcc
        {
            get
            {
                return this.rootData;
            }
            set
            {
                this.rootData = value;
            }
        }

        /// <summary>
        /// The array is jagged, so each inner array can have its own length or be null.
        /// </summary>
        [SerializableMember(51)]
        public byte[][] Iac
        {
            get
            {
                return this.blobs;
            }
            set
            {
                this.blobs = value;
            }
        }

        [SerializableMember(101)]
        public Dictionary<string, CAe> tbb
        {
            get
            {
                return this.primaryEntries;
            }
            set
            {
                this.primaryEntries = value;
            }
        }

        [SerializableMember(102)]
        public Dictionary<string, bAC> fAc
        {
            get
            {
                return this.entryInfos;
            }
            set
            {
                this.entryInfos = value;
            }
        }

        [SerializableMember(111)]
        public Dictionary<string, CAe> esp
        {
            get
            {
                return this.secondaryEntries;
            }
            set
            {
                this.secondaryEntries = value;
            }
        }

        [SerializableMember(112)]
        public Dictionary<string, string> cvd
        {
            get
            {
                return this.textValues;
            }
            set
            {
                this.textValues = value;
            }
        }

        [SerializableMember(121)]
        public Dictionary<string, CAe> JpB
        {
            get
            {
                return this.tertiaryEntries;
            }
            set
            {
                this.tertiaryEntries = value;
            }
        }

        [SerializableMember(122)]
        public Dictionary<string, uw> UUA
        {
            get
            {
                return this.entryStates;
            }
            set
            {
                this.entryStates = value;
            }
        }

        private uv rootData;

        private byte[][] blobs;

        private Dictionary<string, CAe> primaryEntries;

        private Dictionary<string, bAC> entryInfos;

        private Dictionary<string, CAe> secondaryEntries;

        private Dictionary<string, string> textValues;

        private Dictionary<string, CAe> tertiaryEntries;

        private Dictionary<string, uw> entryStates;

        /// <summary>
        /// Value type of the UUA dictionary. The four members take 0 to 3, so a default value reads
        /// as ny.
        /// </summary>
        internal enum uw
        {
            ny = 0,
            sIB,
            dtm,
            Sac
        }
    }
}
