using System;

    internal class MeshRecord : RecordBase
    {
        private string text;

        private int tagCount;

        private DoubleStat widthStat;

        private DoubleStat heightStat;

        private string signature;

        private int slot;

        private int frame;

        private FormatKind format;

        private ShapeKind shape;

        private PhaseKind phase;

        private AngleSlot angleSlot;

        private float left;

        private float top;

        private float right;

        private float bottom;

        private string tags = string.Empty;

        public string Signature
        {
            get
            {
                return this.signature;
            }
        }

        public int Slot
        {
            get
            {
                return this.slot;
            }
            set
            {
                this.slot = value;
            }
        }

        public string Tags
        {
            get
            {
                return this.tags;
            }
            set
            {
                string[] source = value.Replace('\0', '\u0001').Split('\u0001');
                string text = string.Empty;
                for (int i = 0; i < source.Length; i++)
                {
                    if (!(source[i] == string.Empty))
                    {
                        if (i > 0)
                        {
                            text += ", ";
                        }
                        text += source[i];
                    }
                }
                this.tags = text;
            }
        }

        public float Left
        {
            get
            {
                return this.left;
            }
            set
            {
                this.left = value;
            }
        }

        public float Top
        {
            get
            {
                return this.top;
            }
            set
            {
                this.top = value;
            }
        }

        public float Right
        {
            get
            {
                return this.right;
            }
            set
            {
                this.right = value;
            }
        }

        public float Bottom
        {
            get
            {
                return this.bottom;
            }
            set
            {
                this.bottom = value;
            }
        }

        public double Width
        {
            get
            {
                return this.widthStat.KTA;
            }
            set
            {
                this.widthStat.KTA = value;
            }
        }

        public double Height
        {
            get
            {
                return this.heightStat.KTA;
            }
            set
            {
                this.heightStat.KTA = value;
            }
        }

        public FormatKind Format
        {
            get
            {
                return this.format;
            }
            set
            {
                this.format = value;
            }
        }

        public PhaseKind Phase
        {
            get
            {
                return this.phase;
            }
            set
            {
                this.phase = value;
            }
        }

        public ShapeKind Shape
        {
            get
            {
                return this.shape;
            }
            set
            {
                this.shape = value;
            }
        }

        public int Frame
        {
            get
            {
                return this.frame;
            }
            set
            {
                this.frame = value;
            }
        }

        public double Angle
        {
            get
            {
                return angleSlot.vO;
            }
            set
            {
                this.angleSlot.vO = value;
            }
        }

        public string Start
        {
            get
            {
                return this.Tr.KTA;
            }
            set
            {
                this.Tr.KTA = value;
            }
        }

        public string End
        {
            get
            {
                return this.ur.KTA;
            }
            set
            {
                this.ur.KTA = value;
            }
        }

        public MeshRecord(string name, int type, byte[] bData, int offset, RecordBase parent)
        {
            this.uXb = parent;
            this.Se = offset;
            this.slot = type;
            this.yQ = RecordType.kaET;
            if (bData.Length > 2)
            {
                this.Parse(bData);
            }
            this.BuildText();
        }

        public override void Parse(byte[] bData)
        {
            base.Parse(bData);

            int num = BitConverter.ToInt32(bData, 4);
            int num2 = (int)BitMask.UsA(num, 0, 31);
            if (num2 < 0)
            {
                num2 += 16;
            }
            this.format = (FormatKind)num2;
            this.phase = (PhaseKind)BitMask.UsA(num, 31, 1);
            this.shape = (ShapeKind)BitMask.UsA(num, 0x20, 31);
            this.frame = (int)BitMask.UsA(num, 0x3f, 1);
            this.tagCount = (int)BitMask.UsA(num, 0x40, 5);
            this.angleSlot.vO = BitConverter.ToSingle(bData, 12);
            base.ke = BitConverter.ToSingle(bData, 16);
            this.signature = "disabled";
            int offset = 20;
            int num3 = bData.Length - this.tagCount * 6;
            if (num3 == 26)
            {
                this.signature = "OTTO";
                this.left = BitConverter.ToSingle(bData, 26);
                this.top = BitConverter.ToSingle(bData, 30);
                this.right = BitConverter.ToSingle(bData, 34);
                this.bottom = BitConverter.ToSingle(bData, 38);
                offset = 42;
            }
            this.ur.qp = BitConverter.ToInt32(bData, offset);
            this.Tr.qp = BitConverter.ToInt32(bData, offset + 4);
            offset += 8;
            if (this.tagCount > 0)
            {
                for (int i = 0; i < this.tagCount; i++)
                {
                    string text = StringReader.bMC(bData, offset, 4);
                    this.tags = this.tags + text + "\0";
                    offset += 6;
                }
                this.tags = this.tags.Substring(0, this.tags.Length - 1);
            }
        }

        public void BuildText()
        {
            this.text = string.Format("Manager {0}, Variation {1} (Grid {2})", this.Format, this.shape, this.Frame);
        }
    }
