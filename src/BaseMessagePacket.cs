/*
 * Declares the packet contract: a list of messages, a configuration identifier, and a byte
 * encoding supplied by each concrete packet.
 */
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.Interfaces;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging
{
    public abstract class BaseMessagePacket : IEncodable
    {
        public IList<BaseMessage> Messages { get; protected set; }

        public abstract byte ConfigID { get; }

        public abstract IList<byte> Encode();
    }
}
