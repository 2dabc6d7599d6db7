using System.CodeDom.Compiler;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

internal partial class jJb : TOb
{
	/// <summary>
	/// Fills BkC with one entry per setting, each stored under its own Ns value so later lookups go
	/// by that identifier. Entries are built and added one at a time, in order. If a read or an Add
	/// throws partway, the entries before it stay in BkC and the rest are never added. Every value
	/// comes from a Module1 accessor called with a numeric key, so to change a setting you change
	/// the key passed to that accessor, not a literal here.
	/// </summary>
	private void ILc()
	{
		// The flags km, JmA and hZD are read as ints and become true for any nonzero value, not
		// only for 1. This entry and the next set no QZ, q6A, d4c, JnD, kSc, F3C or btd, so those
		// keep their default values. Code that reads the limits has to allow for entries that
		// never had them set.
		jJb.un item = new jJb.un
		{
			Ns = Module1.ri<string>(4266408147u),
			km = (Module1.rt<int>(3679826571u) != 0),
			Xc = Module1.ri<string>(3520047822u),
			cP = Module1.rb<string>(34992767u),
			QR = Module1.ri<string>(3731143772u),
			Dd = (jJb.ei)Module1.ra<int>(3043145186u),
			JmA = (Module1.rt<int>(3679826571u) != 0),
			hZD = (Module1.ra<int>(3043145186u) != 0)
		};
		// Ns is both the lookup key and a field of the entry, so the two always match. Changing Ns
		// after the Add does not move the entry to a new key.
		this.BkC.Add(item.Ns, item);
		// Same shape as the first entry. Dd is cast straight from an int to jJb.ei with no range
		// check, so a number that ei does not define is kept as it is.
		jJb.un item2 = new jJb.un
		{
			Ns = Module1.rt<string>(2814704320u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.ri<string>(375952359u),
			cP = Module1.ra<string>(515788464u),
			QR = Module1.rd<string>(1091290257u),
			Dd = (jJb.ei)Module1.ri<int>(2054293602u),
			JmA = (Module1.rt<int>(3679826571u) != 0),
			hZD = (Module1.ri<int>(2054293602u) != 0)
		};
		this.BkC.Add(item2.Ns, item2);
		// This entry and the next set QZ, q6A and d4c but no JnD, kSc or F3C. Entry 19 uses the
		// same pattern. These three are the only entries that set d4c.
		jJb.un item3 = new jJb.un
		{
			Ns = Module1.rb<string>(2329167820u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.ri<string>(3993583157u),
			cP = Module1.rb<string>(34992767u),
			QR = Module1.ra<string>(1795628884u),
			Dd = (jJb.ei)Module1.rd<int>(2485433830u),
			QZ = Module1.rd<int>(2566583962u),
			q6A = Module1.ri<int>(3692371492u),
			d4c = Module1.ri<int>(1939819804u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.ri<int>(2054293602u) != 0)
		};
		// The same lookup key can appear in several fields of one entry and across entries, for
		// example 2054293602u is used for km, hZD and Dd. Each call goes through the accessor
		// again, so the values match only as far as the accessor returns the same value each time.
		this.BkC.Add(item3.Ns, item3);
		jJb.un item4 = new jJb.un
		{
			Ns = Module1.ra<string>(3987135557u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.rd<string>(79128070u),
			cP = Module1.ra<string>(515788464u),
			QR = Module1.ri<string>(3083383266u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.ri<int>(1704325019u),
			q6A = Module1.rt<int>(895713171u),
			d4c = Module1.rd<int>(2366552047u),
			JmA = (Module1.rt<int>(3679826571u) != 0),
			hZD = (Module1.rb<int>(2768750741u) != 0)
		};
		this.BkC.Add(item4.Ns, item4);
		// This entry adds JnD, kSc and F3C, which most later entries also carry. kSc and F3C are
		// stored as bytes cast from int. In the default unchecked context a value outside 0 to 255
		// keeps only its low 8 bits, for example 300 becomes 44 and -1 becomes 255, and no error
		// is raised.
		jJb.un item5 = new jJb.un
		{
			Ns = Module1.rb<string>(612222765u),
			km = (Module1.rb<int>(2768750741u) != 0),
			Xc = Module1.rd<string>(786201190u),
			cP = Module1.ri<string>(174011945u),
			QR = Module1.rt<string>(892448370u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.rt<int>(1559659946u),
			JnD = Module1.rd<int>(847348655u),
			kSc = (byte)Module1.ri<int>(962316872u),
			F3C = (byte)Module1.rd<int>(480699629u),
			q6A = Module1.rb<int>(2163302130u),
			JmA = (Module1.ri<int>(2054293602u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item5.Ns, item5);
		jJb.un item6 = new jJb.un
		{
			Ns = Module1.rt<string>(844697658u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.ri<string>(1201542616u),
			cP = Module1.rt<string>(2619591788u),
			QR = Module1.rd<string>(616323111u),
			Dd = (jJb.ei)Module1.ra<int>(2260375313u),
			QZ = Module1.ra<int>(3248388709u),
			JnD = Module1.rb<int>(2940300831u),
			kSc = (byte)Module1.ri<int>(1986445508u),
			F3C = (byte)Module1.ri<int>(2054293602u),
			q6A = Module1.ri<int>(2045254984u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item6.Ns, item6);
		jJb.un item7 = new jJb.un
		{
			Ns = Module1.ri<string>(2833758333u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rb<string>(1360477212u),
			cP = Module1.ra<string>(3443812127u),
			QR = Module1.rb<string>(1865523936u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.rt<int>(1559659946u),
			JnD = Module1.rd<int>(3552049689u),
			kSc = (byte)Module1.rd<int>(480699629u),
			F3C = (byte)Module1.rt<int>(3679826571u),
			q6A = Module1.ri<int>(2828797305u),
			JmA = (Module1.rb<int>(2768750741u) != 0),
			hZD = (Module1.ra<int>(3043145186u) != 0)
		};
		this.BkC.Add(item7.Ns, item7);
		jJb.un item8 = new jJb.un
		{
			Ns = Module1.rb<string>(2875617384u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rt<string>(2789240780u),
			cP = Module1.ra<string>(3443812127u),
			QR = Module1.ri<string>(3796446101u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.rt<int>(1697592439u),
			kSc = (byte)Module1.rd<int>(4082806379u),
			F3C = (byte)Module1.rd<int>(480699629u),
			q6A = Module1.ra<int>(534817762u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.rb<int>(2768750741u) != 0)
		};
		this.BkC.Add(item8.Ns, item8);
		jJb.un item9 = new jJb.un
		{
			Ns = Module1.ra<string>(3129179070u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rd<string>(3755946601u),
			cP = Module1.ra<string>(3443812127u),
			QR = Module1.rd<string>(160946138u),
			Dd = (jJb.ei)Module1.rt<int>(1013703126u),
			QZ = Module1.rd<int>(2566583962u),
			JnD = Module1.ri<int>(1793940556u),
			kSc = (byte)Module1.rd<int>(2845644505u),
			F3C = (byte)Module1.rt<int>(3679826571u),
			q6A = Module1.ri<int>(711461870u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.ra<int>(3043145186u) != 0)
		};
		this.BkC.Add(item9.Ns, item9);
		// This entry sets btd and leaves JnD, kSc, F3C and d4c at their defaults. btd is set only
		// here and in the last five entries, so on every other entry it keeps its default.
		jJb.un item10 = new jJb.un
		{
			Ns = Module1.rt<string>(2622113288u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rd<string>(3001722504u),
			cP = Module1.rt<string>(2619591788u),
			QR = Module1.ra<string>(2512856720u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.ra<int>(2377778219u),
			q6A = Module1.rd<int>(3864912979u),
			btd = (Module1.ri<int>(2054293602u) != 0),
			JmA = (Module1.rb<int>(2768750741u) != 0),
			hZD = (Module1.ri<int>(2054293602u) != 0)
		};
		this.BkC.Add(item10.Ns, item10);
		jJb.un item11 = new jJb.un
		{
			Ns = Module1.rd<string>(3096888802u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rb<string>(2122187582u),
			cP = Module1.rd<string>(4267501061u),
			QR = Module1.rd<string>(3076434285u),
			Dd = (jJb.ei)Module1.ra<int>(2260375313u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.rt<int>(1267836031u),
			kSc = (byte)Module1.ra<int>(3049574904u),
			F3C = (byte)Module1.rt<int>(3679826571u),
			q6A = Module1.ri<int>(950732489u),
			JmA = (Module1.rb<int>(2768750741u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item11.Ns, item11);
		jJb.un item12 = new jJb.un
		{
			Ns = Module1.ra<string>(2773780011u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rb<string>(1110023992u),
			cP = Module1.rd<string>(4267501061u),
			QR = Module1.rt<string>(3975092153u),
			Dd = (jJb.ei)Module1.rd<int>(2485433830u),
			QZ = Module1.ra<int>(3248388709u),
			JnD = Module1.rt<int>(1267836031u),
			kSc = (byte)Module1.rt<int>(2600115908u),
			F3C = (byte)Module1.ra<int>(3043145186u),
			q6A = Module1.ri<int>(1030421847u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item12.Ns, item12);
		jJb.un item13 = new jJb.un
		{
			Ns = Module1.rd<string>(4177520827u),
			km = (Module1.rb<int>(2768750741u) != 0),
			Xc = Module1.rb<string>(3879500406u),
			cP = Module1.rd<string>(4267501061u),
			QR = Module1.ri<string>(809814269u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.ri<int>(1704325019u),
			JnD = Module1.rt<int>(1636605657u),
			kSc = (byte)Module1.ri<int>(2054293602u),
			F3C = (byte)Module1.rt<int>(3679826571u),
			q6A = Module1.rb<int>(1277451164u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item13.Ns, item13);
		jJb.un item14 = new jJb.un
		{
			Ns = Module1.rb<string>(1604720006u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rt<string>(473331248u),
			cP = Module1.rd<string>(4267501061u),
			QR = Module1.rt<string>(2585001862u),
			Dd = (jJb.ei)Module1.rt<int>(1013703126u),
			QZ = Module1.ri<int>(1704325019u),
			JnD = Module1.ra<int>(1164217240u),
			kSc = (byte)Module1.ri<int>(1986445508u),
			F3C = (byte)Module1.ra<int>(244960740u),
			q6A = Module1.rd<int>(1089821884u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.ri<int>(2054293602u) != 0)
		};
		this.BkC.Add(item14.Ns, item14);
		jJb.un item15 = new jJb.un
		{
			Ns = Module1.rd<string>(1092154601u),
			km = (Module1.rb<int>(2768750741u) != 0),
			Xc = Module1.rt<string>(3640837169u),
			cP = Module1.rd<string>(4267501061u),
			QR = Module1.ri<string>(3404717754u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.ra<int>(1164217240u),
			kSc = (byte)Module1.rt<int>(565391005u),
			F3C = (byte)Module1.rb<int>(2768750741u),
			q6A = Module1.rb<int>(2613524053u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.ra<int>(3043145186u) != 0)
		};
		this.BkC.Add(item15.Ns, item15);
		// Xc and cP are both read with the same accessor and the same key, so this entry's two
		// labels come from one source. Elsewhere they are read from different keys.
		jJb.un item16 = new jJb.un
		{
			Ns = Module1.rb<string>(1610930432u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.rd<string>(3974891007u),
			cP = Module1.rd<string>(3974891007u),
			QR = Module1.ra<string>(679963965u),
			Dd = (jJb.ei)Module1.rd<int>(2485433830u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.ra<int>(723986990u),
			kSc = (byte)Module1.ra<int>(3043145186u),
			F3C = (byte)Module1.rt<int>(2045663077u),
			q6A = Module1.rb<int>(4030332480u),
			JmA = (Module1.rb<int>(2768750741u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item16.Ns, item16);
		jJb.un item17 = new jJb.un
		{
			Ns = Module1.ra<string>(3572624179u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rt<string>(306203756u),
			cP = Module1.rt<string>(755599761u),
			QR = Module1.ri<string>(3608262036u),
			Dd = (jJb.ei)Module1.rd<int>(2485433830u),
			QZ = Module1.rd<int>(2566583962u),
			JnD = Module1.ri<int>(1726092462u),
			kSc = (byte)Module1.rt<int>(2117289145u),
			F3C = (byte)Module1.ri<int>(2054293602u),
			q6A = Module1.rt<int>(2103927000u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item17.Ns, item17);
		jJb.un item18 = new jJb.un
		{
			Ns = Module1.rb<string>(3377558895u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.ri<string>(945510457u),
			cP = Module1.rd<string>(3974891007u),
			QR = Module1.ra<string>(1553994747u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.ri<int>(1704325019u),
			JnD = Module1.ri<int>(2861604078u),
			kSc = (byte)Module1.rt<int>(565391005u),
			F3C = (byte)Module1.ra<int>(244960740u),
			q6A = Module1.rb<int>(1734850660u),
			JmA = (Module1.rb<int>(2768750741u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item18.Ns, item18);
		jJb.un item19 = new jJb.un
		{
			Ns = Module1.rt<string>(4150136072u),
			km = (Module1.rt<int>(3679826571u) != 0),
			Xc = Module1.rb<string>(3592819701u),
			cP = Module1.ra<string>(3901156096u),
			QR = Module1.ri<string>(3752911215u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.rd<int>(2566583962u),
			q6A = Module1.rt<int>(2933287008u),
			d4c = Module1.rt<int>(2711122752u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.ri<int>(2054293602u) != 0)
		};
		this.BkC.Add(item19.Ns, item19);
		// The group label in cP is often shared, read from the same key as in neighbouring
		// entries, for example 2202996166u here and in the next entry. Changing that key moves
		// only this entry to another group.
		jJb.un item20 = new jJb.un
		{
			Ns = Module1.rd<string>(147597908u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.ri<string>(3059070058u),
			cP = Module1.rt<string>(2202996166u),
			QR = Module1.rb<string>(1860348581u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.ri<int>(1704325019u),
			JnD = Module1.ri<int>(559860412u),
			kSc = (byte)Module1.ra<int>(3043145186u),
			F3C = (byte)Module1.rt<int>(3679826571u),
			q6A = Module1.rt<int>(1793547372u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item20.Ns, item20);
		jJb.un item21 = new jJb.un
		{
			Ns = Module1.ri<string>(877662363u),
			km = (Module1.rt<int>(3679826571u) != 0),
			Xc = Module1.rd<string>(2383573739u),
			cP = Module1.rt<string>(2202996166u),
			QR = Module1.rd<string>(3083540572u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.rd<int>(2566583962u),
			JnD = Module1.ra<int>(3440555104u),
			kSc = (byte)Module1.rb<int>(224885843u),
			F3C = (byte)Module1.ri<int>(2054293602u),
			q6A = Module1.ra<int>(4260440736u),
			JmA = (Module1.rt<int>(3679826571u) != 0),
			hZD = (Module1.rb<int>(2768750741u) != 0)
		};
		this.BkC.Add(item21.Ns, item21);
		jJb.un item22 = new jJb.un
		{
			Ns = Module1.rb<string>(1345986218u),
			km = (Module1.rb<int>(2768750741u) != 0),
			Xc = Module1.rb<string>(1851032942u),
			cP = Module1.rd<string>(4102809046u),
			QR = Module1.rd<string>(548717617u),
			Dd = (jJb.ei)Module1.rt<int>(1013703126u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.rt<int>(1111347825u),
			kSc = (byte)Module1.rt<int>(2117289145u),
			F3C = (byte)Module1.rb<int>(2768750741u),
			q6A = Module1.ri<int>(2270652336u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item22.Ns, item22);
		jJb.un item23 = new jJb.un
		{
			Ns = Module1.ra<string>(3060422174u),
			km = (Module1.rb<int>(2768750741u) != 0),
			Xc = Module1.rt<string>(2436430083u),
			cP = Module1.rb<string>(3629047186u),
			QR = Module1.ra<string>(76501051u),
			Dd = (jJb.ei)Module1.rd<int>(2485433830u),
			QZ = Module1.rt<int>(1559659946u),
			JnD = Module1.ri<int>(559860412u),
			kSc = (byte)Module1.rb<int>(495005412u),
			F3C = (byte)Module1.ra<int>(3043145186u),
			q6A = Module1.rd<int>(2407073138u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item23.Ns, item23);
		jJb.un item24 = new jJb.un
		{
			Ns = Module1.ri<string>(2290973581u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.ra<string>(3846406906u),
			cP = Module1.ri<string>(1260437719u),
			QR = Module1.rb<string>(332787557u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.rd<int>(684576863u),
			kSc = (byte)Module1.rd<int>(2485433830u),
			F3C = (byte)Module1.rt<int>(3679826571u),
			q6A = Module1.rd<int>(3703005531u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.ra<int>(3043145186u) != 0)
		};
		this.BkC.Add(item24.Ns, item24);
		jJb.un item25 = new jJb.un
		{
			Ns = Module1.rd<string>(3423296730u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rb<string>(3118825107u),
			cP = Module1.ri<string>(1260437719u),
			QR = Module1.rd<string>(3899128220u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.rt<int>(2257364913u),
			kSc = (byte)Module1.ri<int>(3159084784u),
			F3C = (byte)Module1.ri<int>(2054293602u),
			q6A = Module1.ri<int>(852249588u),
			JmA = (Module1.ri<int>(2054293602u) != 0),
			hZD = (Module1.rb<int>(2768750741u) != 0)
		};
		this.BkC.Add(item25.Ns, item25);
		jJb.un item26 = new jJb.un
		{
			Ns = Module1.rd<string>(1004094590u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.rt<string>(1046339792u),
			cP = Module1.ra<string>(340639201u),
			QR = Module1.rt<string>(2149925811u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.ra<int>(4239399272u),
			kSc = (byte)Module1.rd<int>(1255378243u),
			F3C = (byte)Module1.rb<int>(2768750741u),
			q6A = Module1.rb<int>(518812045u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item26.Ns, item26);
		jJb.un item27 = new jJb.un
		{
			Ns = Module1.rt<string>(3181885762u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.rd<string>(1099260888u),
			cP = Module1.rt<string>(3349013254u),
			QR = Module1.rb<string>(1601614793u),
			Dd = (jJb.ei)Module1.rt<int>(1013703126u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.rd<int>(3620519527u),
			kSc = (byte)Module1.rb<int>(3273797465u),
			F3C = (byte)Module1.rt<int>(3679826571u),
			q6A = Module1.rd<int>(1444654960u),
			JmA = (Module1.rb<int>(2768750741u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item27.Ns, item27);
		jJb.un item28 = new jJb.un
		{
			Ns = Module1.rd<string>(643883915u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.rb<string>(2611708241u),
			cP = Module1.ra<string>(340639201u),
			QR = Module1.ra<string>(2088700765u),
			Dd = (jJb.ei)Module1.rd<int>(2485433830u),
			QZ = Module1.rd<int>(2566583962u),
			JnD = Module1.ri<int>(2658059796u),
			kSc = (byte)Module1.rt<int>(1013703126u),
			F3C = (byte)Module1.ra<int>(3043145186u),
			q6A = Module1.ri<int>(1270836908u),
			JmA = (Module1.ri<int>(2054293602u) != 0),
			hZD = (Module1.ra<int>(3043145186u) != 0)
		};
		this.BkC.Add(item28.Ns, item28);
		jJb.un item29 = new jJb.un
		{
			Ns = Module1.ra<string>(686393683u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.ri<string>(3938549515u),
			cP = Module1.rt<string>(3349013254u),
			QR = Module1.ri<string>(3028349624u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.ri<int>(1704325019u),
			JnD = Module1.ri<int>(2658059796u),
			kSc = (byte)Module1.ri<int>(3159084784u),
			F3C = (byte)Module1.ra<int>(3043145186u),
			q6A = Module1.rt<int>(1655614879u),
			JmA = (Module1.rd<int>(480699629u) != 0),
			hZD = (Module1.ri<int>(2054293602u) != 0)
		};
		this.BkC.Add(item29.Ns, item29);
		jJb.un item30 = new jJb.un
		{
			Ns = Module1.rd<string>(1173972669u),
			km = (Module1.ri<int>(2054293602u) != 0),
			Xc = Module1.ri<string>(485934016u),
			cP = Module1.ra<string>(340639201u),
			QR = Module1.ri<string>(365598045u),
			Dd = (jJb.ei)Module1.ra<int>(2260375313u),
			QZ = Module1.rt<int>(1559659946u),
			JnD = Module1.rb<int>(834203042u),
			kSc = (byte)Module1.rb<int>(3271727323u),
			F3C = (byte)Module1.rb<int>(2768750741u),
			q6A = Module1.rb<int>(1180120528u),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item30.Ns, item30);
		jJb.un item31 = new jJb.un
		{
			Ns = Module1.rb<string>(1781683185u),
			km = (Module1.rb<int>(2768750741u) != 0),
			Xc = Module1.rb<string>(2539253271u),
			cP = Module1.rd<string>(220772536u),
			QR = Module1.ra<string>(2494812423u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.ra<int>(3248388709u),
			JnD = Module1.rt<int>(2806372026u),
			kSc = (byte)Module1.rt<int>(2600115908u),
			F3C = (byte)Module1.ra<int>(3043145186u),
			q6A = Module1.rd<int>(680731544u),
			JmA = (Module1.ri<int>(2054293602u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item31.Ns, item31);
		jJb.un item32 = new jJb.un
		{
			Ns = Module1.rb<string>(3296823357u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.ri<string>(3719645016u),
			cP = Module1.rt<string>(2049609044u),
			QR = Module1.rd<string>(3515869996u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.ri<int>(1704325019u),
			JnD = Module1.rd<int>(3842061838u),
			kSc = (byte)Module1.ra<int>(3043145186u),
			F3C = (byte)Module1.ra<int>(3043145186u),
			q6A = Module1.rt<int>(560071362u),
			JmA = (Module1.rb<int>(2768750741u) != 0),
			hZD = (Module1.rb<int>(2768750741u) != 0)
		};
		this.BkC.Add(item32.Ns, item32);
		jJb.un item33 = new jJb.un
		{
			Ns = Module1.ra<string>(655489950u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.rt<string>(1643097617u),
			cP = Module1.ra<string>(3267418007u),
			QR = Module1.rd<string>(2020770032u),
			Dd = (jJb.ei)Module1.ri<int>(2106781479u),
			QZ = Module1.rb<int>(3959709918u),
			JnD = Module1.ri<int>(3642515007u),
			kSc = (byte)Module1.ri<int>(962316872u),
			F3C = (byte)Module1.ri<int>(2054293602u),
			q6A = Module1.ri<int>(3932358418u),
			JmA = (Module1.rt<int>(3679826571u) != 0),
			hZD = (Module1.rb<int>(2768750741u) != 0)
		};
		this.BkC.Add(item33.Ns, item33);
		// Entries 34 to 36 follow the btd shape used by entry 10: QZ and q6A are set, but JnD, kSc
		// and F3C are not.
		jJb.un item34 = new jJb.un
		{
			Ns = Module1.ra<string>(2054582173u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.ri<string>(4080652929u),
			cP = Module1.ra<string>(3267418007u),
			QR = Module1.rt<string>(444010174u),
			Dd = (jJb.ei)Module1.ra<int>(2260375313u),
			QZ = Module1.rb<int>(3959709918u),
			q6A = Module1.rb<int>(1738990944u),
			btd = (Module1.ri<int>(2054293602u) != 0),
			JmA = (Module1.ri<int>(2054293602u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		this.BkC.Add(item34.Ns, item34);
		jJb.un item35 = new jJb.un
		{
			Ns = Module1.rt<string>(3683142163u),
			km = (Module1.rt<int>(3679826571u) != 0),
			Xc = Module1.rd<string>(260625691u),
			cP = Module1.ra<string>(3267418007u),
			QR = Module1.rb<string>(3547276577u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.ri<int>(1704325019u),
			q6A = Module1.ri<int>(478427223u),
			btd = (Module1.rb<int>(2768750741u) != 0),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rt<int>(3679826571u) != 0)
		};
		this.BkC.Add(item35.Ns, item35);
		jJb.un item36 = new jJb.un
		{
			Ns = Module1.rb<string>(1778577972u),
			km = (Module1.ra<int>(3043145186u) != 0),
			Xc = Module1.ra<string>(916413241u),
			cP = Module1.rd<string>(220772536u),
			QR = Module1.rb<string>(2283624696u),
			Dd = (jJb.ei)Module1.rb<int>(4282855842u),
			QZ = Module1.ri<int>(1704325019u),
			q6A = Module1.rb<int>(3021274103u),
			btd = (Module1.rd<int>(480699629u) != 0),
			JmA = (Module1.ri<int>(2054293602u) != 0),
			hZD = (Module1.ra<int>(3043145186u) != 0)
		};
		this.BkC.Add(item36.Ns, item36);
		// The last two entries carry only labels, Dd and on/off flags, with no QZ or q6A. Code
		// that reads limits must not assume every entry in BkC has them. Here Dd uses the same
		// lookup key that other entries use for km, so the number is read once as a flag and once
		// as a kind.
		jJb.un item37 = new jJb.un
		{
			Ns = Module1.ri<string>(175584522u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.rd<string>(1152653808u),
			cP = Module1.ri<string>(3373997320u),
			QR = Module1.ra<string>(2927368098u),
			Dd = (jJb.ei)Module1.rd<int>(480699629u),
			btd = (Module1.rb<int>(2768750741u) != 0),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rb<int>(2768750741u) != 0)
		};
		this.BkC.Add(item37.Ns, item37);
		jJb.un item38 = new jJb.un
		{
			Ns = Module1.rt<string>(1593960080u),
			km = (Module1.rd<int>(480699629u) != 0),
			Xc = Module1.ra<string>(1613107066u),
			cP = Module1.ra<string>(825152332u),
			QR = Module1.ra<string>(3103460198u),
			Dd = (jJb.ei)Module1.ra<int>(3043145186u),
			btd = (Module1.rt<int>(3679826571u) != 0),
			JmA = (Module1.ra<int>(3043145186u) != 0),
			hZD = (Module1.rd<int>(480699629u) != 0)
		};
		// Last Add. BkC holds at most 38 entries from this method, fewer if any two Ns values
		// clash and the collection rejects the duplicate.
		this.BkC.Add(item38.Ns, item38);
	}
}
