/*
 * Builds the packet for configuration ID 1 from any supported mix of a global control setting, an
 * erase-factory-messages setting and a message list. Each constructor rejects null for the
 * arguments it takes. Parts not passed stay null, and Encode skips them. Encode writes global
 * control first, then the erase setting, then each message in list order. The ConfigID itself is
 * not part of the encoded bytes.
 */
using System;
using System.Collections.Generic;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CannedMessages
{
    public class CannedMessagePacket : BaseMessagePacket
    {
        /// <summary>
        /// Private, so every packet has at least one of the settings the public constructors
        /// require.
        /// </summary>
        private CannedMessagePacket()
        {
        }

        public CannedMessagePacket(GlobalControlSetting globalControl)
        {
            if (globalControl == null)
            {
                throw new ArgumentNullException("globalControl", "GlobalControlSetting parameter cannot be null.");
            }
            GlobalControl = globalControl;
        }

        /// <summary>
        /// GlobalControl stays null here, so the encoded packet begins directly with the erase
        /// setting.
        /// </summary>
        public CannedMessagePacket(EraseFactoryMessagesSetting eraseFactoryMessages)
        {
            if (eraseFactoryMessages == null)
            {
                throw new ArgumentNullException("eraseFactoryMessages",
                    "EraseFactoryMessagesSetting parameter cannot be null.");
            }
            EraseFactoryMessages = eraseFactoryMessages;
        }

        public CannedMessagePacket(GlobalControlSetting globalControl, EraseFactoryMessagesSetting eraseFactoryMessages)
        {
            if (globalControl == null)
            {
                throw new ArgumentNullException("globalControl", "GlobalControlSetting parameter cannot be null.");
            }
            if (eraseFactoryMessages == null)
            {
                throw new ArgumentNullException("eraseFactoryMessages",
                    "EraseFactoryMessagesSetting parameter cannot be null.");
            }
            GlobalControl = globalControl;
            EraseFactoryMessages = eraseFactoryMessages;
        }

        /// <summary>
        /// EraseFactoryMessages stays null here, so Encode writes no erase bytes between the global
        /// control and the messages.
        /// </summary>
        public CannedMessagePacket(GlobalControlSetting globalControl, IList<BaseMessage> messages)
        {
            if (globalControl == null)
            {
                throw new ArgumentNullException("globalControl", "GlobalControlSetting parameter cannot be null.");
            }
            if (messages == null)
            {
                throw new ArgumentNullException("messages", "Messages parameter cannot be null.");
            }
            GlobalControl = globalControl;
            Messages = messages;
        }

        public CannedMessagePacket(GlobalControlSetting globalControl, EraseFactoryMessagesSetting eraseFactoryMessages, IList<BaseMessage> messages)
        {
            if (globalControl == null)
            {
                throw new ArgumentNullException("globalControl", "GlobalControlSetting parameter cannot be null.");
            }
            if (eraseFactoryMessages == null)
            {
                throw new ArgumentNullException("eraseFactoryMessages",
                    "EraseFactoryMessagesSetting parameter cannot be null.");
            }
            if (messages == null)
            {
                throw new ArgumentNullException("messages", "Messages parameter cannot be null.");
            }

            GlobalControl = globalControl;
            EraseFactoryMessages = eraseFactoryMessages;
            Messages = messages;
        }

        public GlobalControlSetting GlobalControl { get; private set; }

        public EraseFactoryMessagesSetting EraseFactoryMessages { get; private set; }

        /// <summary>
        /// Fixed identifier for this packet type; CustomMessagePacket reports 0x02.
        /// </summary>
        public override byte ConfigID
        {
            get { return 1; }
        }

        /// <summary>
        /// Global control plus erase with no messages encodes to five bytes: 0x00 0x01 and the
        /// control byte, then 0x01 0x00. Messages are appended with no separator or count between
        /// them.
        /// </summary>
        public override IList<byte> Encode()
        {
            var encodedMessages = new List<byte>();
            if (GlobalControl != null)
            {
                encodedMessages.AddRange(GlobalControl.Encode());
            }

            if (EraseFactoryMessages != null)
            {
                encodedMessages.AddRange(EraseFactoryMessages.Encode());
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
