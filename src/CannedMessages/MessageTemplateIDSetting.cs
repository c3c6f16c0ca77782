/*
 * Encodes header 0x14 0x01 and then the identifier as one byte. Convert.ToByte throws
 * OverflowException at encode time if the identifier is outside 0–255.
 */
using System;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CannedMessages
{
    public class MessageTemplateIDSetting: BaseSetting
    {
        private MessageTemplateIDSetting() { }

        public MessageTemplateIDSetting(int messageIdentifier)
        {
            MessageIdentifier = messageIdentifier;
        }

        public override int ID => (int) CannedMessageSettings.MessageTemplateIDSetting;

        public override int Size => 1;

        public int MessageIdentifier { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            encodedSetting.Add(Convert.ToByte(MessageIdentifier));
            return encodedSetting;
        }
    }
}
