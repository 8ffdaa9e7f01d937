/*
 * Builds the export control and, only on Fenviro touch setups, moves FolderSelector 12 units in
 * from the left.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using Microsoft.Win32;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputExportView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public OutputExportView_Fenviro()
        {
            this.InitializeComponent();

            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // This replaces any margin set in XAML: 12 on the left and zero on the other
                // sides.
                this.FolderSelector.Margin = new Thickness(12, 0, 0, 0);
            }
        }
    }
}
