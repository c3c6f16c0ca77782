/*
 * Encodes only the base header 0x01 0x00, so just its inclusion in a packet affects the output.
 */
namespace Zentevik.Obtedex.TherapyDataContainers.DeviceMessaging.Settings
{
    public class EraseFactoryMessagesSetting : BaseSetting
    {
        public override int ID => (int) CannedMessageSettings.EraseFactoryMessagesSetting;

        public override int Size => 0;
    }
}
