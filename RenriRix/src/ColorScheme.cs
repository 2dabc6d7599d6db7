using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

/// <summary>
/// A named color scheme: Pages maps a page name to its position and enabled flag, and Colors maps
/// page name, then state name, to a color.
/// </summary>
[SerializableType]
internal class ColorScheme
{
	private Dictionary<string, ItemSetting> pages;

	[SerializableMember(1)]
	public Dictionary<string, ItemSetting> Pages
	{
		get
		{
			return pages;
		}
		set
		{
			pages = value;
		}
	}

	private Dictionary<string, Dictionary<string, Color>> colors;

	[SerializableMember(2)]
	public Dictionary<string, Dictionary<string, Color>> Colors
	{
		get
		{
			return colors;
		}
		set
		{
			colors = value;
		}
	}

	private string name;

	[SerializableMember(11)]
	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	private string title;

	[SerializableMember(12)]
	public string Title
	{
		get
		{
			return title;
		}
		set
		{
			title = value;
		}
	}

	private bool isDefault;

	[SerializableMember(21)]
	public bool IsDefault
	{
		get
		{
			return isDefault;
		}
		set
		{
			isDefault = value;
		}
	}

	/// <summary>
	/// Without loadDefaults both dictionaries stay null until AddPage or AddColor first creates
	/// them.
	/// </summary>
	public ColorScheme(bool loadDefaults = false)
	{
		if (loadDefaults)
		{
			Name = string.Empty;
			Title = Module.xa<string>(816349451u);
			IsDefault = Module.xd<int>(3246938353u) != 0;
			LoadDefaults();
		}
	}

	/// <summary>
	/// Adds never overwrite, so pages and colors already present keep their values, and the first
	/// color given for a page and state wins.
	/// </summary>
	public void LoadDefaults()
	{
		AddPage(Module.wt<string>(2270388698u), Module.ww<int>(2001367020u), Module.xd<int>(3412938579u) != 0);
		AddPage(Module.ww<string>(719223137u), Module.xt<int>(798947424u), Module.wt<int>(2234291730u) != 0);
		AddPage(Module.xt<string>(3151286720u), Module.wt<int>(531126173u), Module.xd<int>(3412938579u) != 0);
		AddPage(Module.xa<string>(1930427903u), Module.ww<int>(2535617262u), Module.wt<int>(2234291730u) != 0);
		// The style colors are added before the shared colors below, so on a repeated page and
		// state pair the style's color takes precedence.
		ApplyStyle((ProfileSettings.ThemeKind)Module.xt<int>(3868118078u));
		AddColor(Module.xa<string>(4249180515u), Module.xt<string>(823418771u), Color.FromArgb(Module.wt<int>(532417177u), Module.xt<int>(4002222267u), Module.xt<int>(4002222267u)));
		AddColor(Module.xa<string>(4249180515u), Module.xt<string>(3491269065u), Color.FromArgb(Module.xd<int>(770960683u), Module.xa<int>(1078565663u), Module.ww<int>(2713700676u)));
		AddColor(Module.xt<string>(1431723690u), Module.xt<string>(3796938384u), Color.FromArgb(Module.xt<int>(4002222267u), Module.wt<int>(532417177u), Module.xa<int>(2973623482u)));
		AddColor(Module.wt<string>(143402102u), Module.xt<string>(1946476178u), Color.Green);
		AddColor(Module.wt<string>(143402102u), Module.xa<string>(329307637u), Color.Blue);
		AddColor(Module.ww<string>(771606456u), Module.xd<string>(3975574564u), Color.Green);
		AddColor(Module.xa<string>(4249180515u), Module.xd<string>(2075922445u), Color.Blue);
		AddColor(Module.xd<string>(2249063u), Module.xa<string>(2197670883u), Color.Green);
		AddColor(Module.xa<string>(4249180515u), Module.xt<string>(4102607703u), Color.Green);
		AddColor(Module.xt<string>(1431723690u), Module.ww<string>(2205677188u), Color.Blue);
		AddColor(Module.xa<string>(4249180515u), Module.xa<string>(1493621339u), Color.Orange);
		AddColor(Module.wt<string>(143402102u), Module.xt<string>(3590039472u), Color.Green);
		AddColor(Module.xt<string>(1431723690u), Module.xa<string>(1348019151u), Color.Orange);
		AddColor(Module.ww<string>(771606456u), Module.xa<string>(1275218057u), Color.Green);
		AddColor(Module.wt<string>(143402102u), Module.ww<string>(1849510360u), Color.Blue);
	}

	/// <summary>
	/// Only two style values are accepted; any other value throws before a single color is added.
	/// </summary>
	public void ApplyStyle(ProfileSettings.ThemeKind style = ProfileSettings.ThemeKind.Standard)
	{
		if (style == 0)
		{
			AddColor(Module.ww<string>(709575425u), Module.xt<string>(823418771u), Color.FromArgb(Module.xt<int>(2639202070u), Module.xt<int>(2639202070u), Module.xd<int>(770960683u)));
			AddColor(Module.xa<string>(3645724940u), Module.xa<string>(1833310236u), Color.FromArgb(Module.xa<int>(2973623482u), Module.xa<int>(2973623482u), Module.xa<int>(2973623482u)));
			AddColor(Module.ww<string>(709575425u), Module.xa<string>(2464203509u), Color.FromArgb(Module.xt<int>(2639202070u), Module.xa<int>(1078565663u), Module.xt<int>(2639202070u)));
		}
		else if ((int)style == Module.xt<int>(798947424u))
		{
			AddColor(Module.ww<string>(709575425u), Module.ww<string>(3365315915u), Color.FromArgb(Module.xa<int>(2973623482u), Module.xa<int>(2973623482u), Module.ww<int>(51700659u)));
			AddColor(Module.xa<string>(3645724940u), Module.wt<string>(3529558915u), Color.FromArgb(Module.ww<int>(2713700676u), Module.xd<int>(770960683u), Module.xt<int>(2639202070u)));
			AddColor(Module.xa<string>(3645724940u), Module.wt<string>(1125365320u), Color.FromArgb(Module.wt<int>(532417177u), Module.xd<int>(3058716134u), Module.xt<int>(4002222267u)));
		}
		else
		{
			// Throwing here leaves the scheme as it was, because nothing has been added on this
			// call yet.
			throw new ArgumentOutOfRangeException("style");
		}
		// These colors are added for both accepted styles, after the style-specific ones.
		AddColor(Module.xd<string>(2259586248u), Module.ww<string>(171508576u), Color.LightGreen);
		AddColor(Module.ww<string>(709575425u), Module.xd<string>(1468316481u), Color.LightBlue);
		AddColor(Module.ww<string>(709575425u), Module.xt<string>(3898828157u), Color.LightGreen);
		AddColor(Module.xa<string>(3645724940u), Module.ww<string>(3104480402u), Color.LightBlue);
		AddColor(Module.xa<string>(3645724940u), Module.xd<string>(308652519u), Color.LightGreen);
		AddColor(Module.ww<string>(709575425u), Module.wt<string>(3203747165u), Color.LightGreen);
		AddColor(Module.xd<string>(2259586248u), Module.xa<string>(2973811167u), Color.LightBlue);
		AddColor(Module.ww<string>(709575425u), Module.ww<string>(3994897472u), Color.LightYellow);
		AddColor(Module.wt<string>(3847615187u), Module.xa<string>(1420820245u), Color.LightGreen);
		AddColor(Module.wt<string>(3847615187u), Module.xd<string>(920933723u), Color.LightYellow);
		AddColor(Module.xt<string>(2438172505u), Module.wt<string>(1964596964u), Color.LightGreen);
		AddColor(Module.wt<string>(3847615187u), Module.ww<string>(1849510360u), Color.LightBlue);
	}

	/// <summary>
	/// A null Pages is created on first use; adding a name that already exists is ignored silently,
	/// so position and enabled flag can't be changed through this method.
	/// </summary>
	public void AddPage(string name, int position, bool enabled)
	{
		if (Pages == null)
		{
			Pages = new Dictionary<string, ItemSetting>();
		}
		if (!Pages.ContainsKey(name))
		{
			Pages.Add(name, new ItemSetting(position, enabled));
		}
	}

	/// <summary>
	/// Creates the outer and inner dictionaries as needed; a page and state pair that already has a
	/// color keeps it, and the new color is dropped.
	/// </summary>
	public void AddColor(string page, string state, Color color)
	{
		if (Colors == null)
		{
			Colors = new Dictionary<string, Dictionary<string, Color>>();
		}
		if (!Colors.ContainsKey(page))
		{
			Colors.Add(page, new Dictionary<string, Color>());
		}
		if (!Colors[page].ContainsKey(state))
		{
			Colors[page].Add(state, color);
		}
	}
}
