/*
 * Watermark job property view that limits the WaterMarkNameText box to the shared resource-name
 * length and filters its text.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Watermark.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class Watermark : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public Watermark()
        {
            InitializeComponent();

            WaterMarkNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            // The filter is set up with ProhibitWinDefaultChars before it is attached to
            // WaterMarkNameText.
            TextInputFilter ftMessage = new TextInputFilter();
            ftMessage.ProhibitWinDefaultChars();
            ftMessage.AddTextChangedEventHander(WaterMarkNameText);
        }
    }
}
