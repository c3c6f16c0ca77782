using System;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    /// <summary>
    /// Encodes header 0x00 0x01 and then the caller-supplied count as one byte. A count outside
    /// 0–255 makes Convert.ToByte throw OverflowException during Encode.
    /// </summary>
    public class NumberOfMessagesSetting : BaseSetting
    {
        private NumberOfMessagesSetting() { }

        public NumberOfMessagesSetting(int count)
        {
            MessagesCount = count;
        }

        public override int ID => (int) CustomMessageSettings.NumberOfMessagesSetting;

        public override int Size => 1;

        public int MessagesCount { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            encodedSetting.Add(Convert.ToByte(MessagesCount));
            return encodedSetting;
        }
    }
}
