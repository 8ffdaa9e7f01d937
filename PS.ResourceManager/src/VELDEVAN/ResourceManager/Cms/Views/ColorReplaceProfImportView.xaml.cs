/*
 * Code-behind for the profile import view; the constructor just builds the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorReplaceProfImportView : VELDEVAN.Controls.UserControl
    {
        public ColorReplaceProfImportView()
        {
            InitializeComponent();
        }
    }
}
