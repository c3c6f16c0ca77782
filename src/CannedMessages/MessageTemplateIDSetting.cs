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

        /// <summary>
        /// This id is CustomMessageSettings.ControlSetting, 0x14, which has the same value as
        /// CannedMessageSettings.MessageTemplateIDSetting.
        /// </summary>
        public override int ID => (int) CustomMessageSettings.ControlSetting;

        public override int Size => 1;

        public int MessageIdentifier { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            // Convert.ToByte throws OverflowException when the identifier is outside 0 to 255.
            encodedSetting.Add(Convert.ToByte(MessageIdentifier));
            return encodedSetting;
        }
    }
}
