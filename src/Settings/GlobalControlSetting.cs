/*
 * Encodes header 0x00 0x01, then one control byte packing two fields through BitManipulator. The
 * date format goes into the field bounded by 6 and 7, and the message count into the field bounded
 * by 2 and 5.
 */
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.Common;
using System;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    public class GlobalControlSetting: BaseSetting
    {
        private GlobalControlSetting()
        { }

        public GlobalControlSetting(DateTimeFormat displayDateTimeFormat, uint messagesCount)
        {
            DisplayDateTimeFormat = displayDateTimeFormat;
            MessagesCount = messagesCount;
        }

        public override int ID => (int)CannedMessageSettings.GlobalControlSetting;

        public override int Size => 1;

        public DateTimeFormat DisplayDateTimeFormat { get; private set; }

        public uint MessagesCount { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            byte globalControlByte = 0;
            // Convert.ToInt32 on the enum yields its numeric value. For example, YYYYMMDD gives 2,
            // assigned into the 6–7 field.
            BitManipulator.AssignBitField(ref globalControlByte,
                                            6,
                                            7,
                                            Convert.ToInt32(DisplayDateTimeFormat));
            // Convert.ToInt32 throws OverflowException if MessagesCount exceeds int.MaxValue.
            BitManipulator.AssignBitField(ref globalControlByte,
                                            2,
                                            5,
                                            Convert.ToInt32(MessagesCount));
            encodedSetting.Add(globalControlByte);
            return encodedSetting;
        }
    }
}
