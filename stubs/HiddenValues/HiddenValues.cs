// Stand-in for the program's hidden-value holders (Module1, Module and their kin).
// Their data is not in the tree: every key answers the same neutral value of its type:
// 1 for numbers (0 is no valid size, interval or font size, so no form could open), the first
// defined value for enums, default(T) for other value types, an empty array for arrays, the key's
// digits for strings.
// No table of values and no decoding.
using System;

internal static class HiddenValue
{
	internal static T Of<T>(uint key)
	{
		if (typeof(T) == typeof(string))
			return (T)(object)key.ToString();
		if (typeof(T).IsArray)
			return (T)(object)Array.CreateInstance(typeof(T).GetElementType(), 0);
		if (typeof(T).IsEnum)
			return (T)(Enum.IsDefined(typeof(T), 0) ? Enum.ToObject(typeof(T), 0) : Enum.GetValues(typeof(T)).GetValue(0));
		if (typeof(T).IsPrimitive && typeof(T) != typeof(bool) && typeof(T) != typeof(char))
			return (T)Convert.ChangeType(1, typeof(T));
		return default(T);
	}
}

public class Module1
{
	public static T FetchAlt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T FetchExtra<T>(uint key) => HiddenValue.Of<T>(key);
	public static T FetchHidden<T>(uint key) => HiddenValue.Of<T>(key);
	public static T FetchInt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T FetchOther<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Get<T>(uint key) => HiddenValue.Of<T>(key);
	public static T GetConstant<T>(uint key) => HiddenValue.Of<T>(key);
	public static T GetConstantA<T>(uint key) => HiddenValue.Of<T>(key);
	public static T GetConstantB<T>(uint key) => HiddenValue.Of<T>(key);
	public static T GetConstantC<T>(uint key) => HiddenValue.Of<T>(key);
	public static T GetConstantD<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Lookup<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupByCode<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupByHandle<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupByIndex<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupByKey<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupByToken<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupDouble<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupEntry<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupItem<T>(uint key) => HiddenValue.Of<T>(key);
	public static T LookupValue<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Resolve<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueA<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueF<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueS<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueU<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueZ<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aad<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aag<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aah<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aai<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aak<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ok<T>(uint key) => HiddenValue.Of<T>(key);
	public static T oo<T>(uint key) => HiddenValue.Of<T>(key);
	public static T op<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ot<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ou<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pe<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pl<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T po<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pq<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pu<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T px<T>(uint key) => HiddenValue.Of<T>(key);
	public static T py<T>(uint key) => HiddenValue.Of<T>(key);
	public static T pz<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qb<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qc<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qi<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ql<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qs<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T qy<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ra<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rb<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T re<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rh<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ri<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ro<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ru<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rx<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sb<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T se<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sl<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T so<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sq<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ss<T>(uint key) => HiddenValue.Of<T>(key);
	public static T st<T>(uint key) => HiddenValue.Of<T>(key);
	public static T su<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sx<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sz<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ta<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tc<T>(uint key) => HiddenValue.Of<T>(key);
	public static T te<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ts<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tu<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tx<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tz<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ua<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ub<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uc<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ue<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ui<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T um<T>(uint key) => HiddenValue.Of<T>(key);
	public static T un<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uo<T>(uint key) => HiddenValue.Of<T>(key);
	public static T up<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ur<T>(uint key) => HiddenValue.Of<T>(key);
	public static T us<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uy<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uz<T>(uint key) => HiddenValue.Of<T>(key);
	public static T va<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vb<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vc<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vh<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vl<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vo<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vq<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vy<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T we<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wi<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wl<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wo<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wq<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ws<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wu<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ww<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wx<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wy<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xc<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xo<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xs<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xu<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ya<T>(uint key) => HiddenValue.Of<T>(key);
	public static T yb<T>(uint key) => HiddenValue.Of<T>(key);
	public static T yr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T yw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T za<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zz<T>(uint key) => HiddenValue.Of<T>(key);
	public static string u(string value) => value;
}

public class Module
{
	public static T aaa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aab<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aad<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aag<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aah<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aai<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aal<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aam<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aan<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aao<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aap<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaq<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aar<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aas<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aat<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aau<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aav<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aax<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aay<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aaz<T>(uint key) => HiddenValue.Of<T>(key);
	public static T aba<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abb<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abh<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abi<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abl<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abo<T>(uint key) => HiddenValue.Of<T>(key);
	public static T abp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T bj<T>(uint key) => HiddenValue.Of<T>(key);
	public static T bk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T bl<T>(uint key) => HiddenValue.Of<T>(key);
	public static T bm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T bn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ro<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rz<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sy<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ta<T>(uint key) => HiddenValue.Of<T>(key);
	public static T td<T>(uint key) => HiddenValue.Of<T>(key);
	public static T th<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tn<T>(uint key) => HiddenValue.Of<T>(key);
	public static T to<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tu<T>(uint key) => HiddenValue.Of<T>(key);
	public static T tx<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ty<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ua<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uc<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ud<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T um<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ut<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uu<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T uw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T va<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vc<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ve<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vf<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vi<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vm<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vr<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vs<T>(uint key) => HiddenValue.Of<T>(key);
	public static T vt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wb<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T wt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ww<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ya<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ys<T>(uint key) => HiddenValue.Of<T>(key);
	public static T yx<T>(uint key) => HiddenValue.Of<T>(key);
	public static T za<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zg<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zk<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zl<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zp<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zq<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zs<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zu<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zv<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zw<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zy<T>(uint key) => HiddenValue.Of<T>(key);
	public static T zz<T>(uint key) => HiddenValue.Of<T>(key);
}

public class dkd
{
	public static T wt<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ww<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T xt<T>(uint key) => HiddenValue.Of<T>(key);
}

public class SealedValues
{
	public static T Fetch<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Load<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Pick<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Read<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Take<T>(uint key) => HiddenValue.Of<T>(key);
}

public class Constants
{
	public static T Fetch<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Load<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Lookup<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Read<T>(uint key) => HiddenValue.Of<T>(key);
	public static T Resolve<T>(uint key) => HiddenValue.Of<T>(key);
	// A field of the holder (callers name it without a key): the neutral string of key 0.
	public static string hsb => HiddenValue.Of<string>(0u);
}

public class CC
{
	public static T ro<T>(uint key) => HiddenValue.Of<T>(key);
	public static T rz<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sa<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sd<T>(uint key) => HiddenValue.Of<T>(key);
	public static T sg<T>(uint key) => HiddenValue.Of<T>(key);
}

public class ProtectedValues
{
	public static T Get<T>(uint key) => HiddenValue.Of<T>(key);
}

public class ConstantStore
{
	public static T GetConstant<T>(uint key) => HiddenValue.Of<T>(key);
}

public class Global
{
	public static T ValueA<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueB<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueC<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueD<T>(uint key) => HiddenValue.Of<T>(key);
	public static T ValueE<T>(uint key) => HiddenValue.Of<T>(key);
}


// The namespaces the holders stood in, which files name in `using`: the same holder under each
// (the files' calls still reach the global one first).
namespace XgyFpGHkqpIwKzLLevCqWRYsWLnqA
{
	public class Module : global::Module { }
}

namespace CBsDTTjqipeuGiusDudYdndZmhye
{
	public class Module1 : global::Module1 { }
}

namespace iceZZVoqzKsUNrrdqtdeTjWkuCte
{
	public class Module1 : global::Module1 { }
}

namespace sIDypiLKxpaErHpHUxnMCpvseDVEA
{
	public class Module1 : global::Module1 { }
}

namespace uDJptxDxlxYoeyQlGIBNsavyhnDF
{
	public class Module1 : global::Module1 { }
}

namespace jfdkBuiTRhbZa.mEFvtClVElNzNhaDlHcOmMRqvXOt
{
	public class Module1 : global::Module1 { }
}

// ToolWindow's hider: an extension on int arrays and ints with a numeric key. Same neutral answer:
// the key's digits.
public static class HiddenCodes
{
	public static string DK(this int[] codes, int key) => key.ToString();
	public static string DK(this int code, int key) => key.ToString();
}
