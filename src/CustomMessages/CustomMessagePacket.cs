/*
 * Builds the packet for configuration ID 0x02. A number-of-messages setting comes first, then each
 * message in list order. The count byte comes from the setting as given, independent of how many
 * messages the list holds. A null Messages list, left by the single-argument constructor, adds no
 * bytes.
 */
using System;
using System.Collections.Generic;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CustomMessages
{
    public class CustomMessagePacket: BaseMessagePacket
    {
        private CustomMessagePacket()
        { }

        /// <summary>
        /// Messages stays null, so the encoding is just the three-byte count setting.
        /// </summary>
        public CustomMessagePacket(NumberOfMessagesSetting numberOfMessages): base()
        {
            if (numberOfMessages == null)
            {
                throw new ArgumentNullException("numberOfMessages", "GlobalControlSetting parameter cannot be null.");
            }
            NumberOfMessages = numberOfMessages;
        }

        public CustomMessagePacket(NumberOfMessagesSetting numberOfMessages, IList<BaseMessage> messages)
        {
            if (numberOfMessages == null)
            {
                throw new ArgumentNullException("numberOfMessages", "GlobalControlSetting parameter cannot be null.");
            }
            if (messages == null)
            {
                throw new ArgumentNullException("messages", "Messages parameter cannot be null.");
            }
            NumberOfMessages = numberOfMessages;
            Messages = messages;
        }

        public NumberOfMessagesSetting NumberOfMessages { get; private set; }

        public override byte ConfigID => 0x02;

        public override IList<byte> Encode()
        {
            var encodedMessages = new List<byte>();
            if (NumberOfMessages != null)
            {
                encodedMessages.AddRange(NumberOfMessages.Encode());
            }

            if (Messages != null)
            {
                foreach (var message in Messages)
                {
                    encodedMessages.AddRange(message.Encode());
                }
            }
            return encodedMessages;
        }
    }
}
