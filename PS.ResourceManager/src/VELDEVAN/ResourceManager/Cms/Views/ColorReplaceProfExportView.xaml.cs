/*
 * Code-behind for the colour-replace profile export view; the constructor only loads the XAML
 * layout.
 */
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorReplaceProfExportView : VELDEVAN.Controls.UserControl
    {
        public ColorReplaceProfExportView()
        {
            InitializeComponent();
        }
    }
}
