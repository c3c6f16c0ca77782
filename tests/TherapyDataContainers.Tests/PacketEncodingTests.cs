/*
 * Checks with xUnit that packets, messages and settings encode to exact byte strings, and that
 * constructors and Encode reject bad input. Each case builds objects, renders the output of Encode
 * as space-separated hex through Hex, and compares it with a literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CannedMessages;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.CustomMessages;
using Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings;

namespace Zentevik.Obtedex.TherapyDataContainers.Tests
{
    public class PacketEncodingTests
    {
        private static string Hex(IList<byte> bytes)
        {
            return BitConverter.ToString(bytes.ToArray()).Replace('-', ' ');
        }

        [Fact]
        public void CannedMessagePacket_EncodesGlobalControlThenEachMessage()
        {
            var packet = new CannedMessagePacket(new GlobalControlSetting(DateTimeFormat.DDMMYYYY, 3),
                new List<BaseMessage>
                {
                    new CannedMessage(new MessageTemplateIDSetting(7), new CannedMessageControlSetting(true)),
                    new CannedMessage(new MessageTemplateIDSetting(200), new CannedMessageControlSetting(false))
                });

            // The global control encodes first as 00 01 4C, then each message follows in list
            // order as its template entry 14 01 id and its control entry 15 01 with 40 for true
            // and 00 for false; ID 200 shows as C8.
            Assert.Equal("00 01 4C 14 01 07 15 01 40 14 01 C8 15 01 00", Hex(packet.Encode()));
            Assert.Equal(1, packet.ConfigID);
        }

        [Fact]
        public void CannedMessagePacket_EncodesEraseFactoryMessagesAfterGlobalControl()
        {
            Assert.Equal("01 00", Hex(new CannedMessagePacket(new EraseFactoryMessagesSetting()).Encode()));

            var packet = new CannedMessagePacket(new GlobalControlSetting(DateTimeFormat.MMDDYYYY, 0),
                new EraseFactoryMessagesSetting(),
                new List<BaseMessage>
                {
                    new CannedMessage(new MessageTemplateIDSetting(4), new CannedMessageControlSetting(false))
                });

            // An erase setting alone encodes as 01 00; next to a global control it comes after the
            // control's three bytes and before the messages.
            Assert.Equal("00 01 00 01 00 14 01 04 15 01 00", Hex(packet.Encode()));
        }

        [Fact]
        public void GlobalControlSetting_DropsCountBitsBeyondItsFourBitField()
        {
            // Count 17 keeps only its low four bits, which is 1, so the byte is 84.
            Assert.Equal("00 01 84", Hex(new GlobalControlSetting(DateTimeFormat.YYYYMMDD, 17).Encode()));
        }

        [Fact]
        public void CannedMessage_EncodesOptionalSettingsMostSignificantByteFirst()
        {
            var message = new CannedMessage(new MessageTemplateIDSetting(7), new CannedMessageControlSetting(true),
                new List<BaseSetting> { new DateTimeSetting(0x01020304), new RepetitionSetting(60, 5) });

            // Optional settings follow the two required entries in list order, most significant
            // byte first: 0x01020304 becomes 01 02 03 04, and 60 and 5 become 00 3C and 00 05.
            Assert.Equal("14 01 07 15 01 40 17 04 01 02 03 04 18 04 00 3C 00 05", Hex(message.Encode()));
        }

        [Fact]
        public void CustomMessagePacket_EncodesCountThenEachMessageWithUtf8Text()
        {
            var packet = new CustomMessagePacket(new NumberOfMessagesSetting(2),
                new List<BaseMessage>
                {
                    new CustomMessage(new CustomMessageControlSetting(), new MessageTextSetting("Hi")),
                    new CustomMessage(new CustomMessageControlSetting(), new MessageTextSetting("\u00e9"),
                        new List<BaseSetting> { new DateTimeSetting(1) })
                });

            // The count byte 02 follows 00 01, and each text length counts UTF-8 bytes, so the
            // one-character string é is written with length 2 as C3 A9.
            Assert.Equal("00 01 02 14 01 00 16 02 48 69 14 01 00 16 02 C3 A9 17 04 00 00 00 01", Hex(packet.Encode()));
            Assert.Equal(0x02, packet.ConfigID);
        }

        [Fact]
        public void Constructors_RejectNullArguments()
        {
            // Each null required argument throws ArgumentNullException, which names the parameter.
            Assert.Equal("globalControl", Assert.Throws<ArgumentNullException>(
                () => new CannedMessagePacket((GlobalControlSetting)null)).ParamName);
            Assert.Equal("controlSetting", Assert.Throws<ArgumentNullException>(
                () => new CannedMessage(new MessageTemplateIDSetting(1), null)).ParamName);
            Assert.Equal("messageTextSetting", Assert.Throws<ArgumentNullException>(
                () => new CustomMessage(new CustomMessageControlSetting(), null)).ParamName);
            Assert.Equal("messages", Assert.Throws<ArgumentNullException>(
                () => new CustomMessagePacket(new NumberOfMessagesSetting(1), null)).ParamName);
        }

        [Fact]
        public void Encode_ThrowsOverflowForValuesThatDoNotFitOneByte()
        {
            // A 256-character text and a template ID of 256 each exceed the 0 to 255 that one byte
            // holds.
            Assert.Throws<OverflowException>(() => new MessageTextSetting(new string('a', 256)).Encode());
            Assert.Throws<OverflowException>(() => new MessageTemplateIDSetting(256).Encode());
        }
    }
}
