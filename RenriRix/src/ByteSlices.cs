using System;

internal static class ByteSlices
{
	/// <summary>
	/// Copies length bytes starting at start. Any failure, such as null, negative or out-of-range arguments,
	/// returns the shared emptyBytes instead of throwing.
	/// </summary>
	internal static byte[] Slice(byte[] source, int start, int length)
	{
		byte[] result;
		try
		{
            byte[] slice = new byte[length];
            System.Array.Copy(source, start, slice, Module1.wr<int>(4136959822U), length);
			result = slice;
		}
		catch (Exception)
		{
			result = ByteSlices.emptyBytes;
		}
		return result;
	}

	/// <summary>
	/// Every failed Slice returns this same instance.
	/// </summary>
	public static byte[] emptyBytes = new byte[Module1.xf<int>(887652438U)];
}
