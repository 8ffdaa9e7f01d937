/*
 * Code-behind that only loads the XAML; the DataContext is inherited from the parent.
 */
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileManagerTouchView : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileManagerTouchView()
        {
            InitializeComponent();
        }


    }
}
