/*
 * Code-behind for the touch variant of the color replace view; after building the XAML it hides
 * the resource set label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Common.Constants;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceTouchView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public ColorReplaceTouchView()
        {
            // Required to initialize variables
            InitializeComponent();
            // This runs after InitializeComponent, because ResourceSetLbl only exists once the
            // XAML is loaded.
            this.ResourceSetLbl.Visibility = System.Windows.Visibility.Collapsed;
        }

        #endregion
    }
}
