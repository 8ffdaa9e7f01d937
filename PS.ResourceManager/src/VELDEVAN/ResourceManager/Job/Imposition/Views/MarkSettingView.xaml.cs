using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;

using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class MarkSettingView : VELDEVAN.Controls.UserControl
    {
        public MarkSettingView()
        {
            InitializeComponent();

            if (Framework.SystemConfiguration.Current.IsFenviroTouch)
            {
                // The negative left margin pulls the content 8 units left and the top margin
                // pushes it 8 down, applied only on the Fenviro touch layout.
                LayoutRoot.Margin = new Thickness(-8, 8, 0, 0);
            }
        }
    }
}
