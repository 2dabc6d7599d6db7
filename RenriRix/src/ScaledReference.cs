/// <summary>
/// An immutable pair of related values derived from a scale. Each value is a constant divided by
/// the other, and the offset is built from the primary value times the scale. The constructor is
/// private, so instances come only from the two factories or from Standard. A zero input gives an
/// infinite or NaN result under double division instead of an exception.
/// </summary>
internal struct ScaledReference {
	private readonly double scale;

	private readonly double offset;

	private readonly double primary;

	private readonly double secondary;

	public double Scale {
		get {
			return scale;
		}
	}

	public double Offset {
		get {
			return offset;
		}
	}

	public double Primary {
		get {
			return primary;
		}
	}

	public double Secondary {
		get {
			return secondary;
		}
	}

	private ScaledReference(double scale, double offset, double primary, double secondary) {
		this.scale = scale;
		this.offset = offset;
		this.primary = primary;
		this.secondary = secondary;
	}

	public static ScaledReference FromSecondary(double scale, double secondary) {
		double converted = Module.tn<double>(1569223297u) / secondary;
		double offset = (Module.ua<double>(3544801020u) - converted) * scale;
		return new ScaledReference(scale, offset, converted, secondary);
	}

	public static ScaledReference FromPrimary(double scale, double primary) {
		double converted = Module.ty<double>(4123652376u) / primary;
		double offset = (Module.th<double>(2707359923u) - primary) * scale;
		return new ScaledReference(scale, offset, primary, converted);
	}

	public static readonly ScaledReference Standard = FromSecondary(Module.ua<double>(1990204945u), Module.to<double>(3166595884u));
}
