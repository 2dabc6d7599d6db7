using System;

internal static class ByteSlices
{
	/// <summary>
	/// Copies j bytes starting at i. Any failure, such as null, negative or out-of-range arguments,
	/// returns the shared emptyBytes instead of throwing.
	/// </summary>
	internal static byte[] Slice(byte[] b, int i, int j)
	{
		byte[] result;
		try
		{
            byte[] array = new byte[j];
            System.Array.Copy(b, i, array, (int)Module1.wr<int>(4136959822U), j);
			result = array;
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
