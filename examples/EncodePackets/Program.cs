/*
 * Builds one canned-message packet and one custom-message packet out of setting objects, then
 * prints each packet's ConfigID and the bytes its Encode call returns as hex. The canned packet
 * holds a global control setting and one message carrying a date-time and a repetition setting.
 * The custom packet holds a message count of 2 and two text messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CannedMessages;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CustomMessages;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings;

namespace EncodePackets
{
    public static class Program
    {
        public static void Main()
        {
            var cannedPacket = new CannedMessagePacket(new GlobalControlSetting(DateTimeFormat.DDMMYYYY, 1),
                new List<BaseMessage>
                {
                    new CannedMessage(new MessageTemplateIDSetting(7), new CannedMessageControlSetting(true),
                        new List<BaseSetting> { new DateTimeSetting(0x01020304), new RepetitionSetting(60, 5) })
                });

            var customPacket = new CustomMessagePacket(new NumberOfMessagesSetting(2),
                new List<BaseMessage>
                {
                    new CustomMessage(new CustomMessageControlSetting(), new MessageTextSetting("Take your dose")),
                    new CustomMessage(new CustomMessageControlSetting(), new MessageTextSetting("Call the clinic"))
                });

            Print(cannedPacket);
            Print(customPacket);
        }

        private static void Print(BaseMessagePacket packet)
        {
            // BitConverter.ToString joins bytes with dashes, so turning each '-' into a space
            // prints them as, for example, 00 01 02, the same form the tests compare against.
            Console.WriteLine("ConfigID {0}: {1}", packet.ConfigID,
                BitConverter.ToString(packet.Encode().ToArray()).Replace('-', ' '));
        }
    }
}
