/*
 * Code-behind whose constructor only loads the view's XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Common.Views
{
    public partial class ResourceCopyView : VELDEVAN.Controls.UserControl
    {
        public ResourceCopyView()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
