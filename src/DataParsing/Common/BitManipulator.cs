namespace Zentevik.Obtedex.TherapyDataContainers.DataParsing.Common
{
    public static class BitManipulator
    {
        /// <summary>
        /// Writes the low (endBit - startBit + 1) bits of value into bits startBit to endBit of
        /// target, bit 0 being the least significant. Higher bits of value are dropped, and the
        /// bits outside the field keep what they held.
        /// </summary>
        public static void AssignBitField(ref byte target, int startBit, int endBit, int value)
        {
            int fieldMask = ((1 << (endBit - startBit + 1)) - 1) << startBit;
            target = (byte)((target & ~fieldMask) | ((value << startBit) & fieldMask));
        }
    }
}
