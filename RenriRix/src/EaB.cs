internal partial class EaB : Lnd
{
  /// <summary>
  /// Fills this.leA with 38 EaB.jkD records. Each is built by an object initializer and then added
  /// under its own oA value. Every field value comes from a Module1 generic call with a uint
  /// argument. Strings are used as returned. Ints for c2, HOc, rH and hDc become bools by comparing
  /// against zero. Ints for etr are cast to EaB.lmb, and ints for bab and lEd are cast to byte. A
  /// second call on the same instance repeats all 38 Add calls with the same keys, so the outcome
  /// depends on how leA treats a key it already holds.
  /// </summary>
  private void YZB()
  {
    // The first record sets only the eight fields that every record here sets: oA, c2, Ad, fP, jk,
    // etr, HOc and rH. WYA, rwB, vvb, O5B, bab, lEd and hDc are omitted, so they keep whatever
    // value constructing a jkD gives them. c2, HOc and rH are all read from wu<int>(4101624687U).
    // A result of 0 makes a flag false, and any other result, such as 5 or -1, makes it true.
    EaB.jkD c = new EaB.jkD()
    {
      oA = Module1.wv<string>(3193396180U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.wu<string>(93722294U),
      fP = Module1.wl<string>(3138157027U),
      jk = Module1.wl<string>(2948245130U),
      etr = (EaB.lmb) Module1.xa<int>(4291854762U),
      HOc = Module1.wu<int>(4101624687U) != 0,
      rH = Module1.wu<int>(4101624687U) != 0
    };
    // c.oA is read only after the initializer has finished, so the key is the string just assigned
    // to oA. Two records whose oA values are equal would compete for one key in leA.
    this.leA.Add(c.oA, c);
    // Reassigning c only points the local at a new record. The record already passed to leA.Add is
    // not affected, whether jkD is a class or a struct. In this record, etr and HOc both come from
    // wl<int>(2494910223U): one result is cast to EaB.lmb and the other is compared against zero.
    c = new EaB.jkD()
    {
      oA = Module1.xa<string>(2983341178U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wl<string>(863347779U),
      fP = Module1.xa<string>(2083667118U),
      jk = Module1.wi<string>(2146634733U),
      etr = (EaB.lmb) Module1.wl<int>(2494910223U),
      HOc = Module1.wl<int>(2494910223U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // This record adds WYA, rwB and vvb but not O5B, bab or lEd. Only this record, the next one
    // and one later record set vvb.
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(407190409U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.wi<string>(575635624U),
      fP = Module1.wv<string>(2746361802U),
      jk = Module1.wi<string>(4214853583U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.wv<int>(2510367254U),
      rwB = Module1.wu<int>(2334309808U),
      vvb = Module1.wl<int>(480426570U),
      HOc = Module1.wv<int>(3369541278U) != 0,
      rH = Module1.wl<int>(2494910223U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP repeats the previous record's call, wv<string>(2746361802U). c2, HOc and rH all come from
    // wi<int>(227108190U), a key that many records here use for their flags.
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(1279272903U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.wi<string>(312317962U),
      fP = Module1.wv<string>(2746361802U),
      jk = Module1.wi<string>(3951535921U),
      etr = (EaB.lmb) Module1.wi<int>(719238295U),
      WYA = Module1.xa<int>(2868782450U),
      rwB = Module1.xa<int>(1196024859U),
      vvb = Module1.wu<int>(1004111096U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // This is the first record of the most common shape. Besides WYA and rwB it sets O5B, bab and
    // lEd, and it leaves vvb and hDc unset. bab and lEd cast an int to byte. In the default
    // unchecked context only the low eight bits survive, so 300 becomes 44 and -1 becomes 255. In
    // a checked context the same cast throws OverflowException instead.
    c = new EaB.jkD()
    {
      oA = Module1.wi<string>(873458505U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.wl<string>(2530294787U),
      fP = Module1.wi<string>(133508997U),
      jk = Module1.wv<string>(2746371294U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.xa<int>(2868782450U),
      O5B = Module1.wu<int>(1361469240U),
      bab = (byte) Module1.wi<int>(783159097U),
      lEd = (byte) Module1.wv<int>(3369541278U),
      rwB = Module1.wv<int>(3636650779U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.xa<int>(4291854762U) != 0
    };
    this.leA.Add(c.oA, c);
    // lEd is cast from xa<int>(4291854762U), the same call that fed etr in the first record. One
    // int result can therefore become an EaB.lmb, a bool test or a byte, depending on which field
    // receives it.
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(878133574U),
      c2 = Module1.wl<int>(2494910223U) != 0,
      Ad = Module1.xa<string>(3154324837U),
      fP = Module1.wv<string>(1154895685U),
      jk = Module1.wu<string>(3241848384U),
      etr = (EaB.lmb) Module1.wi<int>(719238295U),
      WYA = Module1.xa<int>(2868782450U),
      O5B = Module1.wv<int>(2792087507U),
      bab = (byte) Module1.wu<int>(3447692773U),
      lEd = (byte) Module1.xa<int>(4291854762U),
      rwB = Module1.wl<int>(994204981U),
      HOc = Module1.wl<int>(2494910223U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // etr comes from wu<int>(3883734020U). bab is cast from xa<int>(4291854762U), and lEd is cast
    // from wu<int>(4101624687U), the key that the first record turned into three flags.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(436016221U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wl<string>(2070729417U),
      fP = Module1.wu<string>(3783101494U),
      jk = Module1.wi<string>(1659594264U),
      etr = (EaB.lmb) Module1.wu<int>(3883734020U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.wl<int>(1937716712U),
      bab = (byte) Module1.xa<int>(4291854762U),
      lEd = (byte) Module1.wu<int>(4101624687U),
      rwB = Module1.xa<int>(3103082443U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wl<int>(2494910223U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP and O5B repeat the previous record's calls, wu<string>(3783101494U) and
    // wl<int>(1937716712U). The two records therefore differ only in their other fields.
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(1441574080U),
      c2 = Module1.wl<int>(2494910223U) != 0,
      Ad = Module1.wu<string>(3612444457U),
      fP = Module1.wu<string>(3783101494U),
      jk = Module1.wu<string>(167744597U),
      etr = (EaB.lmb) Module1.xa<int>(1577725653U),
      WYA = Module1.wv<int>(2510367254U),
      O5B = Module1.wl<int>(1937716712U),
      bab = (byte) Module1.wl<int>(2124792660U),
      lEd = (byte) Module1.wl<int>(2494910223U),
      rwB = Module1.wi<int>(1051566395U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // etr and O5B repeat the calls of the fifth record, wv<int>(4199856087U) and
    // wu<int>(1361469240U).
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(625600902U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wv<string>(3591532053U),
      fP = Module1.xa<string>(826838687U),
      jk = Module1.wu<string>(189559655U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.wu<int>(1361469240U),
      bab = (byte) Module1.wl<int>(2388500059U),
      lEd = (byte) Module1.xa<int>(4291854762U),
      rwB = Module1.wv<int>(542676646U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // The shape changes here. WYA and rwB are set, O5B, bab, lEd and vvb are not, and hDc is set
    // from wi<int>(227108190U) compared against zero. Three records near the end share this shape.
    // fP again uses wu<string>(3783101494U), as in the seventh and eighth records.
    c = new EaB.jkD()
    {
      oA = Module1.wi<string>(1495975032U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.xa<string>(3524937364U),
      fP = Module1.wu<string>(3783101494U),
      jk = Module1.wu<string>(3154588152U),
      etr = (EaB.lmb) Module1.xa<int>(1577725653U),
      WYA = Module1.xa<int>(2649629448U),
      rwB = Module1.wl<int>(1177845788U),
      hDc = Module1.wi<int>(227108190U) != 0,
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wu<int>(4101624687U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP comes from wu<string>(3829815298U), which the thirteenth and fifteenth records reuse. O5B
    // is read from wv<int>(4576877U).
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(102299423U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wu<string>(2696731847U),
      fP = Module1.wu<string>(3829815298U),
      jk = Module1.wv<string>(2850175345U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.xa<int>(2868782450U),
      O5B = Module1.wv<int>(4576877U),
      bab = (byte) Module1.wl<int>(1145502805U),
      lEd = (byte) Module1.wi<int>(227108190U),
      rwB = Module1.wl<int>(3299722144U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // etr is read through wl<int>(204773686U). Across all records, etr is drawn from only eight
    // distinct calls, so many records share an etr key even where their other fields differ.
    c = new EaB.jkD()
    {
      oA = Module1.xa<string>(610336008U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.wl<string>(474576957U),
      fP = Module1.xa<string>(3451698715U),
      jk = Module1.xa<string>(3682502929U),
      etr = (EaB.lmb) Module1.wl<int>(204773686U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.xa<int>(1356000375U),
      bab = (byte) Module1.wv<int>(2529329169U),
      lEd = (byte) Module1.wv<int>(3369541278U),
      rwB = Module1.xa<int>(1204100168U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wu<int>(4101624687U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP repeats wu<string>(3829815298U) from the eleventh record. bab is cast to byte from
    // xa<int>(4291854762U), which other records compare against zero for flags.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(597949478U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.xa<string>(4232134362U),
      fP = Module1.wu<string>(3829815298U),
      jk = Module1.wi<string>(708566864U),
      etr = (EaB.lmb) Module1.xa<int>(1577725653U),
      WYA = Module1.xa<int>(2868782450U),
      O5B = Module1.wl<int>(733280194U),
      bab = (byte) Module1.xa<int>(4291854762U),
      lEd = (byte) Module1.wi<int>(227108190U),
      rwB = Module1.wl<int>(435919760U),
      HOc = Module1.wv<int>(3369541278U) != 0,
      rH = Module1.wl<int>(2494910223U) != 0
    };
    this.leA.Add(c.oA, c);
    // lEd is cast from xa<int>(2766497972U). This is one of only three lEd keys that are not also
    // used for the c2, HOc or rH flags; every other record takes lEd from one of those flag keys.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(759882735U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.wu<string>(2217320397U),
      fP = Module1.xa<string>(3451698715U),
      jk = Module1.wv<string>(1832047034U),
      etr = (EaB.lmb) Module1.xa<int>(1577725653U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.wi<int>(2174740363U),
      bab = (byte) Module1.wu<int>(3447692773U),
      lEd = (byte) Module1.xa<int>(2766497972U),
      rwB = Module1.wl<int>(1954950748U),
      HOc = Module1.wu<int>(4101624687U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP uses wu<string>(3829815298U) once more. WYA comes from wl<int>(711681815U). Elsewhere WYA
    // is mostly drawn from a few recurring calls, such as xa<int>(2868782450U) and
    // wu<int>(2691408039U).
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(31973944U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.wl<string>(2019842346U),
      fP = Module1.wu<string>(3829815298U),
      jk = Module1.wv<string>(2484445641U),
      etr = (EaB.lmb) Module1.wu<int>(3883734020U),
      WYA = Module1.wl<int>(711681815U),
      O5B = Module1.xa<int>(4193666993U),
      bab = (byte) Module1.xa<int>(648603067U),
      lEd = (byte) Module1.wv<int>(3369541278U),
      rwB = Module1.wu<int>(3019189003U),
      HOc = Module1.wv<int>(3369541278U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // Ad is read from wl<string>(1695211635U). The next record reads its fP through that same
    // call, so the same lookup supplies one record's Ad and the other's fP.
    c = new EaB.jkD()
    {
      oA = Module1.wi<string>(2150451960U),
      c2 = Module1.wl<int>(2494910223U) != 0,
      Ad = Module1.wl<string>(1695211635U),
      fP = Module1.wi<string>(4220022394U),
      jk = Module1.xa<string>(3413974570U),
      etr = (EaB.lmb) Module1.wl<int>(204773686U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.wi<int>(142299141U),
      bab = (byte) Module1.xa<int>(4291854762U),
      lEd = (byte) Module1.wu<int>(896890465U),
      rwB = Module1.wl<int>(2405462416U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.xa<int>(4291854762U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP reuses the previous record's Ad call, and the nineteenth record reuses it again for fP.
    // bab is cast from xa<int>(3192591896U), the same call the twenty-second record uses for bab.
    c = new EaB.jkD()
    {
      oA = Module1.xa<string>(2348739760U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.xa<string>(1922645836U),
      fP = Module1.wl<string>(1695211635U),
      jk = Module1.wi<string>(3003053339U),
      etr = (EaB.lmb) Module1.xa<int>(1577725653U),
      WYA = Module1.xa<int>(2868782450U),
      O5B = Module1.wv<int>(928798437U),
      bab = (byte) Module1.xa<int>(3192591896U),
      lEd = (byte) Module1.wl<int>(2494910223U),
      rwB = Module1.wu<int>(1765594090U),
      HOc = Module1.wv<int>(3369541278U) != 0,
      rH = Module1.wu<int>(4101624687U) != 0
    };
    this.leA.Add(c.oA, c);
    // lEd is cast from wi<int>(3046957580U), the last of the three lEd keys not shared with the
    // flag fields.
    c = new EaB.jkD()
    {
      oA = Module1.wi<string>(4117699971U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.wv<string>(1288871524U),
      fP = Module1.wv<string>(2492334266U),
      jk = Module1.wl<string>(2622796885U),
      etr = (EaB.lmb) Module1.wl<int>(204773686U),
      WYA = Module1.xa<int>(2868782450U),
      O5B = Module1.wu<int>(1314200342U),
      bab = (byte) Module1.wl<int>(2124792660U),
      lEd = (byte) Module1.wi<int>(3046957580U),
      rwB = Module1.xa<int>(1223383930U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // This record returns to the WYA, rwB and vvb shape of the third and fourth records. O5B, bab
    // and lEd stay unset here, even though the records on both sides set them.
    c = new EaB.jkD()
    {
      oA = Module1.xa<string>(1156271352U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.wu<string>(865046714U),
      fP = Module1.wl<string>(1695211635U),
      jk = Module1.wi<string>(936106898U),
      etr = (EaB.lmb) Module1.wu<int>(3883734020U),
      WYA = Module1.wu<int>(2691408039U),
      rwB = Module1.wl<int>(2619046941U),
      vvb = Module1.wu<int>(611699965U),
      HOc = Module1.wl<int>(2494910223U) != 0,
      rH = Module1.xa<int>(4291854762U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP comes from wl<string>(1060569139U), which the next two records share. bab is cast from
    // wv<int>(3369541278U), a key that several records use for a flag.
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(229550989U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.wi<string>(1793797913U),
      fP = Module1.wl<string>(1060569139U),
      jk = Module1.wv<string>(1570591777U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.xa<int>(4292778265U),
      bab = (byte) Module1.wv<int>(3369541278U),
      lEd = (byte) Module1.wl<int>(2494910223U),
      rwB = Module1.wu<int>(3052162686U),
      HOc = Module1.wl<int>(2494910223U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(1058003367U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.wi<string>(2384354039U),
      fP = Module1.wl<string>(1060569139U),
      jk = Module1.xa<string>(1561635128U),
      etr = (EaB.lmb) Module1.wl<int>(204773686U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.wi<int>(3064391779U),
      bab = (byte) Module1.wl<int>(2124792660U),
      lEd = (byte) Module1.xa<int>(4291854762U),
      rwB = Module1.wi<int>(3527485828U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // This is the third record in a row with the wl<string>(1060569139U) fP. WYA comes from
    // wl<int>(711681815U), as in the fifteenth record.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(1273389467U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.wv<string>(4279041606U),
      fP = Module1.wl<string>(1060569139U),
      jk = Module1.wi<string>(2023882765U),
      etr = (EaB.lmb) Module1.wi<int>(719238295U),
      WYA = Module1.wl<int>(711681815U),
      O5B = Module1.wl<int>(714736106U),
      bab = (byte) Module1.xa<int>(3192591896U),
      lEd = (byte) Module1.xa<int>(4291854762U),
      rwB = Module1.wl<int>(3691656428U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // bab is cast from xa<int>(2250894595U). As with every byte field here, an int outside 0 to
    // 255 wraps in unchecked code; for example, 256 gives 0 and 511 gives 255.
    c = new EaB.jkD()
    {
      oA = Module1.wi<string>(3138529397U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wi<string>(3695852713U),
      fP = Module1.xa<string>(1382616222U),
      jk = Module1.wl<string>(920234261U),
      etr = (EaB.lmb) Module1.wu<int>(3883734020U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.wv<int>(2456520099U),
      bab = (byte) Module1.xa<int>(2250894595U),
      lEd = (byte) Module1.wi<int>(227108190U),
      rwB = Module1.wv<int>(1971072511U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wu<int>(4101624687U) != 0
    };
    this.leA.Add(c.oA, c);
    // WYA and O5B are read from wi<int>(3160272982U) and wl<int>(3307140778U), and the next record
    // repeats both. bab is cast from xa<int>(1577725653U), a call that several records use for
    // etr, so here its result is narrowed to a byte instead of being cast to EaB.lmb.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(707413933U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.wv<string>(2321845785U),
      fP = Module1.wu<string>(2627647891U),
      jk = Module1.wl<string>(2499424364U),
      etr = (EaB.lmb) Module1.wi<int>(719238295U),
      WYA = Module1.wi<int>(3160272982U),
      O5B = Module1.wl<int>(3307140778U),
      bab = (byte) Module1.xa<int>(1577725653U),
      lEd = (byte) Module1.wv<int>(3369541278U),
      rwB = Module1.wv<int>(2257388617U),
      HOc = Module1.wi<int>(227108190U) != 0,
      rH = Module1.wu<int>(4101624687U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP comes from xa<string>(3155048030U), which the next record and the thirtieth record reuse.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(3333743319U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.wl<string>(830786454U),
      fP = Module1.xa<string>(3155048030U),
      jk = Module1.wu<string>(861667845U),
      etr = (EaB.lmb) Module1.wi<int>(719238295U),
      WYA = Module1.wi<int>(3160272982U),
      O5B = Module1.wl<int>(3307140778U),
      bab = (byte) Module1.wv<int>(1881879212U),
      lEd = (byte) Module1.wi<int>(227108190U),
      rwB = Module1.xa<int>(1110211495U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wl<int>(2494910223U) != 0
    };
    this.leA.Add(c.oA, c);
    // bab is cast from wl<int>(1039092641U), the same call the thirtieth record uses for bab.
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(33215467U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.wv<string>(3725498400U),
      fP = Module1.xa<string>(3155048030U),
      jk = Module1.wl<string>(2712244692U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.wv<int>(2510367254U),
      O5B = Module1.wl<int>(76275122U),
      bab = (byte) Module1.wl<int>(1039092641U),
      lEd = (byte) Module1.xa<int>(4291854762U),
      rwB = Module1.wl<int>(4103389018U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wl<int>(2494910223U) != 0
    };
    this.leA.Add(c.oA, c);
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(1690120223U),
      c2 = Module1.wl<int>(2494910223U) != 0,
      Ad = Module1.xa<string>(1203597316U),
      fP = Module1.wl<string>(3652973811U),
      jk = Module1.xa<string>(3670651407U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.wv<int>(2510367254U),
      O5B = Module1.wv<int>(973806683U),
      bab = (byte) Module1.wi<int>(784431506U),
      lEd = (byte) Module1.wl<int>(2494910223U),
      rwB = Module1.wu<int>(1076869102U),
      HOc = Module1.wl<int>(2494910223U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // O5B comes from xa<int>(1736214721U) and fP from wv<string>(1110955322U), and the next record
    // repeats both. bab is cast from wv<int>(4199856087U), which many records cast to EaB.lmb for
    // etr instead.
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(275691863U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.wv<string>(2890234941U),
      fP = Module1.wv<string>(1110955322U),
      jk = Module1.wl<string>(1418360367U),
      etr = (EaB.lmb) Module1.xa<int>(1577725653U),
      WYA = Module1.wu<int>(2691408039U),
      O5B = Module1.xa<int>(1736214721U),
      bab = (byte) Module1.wv<int>(4199856087U),
      lEd = (byte) Module1.wl<int>(2494910223U),
      rwB = Module1.wu<int>(853520262U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wl<int>(2494910223U) != 0
    };
    this.leA.Add(c.oA, c);
    // This record shares fP, WYA, O5B and lEd calls with the previous record. It differs there
    // only in bab, rwB and which keys feed its flags and etr.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(3299818605U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.xa<string>(1058606466U),
      fP = Module1.wv<string>(1110955322U),
      jk = Module1.wl<string>(2997550470U),
      etr = (EaB.lmb) Module1.wi<int>(719238295U),
      WYA = Module1.wv<int>(2510367254U),
      O5B = Module1.xa<int>(1736214721U),
      bab = (byte) Module1.wu<int>(1965308481U),
      lEd = (byte) Module1.wl<int>(2494910223U),
      rwB = Module1.wu<int>(963635204U),
      HOc = Module1.wu<int>(4101624687U) != 0,
      rH = Module1.xa<int>(4291854762U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP returns to xa<string>(3155048030U), and bab to wl<int>(1039092641U). This pairs the
    // record with the twenty-fifth and twenty-sixth records on those fields.
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(1397624225U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.wu<string>(2627907804U),
      fP = Module1.xa<string>(3155048030U),
      jk = Module1.wv<string>(2050022832U),
      etr = (EaB.lmb) Module1.wv<int>(4199856087U),
      WYA = Module1.xa<int>(2868782450U),
      O5B = Module1.xa<int>(3598155982U),
      bab = (byte) Module1.wl<int>(1039092641U),
      lEd = (byte) Module1.wv<int>(3369541278U),
      rwB = Module1.wu<int>(4255889571U),
      HOc = Module1.wv<int>(3369541278U) != 0,
      rH = Module1.wu<int>(4101624687U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP comes from wl<string>(2704772721U), which the thirty-sixth record reuses.
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(1773251229U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.wv<string>(2519556587U),
      fP = Module1.wl<string>(2704772721U),
      jk = Module1.wi<string>(1071582956U),
      etr = (EaB.lmb) Module1.wi<int>(719238295U),
      WYA = Module1.wl<int>(711681815U),
      O5B = Module1.xa<int>(2319874210U),
      bab = (byte) Module1.wu<int>(1092966074U),
      lEd = (byte) Module1.wi<int>(227108190U),
      rwB = Module1.wi<int>(4050303925U),
      HOc = Module1.wu<int>(4101624687U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // bab is cast from wu<int>(4101624687U), a key that the first record compares against zero for
    // flags. Here the int becomes a byte instead, so in unchecked code both 1 and 257 give a bab
    // of 1.
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(3265861945U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wl<string>(3848831782U),
      fP = Module1.wu<string>(30616337U),
      jk = Module1.wv<string>(2801276840U),
      etr = (EaB.lmb) Module1.wu<int>(3883734020U),
      WYA = Module1.wv<int>(2510367254U),
      O5B = Module1.wv<int>(1260475586U),
      bab = (byte) Module1.wu<int>(4101624687U),
      lEd = (byte) Module1.wv<int>(3369541278U),
      rwB = Module1.xa<int>(1219687841U),
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wl<int>(2494910223U) != 0
    };
    this.leA.Add(c.oA, c);
    // fP comes from wv<string>(2869617148U), which the thirty-fifth record reuses. This is the
    // last record that sets O5B, bab and lEd.
    c = new EaB.jkD()
    {
      oA = Module1.wl<string>(1541732888U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wv<string>(92827011U),
      fP = Module1.wv<string>(2869617148U),
      jk = Module1.xa<string>(3896273084U),
      etr = (EaB.lmb) Module1.xa<int>(1577725653U),
      WYA = Module1.wv<int>(2510367254U),
      O5B = Module1.wi<int>(1784853506U),
      bab = (byte) Module1.wv<int>(488123897U),
      lEd = (byte) Module1.wv<int>(3369541278U),
      rwB = Module1.wv<int>(3404417026U),
      HOc = Module1.wu<int>(4101624687U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // This is the first of three records that return to the tenth record's shape: WYA, rwB and hDc
    // are set, while O5B, bab, lEd and vvb are not.
    c = new EaB.jkD()
    {
      oA = Module1.wi<string>(2873939326U),
      c2 = Module1.wv<int>(3369541278U) != 0,
      Ad = Module1.xa<string>(3044085236U),
      fP = Module1.wi<string>(3996520764U),
      jk = Module1.wi<string>(3431262642U),
      etr = (EaB.lmb) Module1.wu<int>(3883734020U),
      WYA = Module1.wl<int>(711681815U),
      rwB = Module1.wl<int>(1362959155U),
      hDc = Module1.wl<int>(2494910223U) != 0,
      HOc = Module1.wu<int>(4101624687U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    this.leA.Add(c.oA, c);
    // WYA comes from wi<int>(3160272982U), the call the twenty-fourth and twenty-fifth records
    // use. hDc is compared against zero like the other flags.
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(2148878233U),
      c2 = Module1.wl<int>(2494910223U) != 0,
      Ad = Module1.wv<string>(1778199879U),
      fP = Module1.wv<string>(2869617148U),
      jk = Module1.wl<string>(3495676576U),
      etr = (EaB.lmb) Module1.wu<int>(3883734020U),
      WYA = Module1.wi<int>(3160272982U),
      rwB = Module1.wl<int>(323510185U),
      hDc = Module1.wv<int>(3369541278U) != 0,
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    c = new EaB.jkD()
    {
      oA = Module1.wv<string>(750174268U),
      c2 = Module1.wu<int>(4101624687U) != 0,
      Ad = Module1.wu<string>(3783326139U),
      fP = Module1.wl<string>(2704772721U),
      jk = Module1.wi<string>(4185438000U),
      etr = (EaB.lmb) Module1.wl<int>(204773686U),
      WYA = Module1.wv<int>(2510367254U),
      rwB = Module1.wl<int>(294221493U),
      hDc = Module1.wu<int>(4101624687U) != 0,
      HOc = Module1.wl<int>(2494910223U) != 0,
      rH = Module1.xa<int>(4291854762U) != 0
    };
    this.leA.Add(c.oA, c);
    // The last two records set hDc but neither WYA nor rwB, so only nine fields are assigned. etr
    // comes from wl<int>(2494910223U), as in the second record.
    c = new EaB.jkD()
    {
      oA = Module1.wu<string>(1743402388U),
      c2 = Module1.wi<int>(227108190U) != 0,
      Ad = Module1.xa<string>(3218684860U),
      fP = Module1.wl<string>(1720628502U),
      jk = Module1.wi<string>(1292760945U),
      etr = (EaB.lmb) Module1.wl<int>(2494910223U),
      hDc = Module1.wi<int>(227108190U) != 0,
      HOc = Module1.xa<int>(4291854762U) != 0,
      rH = Module1.wv<int>(3369541278U) != 0
    };
    this.leA.Add(c.oA, c);
    // etr is cast from wu<int>(4101624687U), a key that the other records use for flags or bab.
    // The same int that reads as true or false elsewhere is taken here as an EaB.lmb.
    c = new EaB.jkD()
    {
      oA = Module1.wi<string>(3703566342U),
      c2 = Module1.xa<int>(4291854762U) != 0,
      Ad = Module1.wu<string>(3765929602U),
      fP = Module1.xa<string>(969097013U),
      jk = Module1.wi<string>(2801111661U),
      etr = (EaB.lmb) Module1.wu<int>(4101624687U),
      hDc = Module1.wl<int>(2494910223U) != 0,
      HOc = Module1.wv<int>(3369541278U) != 0,
      rH = Module1.wi<int>(227108190U) != 0
    };
    // After this final Add, leA holds these 38 records in addition to anything it already
    // contained, because this method does not clear it first.
    this.leA.Add(c.oA, c);
  }
}
