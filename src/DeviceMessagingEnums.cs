/*
 * Setting IDs are written as the first header byte. Canned and custom values overlap: 0x14 is
 * custom control but canned template ID. Common IDs 0x17–0x18 don't collide with either group.
 * DateTimeFormat values fill GlobalControlSetting's bit field.
 */
namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging
{
    public enum CustomMessageSettings
    {
        NumberOfMessagesSetting = 0x00,
        ControlSetting = 0x14,
        StatusSetting = 0x15,
        MessageTextSetting = 0x16
    }

    public enum CannedMessageSettings
    {
        GlobalControlSetting = 0x00,
        EraseFactoryMessagesSetting = 0x01,
        MessageTemplateIDSetting = 0x14,
        ControlSetting = 0x15,
        StatusSetting = 0x16
    }

    public enum CommonMessageSettings
    {
        DateTimeSetting = 0x17,
        RepetitionSetting = 0x18
    }

    public enum DateTimeFormat
    {
        MMDDYYYY = 0x00,
        DDMMYYYY = 0x01,
        YYYYMMDD = 0x02
    }
}
