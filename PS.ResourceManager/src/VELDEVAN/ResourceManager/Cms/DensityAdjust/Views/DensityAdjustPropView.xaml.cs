using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.DensityAdjust.Views
{
    public partial class DensityAdjustPropView : VELDEVAN.Controls.UserControl
    {
        #region 【Constructor】

        /// <summary>
        /// Initializes a new instance of the <see cref="DensityAdjustPropView" /> class.
        /// </summary>
        public DensityAdjustPropView()
        {
            // Plain property container view. All content and bindings come from the XAML.
            InitializeComponent();
        }

        #endregion

    }
}
