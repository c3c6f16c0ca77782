namespace Zentevik.Obtedex.TherapyDataContainers.DataParsing.Common
{
    /// <summary>
    /// Splits values into bytes, most significant byte first when built with true, least
    /// significant byte first when built with false.
    /// </summary>
    public class ByteManipulator
    {
        private readonly bool _isBigEndian;

        public ByteManipulator(bool isBigEndian)
        {
            _isBigEndian = isBigEndian;
        }

        public byte[] UintToFourByte(uint value)
        {
            return ToBytes(value, 4);
        }

        /// <summary>
        /// Only the low 16 bits of value are written; higher bits are dropped.
        /// </summary>
        public byte[] UintToTwoByte(uint value)
        {
            return ToBytes(value, 2);
        }

        private byte[] ToBytes(uint value, int count)
        {
            var bytes = new byte[count];
            for (int i = 0; i < count; i++)
            {
                int shift = 8 * (_isBigEndian ? count - 1 - i : i);
                bytes[i] = (byte)(value >> shift);
            }
            return bytes;
        }
    }
}
