/*
 * Code-behind for a color replace property info view; it only builds its XAML-defined layout and
 * adds no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Common.Constants;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplacePropInfoView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public ColorReplacePropInfoView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
