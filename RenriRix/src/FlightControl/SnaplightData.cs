/*
 * Holds timing values for one record, which AqlaSerializer writes under fixed member numbers, with
 * two derived types tagged 1 and 2. Instances sort by wall-clock start time.
 */
using System;
using AqlaSerializer;
namespace FlightControl
{
	[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
	[SerializeDerivedType(2, typeof(sj))]
	[SerializeDerivedType(1, typeof(sp))]
	internal class SnaplightData : IComparable
	{
		private uint _frameStart;

		private DateTime _wallClockStart;

		private uint _sysTickCount;

		private string _sysClockTimestamp;

		private uint _tickCount;

		/// <summary>
		/// Member numbers such as 11 identify each value in serialized data, so renumbering or
		/// reusing one stops earlier data from reading back correctly.
		/// </summary>
		[SerializableMember(11, ValueFormat.NotSpecified)]
		public uint FrameStart
		{
			get
			{
				return _frameStart;
			}
			set
			{
				_frameStart = value;
			}
		}

		[SerializableMember(12, ValueFormat.NotSpecified)]
		public DateTime WallClockStart
		{
			get
			{
				return _wallClockStart;
			}
			set
			{
				_wallClockStart = value;
			}
		}

		[SerializableMember(21, ValueFormat.NotSpecified)]
		public uint SysTickCount
		{
			get
			{
				return _sysTickCount;
			}
			set
			{
				_sysTickCount = value;
			}
		}

		[SerializableMember(22, ValueFormat.NotSpecified)]
		public string SysClockTimestamp
		{
			get
			{
				return _sysClockTimestamp;
			}
			set
			{
				_sysClockTimestamp = value;
			}
		}

		[SerializableMember(31, ValueFormat.NotSpecified)]
		public uint TickCount
		{
			get
			{
				return _tickCount;
			}
			set
			{
				_tickCount = value;
			}
		}

		/// <summary>
		/// Ordering uses only WallClockStart, so two records with equal start times compare as 0
		/// whatever their tick counts. A non-SnaplightData argument fails the cast, and null throws
		/// on the property access.
		/// </summary>
		public int CompareTo(object obj)
		{
			SnaplightData snaplightData = (SnaplightData)obj;
			return WallClockStart.CompareTo(snaplightData.WallClockStart);
		}
	}
}
