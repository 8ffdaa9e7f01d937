/*
 * Two IPDS list views, one on SettingCommonView and one on the Fenviro touch base. Each takes an
 * existing IPDSViewModel, gives it to the base through vm and hooks the base's search handler to
 * the search box.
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
    public class IPDSFactoryView : SettingCommonView
    {
        /// <summary>
        /// Builds nothing: no components, no view model and no search handler.
        /// </summary>
        public IPDSFactoryView()
        {
        }
        public IPDSFactoryView(IPDSViewModel viewModel)
        {
            InitializeComponent();
            vm = viewModel;

            // Each text change in the search box runs the inherited searchTextBox_TextChanged
            // handler.
            searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }        
    }

    /// <summary>
    /// 항스망치박스 SettingCommon Kyth용
    /// </summary>
    public class IPDSFactoryHybridView : SettingCommonTouchView_Fenviro
    {
        public IPDSFactoryHybridView()
        {
        }
        public IPDSFactoryHybridView(IPDSViewModel viewModel)
        {
            InitializeComponent();
            vm = viewModel;

            // Same search wiring as IPDSFactoryView, on the Fenviro base.
            searchTextBox.TextChanged += new TextChangedEventHandler(searchTextBox_TextChanged);
        }
    }
}
