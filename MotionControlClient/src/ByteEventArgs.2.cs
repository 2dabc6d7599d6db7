/*
 * Wraps a byte array as event arguments so handlers receive the raw payload.
 */
using System;

namespace MotionControlClient
{
    public class ByteEventArgs : EventArgs 
    {
        public byte[] data;

        public ByteEventArgs(byte[] data)
        {
            this.data = data;
        }
    }
}
