using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using System.Windows;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetExportView : UserControl
    {
        public ResourceSetExportView()
        {
            InitializeComponent();


            // The negative right margin of -12 only applies on Fenviro touch panels; other devices
            // keep the margin set in XAML.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                FolderSelView.Margin = new Thickness(0, 2, -12, 15);
            }
        }
    }
}
