/*
 * Holds several separate building blocks. There is a base class for work run on one background
 * thread, and a wrapper that loads a native module and reads its string table. There are two small
 * value structs, and record classes that decode fields from byte arrays as AOd subclasses.
 * RecordFactory maps a type name to one of those record constructors. Each record constructor sets
 * parent and offset, names the record, then decodes the bytes only when the array is longer than a
 * threshold. BackgroundTask needs Start before Stop: Start snapshots inputs and readings and
 * launches Run on a new thread, and Stop sets a volatile flag and joins that thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using RenriRix;
using NLog;

namespace RenriRix
{
	/// <summary>
	/// Subclasses supply Run. The base class owns the thread lifecycle and the values captured at
	/// Start, which Run reads.
	/// </summary>
	internal abstract class BackgroundTask
	{
		/// <summary>
		/// Holds the secondValue passed to Start multiplied by a Module factor. The other inputs
		/// are stored unscaled.
		/// </summary>
		internal double scaledSecondValue;

		internal double auxiliaryValue;

		internal double firstValue;

		internal double firstOptionalValue;

		internal double secondOptionalValue;

		internal double thirdOptionalValue;

		/// <summary>
		/// Set only by Start, from its first argument.
		/// </summary>
		internal ha target;

		/// <summary>
		/// Start sets this to a Module-derived value each time a run begins.
		/// </summary>
		internal aOd state;

		internal DateTime startTime;

		/// <summary>
		/// This reading and the next two are taken from dataSource once, on the caller's thread,
		/// before the worker starts. Run therefore sees values from the moment of Start.
		/// </summary>
		internal double initialReadingA;

		internal double initialReadingB;

		internal double initialReadingC;

		internal E1A mode = E1A.pN;

		/// <summary>
		/// Non-null while a run is active. Start does nothing while it is set, and Stop clears it.
		/// </summary>
		internal Thread workerThread;

		/// <summary>
		/// Declared volatile so that a write from Stop on another thread is seen by the worker
		/// without being cached.
		/// </summary>
		internal volatile bool stopRequested;

		/// <summary>
		/// Obtained once per instance, when the object is constructed, from bgd.QvB().
		/// </summary>
		internal bgd dataSource = bgd.QvB();

		/// <summary>
		/// NLog logger named by a Module string. Start and Stop each log one Debug message.
		/// </summary>
		internal Logger logger = LogManager.GetLogger(Module.zu<string>(636108190u));

		public delegate void CompletedHandler();

		public event CompletedHandler Completed;

		/// <summary>
		/// Invokes every subscriber synchronously on whatever thread calls it. With no subscribers
		/// it does nothing.
		/// </summary>
		internal void OnCompleted()
		{
			if (this.Completed != null)
			{
				this.Completed();
			}
		}

		/// <summary>
		/// Ignored while workerThread is set, so a second Start cannot overwrite the state of a
		/// running task. Call Stop first to restart with new values.
		/// </summary>
		public void Start(ha target, double firstValue, double secondValue, double firstOptionalValue = 0.0, double secondOptionalValue = 0.0, double thirdOptionalValue = 0.0)
		{
			this.logger.Debug(Module.zu<string>(326942191u));
			if (this.workerThread == null)
			{
				this.target = target;
				this.firstValue = firstValue;
				// Only this input is scaled on entry.
				this.scaledSecondValue = secondValue * Module.zv<double>(4064004377u);
				this.firstOptionalValue = firstOptionalValue;
				this.secondOptionalValue = secondOptionalValue;
				this.thirdOptionalValue = thirdOptionalValue;
				this.initialReadingA = this.dataSource.tMB(Module.zv<string>(1146911008u));
				this.initialReadingB = this.dataSource.tMB(Module.zu<string>(450986706u));
				this.initialReadingC = this.dataSource.tMB(Module.zu<string>(3037399996u));
				this.state = (aOd)Module.aaa<int>(726348673u);
				// DateTime.Now is local time, so durations measured against it can shift across
				// clock or daylight changes.
				this.startTime = DateTime.Now;
				// stopRequested is reset from a Module value before the new thread exists, so a
				// flag left over from an earlier Stop does not carry into this run.
				this.stopRequested = Module.zz<int>(4076720648u) != 0;
				// A new Thread is a foreground thread by default, so a run that is never stopped
				// keeps the process alive.
				this.workerThread = new Thread(Run);
				// Every field above is assigned before the thread starts, so Run begins with this
				// call's values.
				this.workerThread.Start();
			}
		}

		/// <summary>
		/// Signals the worker and, unless called from the worker itself, waits until it next
		/// checks stopRequested and ends, then drops the reference.
		/// </summary>
		public void Stop()
		{
			this.logger.Debug(Module.zv<string>(3181550351u));
			if (this.workerThread != null)
			{
				this.stopRequested = Module.zv<int>(1391484681u) != 0;
				// A thread joining itself would never return, which is why this check is needed.
				if (this.workerThread != Thread.CurrentThread)
				{
					this.workerThread.Join();
				}
				this.workerThread = null;
			}
		}

		/// <summary>
		/// Executes on workerThread. Stop's Join returns only after this method returns, so long
		/// loops here must check stopRequested.
		/// </summary>
		internal abstract void Run();
	}
}
namespace RenriRix
{
	/// <summary>
	/// Owns one native module handle, loaded by file name, and reads string-table entries from it
	/// through user32 LoadString.
	/// </summary>
	internal class StringResourceLibrary
	{
		/// <summary>
		/// Non-zero after a successful constructor. It is passed to LoadString and FreeLibrary.
		/// </summary>
		private IntPtr moduleHandle;

		[DllImport("kernel32", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto, SetLastError = true)]
		private static extern IntPtr LoadLibrary(string fileName);

		[DllImport("kernel32", EntryPoint = "FreeLibrary", CharSet = CharSet.Auto)]
		private static extern bool FreeLibrary(IntPtr module);

		[DllImport("user32", EntryPoint = "LoadString", CharSet = CharSet.Auto)]
		private static extern int LoadString(IntPtr instance, int id, out IntPtr buffer, int bufferMax);

		public StringResourceLibrary(string fileName)
		{
			// SetLastError is set on the LoadLibrary import, so the Win32Exception below carries
			// the failing call's error code.
			this.moduleHandle = StringResourceLibrary.LoadLibrary(fileName);
			if (this.moduleHandle == IntPtr.Zero)
			{
				throw new Win32Exception();
			}
		}

		[HandleProcessCorruptedStateExceptions]
		public string GetString(int id)
		{
			IntPtr buffer;
			// LoadString returns the character count it produced; the buffer size argument comes
			// from a Module lookup.
			int length = StringResourceLibrary.LoadString(this.moduleHandle, id, out buffer, Module.zu<int>(2279875624u));
			if (length == 0)
			{
				// A zero count means no string was loaded for that id. Callers get null rather
				// than an empty string.
				return null;
			}
			// The length returned by LoadString decides how many characters are copied, rather
			// than relying on a terminator.
			return Marshal.PtrToStringAuto(buffer, length);
		}

		[HandleProcessCorruptedStateExceptions]
		public void Release()
		{
			StringResourceLibrary.FreeLibrary(this.moduleHandle);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Frees the module handle only when Release was never called, since Release suppresses
		/// this finalizer.
		/// </summary>
		~StringResourceLibrary()
		{
			this.Release();
		}
	}
}
namespace RenriRix
{
	/// <summary>
	/// Plain value type holding four longs. The second constructor copies each field from another
	/// instance.
	/// </summary>
	public struct LongQuadruple
	{
		public long Value1;

		public long Value2;

		public long Value3;

		public long Value4;

		public LongQuadruple(long value1, long value2, long value3, long value4)
		{
			this.Value1 = value1;
			this.Value2 = value2;
			this.Value3 = value3;
			this.Value4 = value4;
		}

		public LongQuadruple(LongQuadruple other)
		{
			this.Value1 = other.Value1;
			this.Value2 = other.Value2;
			this.Value3 = other.Value3;
			this.Value4 = other.Value4;
		}
	}
	/// <summary>
	/// Immutable triple of a weight and two yd values, set only by the constructor.
	/// </summary>
	internal struct WeightedPair
	{
		private readonly double weight;

		private readonly yd first;

		private readonly yd second;

		public double Weight => this.weight;

		public yd First => this.first;

		public yd Second => this.second;

		public WeightedPair(double weight, yd first, yd second)
		{
			this.weight = weight;
			this.first = first;
			this.second = second;
		}

		/// <summary>
		/// Interleaves Module strings with the weight and each yd's own ToString output.
		/// Append(double) formats the weight with the current culture.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(Module.aaa<string>(3201186652u));
			stringBuilder.Append(this.weight);
			stringBuilder.Append(Module.aaa<string>(500193134u));
			stringBuilder.Append(this.first);
			stringBuilder.Append(Module.zu<string>(1330554898u));
			stringBuilder.Append(this.second);
			stringBuilder.Append(Module.zu<string>(3467091406u));
			return stringBuilder.ToString();
		}
	}
	/// <summary>
	/// Decodes one 16-bit word into boolean flags. Four of the flags are read only for one variant
	/// string, and a longer byte array also sets HasExtendedData.
	/// </summary>
	internal class FlagsRecord : AOd
	{
		private bool flag1;

		private bool flag2;

		private bool flag3;

		private bool flag4;

		private bool flag5;

		private bool flag6;

		private bool flag7;

		private bool flag8;

		private bool flag9;

		private bool flag10;

		private bool flag11;

		private bool flag12;

		/// <summary>
		/// QD sets this only to the Module-derived value when the data is long enough. No path in
		/// this class resets it, so it keeps its earlier value on re-decoding.
		/// </summary>
		private bool hasExtendedData;

		public bool Flag1
		{
			get
			{
				return this.flag1;
			}
			set
			{
				this.flag1 = value;
			}
		}

		public bool Flag2
		{
			get
			{
				return this.flag2;
			}
			set
			{
				this.flag2 = value;
			}
		}

		public bool Flag3
		{
			get
			{
				return this.flag3;
			}
			set
			{
				this.flag3 = value;
			}
		}

		public bool Flag4
		{
			get
			{
				return this.flag4;
			}
			set
			{
				this.flag4 = value;
			}
		}

		public bool Flag5
		{
			get
			{
				return this.flag5;
			}
			set
			{
				this.flag5 = value;
			}
		}

		public bool Flag6
		{
			get
			{
				return this.flag6;
			}
			set
			{
				this.flag6 = value;
			}
		}

		public bool Flag7
		{
			get
			{
				return this.flag7;
			}
			set
			{
				this.flag7 = value;
			}
		}

		public bool Flag8
		{
			get
			{
				return this.flag8;
			}
			set
			{
				this.flag8 = value;
			}
		}

		public bool Flag9
		{
			get
			{
				return this.flag9;
			}
			set
			{
				this.flag9 = value;
			}
		}

		public bool Flag10
		{
			get
			{
				return this.flag10;
			}
			set
			{
				this.flag10 = value;
			}
		}

		public bool Flag12
		{
			get
			{
				return this.flag12;
			}
			set
			{
				this.flag12 = value;
			}
		}

		public bool Flag11
		{
			get
			{
				return this.flag11;
			}
			set
			{
				this.flag11 = value;
			}
		}

		public bool HasExtendedData
		{
			get
			{
				return this.hasExtendedData;
			}
			set
			{
				this.hasExtendedData = value;
			}
		}

		/// <summary>
		/// Parent and offset are assigned before Initialize and QD. Data no longer than the Module
		/// threshold skips decoding, which leaves every flag false.
		/// </summary>
		public FlagsRecord(string name, byte[] data, string variant, int offset, AOd parent)
		{
			this.ZEA = parent;
			this.F0 = offset;
			this.Initialize(name);
			if (data.Length > Module.zz<int>(1625522034u))
			{
				this.QD(data, variant);
			}
		}

		/// <summary>
		/// Leaves parent and offset at their defaults and decodes nothing. The name comes from the
		/// record type.
		/// </summary>
		public FlagsRecord()
		{
			this.Initialize(string.Empty);
		}

		/// <summary>
		/// afA must be set before the name line, because an empty name is replaced by RMA.VCc(afA).
		/// A null name is not equal to string.Empty, so it is stored as null.
		/// </summary>
		private void Initialize(string name)
		{
			this.afA = (rv)Module.zv<int>(695322456u);
			this.xX = (Wzb)Module.zv<int>(1656757443u);
			this.dMA = ((!(name != string.Empty)) ? RMA.VCc(this.afA) : name);
		}

		public override void QD(byte[] c, string d)
		{
			// The inherited decoder runs first on the same array, then this override reads its own
			// fields.
			base.QD(c);
			lt bits = new lt();
			// BitConverter reads in the machine's byte order. It throws when c is too short to
			// hold two bytes at that offset.
			ushort value = BitConverter.ToUInt16(c, Module.zu<int>(1591037926u));
			this.flag1 = bits.oAA(value, Module.zw<int>(1750054961u));
			this.flag2 = bits.oAA(value, Module.zu<int>(2356413146u));
			this.flag3 = bits.oAA(value, Module.zu<int>(690400171u));
			this.flag4 = bits.oAA(value, Module.aaa<int>(2586545779u));
			this.flag5 = bits.oAA(value, Module.zw<int>(2225509400u));
			this.flag6 = bits.oAA(value, Module.zz<int>(1280901332u));
			this.flag7 = bits.oAA(value, Module.zv<int>(4094815405u));
			this.flag8 = bits.oAA(value, Module.zw<int>(2427007396u));
			// For any other variant, flags 9 to 12 are not touched and keep whatever they held
			// before.
			if (d == Module.aaa<string>(417476214u))
			{
				this.flag9 = bits.oAA(value, Module.zz<int>(2780049312u));
				this.flag10 = bits.oAA(value, Module.zu<int>(3257050901u));
				this.flag11 = bits.oAA(value, Module.zw<int>(1847339820u));
				this.flag12 = bits.oAA(value, Module.zu<int>(3073718706u));
			}
			if (c.Length > Module.zz<int>(2883339670u))
			{
				this.HasExtendedData = (Module.zw<int>(799146083u) != 0);
			}
		}

		/// <summary>
		/// The result comes only from the Module lookup and does not depend on any flag.
		/// </summary>
		public override bool mx()
		{
			return Module.zz<int>(4076720648u) != 0;
		}
	}
	/// <summary>
	/// Decodes a counted run of fixed-size gm items from the data and appends them to the inherited
	/// Oj list.
	/// </summary>
	internal class ItemListRecord : AOd
	{
		/// <summary>
		/// QD runs only when data is longer than a Module threshold. Otherwise the list stays as
		/// the base class leaves it.
		/// </summary>
		public ItemListRecord(string name, byte[] data, int offset, AOd parent)
		{
			this.ZEA = parent;
			this.F0 = offset;
			this.Initialize(name);
			if (data.Length > Module.zw<int>(799146083u))
			{
				this.QD(data);
			}
		}

		public ItemListRecord()
		{
			this.Initialize(string.Empty);
		}

		/// <summary>
		/// afA is assigned before the name is chosen, because an empty name is derived from it
		/// through RMA.VCc.
		/// </summary>
		private void Initialize(string name)
		{
			this.afA = (rv)Module.zw<int>(946949677u);
			if (name != string.Empty)
			{
				this.dMA = name;
			}
			else
			{
				this.dMA = RMA.VCc(this.afA);
			}
			this.xX = (Wzb)Module.aaa<int>(726348673u);
		}

		public override void QD(byte[] c)
		{
			base.QD(c);
			// The count is read as a signed 16-bit value, so a negative count leaves the loop body
			// unrun.
			int count = BitConverter.ToInt16(c, Module.zv<int>(4094815405u));
			int itemOffset = Module.aaa<int>(2940388153u);
			int itemSize = Module.aaa<int>(2188893882u);
			// The loop start, step and the first item position all come from Module lookups. The
			// count is the only bound taken from the data.
			for (int i = Module.zv<int>(1656757443u); i < count; i += Module.aaa<int>(2453434115u))
			{
				// Each item is built from sq.oAA(c, itemOffset, itemSize). Its absolute offset is
				// this record's F0 plus itemOffset, and this record is its parent.
				gm item = new gm(Module.zw<string>(1076136432u), sq.oAA(c, itemOffset, itemSize), this.F0 + itemOffset, this);
				// Advancing by itemSize lays the items end to end. A count larger than the array
				// holds fails inside the loop, after earlier items were already added.
				itemOffset += itemSize;
				this.Oj.Add(item);
			}
		}
	}
	/// <summary>
	/// Record with two inherited position fields (cjm and cjn) plus a magnitude, kind, category and
	/// identifier. Parse fills these from raw bytes and two reference coordinates.
	/// </summary>
	internal class PlacedRecord : AOd
	{
		private double debugValue;

		private mtA description;

		private T9A category;

		private string identifier;

		private float primaryValue;

		private float secondaryValue;

		private bool debugFlag;

		private FDA kind;

		private a3A helper;

		/// <summary>
		/// This and the next property return absolute values of the inherited cjm.xFA and cjn.xFA,
		/// so the sign is lost.
		/// </summary>
		public double FirstCoordinateMagnitude => Math.Abs(this.cjm.xFA);

		public double SecondCoordinateMagnitude => Math.Abs(this.cjn.xFA);

		/// <summary>
		/// Category and ReadOnly only affect how a PropertyGrid shows the property. Code can still
		/// call the setter.
		/// </summary>
		[Category("Description")]
		[ReadOnly(true)]
		public mtA Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// Browsable(false) hides this from a PropertyGrid. It has no effect on code access.
		/// </summary>
		[Browsable(false)]
		[Category("Debug")]
		public double DebugValue
		{
			get
			{
				return this.debugValue;
			}
			set
			{
				this.debugValue = value;
			}
		}

		[Browsable(false)]
		[ReadOnly(true)]
		[Category("Debug")]
		public bool DebugFlag
		{
			get
			{
				return this.debugFlag;
			}
			set
			{
				this.debugFlag = value;
			}
		}

		public float PrimaryValue
		{
			get
			{
				return this.primaryValue;
			}
			set
			{
				this.primaryValue = value;
			}
		}

		public float SecondaryValue
		{
			get
			{
				return this.secondaryValue;
			}
			set
			{
				this.secondaryValue = value;
			}
		}

		/// <summary>
		/// Reads and writes cjm.KJ directly, on the same object whose xFA the magnitude properties
		/// read.
		/// </summary>
		public string FirstCoordinateText
		{
			get
			{
				return this.cjm.KJ;
			}
			set
			{
				this.cjm.KJ = value;
			}
		}

		public string SecondCoordinateText
		{
			get
			{
				return this.cjn.KJ;
			}
			set
			{
				this.cjn.KJ = value;
			}
		}

		/// <summary>
		/// Exposes the inherited UK field, which Parse computes.
		/// </summary>
		public double Magnitude
		{
			get
			{
				return this.UK;
			}
			set
			{
				this.UK = value;
			}
		}

		public FDA Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				this.kind = value;
			}
		}

		public T9A Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}

		public string Identifier
		{
			get
			{
				return this.identifier;
			}
			set
			{
				this.identifier = value;
			}
		}

		/// <summary>
		/// afA is set before the name line so that RMA.VCc(afA) can supply a default name.
		/// </summary>
		private void Initialize(string name)
		{
			this.afA = (rv)Module.zv<int>(2417306172u);
			if (name != string.Empty)
			{
				this.dMA = name;
			}
			else
			{
				this.dMA = RMA.VCc(this.afA);
			}
			this.xX = (Wzb)Module.zw<int>(1750054961u);
		}

		/// <summary>
		/// identifier starts as empty rather than null. helper is built from a Module-derived flag.
		/// </summary>
		public PlacedRecord()
		{
			this.identifier = string.Empty;
			this.helper = new a3A(Module.aaa<int>(726348673u) != 0);
			this.Initialize(string.Empty);
		}

		/// <summary>
		/// PlacedRecord declares no QD, so this calls the inherited one. secondaryValue,
		/// primaryValue, kind and category are private and are set only by Parse.
		/// </summary>
		public PlacedRecord(string name, byte[] data, int offset, AOd parent)
		{
			this.identifier = string.Empty;
			this.helper = new a3A(Module.zz<int>(4076720648u) != 0);
			this.ZEA = parent;
			this.F0 = offset;
			this.Initialize(name);
			if (data.Length > Module.aaa<int>(2453434115u))
			{
				this.QD(data);
			}
		}

		/// <summary>
		/// Decodes the base header, reads two floats, derives both positions from the reference
		/// point, then reads the magnitude, kind and category. It ends by renaming the record from
		/// the identifier.
		/// </summary>
		public void Parse(byte[] data, mk firstCoordinate, na secondCoordinate, string identifier)
		{
			base.QD(data);
			this.secondaryValue = BitConverter.ToSingle(data, Module.zu<int>(2279875624u));
			this.primaryValue = BitConverter.ToSingle(data, Module.zu<int>(1057064561u));
			P0b position = new P0b(firstCoordinate.xFA, secondCoordinate.xFA);
			// A2c.z9A combines the reference position with primaryValue under myA.q0B.
			this.cjm.xFA = A2c.z9A(position, this.primaryValue, myA.q0B);
			// The second position takes the first one's just-computed xFA, so these two lines must
			// stay in this order.
			this.cjn.xFA = A2c.nsB(position, this.SecondaryValue, this.cjm.xFA, myA.q0B);
			// The ushort times the Module factor divided by another Module value is all int
			// arithmetic. The division truncates before the result is stored in the double UK.
			this.UK = BitConverter.ToUInt16(data, Module.zw<int>(452731193u)) * Module.zv<int>(3024495442u) / Module.zv<int>(764263445u);
			// The raw byte is cast straight to FDA with no range check, unlike the category below.
			this.kind = (FDA)data[Module.zu<int>(2370647077u)];
			int categoryValue = (int)data[Module.zw<int>(3620118027u)];
			// Category bytes below the lower bound and above the upper bound are each replaced by
			// a Module value before the cast to T9A.
			if (categoryValue < Module.zw<int>(799146083u))
			{
				categoryValue = Module.zz<int>(1625522034u);
			}
			if (categoryValue > Module.zu<int>(690400171u))
			{
				categoryValue = Module.aaa<int>(1656447226u);
			}
			this.category = (T9A)categoryValue;
			this.identifier = identifier;
			// The record name is a Module prefix followed by the identifier, replacing the name
			// set during construction.
			this.dMA = Module.zw<string>(1624049318u) + this.identifier;
		}

		public override bool LA(AOd c)
		{
			// The direct cast throws InvalidCastException if c is some other AOd type.
			PlacedRecord other = (PlacedRecord)c;
			// When cnA reports a match, the records must also have equal identifiers to count as
			// equal.
			if (this.cnA(other))
			{
				return other.Identifier == this.Identifier;
			}
			return Module.zz<int>(4076720648u) != 0;
		}

		/// <summary>
		/// Builds a P0b from the current cjm and cjn values and returns A2c.dLb of the given
		/// position against it under myA.q0B.
		/// </summary>
		public double MeasureTo(P0b position)
		{
			return A2c.dLb(position, new P0b
			{
				edg = 
				{
					xFA = this.cjm.xFA
				},
				bd = 
				{
					xFA = this.cjn.xFA
				}
			}, myA.q0B);
		}
	}
}
namespace FlightControl___Mibetia.FC_Setup
{
	/// <summary>
	/// Turns a record type name into a constructed AOd subclass, passing name, data, offset and
	/// parent through to its constructor.
	/// </summary>
	internal static class RecordFactory
	{
		/// <summary>
		/// Converts the rv value to its type name with RMA.VCc, then uses the string overload.
		/// </summary>
		public static AOd Create(rv type, string name, byte[] data, int offset, AOd parent)
		{
			return RecordFactory.Create(RMA.VCc(type), name, data, offset, parent);
		}

		public static AOd Create(string typeName, string name, byte[] data, int offset, AOd parent)
		{
			// An empty name falls back to the type name. A null name throws NullReferenceException
			// at this check.
			if (name.Length == 0)
			{
				name = typeName;
			}
			// A null typeName skips the lookup and reaches the final throw, where string
			// concatenation treats it as empty.
			if (typeName != null)
			{
				// The table is rebuilt on every call, with its capacity from a Module value.
				// Adding a duplicate key in this initializer would throw ArgumentException.
				Dictionary<string, int> typeIndices = new Dictionary<string, int>(Module.zv<int>(1006571870u))
				{
					{
						Module.zz<string>(1083547959u),
						Module.zv<int>(1656757443u)
					},
					{
						Module.zz<string>(3961178747u),
						Module.aaa<int>(2453434115u)
					},
					{
						Module.zz<string>(1712456777u),
						Module.aaa<int>(1656447226u)
					},
					{
						Module.zv<string>(1148581100u),
						Module.aaa<int>(2586545779u)
					},
					{
						Module.zu<string>(3526962660u),
						Module.zz<int>(257778669u)
					},
					{
						Module.aaa<string>(3704186792u),
						Module.zz<int>(1280901332u)
					},
					{
						Module.zu<string>(2823891031u),
						Module.zv<int>(4094815405u)
					},
					{
						Module.zz<string>(1573653922u),
						Module.zz<int>(1756926649u)
					},
					{
						Module.zw<string>(1130696745u),
						Module.zu<int>(2723077536u)
					},
					{
						Module.zu<string>(2640558836u),
						Module.aaa<int>(2367498164u)
					},
					{
						Module.zz<string>(2394299941u),
						Module.zw<int>(1847339820u)
					},
					{
						Module.zw<string>(1240391345u),
						Module.zu<int>(3073718706u)
					},
					{
						Module.zz<string>(3611421136u),
						Module.zw<int>(2927288247u)
					},
					{
						Module.aaa<string>(1398263829u),
						Module.aaa<int>(2411307687u)
					},
					{
						Module.zw<string>(3709466936u),
						Module.zu<int>(950269888u)
					},
					{
						Module.zu<string>(1967744358u),
						Module.zv<int>(1472754879u)
					},
					{
						Module.aaa<string>(1531375493u),
						Module.zv<int>(2906453518u)
					},
					{
						Module.zw<string>(985779851u),
						Module.zz<int>(460255313u)
					},
					{
						Module.zu<string>(2044281880u),
						Module.zv<int>(4252753338u)
					},
					{
						Module.aaa<string>(3258460935u),
						Module.aaa<int>(1878861031u)
					},
					{
						Module.zz<string>(1310844692u),
						Module.zz<int>(158592383u)
					},
					{
						Module.zv<string>(2733873150u),
						Module.zv<int>(3616399143u)
					},
					{
						Module.aaa<string>(732705509u),
						Module.aaa<int>(4180519557u)
					},
					{
						Module.zw<string>(3637008489u),
						Module.aaa<int>(4111414556u)
					},
					{
						Module.zv<string>(2968478818u),
						Module.aaa<int>(3737375042u)
					},
					{
						Module.zu<string>(1983767578u),
						Module.zu<int>(3992168970u)
					},
					{
						Module.zz<string>(2380219295u),
						Module.aaa<int>(327013681u)
					},
					{
						Module.zz<string>(2916651509u),
						Module.zv<int>(3377191012u)
					},
					{
						Module.zv<string>(1366255096u),
						Module.zu<int>(3860485013u)
					},
					{
						Module.zz<string>(2678588057u),
						Module.zu<int>(1213718183u)
					},
					{
						Module.zu<string>(2243637295u),
						Module.zw<int>(3848463224u)
					},
					{
						Module.zv<string>(3514357889u),
						Module.zu<int>(3723433189u)
					},
					{
						Module.zu<string>(2717096358u),
						Module.zw<int>(4070746054u)
					},
					{
						Module.zz<string>(4238068623u),
						Module.zw<int>(968889389u)
					},
					{
						Module.zw<string>(2742680713u),
						Module.zu<int>(348625065u)
					},
					{
						Module.zz<string>(3012469316u),
						Module.zw<int>(442916215u)
					},
					{
						Module.aaa<string>(2239060241u),
						Module.zw<int>(2959042937u)
					},
					{
						Module.aaa<string>(2759578073u),
						Module.zw<int>(1466283540u)
					},
					{
						Module.aaa<string>(335053612u),
						Module.zu<int>(870153788u)
					},
					{
						Module.zu<string>(1175690565u),
						Module.zw<int>(1131704417u)
					},
					{
						Module.zz<string>(2071158125u),
						Module.zv<int>(1465076111u)
					},
					{
						Module.zz<string>(2344706798u),
						Module.zw<int>(2725790251u)
					},
					{
						Module.zz<string>(3367829461u),
						Module.zu<int>(2756832884u)
					},
					{
						Module.zz<string>(95984828u),
						Module.zw<int>(2879656212u)
					},
					{
						Module.zz<string>(369533501u),
						Module.zz<int>(3833817531u)
					},
					{
						Module.aaa<string>(895916671u),
						Module.zu<int>(628096580u)
					},
					{
						Module.zu<string>(2807867811u),
						Module.aaa<int>(1744066272u)
					},
					{
						Module.zu<string>(2481714020u),
						Module.zu<int>(688369739u)
					},
					{
						Module.zu<string>(438783207u),
						Module.zz<int>(1141288573u)
					},
					{
						Module.zw<string>(1372898498u),
						Module.aaa<int>(2232703405u)
					},
					{
						Module.zv<string>(423086027u),
						Module.zv<int>(4119329889u)
					},
					{
						Module.aaa<string>(1032492631u),
						Module.zv<int>(1796261535u)
					},
					{
						Module.zw<string>(4153166685u),
						Module.aaa<int>(2209140075u)
					},
					{
						Module.zu<string>(1431981704u),
						Module.aaa<int>(770158196u)
					},
					{
						Module.zv<string>(688358789u),
						Module.zv<int>(2096827843u)
					},
					{
						Module.zv<string>(157813265u),
						Module.zw<int>(3896961170u)
					},
					{
						Module.zw<string>(680068718u),
						Module.zz<int>(2015631807u)
					},
					{
						Module.zz<string>(2547183442u),
						Module.zu<int>(581816209u)
					},
					{
						Module.zv<string>(1938054864u),
						Module.zv<int>(3740593677u)
					},
					{
						Module.aaa<string>(1620677634u),
						Module.aaa<int>(3053302677u)
					},
					{
						Module.zw<string>(3057340913u),
						Module.zz<int>(3572581074u)
					},
					{
						Module.zv<string>(1611447914u),
						Module.zw<int>(3799676311u)
					},
					{
						Module.zz<string>(2152969597u),
						Module.zv<int>(2604361052u)
					},
					{
						Module.zw<string>(3331297356u),
						Module.zz<int>(323173853u)
					},
					{
						Module.zu<string>(2151076553u),
						Module.aaa<int>(3206611481u)
					},
					{
						Module.zu<string>(4076959245u),
						Module.zv<int>(1688950695u)
					},
					{
						Module.aaa<string>(292927184u),
						Module.zu<int>(2354543476u)
					},
					{
						Module.zz<string>(466188488u),
						Module.zv<int>(3274458646u)
					},
					{
						Module.zz<string>(1463728193u),
						Module.zz<int>(2375096024u)
					},
					{
						Module.zz<string>(2486850856u),
						Module.zu<int>(795405555u)
					},
					{
						Module.zw<string>(3661834901u),
						Module.zz<int>(3353688142u)
					},
					{
						Module.zw<string>(938147816u),
						Module.zw<int>(4199785603u)
					},
					{
						Module.zw<string>(1835074315u),
						Module.zv<int>(2214893756u)
					},
					{
						Module.aaa<string>(3613986404u),
						Module.aaa<int>(3275716482u)
					},
					{
						Module.zu<string>(3220812572u),
						Module.aaa<int>(3312744572u)
					},
					{
						Module.zu<string>(405027859u),
						Module.zw<int>(639217755u)
					},
					{
						Module.zv<string>(495151299u),
						Module.zu<int>(2169421992u)
					},
					{
						Module.zz<string>(2670379913u),
						Module.zv<int>(2225624840u)
					},
					{
						Module.zz<string>(1920805923u),
						Module.zz<int>(442880499u)
					},
					{
						Module.aaa<string>(2761261168u),
						Module.aaa<int>(449928669u)
					},
					{
						Module.zw<string>(2914444808u),
						Module.zw<int>(2448947108u)
					},
					{
						Module.zu<string>(2137083765u),
						Module.zz<int>(2277826790u)
					}
				};
				// A name missing from the table falls through to the exception at the end.
				if (typeIndices.TryGetValue(typeName, out int index))
				{
					// Which name reaches which case depends on the Module values stored in the
					// table. An index outside 0 to 81 leaves the switch and reaches the throw.
					switch (index)
					{
					case 0:
						return new PV(name, data, offset, parent);
					case 1:
						// zjA, LPb, rCB and MdA are each reached from several indices, and each
						// index passes its own rv value.
						return new zjA(name, (rv)Module.zz<int>(3569435528u), data, offset, parent);
					case 2:
						return new oa(name, data, offset, parent);
					case 3:
						return new p9B(name, data, offset, parent);
					case 4:
						return new nTB(name, data, offset, parent);
					case 5:
						return new ofb(name, data, offset, parent);
					case 6:
						return new CG(name, data, offset, parent);
					case 7:
						return new no(name, data, offset, parent);
					case 8:
						return new aFA(name, data, offset, parent);
					case 9:
						return new b9A(name, data, offset, parent);
					case 10:
						return new nk(name, data, offset, parent);
					case 11:
						return new HFb(name, data, offset, parent);
					case 12:
						return new kTB(name, data, offset, parent);
					case 13:
						return new knA(name, data, offset, parent);
					case 14:
						return new cvB(name, data, offset, parent);
					case 15:
						return new C7B(name, data, offset, parent);
					case 16:
						return new LTb(name, data, offset, parent);
					case 17:
						return new Qu(name, data, offset, parent);
					case 18:
						return new oRb(name, data, offset, parent);
					case 19:
						return new UpA(name, data, offset, parent);
					case 20:
						return new qJA(name, data, offset, parent);
					case 21:
						return new ynB(name, data, offset, parent);
					case 22:
						return new qb(name, data, offset, parent);
					case 23:
						return new Yub(name, data, offset, parent);
					case 24:
						return new ivA(name, data, offset, parent);
					case 25:
						return new mT(name, data, offset, parent);
					case 26:
						return new fvb(name, data, offset, parent);
					case 27:
						return new oj(name, data, offset, parent);
					case 28:
						return new O5A(name, data, offset, parent);
					case 29:
						return new srA(name, data, offset, parent);
					case 30:
						return new FGb(name, data, offset, parent);
					case 31:
						return new LPb(name, (rv)Module.zv<int>(2595180115u), data, offset, parent);
					case 32:
						return new LPb(name, (rv)Module.zv<int>(3377191012u), data, offset, parent);
					case 33:
						// FlagsRecord gets a variant string from a Module lookup, and that string
						// decides whether its last four flags are decoded.
						return new FlagsRecord(name, data, Module.zz<string>(4248463787u), offset, parent);
					case 34:
						return new aWC(name, data, offset, parent);
					case 35:
						return new qa(name, data, offset, parent);
					case 36:
						return new faA(name, data, offset, parent);
					case 37:
						return new oQB(name, data, offset, parent);
					case 38:
						// b9A is also built for index 9, so two names produce the same class.
						return new b9A(name, data, offset, parent);
					case 39:
						return new xSb(name, data, offset, parent);
					case 40:
						return new rCB(name, (rv)Module.zw<int>(1466283540u), data, offset, parent);
					case 41:
						return new rCB(name, (rv)Module.zv<int>(3197790911u), data, offset, parent);
					case 42:
						return new rCB(name, (rv)Module.zu<int>(442975096u), data, offset, parent);
					case 43:
						return new bKA(name, data, offset, parent);
					case 44:
						return new vtB(name, data, offset, parent);
					case 45:
						return new zjA(name, (rv)Module.aaa<int>(901586765u), data, offset, parent);
					case 46:
						return new qe(name, data, offset, parent);
					case 47:
						return new Vcc(name, data, offset, parent);
					case 48:
						return new hGA(name, data, offset, parent);
					case 49:
						// i8b and Lac take only name and parent, so data and offset are dropped
						// for these two.
						return new i8b(name, parent);
					case 50:
						return new Lac(name, parent);
					case 51:
						return new GV(name, data, offset, parent);
					case 52:
						return new MdA(name, (rv)Module.zv<int>(55891956u), data, offset, parent);
					case 53:
						return new MdA(name, (rv)Module.zz<int>(2015631807u), data, offset, parent);
					case 54:
						return new ygB(name, data, offset, parent);
					case 55:
						return new MdA(name, (rv)Module.zv<int>(3740593677u), data, offset, parent);
					case 56:
						return new jsA(name, data, offset, parent);
					case 57:
						return new nvb(name, data, offset, parent);
					case 58:
						// mac and ldA each get an extra int from the same Module lookup.
						return new mac(name, Module.zw<int>(1750054961u), data, offset, parent);
					case 59:
						return new Uhb(name, data, offset, parent);
					case 60:
						return new ldA(name, Module.zw<int>(1750054961u), data, offset, parent);
					case 61:
						return new zPb(name, data, offset, parent);
					case 62:
						return new zDB(name, Module.zu<int>(2279875624u), data, offset, parent);
					case 63:
						return new ItemListRecord(name, data, offset, parent);
					case 64:
						return new gm(name, data, offset, parent);
					case 65:
						return new pK(name, data, offset, parent);
					case 66:
						return new PlacedRecord(name, data, offset, parent);
					case 67:
						return new lSB(name, data, offset, parent);
					case 68:
						return new Je(name, data, offset, parent);
					case 69:
						return new M3(name, data, offset, parent);
					case 70:
						return new vhA(name, data, offset, parent);
					case 71:
						return new zTb(name, data, offset, parent);
					case 72:
						return new Hu(name, data, offset, parent);
					case 73:
						return new AGD(name, data, offset, parent);
					case 74:
						return new UF(name, data, offset, parent);
					case 75:
						return new iQA(name, data, offset, parent);
					case 76:
						return new CJB(name, data, offset, parent);
					case 77:
						return new YPb(name, data, offset, parent);
					case 78:
						return new z1B(name, data, offset, parent);
					case 79:
						return new MoB(name, data, offset, parent);
					case 80:
						return new r8B(name, data, offset, parent);
					case 81:
						return new a4B(name, data, offset, parent);
					}
				}
			}
			// The message wraps typeName between two Module strings, so an unmatched name appears
			// in the error text.
			throw new Exception(Module.zz<string>(2194354596u) + typeName + Module.zv<string>(3259816211u));
		}
	}
}
