/*
 * Code-behind for a density adjust export view; it only builds its XAML-defined layout and holds
 * no state or logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Common.Constants;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DensityAdjustExportView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        public DensityAdjustExportView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
