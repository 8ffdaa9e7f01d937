/*
 * Code-behind that only loads this control's XAML; its layout and bindings are defined there.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class EditPageItemOffsetView : VELDEVAN.Controls.UserControl
    {
        public EditPageItemOffsetView()
        {
            InitializeComponent();
        }
    }
}
