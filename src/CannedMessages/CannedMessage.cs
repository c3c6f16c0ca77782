/*
 * Bundles a template ID setting and a canned control setting with optional extra settings. Encode
 * emits the template ID, then the control, then any optional settings.
 */
using System;
using System.Collections.Generic;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CannedMessages
{
    public class CannedMessage: BaseMessage
    {
        /// <summary>
        /// Private, so outside code cannot create an instance without the two required settings.
        /// </summary>
        private CannedMessage()  {    }

        /// <summary>
        /// Leaves OptionalSettings null, so base.Encode() adds nothing after the control setting.
        /// </summary>
        public CannedMessage(MessageTemplateIDSetting messageTemplateIDSetting, CannedMessageControlSetting controlSetting) :
            base()
        {
            if (messageTemplateIDSetting == null)
            {
                throw new ArgumentNullException("messageTemplateIDSetting",
                    "CannedMessageTemplateIDSetting parameter cannot be null.");
            }

            if (controlSetting == null)
            {
                throw new ArgumentNullException("controlSetting", "ControlSetting parameter cannot be null.");
            }

            MessageTemplateIDSetting = messageTemplateIDSetting;
            Control = controlSetting;
        }

        /// <summary>
        /// The base constructor stores optionalSettings before the null check runs, but a null list
        /// still aborts construction with the throw.
        /// </summary>
        public CannedMessage(MessageTemplateIDSetting messageTemplateIDSetting, CannedMessageControlSetting controlSetting, IList<BaseSetting> optionalSettings):
            base(optionalSettings)
        {
            if (messageTemplateIDSetting == null)
            {
                throw new ArgumentNullException("messageTemplateIDSetting",
                    "CannedMessageTemplateIDSetting parameter cannot be null.");
            }

            if (controlSetting == null)
            {
                throw new ArgumentNullException("controlSetting", "ControlSetting parameter cannot be null.");
            }

            if (optionalSettings == null)
            {
                throw new ArgumentNullException("optionalSettings", "OptionalSettings parameter cannot be null.");
            }

            MessageTemplateIDSetting = messageTemplateIDSetting;
            Control = controlSetting;
        }

        public MessageTemplateIDSetting MessageTemplateIDSetting { get; private set; }

        public CannedMessageControlSetting Control { get; private set; }

        /// <summary>
        /// With template ID 5, the output starts 0x14 0x01 0x05 (header plus identifier). The
        /// control setting's three bytes follow, starting 0x15 0x01. Any optional settings come
        /// last.
        /// </summary>
        public override IList<byte> Encode()
        {
            var encodedMessage = new List<byte>();

            encodedMessage.AddRange(MessageTemplateIDSetting.Encode());

            encodedMessage.AddRange(Control.Encode());

            encodedMessage.AddRange(base.Encode());

            return encodedMessage;
        }
    }
}
