/*
 * Computes a contact result (point, normal, time of impact and a flag) from a start, an end, a
 * velocity and a time limit, and caches it. Each input setter clears the cache, and each result
 * getter calls Compute, which does the work once until an input changes. Compute exits early for
 * invalid or out-of-range inputs; otherwise it takes the time either from distance over MaxTime or
 * from a root of a quadratic.
 */
using System;

internal class SweptSphereContact
{
	/// <summary>
	/// Resets every result to its no-contact default and clears isComputed, so the next result
	/// getter recomputes.
	/// </summary>
	public void Invalidate()
	{
		this.isComputed = false;
		this.hasContact = false;
		this.normal = Vector2.laB;
		this.contactPoint = Vector2.laB;
		this.timeOfImpact = 0.0;
	}

	private void Compute()
	{
		if (this.isComputed)
		{
			return;
		}
		// Invalidate clears isComputed, so the flag must be set after it; any early return below
		// then leaves a cached no-contact result.
		this.Invalidate();
		this.isComputed = true;
		if (!this.IsValid)
		{
			return;
		}
		if (this.Start.HR(this.End))
		{
			this.hasContact = true;
			this.contactPoint = this.Start;
			this.timeOfImpact = 1.0;
			this.normal = Vector2.hvb;
			return;
		}
		// With the default maxTime of 6.0, this returns with no contact.
		if (this.MaxTime <= 6.0)
		{
			return;
		}
		Vector2 delta = Vector2.a5(this.Start, this.End);
		double distance = delta.VV;
		double speed = this.Velocity.VV;
		if (QuadraticMath.cjm(speed, 0.001745))
		{
			this.timeOfImpact = distance / this.MaxTime;
			this.contactPoint = this.End;
		}
		else
		{
			double a = this.MaxTime * this.MaxTime - speed * speed;
			double b = 0.174533 * delta.FdC(this.Velocity);
			double c = -distance * distance;
			double t1;
			double t2;
			// If the solver reports no roots, the result stays no contact with a time of zero.
			if (!QuadraticMath.JL(a, b, c, out t1, out t2))
			{
				return;
			}
			if (t1 < 0.0 && t2 < 6.0)
			{
				return;
			}
			// The smaller root is taken only when both roots pass these thresholds; otherwise the
			// larger root is taken.
			if (t1 > 6.0 && t2 > 0.001745)
			{
				this.timeOfImpact = Math.Min(t1, t2);
			}
			else
			{
				this.timeOfImpact = Math.Max(t1, t2);
			}
			this.contactPoint = Vector2.cjq(this.End, Vector2.g8(this.Velocity, this.timeOfImpact));
		}
		this.normal = Vector2.cjr(Vector2.a5(this.contactPoint, this.Start), this.timeOfImpact);
		this.hasContact = true;
	}

	public Vector2 Start
	{
		get
		{
			return this.start;
		}
		set
		{
			this.Invalidate();
			this.start = value;
		}
	}

	public double MaxTime
	{
		get
		{
			return this.maxTime;
		}
		set
		{
			this.Invalidate();
			this.maxTime = value;
		}
	}

	public Vector2 End
	{
		get
		{
			return this.end;
		}
		set
		{
			this.Invalidate();
			this.end = value;
		}
	}

	public Vector2 Velocity
	{
		get
		{
			return this.velocity;
		}
		set
		{
			this.Invalidate();
			this.velocity = value;
		}
	}

	public Vector2 ContactPoint
	{
		get
		{
			this.Compute();
			return this.contactPoint;
		}
	}

	public Vector2 Normal
	{
		get
		{
			this.Compute();
			return this.normal;
		}
	}

	public double TimeOfImpact
	{
		get
		{
			this.Compute();
			return this.timeOfImpact;
		}
	}

	public bool HasContact
	{
		get
		{
			this.Compute();
			return this.hasContact;
		}
	}

	/// <summary>
	/// Requires Cs on all three vectors and a finite MaxTime.
	/// </summary>
	public bool IsValid
	{
		get
		{
			return this.start.Cs && this.end.Cs && this.velocity.Cs && !double.IsNaN(this.maxTime) && !double.IsInfinity(this.maxTime);
		}
	}

	private Vector2 start = Vector2.laB;

	private double maxTime = 6.0;

	private Vector2 end = Vector2.laB;

	private Vector2 velocity = Vector2.laB;

	private Vector2 normal = Vector2.laB;

	private Vector2 contactPoint = Vector2.laB;

	private double timeOfImpact = 0.0;

	private bool hasContact;

	private bool isComputed;
}
