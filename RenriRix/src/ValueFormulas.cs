/*
 * Numeric helpers and default-filling routines whose constants all come from Module1.
 * ClampedDecay, ComputeLogDensity, ScaleByPower and ComputeCurvePoint map a value through linear,
 * exponential-logarithmic, power and offset formulas. UpdateRates chains the first two, feeding
 * ClampedDecay's result into ComputeLogDensity as its value. The remaining methods reset or fill
 * fields of record objects and map between string codes, integer levels and labels.
 */
using System;

// ReSharper disable once CheckNamespace

internal static class ValueFormulas
{
	public static double ClampedDecay(double value, double offset = 0.0, double start = 15.0)
	{
		// The result falls linearly from start as value rises above offset, but Math.Max keeps it
		// from going below a stored floor.
		return Math.Max(Module1.rx<double>(681949584u),
			start - (value - offset) / Module1.sa<double>(2620687336u) * Module1.rw<double>(1316294540u));
	}

	public static double ComputeLogDensity(double value, double factor = 0.3)
	{
		double density = factor * Module1.rt<double>(2822429572u) *
					Math.Exp(Module1.ru<double>(329739603u) * value / (value + Module1.rw<double>(3821383050u)));
		// The log of density appears in both numerator and denominator, so a zero or negative
		// density, for example from a factor of 0, makes Math.Log return negative infinity or NaN.
		double numerator = Module1.sa<double>(2074193328u) * Math.Log(density) - Module1.sa<double>(1332603174u);
		double denominator = Module1.rx<double>(2154583396u) - Math.Log(density);
		return numerator / denominator;
	}

	public static double ScaleByPower(double value, double reference, double scale)
	{
		// The divisor is at least a stored minimum, whatever the reference.
		return scale * Math.Pow(value / Math.Max(reference, Module1.rw<double>(3244023442u)),
			Module1.rx<double>(3270586604u));
	}

	public static double ComputeCurvePoint(double value, double reference, double baseValue)
	{
		return MathUtil.vgb(baseValue + (value - reference) / Module1.rx<double>(307287904u));
	}

	public static void ApplyDefaults(RecordEntry entry)
	{
		entry.Source = Module1.rx<string>(1732654165u);
		entry.Depth = Module1.sa<int>(3613609955u);
		entry.Title = Module1.sa<string>(2389534619u);
		entry.Summary = Module1.sa<string>(1647944465u);
		entry.Category = Module1.ru<string>(695865789u);
		entry.Notes = Module1.rt<string>(3593768517u);
		entry.Tag = Module1.rx<string>(1315698856u);
		entry.Label = Module1.rw<string>(1181845690u);
	}

	public static void FillMissingDefaults(RecordEntry entry)
	{
		// Unlike ApplyDefaults, only null or empty fields are replaced and existing values are
		// kept; Source, Depth and Title are never touched here.
		if (string.IsNullOrEmpty(entry.Summary))
		{
			entry.Summary = Module1.rx<string>(3136705025u);
		}
		if (string.IsNullOrEmpty(entry.Category))
		{
			entry.Category = Module1.rw<string>(1181845690u);
		}
		if (string.IsNullOrEmpty(entry.Notes))
		{
			entry.Notes = Module1.rt<string>(3593768517u);
		}
		if (string.IsNullOrEmpty(entry.Tag))
		{
			entry.Tag = Module1.rt<string>(1763716392u);
		}
		if (string.IsNullOrEmpty(entry.Label))
		{
			entry.Label = Module1.sa<string>(178586848u);
		}
	}

	public static void SyncParameters(ge target, ge source = null)
	{
		// Without a source, the five fields are reset to stored defaults; with one, the same five
		// fields are copied over one by one.
		if (source == null)
		{
			target.DDA.e1b = Module1.sa<double>(3613609955u);
			target.eln.e1b = Module1.ru<double>(3279865242u);
			target.NTB.elm = Module1.rw<double>(1365181309u);
			target.elo = Module1.sa<string>(178586848u);
			target.hOc = Module1.rt<string>(3970074810u);
			return;
		}
		target.DDA.e1b = source.DDA.e1b;
		target.eln.e1b = source.eln.e1b;
		target.NTB.elm = source.NTB.elm;
		target.elo = source.elo;
		target.hOc = source.hOc;
	}

	public static void SetStartingLevel(C3b target)
	{
		target.ell.ekx = Module1.rt<double>(4056093935u);
	}

	public static void UpdateRates(GQc rates)
	{
		rates.hR.xu = ClampedDecay(rates.RQ.PbA, Module1.rx<double>(1890894099u), Module1.rt<double>(2334340674u));
		rates.elj.xu = ComputeLogDensity(rates.hR.xu, Module1.rx<double>(3270586604u));
	}

	public static int ParseCode(string code)
	{
		// Null, one stored code and any unmatched code all return the same stored result, while
		// two distinct codes share another.
		if (code == null)
		{
			return Module1.rw<int>(1365181309u);
		}
		if (code == Module1.sa<string>(178586848u))
		{
			return Module1.rw<int>(1365181309u);
		}
		if (code == Module1.ru<string>(4201096332u) || code == Module1.sa<string>(1156578199u))
		{
			return Module1.rx<int>(3302060841u);
		}
		if (code == Module1.rx<string>(235485117u))
		{
			return Module1.rx<int>(2507834806u);
		}
		if (code == Module1.rt<string>(1505159639u))
		{
			return Module1.sa<int>(1513951437u);
		}
		if (code == Module1.rt<string>(3240519897u))
		{
			return Module1.ru<int>(2517289805u);
		}
		return Module1.rw<int>(1365181309u);
	}

	public static string GetLabelFor(int level)
	{
		// Levels at or below a stored bound get one label. Levels whose offset from a stored base
		// is 0, 1 or 2 each get a label by that offset, and every other level gets a final
		// fallback label.
		if (level <= Module1.ru<int>(3279865242u))
		{
			return Module1.rx<string>(1315698856u);
		}
		switch (level - Module1.rw<int>(290512247u))
		{
			case 0:
				return Module1.rt<string>(3593768517u);
			case 1:
				return Module1.ru<string>(2122087840u);
			case 2:
				return Module1.rx<string>(463193341u);
		}
		return Module1.rt<string>(3240519897u);
	}
}
