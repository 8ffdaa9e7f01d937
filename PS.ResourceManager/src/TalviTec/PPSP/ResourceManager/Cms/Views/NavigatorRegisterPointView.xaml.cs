/*
 * Code-behind that paints the NavigatorRegisterPointFill element with a brush supplied through a
 * property.
 */
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class NavigatorRegisterPointView
    {
        public NavigatorRegisterPointView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Plain property with no change notification, so a brush set after the template is applied
        /// does not reach the fill.
        /// </summary>
        public Brush NavigatorRegisterPointBackGround {get;set;}

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            NavigatorRegisterPointFill.Background = NavigatorRegisterPointBackGround;
        }
    }
}
