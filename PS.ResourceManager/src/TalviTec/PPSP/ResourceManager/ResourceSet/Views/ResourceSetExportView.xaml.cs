/*
 * Code-behind that only loads the control's XAML; it sets no DataContext and adds no handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetExportView : TalviTec.PPSP.Controls.UserControl
    {

        public ResourceSetExportView()
        {
            InitializeComponent();
        }
    }
}
