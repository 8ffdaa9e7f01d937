/*
 * Touch-screen factory view for PCL resources. The constructor taking a PCLViewModel builds the
 * XAML and uses the view-model as vm, as DataContext and as the private _pclVM that
 * ScrollSelectView reads. The parameterless constructor sets none of these and leaves _pclVM null.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager;
using VELDEVAN.ResourceManager.Job.PCL;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// PCLFactoryTouchView.xaml の相互作用ロジック
    /// </summary>
    public class PCLFactoryTouchView : SettingCommonTouchView
    {
        private PCLViewModel _pclVM = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PCLFactoryTouchView()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewModel"></param>
        public PCLFactoryTouchView(PCLViewModel viewModel)
        {
            this.InitializeComponent();

            _pclVM = viewModel;
            this.vm = viewModel;
            this.DataContext = viewModel;
        }


        #region コントロールの操作

        /// <summary>
        /// ランクINで選択行が見えるようにスクロールする.
        /// </summary>
        public void ScrollSelectView()
        {
            // This grid takes a WPF DataGridColumn. The guard below only checks that a view-model
            // exists, so JobRscListSelect is passed to ScrollIntoView as it is.
            System.Windows.Controls.DataGridColumn name = this.dgRecList.Columns[0];

            if (_pclVM != null)
            {
                this.dgRecList.ScrollIntoView(_pclVM.JobRscListSelect, name);
            }
        }

        #endregion
    }
}
