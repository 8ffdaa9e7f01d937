using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for UserTrcExportView_Fenviro.xaml
    /// </summary>
    public partial class UserTrcExportView_Fenviro : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Export view for the Fenviro layout; holds the curve name, comment and folder selector
        /// declared in the XAML.
        /// </summary>
        public UserTrcExportView_Fenviro()
        {
            InitializeComponent();
            // Only the Fenviro Touch configuration shifts the folder selector 12 units right; other
            // configurations keep the XAML margin.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // Fenviro Touch
                FolderSelector.Margin = new Thickness(12, 0, 0, 0);
            }
        }
    }
}
