/*
 * Mirrors the first view's setup: limits SaveFileName to the resource-name length, then hooks two
 * text filters to it.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorMeasurementView_Fenviro.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorMeasurementView_Fenviro : Controls.UserControl
    {
        public ColorMeasurementView_Fenviro()
        {
            // SaveFileName exists only after this call, so the setup below must follow it.
            InitializeComponent();
            SaveFileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.SaveFileName);

            // A second filter is hooked to the same box, so both handle its text changes.
            MultiByteFilter MultiByte = new MultiByteFilter();
            MultiByte.AddTextChangedEventHander(this.SaveFileName);
        }
    }
}
