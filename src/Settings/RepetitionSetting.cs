/*
 * Encodes header 0x18 0x04, then Period as two bytes, then IterationCount as two bytes, each
 * produced by the shared manipulator's UintToTwoByte.
 */
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    public class RepetitionSetting : BaseSetting
    {
        private RepetitionSetting() { }

        public RepetitionSetting(uint period, uint iterationCount)
        {
            Period = period;
            IterationCount = iterationCount;
        }

        public override int ID => (int) CommonMessageSettings.RepetitionSetting;

        /// <summary>
        /// Matches the two two-byte fields appended below, 2 + 2 = 4.
        /// </summary>
        public override int Size => 4;

        public uint Period { get; private set; }

        public uint IterationCount { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            // Period must be written before IterationCount, because the payload is read in that
            // fixed order with no per-field markers.
            byte[] periodBytes = _byteManipulator.UintToTwoByte(Period);
            foreach (var periodByte in periodBytes)
            {
                encodedSetting.Add(periodByte);
            }
            byte[] repetitionBytes = _byteManipulator.UintToTwoByte(IterationCount);
            foreach (var repetitionByte in repetitionBytes)
            {
                encodedSetting.Add(repetitionByte);
            }
            return encodedSetting;
        }
    }
}
