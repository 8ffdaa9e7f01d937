using System.Windows.Controls;
using VELDEVAN.ResourceManager.AppMgr.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileManagerTouchView : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileManagerTouchView()
        {
            // The list is shown through the nested IccView declared in the XAML.
            InitializeComponent();
        }


    }
}
