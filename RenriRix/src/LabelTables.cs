/*
 * Keeps static lookup data and small geometry helpers for the label source. It holds three integer
 * constants and two string-to-string tables, all filled once from Module1 lookups when the type
 * initializes. It also holds a min/max box on three axes and a point comparer with separate X and
 * Y tolerances.
 */
using System.Collections.Generic;

internal partial class LabelTables : LabelSourceBase
{
	/// <summary>
	/// The setters do no checking, so nothing keeps a Min at or below its matching Max.
	/// </summary>
	internal class BoundingBox
	{
		private double minX;

		private double minY;

		private double maxX;

		private double maxY;

		private double minZ;

		private double maxZ;

		public double MinX
		{
			get
			{
				return minX;
			}
			set
			{
				minX = value;
			}
		}

		public double MinY
		{
			get
			{
				return minY;
			}
			set
			{
				minY = value;
			}
		}

		public double MaxX
		{
			get
			{
				return maxX;
			}
			set
			{
				maxX = value;
			}
		}

		public double MaxY
		{
			get
			{
				return maxY;
			}
			set
			{
				maxY = value;
			}
		}

		public double MinZ
		{
			get
			{
				return minZ;
			}
			set
			{
				minZ = value;
			}
		}

		public double MaxZ
		{
			get
			{
				return maxZ;
			}
			set
			{
				maxZ = value;
			}
		}
	}

	/// <summary>
	/// Both tolerances start at zero until set, and no Z tolerance is passed.
	/// </summary>
	private sealed class ToleranceComparer
	{
		public double ToleranceX;

		public double ToleranceY;

		internal int CompareWithin(Point3 first, Point3 second)
		{
			return GeometryHelper.CompareWithTolerance(first, second, ToleranceX, ToleranceY);
		}
	}

	private static readonly int FirstConstant = Module1.LookupByHandle<int>(1048096791u);

	private static readonly int SecondConstant = Module1.LookupByKey<int>(4031264049u);

	private static readonly int ThirdConstant = Module1.LookupByCode<int>(1944866367u);

	/// <summary>
	/// A duplicate key among the looked-up strings would make this initializer throw, which would
	/// fail type initialization.
	/// </summary>
	private static readonly Dictionary<string, string> PrimaryLabels = new Dictionary<string, string>
	{
		{
			Module1.LookupByHandle<string>(1262295690u),
			Module1.LookupByToken<string>(1056399440u)
		},
		{
			Module1.LookupByHandle<string>(4135814940u),
			Module1.LookupByKey<string>(151697183u)
		},
		{
			Module1.LookupByCode<string>(1173071997u),
			Module1.LookupByHandle<string>(1042875982u)
		},
		{
			Module1.LookupByKey<string>(1481945312u),
			string.Empty
		}
	};

	/// <summary>
	/// The first key comes from the same lookup as the first key of PrimaryLabels, so both tables
	/// have that key, each with its own value lookup.
	/// </summary>
	private static readonly Dictionary<string, string> SecondaryLabels = new Dictionary<string, string>
	{
		{
			Module1.LookupByHandle<string>(1262295690u),
			Module1.LookupByKey<string>(4096497212u)
		},
		{
			Module1.LookupByIndex<string>(408330043u),
			Module1.LookupByToken<string>(1155075254u)
		},
		{
			Module1.LookupByKey<string>(110239731u),
			Module1.LookupByCode<string>(3756835476u)
		},
		{
			Module1.LookupByIndex<string>(2178631375u),
			Module1.LookupByKey<string>(4194571371u)
		}
	};
}
