/*
 * Code-behind for the touch density adjust page. The constructor creates a DensityAdjustModel,
 * starts its Load, wraps that model in a DensityAdjustVM set as the data context, and hides the
 * resource set label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Common.Constants;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Density adjust touch UI Mode
    /// </summary>
    public partial class DensityAdjustMgrTouchView : TalviTec.PPSP.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Constructor of Density Adjust Management page
        /// </summary>
        public DensityAdjustMgrTouchView()
        {
            // Required to initialize variables
            InitializeComponent();

            DensityAdjustModel mainModel = new DensityAdjustModel();
            mainModel.Load(
                (result) =>
                {
                });

            // The view model is built from the same model instance that Load was called on, not
            // from a new one.
            this.DataContext = new DensityAdjustVM(mainModel);
            this.ResourceSetLbl.Visibility = System.Windows.Visibility.Collapsed;
        } 
        #endregion
    }
}
