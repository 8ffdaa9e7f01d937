/*
 * Code-behind that loads a DensityAdjustModel, sets a DensityAdjustVM over it as DataContext, and
 * collapses the resource set label.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DensityAdjustMgrTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class DensityAdjustMgrTouchView : Controls.UserControl
    {
        public DensityAdjustMgrTouchView()
        {
            InitializeComponent();

            DensityAdjustModel model = new DensityAdjustModel();
            // The callback ignores the load result.
            model.Load((result) => { });
            this.DataContext = new DensityAdjustVM(model);

            ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
    }
}
