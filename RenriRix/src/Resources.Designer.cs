[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
internal partial class Resources
{
	private static System.Resources.ResourceManager resourceMan;

	private static System.Globalization.CultureInfo resourceCulture;

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static System.Resources.ResourceManager ResourceManager
	{
		get
		{
			if (resourceMan == null)
			{
				System.Resources.ResourceManager manager = new PlaceholderResourceManager(Module1.ou<string>(2207676585u), typeof(Resources));
				resourceMan = manager;
			}
			return resourceMan;
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static System.Globalization.CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		set
		{
			resourceCulture = value;
		}
	}

	internal static System.Drawing.Bitmap Image1
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(1279906823u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image2
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(58471502u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image3
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(3847564948u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image4
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(1093461771u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image5
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(63291520u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image6
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(2214946590u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image7
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(2213873751u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image8
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(4237751521u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image9
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(4254710397u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image10
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(1655913532u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image11
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(76374426u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text1 => ResourceManager.GetString(Module1.ok<string>(3861267086u), resourceCulture);

	internal static string Text2 => ResourceManager.GetString(Module1.oo<string>(4040982128u), resourceCulture);

	internal static string Text3 => ResourceManager.GetString(Module1.ok<string>(3221065322u), resourceCulture);

	internal static string Text4 => ResourceManager.GetString(Module1.ou<string>(86014462u), resourceCulture);

	internal static string Text5 => ResourceManager.GetString(Module1.oo<string>(569294096u), resourceCulture);

	internal static string Text6 => ResourceManager.GetString(Module1.op<string>(1241973142u), resourceCulture);

	internal static string Text7 => ResourceManager.GetString(Module1.ot<string>(528279756u), resourceCulture);

	internal static string Text8 => ResourceManager.GetString(Module1.ou<string>(103228812u), resourceCulture);

	internal static string Text9 => ResourceManager.GetString(Module1.ot<string>(2995911469u), resourceCulture);

	internal static string Text10 => ResourceManager.GetString(Module1.ot<string>(3651912913u), resourceCulture);

	internal static string Text11 => ResourceManager.GetString(Module1.oo<string>(4140418084u), resourceCulture);

	internal static string Text12 => ResourceManager.GetString(Module1.ot<string>(700132774u), resourceCulture);

	internal static string Text13 => ResourceManager.GetString(Module1.ou<string>(3710999256u), resourceCulture);

	internal static byte[] Data1
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(3079068813u), resourceCulture);
			return (byte[])obj;
		}
	}

	internal static byte[] Data2
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(2709687649u), resourceCulture);
			return (byte[])obj;
		}
	}

	internal static byte[] Data3
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(735620025u), resourceCulture);
			return (byte[])obj;
		}
	}

	internal static byte[] Data4
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1918356496u), resourceCulture);
			return (byte[])obj;
		}
	}

	internal static System.Drawing.Bitmap Image12
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(903170061u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image13
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(3650110198u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image14
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(1816094877u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image15
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(1182525668u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Icon AppIcon
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(689008762u), resourceCulture);
			return (System.Drawing.Icon)obj;
		}
	}

	internal static string Text14 => ResourceManager.GetString(Module1.ou<string>(3733722198u), resourceCulture);

	internal static string Text15 => ResourceManager.GetString(Module1.op<string>(2684803559u), resourceCulture);

	internal static System.Drawing.Bitmap Image16
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(2798495632u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image17
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3738542216u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text16 => ResourceManager.GetString(Module1.ok<string>(2823463382u), resourceCulture);

	internal static string Text17 => ResourceManager.GetString(Module1.ot<string>(4198656236u), resourceCulture);

	internal static string Text18 => ResourceManager.GetString(Module1.ot<string>(793911940u), resourceCulture);

	internal static string Text19 => ResourceManager.GetString(Module1.op<string>(1937535162u), resourceCulture);

	internal static string Text20 => ResourceManager.GetString(Module1.oo<string>(4041203777u), resourceCulture);

	internal static string Text21 => ResourceManager.GetString(Module1.ot<string>(3433396671u), resourceCulture);

	internal static string Text22 => ResourceManager.GetString(Module1.op<string>(2189207365u), resourceCulture);

	internal static string Text23 => ResourceManager.GetString(Module1.ok<string>(2630167261u), resourceCulture);

	internal static string Text24 => ResourceManager.GetString(Module1.op<string>(2075515292u), resourceCulture);

	internal static string Text25 => ResourceManager.GetString(Module1.op<string>(2985051876u), resourceCulture);

	internal static string Text26 => ResourceManager.GetString(Module1.oo<string>(2374787611u), resourceCulture);

	internal static string Text27 => ResourceManager.GetString(Module1.ou<string>(1622388685u), resourceCulture);

	internal static string Text28 => ResourceManager.GetString(Module1.ok<string>(3116833098u), resourceCulture);

	internal static string Text29 => ResourceManager.GetString(Module1.ot<string>(1902877541u), resourceCulture);

	internal static string Text30 => ResourceManager.GetString(Module1.op<string>(2757667730u), resourceCulture);

	internal static string Text31 => ResourceManager.GetString(Module1.oo<string>(1839148566u), resourceCulture);

	internal static string Text32 => ResourceManager.GetString(Module1.ou<string>(1638914461u), resourceCulture);

	internal static string Text33 => ResourceManager.GetString(Module1.oo<string>(3356854096u), resourceCulture);

	internal static string Text34 => ResourceManager.GetString(Module1.op<string>(548942229u), resourceCulture);

	internal static string Text35 => ResourceManager.GetString(Module1.oo<string>(3277497427u), resourceCulture);

	internal static string Text36 => ResourceManager.GetString(Module1.ou<string>(1651997367u), resourceCulture);

	internal static string Text37 => ResourceManager.GetString(Module1.ot<string>(856506837u), resourceCulture);

	internal static string Text38 => ResourceManager.GetString(Module1.op<string>(4251161103u), resourceCulture);

	internal static string Text39 => ResourceManager.GetString(Module1.oo<string>(4100776691u), resourceCulture);

	internal static string Text40 => ResourceManager.GetString(Module1.ou<string>(1663014551u), resourceCulture);

	internal static string Text41 => ResourceManager.GetString(Module1.ou<string>(3812908208u), resourceCulture);

	internal static string Text42 => ResourceManager.GetString(Module1.oo<string>(3644494315u), resourceCulture);

	internal static System.Drawing.Bitmap Image18
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1671966013u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image19
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3823236818u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image20
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1637471716u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image21
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(2324657429u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text43 => ResourceManager.GetString(Module1.ou<string>(3828056836u), resourceCulture);

	internal static string Text44 => ResourceManager.GetString(Module1.ok<string>(29600011u), resourceCulture);

	internal static System.Drawing.Bitmap Image22
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(3870881873u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image23
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(2586607910u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image24
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3832876854u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text45 => ResourceManager.GetString(Module1.oo<string>(93449614u), resourceCulture);

	internal static string Text46 => ResourceManager.GetString(Module1.ou<string>(3839074020u), resourceCulture);

	internal static System.Drawing.Bitmap Image25
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(723264107u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image26
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(1880167415u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image27
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(3308659595u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image28
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(3593296722u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image29
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(418710311u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image30
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1703640417u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image31
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(1663686656u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image32
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(1950205303u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image33
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(716413038u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image34
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1707771861u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image35
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(3624636677u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image36
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1528213595u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image37
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(1134941247u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image38
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(232154067u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image39
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(278805604u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image40
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1721543341u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image41
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(3355549178u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image42
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(745333527u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image43
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(4279199901u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image44
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(1640719952u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image45
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1497029326u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image46
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(1035653057u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image47
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(1541713634u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image48
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1543918909u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image49
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(2463999216u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image50
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(731769761u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image51
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(3715928448u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image52
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(1313793892u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image53
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(1630791133u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image54
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3898291384u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text47 => ResourceManager.GetString(Module1.ot<string>(575622057u), resourceCulture);

	internal static string Text48 => ResourceManager.GetString(Module1.oo<string>(1779575652u), resourceCulture);

	internal static string Text49 => ResourceManager.GetString(Module1.ou<string>(3903799976u), resourceCulture);

	internal static System.Drawing.Bitmap Image55
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(3207921811u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image56
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(2979780623u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image57
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1767677799u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image58
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3918260030u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image59
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(638869712u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image60
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1231623501u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image61
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1887624945u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image62
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3936162954u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image63
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(3267420842u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image64
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1795220759u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image65
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(1841934419u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image66
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(2057287052u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image67
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1803483647u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image68
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3955443026u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image69
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1810369387u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image70
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1247328815u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image71
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(2126714902u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image72
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3963705914u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image73
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(4227916467u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image74
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(2880151436u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image75
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(4000532321u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image76
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(4170130658u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image77
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1778366824u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image78
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(3039353537u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image79
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3974723098u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image80
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1829649459u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image81
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(3975411672u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image82
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(1077618113u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image83
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(2402615795u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image84
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1834469477u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image85
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1836535199u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image86
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(4011417320u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image87
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(2295691131u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image88
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(3783276132u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image89
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(3629556991u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image90
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(4105556147u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image91
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(2855863379u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image92
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(3293406999u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image93
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1853060975u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image94
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(3359207785u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image95
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1840961721u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text50 => ResourceManager.GetString(Module1.oo<string>(2870711380u), resourceCulture);

	internal static string Text51 => ResourceManager.GetString(Module1.ok<string>(1915949958u), resourceCulture);

	internal static string Text52 => ResourceManager.GetString(Module1.ok<string>(3003057365u), resourceCulture);

	internal static string Text53 => ResourceManager.GetString(Module1.ot<string>(2168962443u), resourceCulture);

	internal static string Text54 => ResourceManager.GetString(Module1.ok<string>(882304883u), resourceCulture);

	internal static string Text55 => ResourceManager.GetString(Module1.op<string>(1580962519u), resourceCulture);

	internal static string Text56 => ResourceManager.GetString(Module1.oo<string>(3158351599u), resourceCulture);

	internal static System.Drawing.Bitmap Image96
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(2404500185u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image97
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(2602762985u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image98
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(1889555397u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text57 => ResourceManager.GetString(Module1.ot<string>(1247555174u), resourceCulture);

	internal static string Text58 => ResourceManager.GetString(Module1.ou<string>(1895752563u), resourceCulture);

	internal static string Text59 => ResourceManager.GetString(Module1.ot<string>(3028001174u), resourceCulture);

	internal static System.Drawing.Bitmap Image99
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(2802910175u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image100
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(3907638411u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image101
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(459910144u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image102
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(946536975u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image103
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(3521064144u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image104
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(1818691996u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image105
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(2616000967u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image106
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(306335211u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image107
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ot<string>(2068618866u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image108
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.op<string>(3259080185u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static string Text60 => ResourceManager.GetString(Module1.ok<string>(899925712u), resourceCulture);

	internal static string Text61 => ResourceManager.GetString(Module1.ou<string>(2624263855u), resourceCulture);

	internal static string Text62 => ResourceManager.GetString(Module1.oo<string>(4050615415u), resourceCulture);

	internal static string Text63 => ResourceManager.GetString(Module1.oo<string>(3673689708u), resourceCulture);

	internal static string Text64 => ResourceManager.GetString(Module1.ok<string>(1286517954u), resourceCulture);

	internal static System.Drawing.Bitmap Image109
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(4100934532u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image110
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.oo<string>(1560919985u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image111
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ou<string>(2635281039u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal static System.Drawing.Bitmap Image112
	{
		get
		{
			object obj = ResourceManager.GetObject(Module1.ok<string>(893074643u), resourceCulture);
			return (System.Drawing.Bitmap)obj;
		}
	}

	internal Resources()
	{
	}
}
