/*
 * Builds the AFPDS advanced-settings tree panel. When a JobPropsViewModel arrives as DataContext,
 * it walks the tree once to select the starting entry and hide entries the device cannot serve. It
 * then expands the first-level groups, unless the job comes from the driver or the drop utility.
 * While loaded, it listens for logon-level changes and scrolls the tree back to the top. On each
 * load it uses the model to decide whether to keep or reset the scroll position, and the open and
 * close buttons expand or collapse every group recursively.
 */
using VELDEVAN.Controls;
using VELDEVAN.Foundation;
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
    public partial class AdvancedSettingAfpds : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Last DataContext cast to JobPropsViewModel; it is null when the context is of another
        /// type, and it is set only in the DataContextChanged handler.
        /// </summary>
        private JobPropsViewModel _dataContext;
        /// <summary>
        /// ScrollViewer found inside the tree and cached after the first successful search.
        /// </summary>
        private ScrollViewer _scrollViewer;

        public AdvancedSettingAfpds()
        {
            InitializeComponent();

            DataContextChanged += AdvancedSetting_DataContextChanged;
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;

            // Points the selectable wrapper at the tree it works on.
            AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        /// <summary>
        /// Any logon-level change returns the tree to its top; nothing happens until Loaded has
        /// found the scroll viewer.
        /// </summary>
        private void LogonState_LogonLevelChanged(object s, System.EventArgs e)
        {
            if (_scrollViewer != null)
                _scrollViewer.ScrollToVerticalOffset(0);
        }

        /// <summary>
        /// Detaches from the logon event so the logon state stops calling into this control while
        /// it is out of the visual tree.
        /// </summary>
        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for one instance, so the handler is removed before it
            // is added to keep exactly one subscription.
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            // The visual search runs again on later loads only while no scroll viewer has been
            // found.
            if (_scrollViewer == null)
                _scrollViewer = Portability.Helper.VisualTreeHelper.FindChild<ScrollViewer>(AdvancedSettingTree);

            // The scroll position is kept only when the JobPropMemoryPreState summary setting is
            // true and the option kind is not Template; otherwise the tree starts at its top.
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

            // Selection and visibility are applied before expansion, so expanded groups already
            // show only the allowed entries.
            _initializeTreeItem(AdvancedSettingTree);

            // 템플릿 수신인 경우 모든 메뉴 펼쳐지도록
            if (_dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                return;

            // Only the first level of groups is expanded here; deeper groups keep their current
            // state.
            _setExpandStatus(AdvancedSettingTree);
        }

        /// <summary>
        /// Recursively visits the tree and returns false for an entry that should be hidden. A
        /// parent TreeItem then collapses that child, and a true result makes it visible again. The
        /// results for the TreeSelector's own top-level items are not used.
        /// </summary>
        private bool _initializeTreeItem(object tree)
        {
            if (tree is TreeSelector)
            {
                var temp = tree as TreeSelector;

                // Walks the items from last to first: with 3 items, current runs 3, 2, 1 and reads
                // indices 2, 1, 0.
                for (int current = temp.Items.Count; current != 0; current--)
                {
                    _initializeTreeItem(temp.Items[current - 1]);
                }
            }
            else if (tree is TreeItem)
            {
                var temp = tree as TreeItem;


                // Whichever entry carries this key, at any depth, becomes selected.
                if ("JobPropTree_AfpdsProperty_AfpdsView" == temp.KeyName)
                {
                    temp.IsSelected = true;
                }

                // 두단 schedule stackfold 조건
                // common과 동일
                if (_dataContext.Model.HistoryId == 0 &&
                     temp.KeyName == "JobPropTree_IpdsProperty_OutputIpdsView_StaplePunchFoldView" &&
                    (!DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                     !DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                     !DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable))
                        return false;


                // The staple/punch/fold entry is rejected only when HistoryId is 0 and the first
                // device reports no stitch, punch or fold destination; if any one of them is
                // available, it stays visible. A rejected entry returns before this point, so its
                // children are not visited.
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
            }
            // Every other TreeItem, and any item that is not a tree node, counts as visible.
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

                // Leaf entries have nothing to expand and are skipped.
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
        /// Unlike _setExpandStatus, this applies the state at every depth, but it descends only
        /// through entries that have children.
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
