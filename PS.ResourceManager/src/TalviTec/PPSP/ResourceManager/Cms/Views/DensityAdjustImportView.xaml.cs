/*
 * Code-behind for a density adjust import view that only builds its XAML layout, with no further
 * setup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DensityAdjustImportView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public DensityAdjustImportView()
        {
            // Required to initialize variables
            InitializeComponent();
        } 
        #endregion
    }
}
