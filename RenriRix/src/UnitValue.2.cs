/*
 * Stores one double amount and shows it in three unit forms, chosen at run time by the global
 * yDB.eul. Each form's getter scales and rounds to a fixed number of digits, while its setter
 * scales the value back without rounding. Converted and UnitName switch on the same mode. For any
 * mode not listed, they throw InvalidOperationException with the mode's number appended to the
 * message.
 */
using System;

internal struct UnitValue
{
	public float AsSingle
	{
		get
		{
			return (float)this.amount;
		}
		set
		{
			this.amount = (double)value;
		}
	}

	public double Rounded
	{
		get
		{
			return Math.Round(this.amount, Module.aao<int>(3260612267u), (MidpointRounding)Module.aam<int>(2420683130u));
		}
		set
		{
			// The value is stored unrounded, so a later read can differ from the value that was
			// set.
			this.amount = value;
		}
	}

	public double Scaled
	{
		get
		{
			return Math.Round(this.amount * Module.aao<double>(388938811u), Module.aan<int>(1734816042u), (MidpointRounding)Module.aao<int>(2642779100u));
		}
		set
		{
			// Scaled and Divided each apply opposite operations in their getter and setter.
			this.amount = value / Module.aap<double>(1912070509u);
		}
	}

	public double Divided
	{
		get
		{
			return Math.Round(this.amount / Module.aan<double>(2819745394u), Module.aal<int>(3210223748u), (MidpointRounding)Module.aao<int>(2642779100u));
		}
		set
		{
			this.amount = value * Module.aal<double>(836801180u);
		}
	}

	public string UnitName
	{
		get
		{
			string result;
			switch (yDB.eul)
			{
			case bdc.oD:
				result = Module.aao<string>(1719677245u);
				break;
			case bdc.eot:
				result = Module.aal<string>(1031259610u);
				break;
			case bdc.lVA:
				result = Module.aal<string>(1648921055u);
				break;
			default:
				throw new InvalidOperationException(Module.aal<string>(4119566835u) + (int)yDB.eul);
			}
			return result;
		}
	}

	public double Converted
	{
		get
		{
			double result;
			switch (yDB.eul)
			{
			case bdc.oD:
				result = this.Rounded;
				break;
			case bdc.eot:
				result = this.Scaled;
				break;
			case bdc.lVA:
				result = this.Divided;
				break;
			default:
				throw new InvalidOperationException(Module.aam<string>(681980640u) + (int)yDB.eul);
			}
			return result;
		}
		set
		{
			switch (yDB.eul)
			{
			case bdc.oD:
				this.Rounded = value;
				break;
			case bdc.eot:
				this.Scaled = value;
				break;
			case bdc.lVA:
				this.Divided = value;
				break;
			default:
				throw new InvalidOperationException(Module.aam<string>(681980640u) + (int)yDB.eul);
			}
		}
	}

	private double amount;
}
