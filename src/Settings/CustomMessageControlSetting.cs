/*
 * Encodes header 0x14 0x01 and a fixed zero byte. The class holds no state, so every instance
 * produces the same three bytes.
 */
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    public class CustomMessageControlSetting : BaseSetting
    {
        public override int ID => (int)CustomMessageSettings.ControlSetting;

        public override int Size => 1;

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            encodedSetting.Add(0x00);
            return encodedSetting;
        }
    }
}
