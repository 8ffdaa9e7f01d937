/*
 * Manages the LCDS advanced-settings tree panel. When the DataContext becomes a JobPropsViewModel,
 * one recursive pass selects the LCDS entry and decides the visibility of nested entries. That
 * pass hides the staple/punch/fold entry when the device has none of those finishes, the image
 * alarm entry when the device is not ISM-connected, and the inspection settings when inspection is
 * disabled. First-level groups are then expanded unless the option kind is Driver or DropUtility.
 * While loaded, the panel scrolls to the top on logon-level changes and on loads that do not
 * remember the previous state, and the open and close buttons expand or collapse every group
 * recursively.
 */
using VELDEVAN.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Portability.Helper;
using System.Windows;
using System.Windows.Controls;
using ScrollViewer = System.Windows.Controls.ScrollViewer;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AdvancedSettingLcds : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// View model from DataContext, or null when the context has another type; all handlers
        /// read it.
        /// </summary>
        private JobPropsViewModel _dataContext;
        /// <summary>
        /// Cached scroll viewer of the tree, searched for until it is found once.
        /// </summary>
        private ScrollViewer _scrollViewer;

        public AdvancedSettingLcds()
        {
            InitializeComponent();

            DataContextChanged += AdvancedSetting_DataContextChanged;
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;

            // Gives the selectable wrapper the tree it operates on.
            AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        /// <summary>
        /// Returns to the top on a logon-level change once the scroll viewer is known.
        /// </summary>
        private void LogonState_LogonLevelChanged(object s, System.EventArgs e)
        {
            if (_scrollViewer != null)
                _scrollViewer.ScrollToVerticalOffset(0);
        }

        /// <summary>
        /// Drops the logon subscription so the panel is not called back while unloaded.
        /// </summary>
        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing first keeps a single subscription even though Loaded may fire several
            // times.
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            // Only searched while still null, so a tree without a scroll viewer is searched on
            // every load.
            if (_scrollViewer == null)
                _scrollViewer = Portability.Helper.VisualTreeHelper.FindChild<ScrollViewer>(AdvancedSettingTree);

            // The offset is kept only when JobPropMemoryPreState is true and the option kind is
            // not Template.
            if (_scrollViewer != null)
            {
                // 너무 서브메뉴를 들어갔다가 common으로 왔을 경우 메인 scrollbar 최상위로 붙여주기 위해 
                if (!(bool)_dataContext.Model.GetSummarySetting("JobPropMemoryPreState") || _dataContext.Model.OptionKind == PrintOptionKind.Template)
                    _scrollViewer.ScrollToVerticalOffset(0);
            }
        }

        void AdvancedSetting_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _dataContext = DataContext as JobPropsViewModel;
            if (_dataContext == null)
                return;

            // Visibility and selection are settled before any group is expanded.
            _initializeTreeItem(AdvancedSettingTree);

            // 템플릿 수신인 경우 모든 메뉴 펼쳐지도록
            if (_dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                return;

            // Expands one level only; nested groups keep their state.
            _setExpandStatus(AdvancedSettingTree);
        }

        /// <summary>
        /// Returns false for entries that should be hidden, and the parent TreeItem collapses them;
        /// a true result sets them Visible. The results for the TreeSelector's direct items are
        /// discarded.
        /// </summary>
        private bool _initializeTreeItem(object tree)
        {
            if (tree is TreeSelector)
            {
                var temp = tree as TreeSelector;

                // Visits the items in reverse order, for example indices 2, 1, 0 for a count of 3.
                for (int current = temp.Items.Count; current != 0; current--)
                {
                    _initializeTreeItem(temp.Items[current - 1]);
                }
            }
            else if (tree is TreeItem)
            {
                var temp = tree as TreeItem;


                // Selects this entry at whatever depth it is found.
                if("JobPropTree_LcdsProperty_LcdsView" == temp.KeyName)
                {
                    temp.IsSelected = true;
                }

                // 두단 schedule stackfold 조건
                // common과 동일
                if (_dataContext.Model.HistoryId == 0 &&
                     temp.KeyName == "JobPropTree_LcdsProperty_OutputLcdsView_StaplePunchFoldView" &&
                    (!DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                     !DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                     !DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable))
                    return false;

                // The staple/punch/fold entry is rejected only when HistoryId is 0 and none of
                // stitch, punch or fold is available on the first device. It returns before this
                // block, so its children are not revisited.
                if (temp.HasItems)
                {
                    for (int current = temp.Items.Count; current != 0; current--)
                    {
                        if (!_initializeTreeItem(temp.Items[current - 1]))
                        {
                            // 비지블 false로 잡아줌
                            if (temp.Items[current - 1] is TreeItem)
                                ((TreeItem)temp.Items[current - 1]).Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            if (temp.Items[current - 1] is TreeItem)
                                ((TreeItem)temp.Items[current - 1]).Visibility = Visibility.Visible;
                        }
                    }
                }

                // Checked after the children are processed, so an image alarm entry still has its
                // children initialized before it is reported as hidden.
                if (temp.KeyName == "JobPropTree_JobProperty_ImageGroupView_ImageAlarmView")
                {
                    // When IsISMConnected is false on the first device, the parent collapses this
                    // entry.
                    if (!DeviceInfo.Items[0].IsISMConnected)
                        return false;

                }

                // 잉크 검사 설정, 기존에 스캔기능이 없는 모델은 발생하지 않아야한다.
                if (temp.KeyName == "JobPropTree_JobProperty_InspectionSettingModeGroupView")
                {
                    // Inspection settings are collapsed directly on the entry and also reported
                    // through the return value.
                    if (SystemConfiguration.Current.IsInspectionEnable == false)
                        temp.Visibility = Visibility.Collapsed;                    

                    // When IsInspectionEnable is false, the entry is collapsed even at the top
                    // level, where the return value is discarded.
                    if (SystemConfiguration.Current.IsInspectionEnable == false)
                        return false;
                }
            }
            // Anything not rejected above, including items that are not tree nodes, counts as
            // visible.
            return true;
        }

        private void _setExpandStatus(object tree)
        {
            if (tree is TreeSelector)
            {
                foreach (var item in (tree as TreeSelector).Items)
                {
                    _setExpandStatus(item);
                }
            }
            else if (tree is TreeItem)
            {
                var temp = tree as TreeItem;

                // Leaves leaf entries unexpanded.
                if (temp.HasItems)
                    temp.IsExpanded = true;
            }
        }
        
        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            _changeExpand(AdvancedSettingTree, true);
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            _changeExpand(AdvancedSettingTree, false);
        }

        /// <summary>
        /// Applies the expansion state at every depth, descending only through entries that have
        /// children.
        /// </summary>
        private void _changeExpand(object tree, bool expand)
        {
            if (tree is TreeSelector)
            {
                foreach (var item in (tree as TreeSelector).Items)
                {
                    _changeExpand(item, expand);
                }
            }
            else if (tree is TreeItem)
            {
                var temp = tree as TreeItem;

                if (temp.HasItems)
                {
                    temp.IsExpanded = expand;

                    foreach (var item in temp.Items)
                        _changeExpand(item, expand);
                }
            }
        }
    }
}
