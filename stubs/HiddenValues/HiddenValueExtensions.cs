// Stand-in for the hidden-value holders some callers reach as extension methods on the key
// (`2607625330u.aaj<int>()`): the same neutral answers as HiddenValue.Of, no table, no decoding.
public static class HiddenValueExtensions
{
	public static T aai<T>(this uint key) => HiddenValue.Of<T>(key);
	public static T aaj<T>(this uint key) => HiddenValue.Of<T>(key);
}
