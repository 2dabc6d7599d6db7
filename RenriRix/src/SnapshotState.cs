/*
 * Groups a list of ClockReading entries with an oSb and two EH values, all created empty.
 */
using System.Collections.Generic;



internal class SnapshotState

{

	public List<ClockReading> Items;

	public oSb Stats;

	public EH First;

	public EH Second;

	public SnapshotState()

	{

		Items = new List<ClockReading>();

		Stats = new oSb();

		First = new EH();

		Second = new EH();

	}

}
