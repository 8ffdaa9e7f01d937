/*
 * Chooses the starting props setting mode. A continuous-sheet first device forces
 * PROFESSIONAL_USER, and otherwise the value saved in AppSettings is converted to the enum.
 */
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public static class PropsSettingModeHelper
    {
        public static PROPS_SETTING_MODE InitialMode()
        {
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                return PROPS_SETTING_MODE.PROFESSIONAL_USER;
            }
            return ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(AppSettings.Current.ImpositionPropsSettingMode);      
        }
    }
}
