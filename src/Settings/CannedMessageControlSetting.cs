/*
 * Encodes header 0x15 0x01, then a control byte that starts at zero. DatePreempt, as 0 or 1, is
 * assigned into the field bounded by 6 and 6 through BitManipulator. All other bits of that byte
 * stay zero.
 */
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.Common;
using System;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    public class CannedMessageControlSetting : BaseSetting
    {
        private CannedMessageControlSetting() { }

        public CannedMessageControlSetting(bool datePreempt)
        {
            DatePreempt = datePreempt;
        }

        public override int ID => (int) CannedMessageSettings.ControlSetting;

        public override int Size => 1;

        public bool DatePreempt { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            byte controlByte = 0;
            // Convert.ToInt32 maps false to 0 and true to 1.
            BitManipulator.AssignBitField(ref controlByte, 6, 6, Convert.ToInt32(DatePreempt));
            encodedSetting.Add(controlByte);
            return encodedSetting;
        }
    }
}
