/*
 * Encodes header 0x17 0x04, then ActiveDate as the four bytes returned by the shared manipulator's
 * UintToFourByte.
 */
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    public class DateTimeSetting: BaseSetting
    {
        private DateTimeSetting() { }

        public DateTimeSetting(uint activeDate)
        {
            ActiveDate = activeDate;
        }

        public override int ID => (int) CommonMessageSettings.DateTimeSetting;

        /// <summary>
        /// Must equal the number of bytes UintToFourByte returns, since the loop below appends all
        /// of them.
        /// </summary>
        public override int Size => 4;

        public uint ActiveDate { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            byte[] dateBytes = _byteManipulator.UintToFourByte(ActiveDate);
            foreach (var dateByte in dateBytes)
            {
                encodedSetting.Add(dateByte);
            }
            return encodedSetting;
        }
    }
}
