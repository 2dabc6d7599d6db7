/*
 * Carries a byte array as the payload of an event.
 */
namespace MotionControlClient
{
	public class ByteEventArgs : System.EventArgs
	{
		public byte[] data;

		public ByteEventArgs(byte[] data)
		{
			this.data = data;
		}
	}
}
