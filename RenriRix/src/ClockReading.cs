/*
 * Holds a reading with start and end EH values plus NUB options; Describe formats the options' wXb
 * through Formatter, and sorting orders readings by that same wXb.
 */
using System;




internal class ClockReading : IComparable

{

	private EH start;

	private EH end;

	private NUB options;

	public EH Start

	{

		get

		{

			return start;

		}

		set

		{

			start = value;

		}

	}

	public EH End

	{

		get

		{

			return end;

		}

		set

		{

			end = value;

		}

	}

	public NUB Options

	{

		get

		{

			return options;

		}

		set

		{

			options = value;

		}

	}

	public ClockReading()

	{

		Start = new EH();

		End = new EH();

		Options = new NUB(false);

	}

	public string Describe()

	{

		return $"X={Formatter.CRB(Options.wXb, 1, true)} Z={Formatter.c6c()}";

	}

	public int CompareTo(object obj)

	{

		// obj is cast directly, so comparing with any other type throws, and the order follows
		// wXb's own CompareTo.
		return Options.wXb.CompareTo(((ClockReading)obj).Options.wXb);

	}

}
