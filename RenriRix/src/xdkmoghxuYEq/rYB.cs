/*
 * Parses a scenery file on disk into typed record lists. LD reads a fixed-size header and checks
 * the dCA, rA and OKb fields, returning an error string when one is not accepted. It then reads a
 * table of section descriptors, whose size is bounded by the bytes left in the file, and may XOR
 * that table in place with a rotating key. If no descriptor is relevant it returns early;
 * otherwise it loads the whole file into data and reads every section into per-type lists. Finally
 * it links tK records to MnA, BNC and PEb records and flags h3C objects that a marked eaB matches;
 * both success and the early return give an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace xdkmoghxuYEq
{
    internal class rYB : KAB
    {
        public rYB(FileInfo b)
        {
            this.file = b;
            this.dT = (SceneryObjectType)Module1.sd<int>(1289931126u);
        }

        public string LD()
        {
            // Set before anything is read because HasRelevantSections, ReadSubsection and
            // LinkRecords test these flags.
            ma.Dgc = Module1.rx<int>(4191490507u) != 0;
            ma.lbA = Module1.sb<int>(3325787605u) != 0;
            // The stream is closed by hand on every early return and in the catch, which closes it
            // and then rethrows.
            FileStream fileStream = File.OpenRead(this.file.FullName);
            string text;
            try
            {
                int length = Module1.sf<int>(2295207948u);
                byte[] array = new byte[length];
                fileStream.Read(array, Module1.rx<int>(3345535320u), length);
                this.header.dCA = BitConverter.ToInt16(array, Module1.sb<int>(1295561082u));
                if (this.header.dCA != Module1.sa<int>(1459535329u) && this.header.dCA != Module1.sa<int>(2252503200u))
                {
                    fileStream.Close();
                    return Module1.sd<string>(4090561175u);
                }
                // As with dCA, any rA outside the two accepted values ends parsing with an error
                // string.
                this.header.rA = BitConverter.ToInt16(array, Module1.sd<int>(1474555103u));
                if (this.header.rA != Module1.sa<int>(401143480u) && this.header.rA != Module1.sa<int>(1194111351u))
                {
                    fileStream.Close();
                    return Module1.sb<string>(1224304130u);
                }
                this.header.OKb = BitConverter.ToInt32(array, Module1.sb<int>(2001035475u));
                if (this.header.OKb != Module1.sb<int>(291519858u))
                {
                    fileStream.Close();
                    return Module1.sa<string>(1292819327u);
                }
                // key is used only by the XOR step below.
                int key = BitConverter.ToInt32(array, Module1.sb<int>(874684018u));
                this.header.cY = BitConverter.ToInt32(array, Module1.sf<int>(792447267u));
                // The product is computed as a long, so a huge cY cannot overflow int before the
                // comparison. A negative count is rejected, and so is a table longer than what
                // follows the header; for a 1,000-byte file read up to position 200, at most 800
                // table bytes are allowed.
                long tableLength = (long)Module1.sf<int>(792447267u) * this.header.cY;
                if (this.header.cY < 0 || tableLength > fileStream.Length - fileStream.Position)
                {
                    fileStream.Close();
                    return Module1.sa<string>(1292819327u);
                }
                length = (int)tableLength;
                array = new byte[length];
                fileStream.Read(array, Module1.sa<int>(2925183751u), length);
                // The stream is not needed after the table, because the whole file is read again
                // later with File.ReadAllBytes.
                fileStream.Close();
                // For this dCA value, rA must also equal one specific value.
                if (this.header.dCA == Module1.sa<int>(2252503200u) && this.header.rA != Module1.sb<int>(571439370u))
                {
                    return Module1.sa<string>(1292819327u);
                }
                // Runs only when dCA equals both values tested here. Each 32-bit word of the table
                // is then XORed with key ^ salt, rotated by an amount that depends on the word's
                // index, and written back in place.
                if (this.header.dCA == Module1.sd<int>(2832195374u) && this.header.dCA == Module1.sa<int>(2252503200u))
                {
                    int salt = Module1.sb<int>(1697790827u);
                    int count = array.Length / Module1.rx<int>(2638435727u);
                    for (int index = Module1.sb<int>(1295561082u); index < count * Module1.rx<int>(3769042468u); index += Module1.sd<int>(1289931126u))
                    {
                        int offset = index * Module1.sf<int>(2487066609u);
                        int value = BitConverter.ToInt32(array, offset);
                        int mixed = key ^ salt;
                        // left and right together form a rotation of mixed. Because & binds
                        // tighter than |, only right is masked, which clears the sign bits that
                        // the arithmetic >> shifts in; the & on each shift count keeps it inside
                        // the int width.
                        int left = mixed << (index & Module1.sb<int>(81081326u));
                        int right = mixed >> ((Module1.sa<int>(1012424131u) - index) & Module1.rx<int>(3281403068u));
                        int mask = Module1.rx<int>(3742677058u) >> ((Module1.sd<int>(600051043u) - index) & Module1.sf<int>(749874944u));
                        int rotated = left | right & mask;
                        byte[] bytes = BitConverter.GetBytes(value ^ rotated);
                        // Copies the bytes of the XOR result back over the word they came from.
                        for (int position = Module1.sd<int>(2743088671u); position < Module1.sa<int>(1669375950u); position += Module1.sb<int>(3325787605u))
                        {
                            array[offset + position] = bytes[position];
                        }
                    }
                }
                int entry = Module1.rx<int>(3345535320u);
                for (int index = Module1.sd<int>(2743088671u); index < this.header.cY; index += Module1.sd<int>(1289931126u))
                {
                    // JGC and JxD both come from the entry's first four bytes, one typed as gcb
                    // and one as a raw int. jKB, YOA and Qh are read from later positions in the
                    // same entry.
                    w0A section = new w0A
                    {
                        JGC = (gcb)BitConverter.ToInt32(array, entry),
                        JxD = BitConverter.ToInt32(array, entry),
                        jKB = BitConverter.ToInt32(array, entry + Module1.sa<int>(876408079u)),
                        YOA = BitConverter.ToInt32(array, entry + Module1.sb<int>(936804956u)),
                        Qh = BitConverter.ToInt32(array, entry + Module1.rx<int>(3223625470u))
                    };
                    this.sections.Add(section);
                    entry += Module1.sd<int>(723011530u);
                }
                // When nothing is relevant, the file is not loaded, every list stays empty and the
                // caller still receives an empty string.
                this.hasRelevantSections = this.HasRelevantSections();
                if (!this.hasRelevantSections)
                {
                    return string.Empty;
                }
                // Section offsets such as YOA are used as positions in data, so data must hold the
                // entire file from its first byte.
                this.data = File.ReadAllBytes(this.file.FullName);
                // EfB holds a value derived from the length while sections are parsed, and
                // ReadH9dRecord may overwrite it. It is set to the full length once parsing ends.
                this.EfB = this.data.Length - Module1.sd<int>(1289931126u);
                this.ParseSections();
                this.EfB = this.data.Length;
                text = string.Empty;
            }
            catch (Exception)
            {
                fileStream.Close();
                throw;
            }
            return text;
        }

        /// <summary>
        /// Checks descriptors in order and returns at the first one that belongs to an
        /// always-relevant group, or to a group that counts only while ma.lbA is false. The
        /// returned booleans come from Module1 lookups, and a third lookup decides when nothing
        /// matches.
        /// </summary>
        private bool HasRelevantSections()
        {
            foreach (w0A section in this.sections)
            {
                int type = (int)section.JGC;
                bool alwaysRelevant = false;
                bool relevantUnlessLimited = false;
                if (type <= Module1.sf<int>(1677097403u))
                {
                    // Casting to uint turns a two-sided range test into one comparison, because a
                    // type below the lower bound wraps to a large unsigned value and fails.
                    alwaysRelevant = type == Module1.sf<int>(3339645899u) || type == Module1.sa<int>(2706016655u) || (uint)(type - Module1.sb<int>(2376140747u)) <= (uint)Module1.sa<int>(1342552072u);
                }
                else if (type <= Module1.sb<int>(2466200689u))
                {
                    // Within the middle range, offsets 0, 2 and 5 from the base are always
                    // relevant and offset 3 counts unless limited. Types outside 0 to 5 fall back
                    // to a second unsigned range test.
                    int offset = type - Module1.sa<int>(1012424131u);
                    alwaysRelevant = offset == 0 || offset == 2 || offset == 5;
                    relevantUnlessLimited = offset == 3 || ((offset < 0 || offset > 5) && (uint)(type - Module1.sf<int>(2806680000u)) <= (uint)Module1.sb<int>(3325787605u));
                }
                else
                {
                    relevantUnlessLimited = (uint)(type - Module1.sb<int>(4277814107u)) <= (uint)Module1.sb<int>(3325787605u) || type == Module1.sb<int>(3227553090u);
                }
                if (alwaysRelevant)
                {
                    return Module1.sf<int>(3147824999u) != 0;
                }
                if (relevantUnlessLimited && !ma.lbA)
                {
                    return Module1.sa<int>(1342552072u) != 0;
                }
            }
            return Module1.rx<int>(3345535320u) != 0;
        }

        /// <summary>
        /// Two JGC values use the indexed offset/size layout, and every other type is read as a
        /// list of subsections. Linking and marking run only after all sections are read, because
        /// they pair records from different lists.
        /// </summary>
        private void ParseSections()
        {
            for (int i = Module1.sb<int>(1295561082u); i < this.header.cY; i += Module1.sa<int>(1342552072u))
            {
                w0A section = this.sections[i];
                if ((int)section.JGC == Module1.sa<int>(1012424131u) || (int)section.JGC == Module1.sf<int>(1549078346u))
                {
                    this.ReadIndexedSection(section);
                }
                else
                {
                    this.ReadSubsections(section);
                }
            }
            this.LinkRecords();
            this.MarkMatchingObjects();
        }

        /// <summary>
        /// For each tK, copies zh, ems, mPb and A3A from every MnA whose C6C.RGb equals the tK's
        /// eBA, so when several match the last one wins. mnaRecords stays empty unless an H9d
        /// record was read.
        /// </summary>
        private void LinkRecords()
        {
            foreach (tK record in this.IY)
            {
                foreach (MnA source in this.mnaRecords)
                {
                    if (record.eBA == source.C6C.RGb)
                    {
                        record.zh = source.zh;
                        record.emt = source.ems;
                        record.mPb = source.mPb;
                        record.A3A = source.A3A;
                    }
                }
                // BNC linking is skipped under ma.Dgc, the same flag that makes ReadSubsection
                // skip reading BNC records.
                if (!ma.Dgc)
                {
                    this.AttachBncRecords(record);
                }
                this.AttachPebRecords(record);
            }
        }

        /// <summary>
        /// Every BNC whose oHb equals the tK's eBA gets that tK as its parent (pHb) and has enz set
        /// from a Module1 value.
        /// </summary>
        private void AttachBncRecords(tK b)
        {
            foreach (BNC bnc in this.cql)
            {
                if (bnc.oHb == b.eBA)
                {
                    bnc.pHb = b;
                    bnc.enz = Module1.rx<int>(4191490507u) != 0;
                }
            }
        }

        private void AttachPebRecords(tK b)
        {
            foreach (PEb peb in this.uT)
            {
                // PEb records with a null or empty oHb are skipped, so they never link to a tK
                // whose eBA is empty.
                if (!string.IsNullOrEmpty(peb.oHb) && peb.oHb == b.eBA)
                {
                    peb.pHb = b;
                    peb.enh = Module1.sd<int>(1289931126u) != 0;
                }
            }
        }

        /// <summary>
        /// Entries start jKB fixed-width slots past YOA and continue up to YOA + Qh. Each entry is
        /// an offset followed by a size.
        /// </summary>
        private void ReadIndexedSection(w0A b)
        {
            int num = b.YOA + b.jKB * Module1.sb<int>(2199436148u);
            int end = b.YOA + b.Qh;
            List<int> list = new List<int>();
            while (num < end)
            {
                int offset = BitConverter.ToInt32(this.data, num);
                int size = BitConverter.ToInt32(this.data, num + Module1.sa<int>(1669375950u));
                // Repeated offsets are read only once; offsets 40, 80 and 40 yield two records.
                // Contains is a linear scan, so the check grows quadratically with the entry
                // count.
                if (!list.Contains(offset))
                {
                    list.Add(offset);
                    // Only this JGC value produces ka records; the other indexed type is walked
                    // and produces nothing.
                    if ((int)b.JGC == Module1.sa<int>(1012424131u))
                    {
                        ka item = new ka(RqA.cux(this.data, offset, size), num + offset, this);
                        this.HKb.Add(item);
                    }
                }
                num += Module1.sf<int>(2892051212u);
            }
        }

        /// <summary>
        /// num moves through the fixed-width subsection headers. Each subsection's AfB records are
        /// read from its own YOA through a separate position, so reading records never moves the
        /// header cursor.
        /// </summary>
        private void ReadSubsections(w0A b)
        {
            int num = b.YOA;
            for (int i = Module1.sd<int>(2743088671u); i < b.jKB; i += Module1.rx<int>(4191490507u))
            {
                BBB bbb = default(BBB);
                bbb.vZB = BitConverter.ToInt32(this.data, num);
                bbb.AfB = BitConverter.ToInt32(this.data, num + Module1.rx<int>(865447357u));
                bbb.YOA = BitConverter.ToInt32(this.data, num + Module1.sb<int>(874684018u));
                bbb.Qh = BitConverter.ToInt32(this.data, num + Module1.sf<int>(2423113722u));
                num += Module1.rx<int>(3223625470u);
                int position = bbb.YOA;
                this.ReadSubsection(b, bbb, ref position);
                b.FR.Add(bbb);
            }
        }

        /// <summary>
        /// Dispatches on JGC. Most readers return the position just past their record, and the next
        /// record is read from there; ReadSubsections discards the final position.
        /// </summary>
        private void ReadSubsection(w0A b, BBB c, ref int num)
        {
            int type = (int)b.JGC;
            if (type <= Module1.sa<int>(2706016655u))
            {
                if (type == Module1.sd<int>(406535026u))
                {
                    for (int i = Module1.sf<int>(1836960740u); i < c.AfB; i += Module1.sb<int>(3325787605u))
                    {
                        num = this.ReadTkRecord(num);
                    }
                }
                else if (type == Module1.sa<int>(2706016655u))
                {
                    for (int i = Module1.sf<int>(1836960740u); i < c.AfB; i += Module1.sf<int>(3147824999u))
                    {
                        num = this.ReadH3CRecord(num);
                    }
                }
                return;
            }
            if (type == Module1.sf<int>(2423075961u))
            {
                for (int j = Module1.sb<int>(1295561082u); j < c.AfB; j += Module1.sb<int>(3325787605u))
                {
                    num = this.ReadPebRecord(num);
                }
                return;
            }
            if (type == Module1.sa<int>(3255311692u))
            {
                for (int k = Module1.sa<int>(2925183751u); k < c.AfB; k += Module1.sa<int>(1342552072u))
                {
                    num = this.ReadKdRecord(num);
                }
                return;
            }
            // The switch cases are offsets from a base type value, and offsets that are not listed
            // read nothing.
            switch (type - Module1.sb<int>(4239768887u))
            {
                case 0:
                    // BNC records are not read at all under ma.Dgc.
                    if (ma.Dgc)
                    {
                        return;
                    }
                    for (int l = Module1.sa<int>(2925183751u); l < c.AfB; l += Module1.sf<int>(3147824999u))
                    {
                        num = this.ReadBncRecord(num);
                    }
                    return;
                case 3:
                    for (int m = Module1.sa<int>(2925183751u); m < c.AfB; m += Module1.sb<int>(3325787605u))
                    {
                        num = this.ReadEaBRecord(num);
                    }
                    return;
                case 5:
                    // A single H9d is read whatever AfB says.
                    num = this.ReadH9dRecord(num);
                    return;
                // Cases 6 and 7 advance by a fixed width per record without storing anything.
                case 6:
                    for (int n = Module1.sf<int>(1836960740u); n < c.AfB; n += Module1.sf<int>(3147824999u))
                    {
                        num += Module1.sf<int>(2423113722u);
                    }
                    return;
                case 7:
                    for (int o = Module1.sa<int>(2925183751u); o < c.AfB; o += Module1.sf<int>(3147824999u))
                    {
                        num += Module1.sf<int>(2423113722u);
                    }
                    return;
                case 9:
                    // Cases 9, 12 and 13 are all skipped while ma.lbA is set, which matches the
                    // relevantUnlessLimited rule in HasRelevantSections.
                    if (ma.lbA)
                    {
                        return;
                    }
                    num = this.ReadA1BRecords(c, num);
                    return;
                case 12:
                    if (ma.lbA)
                    {
                        return;
                    }
                    for (int p = Module1.sd<int>(2743088671u); p < c.AfB; p += Module1.sa<int>(1342552072u))
                    {
                        num = this.ReadKcRecord(num);
                    }
                    return;
                case 13:
                    if (ma.lbA)
                    {
                        return;
                    }
                    for (int r = Module1.sd<int>(2743088671u); r < c.AfB; r += Module1.sb<int>(3325787605u))
                    {
                        num = this.ReadC4DRecord(num);
                    }
                    return;
                default:
                    return;
            }
        }

        private int ReadC4DRecord(int num)
        {
            // Every record is copied at a fixed length and stored with Sjb + num as its position;
            // the cursor then advances by a separate constant.
            c4D item = new c4D(RqA.cux(this.data, num, Module1.sa<int>(3255311692u)), this.Sjb + num, this);
            this.Jyb.Add(item);
            num += Module1.sb<int>(4043299857u);
            return num;
        }

        /// <summary>
        /// Reads AfB directory entries, each holding a Guid, an offset relative to the subsection
        /// start num, and a length; payloads are copied from num + offset. The return value jumps
        /// by the subsection's Qh, so the whole payload area is passed in one step.
        /// </summary>
        private int ReadA1BRecords(BBB b, int num)
        {
            int size = b.Qh;
            int position = num;
            for (int i = Module1.rx<int>(3345535320u); i < b.AfB; i += Module1.sf<int>(3147824999u))
            {
                Guid ehd = new Guid(RqA.cux(this.data, position, Module1.sb<int>(2199436148u)));
                int offset = BitConverter.ToInt32(this.data, position + Module1.sb<int>(2199436148u)) + num;
                int length = BitConverter.ToInt32(this.data, position + Module1.sa<int>(2198297140u));
                a1B item = new a1B(string.Empty, RqA.cux(this.data, offset, length), this.Sjb + offset, this)
                {
                    ehd = ehd
                };
                this.CiB.Add(item);
                position += Module1.sf<int>(1677097403u);
            }
            num += size;
            return num;
        }

        private int ReadH3CRecord(int num)
        {
            // The record's own size field decides both how much is copied and where the next
            // record starts; a size of 0 would make every later iteration reread the same bytes.
            int size = BitConverter.ToInt32(this.data, num + Module1.rx<int>(864388248u));
            h3C item = new h3C(string.Empty, (SceneryObjectType)Module1.sb<int>(3832861325u), RqA.cux(this.data, num, size), this.Sjb + num, this);
            this.cqk.Add(item);
            num += size;
            return num;
        }

        /// <summary>
        /// For each h3C, looks for eaB records with exactly equal haA and zD and sets ivD when any
        /// of their eEA children is a jIC whose ELc equals markerId. The inner break exits the
        /// child loop, and the check below then exits the eaB loop, so each object stops at its
        /// first match.
        /// </summary>
        private void MarkMatchingObjects()
        {
            foreach (h3C sceneryObject in this.cqk)
            {
                foreach (eaB record in this.Chb)
                {
                    if (sceneryObject.haA == record.haA && sceneryObject.zD == record.zD)
                    {
                        foreach (KAB child in record.eEA)
                        {
                            if (child is jIC)
                            {
                                jIC marker = (jIC)child;
                                if (marker.ELc == this.markerId)
                                {
                                    sceneryObject.ivD = Module1.sd<int>(1289931126u) != 0;
                                    break;
                                }
                            }
                        }
                        if (sceneryObject.ivD)
                        {
                            break;
                        }
                    }
                }
            }
        }

        private int ReadKcRecord(int num)
        {
            kc item = new kc(RqA.cux(this.data, num, Module1.sb<int>(1223781929u)), this.Sjb + num, this);
            this.pzA.Add(item);
            num += Module1.sd<int>(723011530u);
            return num;
        }

        private int ReadTkRecord(int num)
        {
            // Like the kd, BNC and PEb readers, this reads the record length from inside the
            // record and moves past exactly that many bytes.
            int size = BitConverter.ToInt32(this.data, num + Module1.sf<int>(1687749924u));
            tK item = new tK(RqA.cux(this.data, num, size), this.Sjb + num, this);
            this.IY.Add(item);
            num += size;
            return num;
        }

        private int ReadKdRecord(int num)
        {
            int size = BitConverter.ToInt32(this.data, num + Module1.sf<int>(1687749924u));
            kd item = new kd(RqA.cux(this.data, num, size), this.Sjb + num, this);
            this.enA.Add(item);
            num += size;
            return num;
        }

        private int ReadEaBRecord(int num)
        {
            // Both the type and the size of these records are 16-bit values.
            int recordType = BitConverter.ToInt16(this.data, num);
            int size = BitConverter.ToInt16(this.data, num + Module1.sd<int>(1474555103u));
            // Two types become la records and one becomes a child created by cs.bHc; every other
            // type becomes an eaB.
            if (recordType == Module1.sb<int>(1085122550u) || recordType == Module1.sf<int>(3574114644u))
            {
                return this.ReadLaRecord(num, size);
            }
            if (recordType == Module1.sd<int>(3139012745u))
            {
                KAB child = cs.bHc((SceneryObjectType)Module1.rx<int>(1130449237u), string.Empty, RqA.cux(this.data, num, size), this.Sjb + num, this);
                this.eEA.Add(child);
                num += size;
                return num;
            }
            int next = num + size;
            // If enough bytes remain and the next record has one of two types, that record is
            // folded into this eaB. The folded part is its header, its name of nameSize bytes and
            // an optional following record of two further types. With nameSize 12 and no following
            // record, size grows by the fixed width plus 12.
            if (this.data.Length - next > Module1.sf<int>(3147824999u))
            {
                int nextType = BitConverter.ToInt16(this.data, next);
                if (nextType == Module1.rx<int>(2014058951u) || nextType == Module1.rx<int>(20350786u))
                {
                    next += Module1.sd<int>(639774828u);
                    int nameSize = BitConverter.ToInt16(this.data, next + Module1.sf<int>(1687749924u));
                    next += nameSize;
                    int followType = BitConverter.ToInt16(this.data, next);
                    int followSize = Module1.rx<int>(3345535320u);
                    if (followType == Module1.rx<int>(988215823u) || followType == Module1.sb<int>(781877902u))
                    {
                        followSize = BitConverter.ToInt16(this.data, next + Module1.sa<int>(2135519943u));
                    }
                    size += Module1.sa<int>(1669375950u) + nameSize + followSize;
                }
            }
            eaB item = new eaB(recordType, RqA.cux(this.data, num, size), this.Sjb + num, this);
            this.Chb.Add(item);
            num += size;
            return num;
        }

        private int ReadLaRecord(int num, int size)
        {
            byte[] bytes = RqA.cux(this.data, num, size);
            la item = new la(bytes, num, this);
            this.pUA.Add(item);
            num += size;
            return num;
        }

        private int ReadH9dRecord(int num)
        {
            // The length of an H9d is not known in advance, so it receives every byte from num up
            // to a constant short of the end; kiA then reports how much it actually consumed.
            this.EfB = this.data.Length - Module1.sf<int>(3147824999u) - num;
            H9d h9d = new H9d(RqA.cux(this.data, num, this.EfB));
            this.gbe.Add(h9d);
            // A later H9d replaces the list from an earlier one, so LinkRecords sees only the most
            // recent one; each MnA is tagged with the source file.
            this.mnaRecords = h9d.ArD;
            foreach (MnA mnA in this.mnaRecords)
            {
                mnA.DEc = this.file;
            }
            return num + h9d.kiA;
        }

        private int ReadBncRecord(int num)
        {
            int size = BitConverter.ToInt32(this.data, num + Module1.sa<int>(2135519943u));
            BNC item = new BNC(RqA.cux(this.data, num, size), this.Sjb + num, this);
            this.cql.Add(item);
            num += size;
            return num;
        }

        private int ReadPebRecord(int num)
        {
            int size = BitConverter.ToInt32(this.data, num + Module1.sd<int>(1474555103u));
            PEb item = new PEb(string.Empty, RqA.cux(this.data, num, size), this.Sjb + num, this);
            this.uT.Add(item);
            num += size;
            return num;
        }

        protected override void aB(bool b)
        {
            // When called with true and qlB is not set, references to the buffer and the record
            // lists are dropped. base.aB runs in every case.
            if (!this.qlB)
            {
                if (b)
                {
                    this.pzA = null;
                    this.data = null;
                    this.IY = null;
                    this.enA = null;
                    this.cqk = null;
                    this.uT = null;
                    this.cql = null;
                    this.Chb = null;
                    this.CiB = null;
                    this.HKb = null;
                    this.Rbb = null;
                    this.nHb = null;
                    this.pUA = null;
                    this.KTB = null;
                    this.gbe = null;
                    this.TfA = null;
                }
            }
            base.aB(b);
        }

        private readonly FileInfo file;

        /// <summary>
        /// Holds the whole file. It stays null when no section is relevant.
        /// </summary>
        private byte[] data;

        private AY header;

        private bool hasRelevantSections;

        /// <summary>
        /// Replaced by the ArD list of the last H9d read.
        /// </summary>
        private List<MnA> mnaRecords = new List<MnA>();

        private readonly List<w0A> sections = new List<w0A>();

        /// <summary>
        /// Public record lists, each filled by its matching Read method during ParseSections.
        /// </summary>
        public List<kc> pzA = new List<kc>();

        public List<tK> IY = new List<tK>();

        public List<kd> enA = new List<kd>();

        public List<h3C> cqk = new List<h3C>();

        public List<PEb> uT = new List<PEb>();

        public List<BNC> cql = new List<BNC>();

        public List<eaB> Chb = new List<eaB>();

        public List<a1B> CiB = new List<a1B>();

        public List<ka> HKb = new List<ka>();

        public List<vE> Rbb = new List<vE>();

        public List<c4D> Jyb = new List<c4D>();

        public List<C3C> nHb = new List<C3C>();

        public List<la> pUA = new List<la>();

        public List<AZD> KTB = new List<AZD>();

        public List<H9d> gbe = new List<H9d>();

        public List<ceB> TfA = new List<ceB>();

        /// <summary>
        /// Built from a Module1 string for each parser; new Guid(string) throws FormatException if
        /// the text is not a valid Guid.
        /// </summary>
        private readonly Guid markerId = new Guid(Module1.sa<string>(3011467058u));
    }
}
