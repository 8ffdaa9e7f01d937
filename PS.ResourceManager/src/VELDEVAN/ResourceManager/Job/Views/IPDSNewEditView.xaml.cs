/*
 * IPDS new/copy/edit editor and two IPDS touch list views. The editor filters its name and comment
 * boxes, hides the lone tab when only one exists, and asks for a maintenance password before a
 * maintenance checkbox stays checked. The touch views each create an IPDSModel and IPDSViewModel
 * pair, pass the view model to the base through vm and bind it; of the two, only the Fenviro
 * variant can scroll to the selection.
 */
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// New/Copy/Edit IPDS 리소스
    /// </summary>
    public partial class IPDSNewEditView : VELDEVAN.Controls.UserControl
    {
        public IPDSNewEditView()
        {
            InitializeComponent();

            // Name box: the shared name length cap and a filter banning Windows default
            // characters.
            this.txtRecName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter _filter = new TextInputFilter();
            _filter.ProhibitWinDefaultChars();
            _filter.AddTextChangedEventHander(txtRecName);

            // Comment box: its own filter without that ban, line breaks allowed, at most four
            // lines.
            this.txtRecComment.MaxLength = TextInputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            TextInputFilter _filter1 = new TextInputFilter();
            this.txtRecComment.MaxLinesForFilter = 4;
            txtRecComment.AcceptsReturn = true;
            _filter1.AddTextChangedEventHander(txtRecComment);

            // The tab adjustment runs in the Loaded handler, which detaches itself after its first
            // run.
            this.Loaded += new RoutedEventHandler(TabView_Loaded);
        }

        void TabView_Loaded(object sender, RoutedEventArgs e)
        {
            // With a single tab, that tab's item is collapsed, and on touch devices the tab
            // control is also shifted up by 16 units.
            if (ipdsTabControl.Items.Count == 1)
            {
                (ipdsTabControl.Items[0] as TabItem).Visibility = Visibility.Collapsed;

                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    ipdsTabControl.Margin = new Thickness(0, -16, 0, 0);
                }
            }

            // A new delegate for the same instance method compares equal to the one added, so this
            // removal works and later Loaded events do not repeat the adjustment.
            this.Loaded -= new RoutedEventHandler(TabView_Loaded);
        }

        #region Maintenance Checkbox 클릭 event
        /// <summary>
        /// Maintenance Checkbox 클릭 event 정의 : 패스워드 확인 필요
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Maintenance_CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Only a CheckBox sender whose DataContext is an AFPDSNewEditVM is handled. Anything
            // else is ignored.
            if (sender != null && sender is System.Windows.Controls.CheckBox)
            {
                var vm = (sender as System.Windows.Controls.CheckBox).DataContext as AFPDSNewEditVM;
                if (vm == null) return;

                // The callback writes the confirmation result back into the checkbox, so a false
                // result leaves it unchecked.
                vm.Model.MaintenancePasswordConfirm(true, (ret) =>
                {
                    (sender as System.Windows.Controls.CheckBox).IsChecked = ret;
                });
            }
        }
        #endregion
    }

    /// <summary>
    /// Service::IPDS Resource 관리
    /// </summary>    
    public class IPDSTouchView : SettingCommonTouchView
    {
        IPDSModel _ipdsModel;       // 리소스관리 model
        IPDSViewModel _ipdsVM;

        /// <summary>
        /// 생성자
        /// </summary>
        public IPDSTouchView()
        {
            _ipdsModel = new IPDSModel();
            _ipdsVM = new IPDSViewModel(_ipdsModel, null);

            vm = _ipdsVM;

            this.DataContext = _ipdsVM;
        }
    }

    /// <summary>
    /// Service::IPDS Resource 관리 : SettingCommonTouchView_Kyth용
    /// </summary>    
    public class IPDSTouchView_Fenviro : SettingCommonTouchView_Fenviro
    {
        IPDSModel _ipdsModel;                       // 리소스관리 model
        IPDSViewModel _ipdsVM;

        /// <summary>
        /// 생성자
        /// </summary>
        public IPDSTouchView_Fenviro()
        {
            _ipdsModel = new IPDSModel();
            _ipdsVM = new IPDSViewModel(_ipdsModel, null);

            this.vm = _ipdsVM;

            this.DataContext = _ipdsVM;
        }
        /// <summary>
        /// 선택된 것으로 Scroll
        /// </summary>
        public void ScrollSelectView()
        {
            var _column = this.dgRecList.Columns[0];

            // Reads the selection from its own model; a null selection skips the scroll.
            if (_ipdsModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(_ipdsModel.JobRscListSelect, _column);
            }
        }
    }
}
