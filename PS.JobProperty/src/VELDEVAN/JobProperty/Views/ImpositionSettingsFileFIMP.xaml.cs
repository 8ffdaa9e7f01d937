/*
 * WPF view typed as IJobProperty. Its code-behind holds no fields or handlers, and construction
 * only loads the markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class ImpositionSettingsFileFIMP : IJobProperty
    {
        public ImpositionSettingsFileFIMP()
        {
            // Builds the visual tree from the paired XAML before the view is used.
            InitializeComponent();
        }
    }
}
