/*
 * Serializes a message as the concatenation of its optional settings' encodings, in list order.
 * Subclasses put their required settings first and call base.Encode() last, so optional settings
 * always trail. A null OptionalSettings list, as the parameterless constructor leaves it,
 * contributes no bytes.
 */
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.Interfaces;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging
{
    public abstract class BaseMessage : IEncodable
    {
        protected BaseMessage() { }

        protected BaseMessage(IList<BaseSetting> optionalSettings)
        {
            OptionalSettings = optionalSettings;
        }

        public IList<BaseSetting> OptionalSettings { get; protected set; }

        public virtual IList<byte> Encode()
        {
            List<byte> encodedMessage = new List<byte>();
            if (OptionalSettings != null)
            {
                foreach (var setting in OptionalSettings)
                {
                    encodedMessage.AddRange(setting.Encode());
                }
            }
            return encodedMessage;
        }
    }
}
