/*
 * Code-behind for the raster type help view; for continuous-sheet devices or the sigma engine, it
 * swaps the help block's title, content and path for an alternate set of help strings.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Services;
using System.Windows;

namespace VELDEVAN.JobProperty.HelpContents.Views
{
    /// <summary>
    /// RasterType.xaml 的交互逻辑
    /// </summary>
    public partial class RasterType
    {
        public RasterType()
        {
            // This must run first, because it creates RasterTypeHelp from the XAML.
            InitializeComponent();

            // Only the first device entry decides; otherwise the XAML's own help text stays.
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet ||
                Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_SIGMA)
            {
                RasterTypeHelp.AnchorContent = JobPropertyStrings.RasterType2_Title;

                // Content and path are bound through the ResourceWrapper resource, while the
                // anchor title is assigned once.
                RasterTypeHelp.SetBinding(Framework.Controls.ExplanationBlockItem.ContentProperty,
                    new System.Windows.Data.Binding("JobPropHelpStrings.RasterType2_Title_Content")
                    {
                        Source = Application.Current.Resources["ResourceWrapper"]
                    });

                RasterTypeHelp.SetBinding(Framework.Controls.ExplanationBlockItem.PathProperty,
                    new System.Windows.Data.Binding("JobPropHelpStrings.RasterType2_Title_Uri")
                    {
                        Source = Application.Current.Resources["ResourceWrapper"]
                    });
            }
        }
    }
}
