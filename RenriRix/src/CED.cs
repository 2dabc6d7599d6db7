/*
 * Parses a binary file held in fileBytes into typed item lists, then cross-links the items.
 * ParseBlocks walks the block descriptors in blocks up to header.vcc, so fileBytes, header and
 * blocks must be filled before it runs. Two block types are read as offset/length index tables.
 * Every other block is read as a table of entry headers, each pointing at a run of records that
 * ReadEntries hands to a per-type reader. Each reader slices the record bytes with did.H7A, builds
 * an item positioned at PcA + offset with this as parent, appends it to a public list and returns
 * the cursor past the record. After all blocks are read, LinkNodes attaches info, t1A, QpA and Bz
 * items to ONA nodes by matching keys, and MarkT1AItems flags t1A items through faB records.
 */
using System.Collections.Generic;
using System.IO;
using static System.BitConverter;

class CED : uMb {
    readonly FileInfo sourceFile;
    byte[] fileBytes;
    TJb header;
    bool hasSpecialBlocks;
    /// <summary>
    /// Returns on the first qualifying block, otherwise the value after the loop, which is also the
    /// result for an empty block list. Range tests use the unsigned-subtraction idiom: (uint)(type
    /// - lo) &lt;= (uint)span holds only when lo &lt;= type &lt;= lo + span. For example, with lo =
    /// 10 and span = 3, type 8 gives (uint)(-2) = 4294967294, which fails, while type 12 gives 2,
    /// which passes.
    /// </summary>
    bool HasSpecialBlocks() {
        foreach ( RDB block in blocks ) {
            int type = (int)block.oj;
            if ( type <= Module1.sn<int>(2496950999u) ) {
                if ( type == Module1.sn<int>(690275790u) || type == Module1.sb<int>(1061937835u) || (uint)(type - Module1.sb<int>(1049358956u)) <= (uint)Module1.st<int>(2548467473u) ) {
                    return Module1.sb<int>(843882783u) != 0;
                }
                continue;
            }
            bool conditional;
            if ( type <= Module1.sb<int>(202548127u) ) {
                // Offsets from the base decide the outcome: cases 0, 2 and 5 return at once, cases
                // 1 and 4 skip the block, case 3 is conditional, and any other type falls to a
                // further range test.
                switch ( type - Module1.sv<int>(447586630u) ) {
                case 0:
                case 2:
                case 5:
                    return Module1.sb<int>(843882783u) != 0;
                case 1:
                case 4:
                    continue;
                case 3:
                    conditional = true;
                    break;
                default:
                    conditional = (uint)(type - Module1.sv<int>(3089963293u)) <= (uint)Module1.sl<int>(3511684079u);
                    break;
                }
            }
            else {
                conditional = (uint)(type - Module1.st<int>(1948049508u)) <= (uint)Module1.st<int>(2548467473u) || type == Module1.sn<int>(3646896717u);
            }
            // Conditional types only count while EBb.hOd is false, the same flag that makes
            // ReadEntries skip several record kinds.
            if ( conditional && !EBb.hOd ) {
                return Module1.sb<int>(843882783u) != 0;
            }
        }
        return Module1.sn<int>(2691270824u) != 0;
    }
    void ParseBlocks() {
        // header.vcc must not exceed blocks.Count, or blocks[i] throws
        // ArgumentOutOfRangeException.
        for ( int i = Module1.sn<int>(2691270824u) ; i < header.vcc ; i += Module1.sb<int>(843882783u) ) {
            RDB block = blocks[i];
            if ( (int)block.oj == Module1.sl<int>(2051742516u) || (int)block.oj == Module1.st<int>(3432295320u) ) {
                ReadIndexedBlock(block);
            }
            else {
                ReadEntryBlock(block);
            }
        }
        // Linking runs only after every block is read, because nodes, info items and the items
        // they link to come from different blocks in any order.
        LinkNodes();
        MarkT1AItems();
    }
    /// <summary>
    /// For each ONA node, copies four fields from every info item whose F8A.iV equals node.F8A, so
    /// when several match the last one wins. The node is then offered to the t1A, QpA and Bz
    /// linkers. The cost is nodes times items for each pass.
    /// </summary>
    void LinkNodes() {
        foreach ( ONA node in Zd ) {
            foreach ( iu info in infoItems ) {
                if ( node.F8A == info.F8A.iV ) {
                    node.vT = info.vT;
                    node.Zqb = info.Zqb;
                    node.sI = info.sI;
                    node.eog = info.eoe;
                }
            }
            LinkT1AToNode(node);
            // QpA linking is skipped under EBb.Dce, the same flag that stops ReadEntries from
            // reading QpA records.
            if ( !EBb.Dce ) {
                LinkQpAToNode(node);
            }
            LinkBzToNode(node);
        }
    }
    /// <summary>
    /// Every QpA whose wn equals the node key gets the node as its vrb parent and has its Ny flag
    /// set from a constant.
    /// </summary>
    void LinkQpAToNode(ONA node) {
        foreach ( QpA qpA in cro ) {
            if ( qpA.wn == node.F8A ) {
                qpA.vrb = node;
                qpA.Ny = Module1.st<int>(2548467473u) != 0;
            }
        }
    }
    void LinkBzToNode(ONA node) {
        foreach ( Bz bz in crn ) {
            // The empty check keeps a Bz with no key from matching a node whose F8A is also empty.
            if ( !string.IsNullOrEmpty(bz.wn) && bz.wn == node.F8A ) {
                bz.vrb = node;
                bz.Ny = Module1.sv<int>(2628228851u) != 0;
            }
        }
    }
    /// <summary>
    /// For each nWB of the node, a t1A matches through two independent tests: ZG against KCA or cKb
    /// against node key + DqD, then ZG against zkA or cKb against node key + jAc. A t1A passing
    /// both tests is added to the same nWB twice through xRB, and its eps ends up set by the second
    /// test. string.Concat treats a null part as empty.
    /// </summary>
    void LinkT1AToNode(ONA node) {
        foreach ( nWB nWB in node.xtA ) {
            foreach ( t1A t1A in crm ) {
                string key = string.Concat(node.F8A, nWB.DqD);
                if ( nWB.KCA == t1A.ZG || t1A.cKb == key ) {
                    t1A.eps = Module1.sl<int>(3511684079u) != 0;
                    t1A.vrb = nWB;
                    nWB.xRB(t1A);
                    t1A.Ny = Module1.sv<int>(2628228851u) != 0;
                }
                key = string.Concat(node.F8A, nWB.jAc);
                if ( nWB.zkA == t1A.ZG || t1A.cKb == key ) {
                    t1A.eps = Module1.sb<int>(1336723653u) != 0;
                    t1A.vrb = nWB;
                    nWB.xRB(t1A);
                    t1A.Ny = Module1.sl<int>(3511684079u) != 0;
                }
            }
        }
    }
    void ReadIndexedBlock(RDB block) {
        // The index rows begin after block.cru fixed-size header slots and run to WGA + Dl. Each
        // row holds a 32-bit item offset followed by a 32-bit length.
        int start = block.WGA + (block.cru * Module1.sv<int>(513903776u));
        int end = block.WGA + block.Dl;
        List<int> list = new List<int>();
        for ( int offset = start ; offset < end ; offset += Module1.sv<int>(953410217u) ) {
            int itemOffset = ToInt32(fileBytes, offset);
            int itemLength = ToInt32(fileBytes, offset + Module1.sv<int>(248635192u));
            // A repeated item offset is read once. list.Contains makes this quadratic in the row
            // count, and the list is discarded when the method returns.
            if ( !list.Contains(itemOffset) ) {
                list.Add(itemOffset);
                // Only one of the two indexed block types produces h4C items, and the other only
                // walks its rows.
                if ( (int)block.oj == Module1.sn<int>(3585142019u) ) {
                    h4C item = new h4C(did.H7A(fileBytes, itemOffset, itemLength), PcA + itemOffset, this);
                    crp.Add(item);
                }
            }
        }
    }
    /// <summary>
    /// Reads block.cru fixed-size entry headers from block.WGA. Each header gives Xi, the record
    /// count Fe, the record start WGA and the byte span Dl. The records are read through a separate
    /// position, so the header cursor advances only by the header stride. Each entry is stored in
    /// BVA after its records are read.
    /// </summary>
    void ReadEntryBlock(RDB block) {
        int offset = block.WGA;
        for ( int i = Module1.sv<int>(3905144609u) ; i < block.cru ; i += Module1.sl<int>(3511684079u) ) {
            Iac entry = default(Iac);
            entry.Xi = ToInt32(fileBytes, offset);
            entry.Fe = ToInt32(fileBytes, offset + Module1.sl<int>(3426826686u));
            entry.WGA = ToInt32(fileBytes, offset + Module1.sn<int>(2380359104u));
            entry.Dl = ToInt32(fileBytes, offset + Module1.sv<int>(1326599512u));
            offset += Module1.sn<int>(3351958229u);
            int position = entry.WGA;
            ReadEntries(block, entry, ref position);
            block.BVA.Add(entry);
        }
    }
    /// <summary>
    /// Dispatches on block type and calls the matching reader Fe times, each call starting where
    /// the previous one ended. Types with no branch consume nothing. The ref cursor is local to the
    /// caller and is not carried back into the header loop.
    /// </summary>
    void ReadEntries(RDB block, Iac entry, ref int offset) {
        int type = (int)block.oj;
        if ( type <= Module1.sb<int>(1061937835u) ) {
            if ( type == Module1.sv<int>(1948167407u) ) {
                for ( int i = Module1.st<int>(3387008451u) ; i < entry.Fe ; i += Module1.sv<int>(2628228851u) ) {
                    offset = ReadONA(offset);
                }
            }
            else if ( type == Module1.sl<int>(1929524003u) ) {
                for ( int i = Module1.sb<int>(1336723653u) ; i < entry.Fe ; i += Module1.st<int>(2548467473u) ) {
                    offset = ReadT1A(offset);
                }
            }
            return;
        }
        if ( type == Module1.sn<int>(1889068743u) ) {
            for ( int i = Module1.sn<int>(2691270824u) ; i < entry.Fe ; i += Module1.st<int>(2548467473u) ) {
                offset = ReadBz(offset);
            }
            return;
        }
        if ( type == Module1.sb<int>(3898854652u) ) {
            for ( int i = Module1.sb<int>(1336723653u) ; i < entry.Fe ; i += Module1.sn<int>(3390822194u) ) {
                offset = ReadGn(offset);
            }
            return;
        }
        switch ( type - Module1.sn<int>(377367416u) ) {
        case 0: {
                if ( EBb.Dce ) {
                    break;
                }
                for ( int i = Module1.sn<int>(2691270824u) ; i < entry.Fe ; i += Module1.sn<int>(3390822194u) ) {
                    offset = ReadQpA(offset);
                }
                break;
            }
        case 3: {
                for ( int i = Module1.sn<int>(2691270824u) ; i < entry.Fe ; i += Module1.sv<int>(2628228851u) ) {
                    offset = ReadRecord(offset);
                }
                break;
            }
        case 5: {
                // A single bTA covers the whole run, whatever the value of Fe.
                offset = ReadBTA(offset);
                break;
            }
        case 6: {
                // Cases 6 and 7 only step over fixed-size records and create no items.
                for ( int i = Module1.sn<int>(2691270824u) ; i < entry.Fe ; i += Module1.st<int>(2548467473u) ) {
                    offset += Module1.sl<int>(2900316446u);
                }
                break;
            }
        case 7: {
                for ( int i = Module1.sv<int>(3905144609u) ; i < entry.Fe ; i += Module1.sv<int>(2628228851u) ) {
                    offset = offset + Module1.st<int>(3999115084u);
                }
                break;
            }
        case 9: {
                if ( EBb.hOd ) {
                    break;
                }
                offset = ReadGuidEntries(entry, offset);
                break;
            }
        case 12: {
                if ( EBb.hOd ) {
                    break;
                }
                for ( int i = Module1.sl<int>(3341969293u) ; i < entry.Fe ; i += Module1.sl<int>(3511684079u) ) {
                    offset = ReadHCD(offset);
                }
                break;
            }
        case 13: {
                if ( EBb.hOd ) {
                    break;
                }
                for ( int i = Module1.st<int>(3387008451u) ; i < entry.Fe ; i += Module1.sb<int>(843882783u) ) {
                    offset = ReadCid(offset);
                }
                break;
            }
        }
    }
    /// <summary>
    /// Slices a fixed-size cid record. The cursor advances by a separate constant, not by the slice
    /// length.
    /// </summary>
    int ReadCid(int offset) {
        cid item = new cid(did.H7A(fileBytes, offset, Module1.sl<int>(2968465296u)), PcA + offset, this);
        DQD.Add(item);
        offset += Module1.sb<int>(3898854652u);
        return offset;
    }
    /// <summary>
    /// Each fixed-stride row holds a GUID, then a 32-bit payload offset relative to the run start,
    /// then a 32-bit payload length. For example, with a run starting at 1000, a stored offset of
    /// 40 slices the payload at 1040. After the rows, the cursor jumps by entry.Dl, the whole span,
    /// so it lands past the payloads whatever the row count.
    /// </summary>
    int ReadGuidEntries(Iac entry, int offset) {
        int length = entry.Dl;
        int startIndex = offset;
        for ( int i = Module1.sv<int>(3905144609u) ; i < entry.Fe ; i += Module1.st<int>(2548467473u) ) {
            // The Guid(byte[]) constructor throws ArgumentException unless the slice holds exactly
            // 16 bytes.
            var guid = new System.Guid(did.H7A(fileBytes, startIndex, Module1.sb<int>(3734574362u)));
            int destIndex = ToInt32(fileBytes, startIndex + Module1.sb<int>(3734574362u)) + offset;
            int itemLength = ToInt32(fileBytes, startIndex + Module1.sn<int>(214923267u));
            I8 item = new I8(string.Empty, did.H7A(fileBytes, destIndex, itemLength), PcA + destIndex, this) {
                wUA = guid
            };
            Uw.Add(item);
            startIndex += Module1.st<int>(2967737962u);
        }
        offset += length;
        return offset;
    }
    /// <summary>
    /// The record length is read from inside the record at a fixed position. A stored length of
    /// zero leaves the cursor unmoved, so the next read starts at the same place.
    /// </summary>
    int ReadT1A(int offset) {
        int length = ToInt32(fileBytes, offset + Module1.sn<int>(3429686159u));
        t1A item = new t1A(string.Empty, (kr)Module1.sv<int>(48440964u), did.H7A(fileBytes, offset, length), PcA + offset, this);
        crm.Add(item);
        offset += length;
        return offset;
    }
    /// <summary>
    /// For each t1A, looks for a faB with equal ZA and epj whose YLB children include an mWB with
    /// eor equal to markerGuid. A match sets EiC from a constant and ends the child scan, and the
    /// outer faB scan also stops once EiC is true.
    /// </summary>
    void MarkT1AItems() {
        foreach ( t1A t in crm ) {
            foreach ( faB faB in CJA ) {
                if ( t.ZA == faB.ZA && t.epj == faB.epj ) {
                    foreach ( uMb uMb in faB.YLB ) {
                        if ( uMb is mWB ) {
                            // The double negative is an equality test on the GUIDs.
                            if ( !( ((mWB)uMb).eor != markerGuid ) ) {
                                t.EiC = Module1.sn<int>(3390822194u) != 0;
                                break;
                            }
                        }
                    }

                    if ( t.EiC ) {
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Slices a fixed-size hCD record and advances by its own constant.
    /// </summary>
    int ReadHCD(int offset) {
        hCD item = new hCD(did.H7A(fileBytes, offset, Module1.sl<int>(758229044u)), PcA + offset, this);
        uPA.Add(item);
        offset += Module1.sb<int>(3123334712u);
        return offset;
    }
    /// <summary>
    /// ONA and Gn records carry their own length at a fixed position, and the cursor moves by
    /// exactly that length.
    /// </summary>
    int ReadONA(int offset) {
        int length = ToInt32(fileBytes, offset + Module1.sb<int>(2248158500u));
        ONA item = new ONA(did.H7A(fileBytes, offset, length), PcA + offset, this);
        Zd.Add(item);
        offset += length;
        return offset;
    }
    int ReadGn(int offset) {
        int length = ToInt32(fileBytes, offset + Module1.st<int>(3715705202u));
        Gn item = new Gn(did.H7A(fileBytes, offset, length), PcA + offset, this);
        fH.Add(item);
        offset += length;
        return offset;
    }
    int ReadRecord(int offset) {
        // ToInt16 sign-extends, so a stored length above 32767 comes back negative.
        int type = ToInt16(fileBytes, offset);
        int length = ToInt16(fileBytes, offset + Module1.sb<int>(2248158500u));
        // Two record types become J3b items, one goes through the y0b.EqB factory into YLB, and
        // every other type becomes a faB.
        if ( type == Module1.sn<int>(2535814964u) || type == Module1.st<int>(531000098u) ) {
            offset = ReadJ3b(offset, length);
        }
        else if ( type == Module1.st<int>(4012271555u) ) {
            uMb item = y0b.EqB((kr)Module1.sl<int>(1370254016u), string.Empty, did.H7A(fileBytes, offset, length), PcA + offset, this);
            YLB.Add(item);
            offset += length;
        }
        else {
            int next = offset + length;
            // The extension check only runs when more than a constant number of bytes follow the
            // record, so the marker peek stays inside the buffer.
            if ( (fileBytes.Length - next) > Module1.sl<int>(3511684079u) ) {
                int marker = ToInt16(fileBytes, next);
                // For two marker values an extension group follows. The reader skips a fixed step,
                // reads its length, and optionally reads a trailer length for two trailer types.
                // The faB length then grows by a fixed amount plus both lengths, so the slice and
                // the cursor cover the whole group.
                if ( marker == Module1.sv<int>(4104096047u) || marker == Module1.st<int>(2604421646u) ) {
                    next += Module1.sv<int>(248635192u);
                    int extraLength = ToInt16(fileBytes, next + Module1.st<int>(3715705202u));
                    next += extraLength;
                    int trailerType = ToInt16(fileBytes, next);
                    int trailerLength = Module1.sv<int>(3905144609u);
                    if ( trailerType == Module1.sb<int>(3744324133u) || trailerType == Module1.sn<int>(1721172837u) ) {
                        trailerLength = ToInt16(fileBytes, next + Module1.sv<int>(1923453826u));
                    }
                    length += Module1.sn<int>(2419223069u) + extraLength + trailerLength;
                }
            }
            faB item = new faB(type, did.H7A(fileBytes, offset, length), PcA + offset, this);
            CJA.Add(item);
            offset += length;
        }

        return offset;
    }
    int ReadJ3b(int offset, int length) {
        byte[] data = did.H7A(fileBytes, offset, length);
        // J3b receives the raw offset rather than PcA + offset, unlike the other items.
        J3b item = new J3b(data, offset, this);
        d6d.Add(item);
        offset += length;
        return offset;
    }
    /// <summary>
    /// Treats everything from offset up to a fixed count of bytes before the end of the file as the
    /// bTA data, and records that size in deA. The cursor then moves by item.acd, the amount the
    /// bTA reports. infoItems is replaced by this bTA's items, so after several bTA records only
    /// the last set is seen by LinkNodes.
    /// </summary>
    int ReadBTA(int offset) {
        deA = fileBytes.Length - Module1.sb<int>(843882783u) - offset;
        bTA item = new bTA(did.H7A(fileBytes, offset, deA));
        bu.Add(item);
        infoItems = item.eow;
        foreach ( iu info in infoItems ) {
            info.bFD = sourceFile;
        }
        return offset + item.acd;
    }
    /// <summary>
    /// QpA and Bz records read their length at the same fixed position.
    /// </summary>
    int ReadQpA(int offset) {
        int length = ToInt32(fileBytes, offset + Module1.sl<int>(1135019736u));
        QpA item = new QpA(did.H7A(fileBytes, offset, length), PcA + offset, this);
        cro.Add(item);
        offset += length;
        return offset;
    }
    int ReadBz(int offset) {
        int length = ToInt32(fileBytes, offset + Module1.sl<int>(1135019736u));
        Bz item = new Bz(string.Empty, did.H7A(fileBytes, offset, length), PcA + offset, this);
        crn.Add(item);
        offset += length;
        return offset;
    }
    /// <summary>
    /// Filled by ReadBTA and matched against node keys in LinkNodes.
    /// </summary>
    List<iu> infoItems = new List<iu>();
    readonly List<RDB> blocks = new List<RDB>();
    public List<hCD> uPA = new List<hCD>();
    public List<ONA> Zd = new List<ONA>();
    public List<Gn> fH = new List<Gn>();
    public List<t1A> crm = new List<t1A>();
    public List<Bz> crn = new List<Bz>();
    public List<QpA> cro = new List<QpA>();
    public List<faB> CJA = new List<faB>();
    public List<I8> Uw = new List<I8>();
    public List<h4C> crp = new List<h4C>();
    public List<b0C> onA = new List<b0C>();
    public List<cid> DQD = new List<cid>();
    public List<F3c> OfA = new List<F3c>();
    public List<J3b> d6d = new List<J3b>();
    public List<Zbb> jWA = new List<Zbb>();
    public List<bTA> bu = new List<bTA>();
    public List<vYB> HTb = new List<vYB>();

    /// <summary>
    /// Parsed once per instance and compared with mWB.eor in MarkT1AItems.
    /// </summary>
    readonly System.Guid markerGuid = new System.Guid(Module1.sn<string>(2833778626u));
    /// <summary>
    /// Only stores the file and sets the kind code. Parsing happens through ParseBlocks.
    /// </summary>
    public CED(FileInfo file) {
        sourceFile = file;
        cno = (kr)Module1.sv<int>(2628228851u);
    }
    /// <summary>
    /// The x1B guard leaves an already disposed instance untouched. When disposing, the file bytes
    /// and most item lists are released for collection, and base.jd runs in every case.
    /// </summary>
    protected override void jd(bool disposing) {
        if ( !x1B ) {
            if ( disposing ) {
                uPA = null;
                fileBytes = null;
                Zd = null;
                fH = null;
                crm = null;
                crn = null;
                cro = null;
                CJA = null;
                Uw = null;
                crp = null;
                onA = null;
                OfA = null;
                d6d = null;
                jWA = null;
                bu = null;
                HTb = null;
            }
        }
        base.jd(disposing);
    }
}
