/*
 * Code-behind for a two color print simulation dialog; it only builds its XAML-defined layout and
 * adds no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Common.Constants;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class TwoColorPrintSimulationDialogView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public TwoColorPrintSimulationDialogView()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        #endregion
    }
}
