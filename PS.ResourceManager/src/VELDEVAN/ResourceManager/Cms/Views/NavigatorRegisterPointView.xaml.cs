/*
 * Holds a brush in NavigatorRegisterPointBackGround and copies it onto the
 * NavigatorRegisterPointFill element's Background when the template is applied.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class NavigatorRegisterPointView : Controls.UserControl
        
    {
        public Brush NavigatorRegisterPointBackGround { get; set; }

        public NavigatorRegisterPointView()
        {
            InitializeComponent();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The property is read only here, so setting it after the template is applied does not
            // change the fill.
            this.NavigatorRegisterPointFill.Background = NavigatorRegisterPointBackGround;
        }
    }
}
