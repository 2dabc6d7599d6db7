/*
 * Holds one plan's prices, rates, side, settled flag, weight and two Measure amounts as plain
 * get/set state, with no checks or calculations on any assignment.
 */
using FlightControl;
using System.Runtime.CompilerServices;

internal class BudgetPlan
{
	private double bid;

	private double ask;

	private Measure notional;

	private double margin;

	private double fee;

	private Kind side;

	private bool isSettled;

	private Measure premium;

	private double weight;

	public double Bid
	{
		get
		{
			return this.bid;
		}
		set
		{
			this.bid = value;
		}
	}

	public double Ask
	{
		get
		{
			return this.ask;
		}
		set
		{
			this.ask = value;
		}
	}

	public Measure Notional
	{
		get
		{
			return this.notional;
		}
		set
		{
			this.notional = value;
		}
	}

	public double Margin
	{
		get
		{
			return this.margin;
		}
		set
		{
			this.margin = value;
		}
	}

	public double Fee
	{
		get
		{
			return this.fee;
		}
		set
		{
			this.fee = value;
		}
	}

	public Kind Side
	{
		get
		{
			return this.side;
		}
		set
		{
			this.side = value;
		}
	}

	public bool IsSettled
	{
		get
		{
			return this.isSettled;
		}
		set
		{
			this.isSettled = value;
		}
	}

	public Measure Premium
	{
		get
		{
			return this.premium;
		}
		set
		{
			this.premium = value;
		}
	}

	public double Weight
	{
		get
		{
			return this.weight;
		}
		set
		{
			this.weight = value;
		}
	}

	/// <summary>
	/// Notional and Premium start as signed Measures with unit None and Amount 0, so they are never
	/// null on a new plan and can be combined by + or - only with other signed Measures.
	/// </summary>
	public BudgetPlan()
	{
		this.Notional = new Measure(true);
		this.Premium = new Measure(true);
	}
}
