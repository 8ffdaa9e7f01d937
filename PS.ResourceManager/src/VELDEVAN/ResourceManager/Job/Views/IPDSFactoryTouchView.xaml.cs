/*
 * Touch list view for IPDS resources that takes an existing IPDSViewModel instead of building one,
 * plus an empty copy view on the shared copy base.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// Service::IPDS Resource 관리
    /// </summary>    
    public class IPDSFactoryTouchView : SettingCommonTouchView
    {
        IPDSViewModel _ipdsVM;       // 리소스관리 model

        /// <summary>
        /// Leaves the components uninitialised and the view model null, so ScrollSelectView then
        /// does nothing.
        /// </summary>
        public IPDSFactoryTouchView()
        {
        }
        public IPDSFactoryTouchView(IPDSViewModel viewModel)
        {
            InitializeComponent();
            _ipdsVM = viewModel;
            this.vm = viewModel;
            this.DataContext = viewModel;
        }
        /// <summary>
        /// 선택된 것으로 Scroll
        /// </summary>
        public void ScrollSelectView()
        {
            var _column = this.dgRecList.Columns[0];

            // Only the view model is checked; its JobRscListSelect is passed on whatever its
            // value.
            if (_ipdsVM != null)
            {
                this.dgRecList.ScrollIntoView(_ipdsVM.JobRscListSelect, _column);
            }
        }
    }

    /// <summary>
    /// Copy
    /// </summary>
    internal class IPDSCopyView : JobResCopyCommonView
    {
        public IPDSCopyView()
        {

        }
    }
}
