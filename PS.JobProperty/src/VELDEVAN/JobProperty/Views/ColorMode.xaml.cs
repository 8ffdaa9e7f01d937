/*
 * Code-behind for the color mode job property view; the constructor sets its unit's title from the
 * first device entry.
 */
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Printer;

namespace VELDEVAN.JobProperty.Views {
    public partial class ColorMode : UserControl, IJobProperty {
        public ColorMode() {
            this.InitializeComponent();
            // Continuous-sheet devices get the front-side color mode title, and all others get the
            // general color mode title.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                this.JobProp_ColorMode_Unit.Title = JobPropertyStrings.FrontSideColorMode_Tiltle;
            }
            else
            {
                this.JobProp_ColorMode_Unit.Title = JobPropertyStrings.ColorMode_Title;
            }
        }
    }
}
