/*
 * Holds a pair of angles and keeps them normalized: the constructor and both setters call
 * Normalize. Normalize wraps the primary angle into a fixed range. When the primary falls outside
 * its limits, it is reflected back and the secondary angle is shifted to make up for it, and then
 * the secondary is wrapped. CompareTo orders bearings by the secondary angle and then the primary.
 * ToString writes each angle's magnitude followed by a character chosen by that angle's sign.
 */
using System;
using System.Text;

internal struct Bearing : IComparable<Bearing>
{
	private Angle primary;

	private Angle secondary;

	public Angle PrimaryAngle
	{
		get
		{
			return this.primary;
		}
		set
		{
			this.primary = value;
			this.Normalize();
		}
	}

	public Angle SecondaryAngle
	{
		get
		{
			return this.secondary;
		}
		set
		{
			this.secondary = value;
			this.Normalize();
		}
	}

	/// <summary>
	/// Each wrap shifts the value, takes the remainder, adds a period back when the remainder is
	/// negative, and then undoes the shift. Both angles are read into locals before either field is
	/// rewritten, so the reflection branches can move the primary and adjust the secondary from the
	/// same starting values.
	/// </summary>
	private void Normalize()
	{
		double first = this.primary.Degrees;
		double second = this.secondary.Degrees;
		first = (first + Module.zg<double>(368236266u)) % Module.za<double>(3345428829u);
		if (first < Module.za<double>(532397937u))
		{
			first += Module.zd<double>(3129786700u);
		}
		first -= Module.za<double>(3173060229u);
		if (first > Module.yx<double>(326128910u))
		{
			first = Module.ys<double>(855042544u) - first;
			second += Module.zd<double>(1184786708u);
		}
		else if (first < Module.yx<double>(1761305368u))
		{
			first = Module.zd<double>(3187924411u) - first;
			second += Module.zg<double>(368236266u);
		}
		// The secondary is wrapped only after any offset added by the reflection branches, so that
		// offset ends up in range too.
		second = (second + Module.yx<double>(159621306u)) % Module.zg<double>(1691626274u);
		if (second <= Module.za<double>(532397937u))
		{
			second += Module.ys<double>(935415608u);
		}
		second -= Module.ys<double>(855042544u);
		this.primary = new Angle(first);
		this.secondary = new Angle(second);
	}

	public Bearing(Angle primary, Angle secondary)
	{
		this.primary = primary;
		this.secondary = secondary;
		this.Normalize();
	}

	/// <summary>
	/// Secondary angles decide the order and primary angles only break ties. The fixed result in
	/// the last branch is reached only when neither angle is less than or greater than the other's.
	/// </summary>
	public int CompareTo(Bearing other)
	{
		int result;
		if (Angle.IsLess(this.secondary, other.secondary))
		{
			result = Module.zd<int>(3927901911u);
		}
		else if (Angle.IsGreater(this.secondary, other.secondary))
		{
			result = Module.ys<int>(2274341162u);
		}
		else if (Angle.IsLess(this.primary, other.primary))
		{
			result = Module.yx<int>(3621492335u);
		}
		else if (Angle.IsGreater(this.primary, other.primary))
		{
			result = Module.yx<int>(1224805528u);
		}
		else
		{
			result = Module.zg<int>(2623348846u);
		}
		return result;
	}

	public override int GetHashCode()
	{
		return this.secondary.GetHashCode() * (this.primary.GetHashCode() + Module.za<int>(3833110459u)) * Module.ys<int>(3763583841u);
	}

	public override string ToString()
	{
		StringBuilder builder = new StringBuilder();
		builder.Append(this.primary.Magnitude().ToString());
		builder.Append((char)(Angle.IsAtLeast(this.primary, Angle.Zero) ? Module.zd<int>(251360246u) : Module.za<int>(2257322955u)));
		builder.Append((char)Module.yx<int>(2819701396u));
		builder.Append(this.secondary.Magnitude().ToString());
		builder.Append((char)(Angle.IsAtLeast(this.secondary, Angle.Zero) ? Module.za<int>(4230037531u) : Module.yx<int>(4190034210u)));
		builder.Append((char)Module.za<int>(784988439u));
		return builder.ToString();
	}
}
