using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CMSProfileSettingContView.xaml
    /// </summary>
    public partial class CMSProfileSettingContView : VELDEVAN.Controls.UserControl
    {
        public CMSProfileSettingContView()
        {
            // InitializeComponent loads the markup and assigns named elements, so nothing may
            // touch them before it.
            InitializeComponent();
        }
    }
}
