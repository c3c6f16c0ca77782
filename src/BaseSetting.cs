/*
 * Writes the two-byte header shared by every setting: the ID byte, then the Size byte. Subclasses
 * call base.Encode() and append exactly Size payload bytes.
 */
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.Common;
using Zentevik.Obtedex.TherapyDataContainers.DataParsing.Interfaces;
using System;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging
{
    public abstract class BaseSetting: IEncodable
    {
        protected readonly ByteManipulator _byteManipulator = new ByteManipulator(true); 

        public abstract int ID { get; }

        public abstract int Size { get; }

        public virtual IList<byte> Encode()
        {
            IList<byte> encodedSetting = new List<byte>();
            // Convert.ToByte throws OverflowException for any ID or Size outside 0–255.
            encodedSetting.Add(Convert.ToByte(ID));
            encodedSetting.Add(Convert.ToByte(Size));
            return encodedSetting;
        }
    }
}
