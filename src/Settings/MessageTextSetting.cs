/*
 * Size and payload both come from the UTF-8 encoding of Text, so Size counts bytes, not
 * characters. For example, "é" gives Size 2. Text over 255 bytes makes the header's Convert.ToByte
 * throw. A null Text makes GetBytes throw ArgumentNullException at encode time.
 */
using System.Text;
using System.Collections.Generic;

namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    public class MessageTextSetting : BaseSetting
    {
        private MessageTextSetting() { }

        public MessageTextSetting(string text)
        {
            Text = text;
        }

        public override int ID => (int) CustomMessageSettings.MessageTextSetting;

        public override int Size => new UTF8Encoding().GetBytes(Text).Length;

        public string Text { get; private set; }

        public override IList<byte> Encode()
        {
            var encodedSetting = base.Encode();
            byte[] textBytes = new UTF8Encoding().GetBytes(Text);
            foreach (var textByte in textBytes)
            {
                encodedSetting.Add(textByte);
            }
            return encodedSetting;
        }
    }
}
