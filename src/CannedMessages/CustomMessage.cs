/*
 * Pairs a custom control setting with a text setting and optional extra settings. Encode emits the
 * control, then the text, then any optional settings via base.Encode().
 */
using System;
using System.Collections.Generic;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CannedMessages
{
    public class CustomMessage : BaseMessage
    {
        private CustomMessage() { }

        /// <summary>
        /// Leaves OptionalSettings null, so nothing follows the text bytes.
        /// </summary>
        public CustomMessage(CustomMessageControlSetting controlSetting, MessageTextSetting messageTextSetting)
        {
            if (controlSetting == null)
            {
                throw new ArgumentNullException("controlSetting", "ControlSetting parameter cannot be null.");
            }

            if (messageTextSetting == null)
            {
                throw new ArgumentNullException("messageTextSetting", "messageSetting parameter cannot be null.");
            }

            Control = controlSetting;
            MessageText = messageTextSetting;
        }

        /// <summary>
        /// A null optionalSettings is rejected even though the base class would accept null.
        /// </summary>
        public CustomMessage(CustomMessageControlSetting controlSetting, MessageTextSetting messageTextSetting, IList<BaseSetting> optionalSettings) :
            base(optionalSettings)
        {
            if (controlSetting == null)
            {
                throw new ArgumentNullException("controlSetting", "ControlSetting parameter cannot be null.");
            }

            if (messageTextSetting == null)
            {
                throw new ArgumentNullException("messageTextSetting", "messageSetting parameter cannot be null.");
            }

            if (optionalSettings == null)
            {
                throw new ArgumentNullException("optionalSettings", "OptionalSettings parameter cannot be null.");
            }

            Control = controlSetting;
            MessageText = messageTextSetting;
        }

        public CustomMessageControlSetting Control { get; private set; }

        public MessageTextSetting MessageText { get; private set; }

        /// <summary>
        /// With text "Hi" the output is 0x14 0x01 0x00, then 0x16 0x02 0x48 0x69. Any optional
        /// settings come after. Text Size comes from the UTF-8 byte count.
        /// </summary>
        public override IList<byte> Encode()
        {
            var encodedMessage = new List<byte>();

            encodedMessage.AddRange(Control.Encode());

            encodedMessage.AddRange(MessageText.Encode());

            encodedMessage.AddRange(base.Encode());

            return encodedMessage;
        }
    }
}
