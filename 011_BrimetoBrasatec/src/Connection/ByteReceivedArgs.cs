/*
 * Event data that carries one byte value, which handlers can still change through the Byte
 * property.
 */
using System;

namespace Brimeto.Brasatec.Connection
{
    public class ByteReceivedArgs : EventArgs
    {
        private byte b;
        public byte Byte
        {
            get { return b; }
            set { b = value; }
        }
        public ByteReceivedArgs(byte b)
        {
            Byte = b;
        }
    }
}
