/*
 * Picks the starting props setting mode for imposition from the device type.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public static class PropsSettingModeHelper
    {
        public static PROPS_SETTING_MODE InitialMode()
        {
            // If the first device uses continuous sheets, the professional-user mode is used and
            // the stored setting is ignored.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                return PROPS_SETTING_MODE.PROFESSIONAL_USER;
            }
            return ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(ImpositionSettings.Current.ImpositionPropsSettingMode);
        }
    }
}
