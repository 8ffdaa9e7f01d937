/*
 * Drives a touch tree of advanced IPDS settings. Each time the data context becomes a
 * JobPropsViewModel, a recursive pass selects the IPDS view item and sets child visibility, hiding
 * the staple, punch and fold branch when it cannot apply. Top-level items are then expanded,
 * except for Driver and DropUtility jobs. On load the control subscribes to logon level changes,
 * finds the tree's scroll viewer once and may reset it to the top; unloading unsubscribes. The
 * Open and Close buttons expand or collapse every level.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework.Printer;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Portability.Helper;
using System.Windows;
using System.Windows.Controls;
using ScrollViewer = System.Windows.Controls.ScrollViewer;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// AdvancedSettingIpdsTouch.xaml の相互作用ロジック
    /// </summary>
    public partial class AdvancedSettingIpdsTouch : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Set on each data context change; it is null when the new context is not a
        /// JobPropsViewModel.
        /// </summary>
        JobPropsViewModel _dataContext;
        /// <summary>
        /// The tree's inner scroll viewer. It is searched for on each load until found, then
        /// reused.
        /// </summary>
        ScrollViewer _scrollViewer;

        public AdvancedSettingIpdsTouch()
        {
            InitializeComponent();
            this.DataContextChanged += new System.Windows.DependencyPropertyChangedEventHandler(AdvancedSetting_DataContextChanged);
            this.Loaded += new RoutedEventHandler(AdvancedSetting_Loaded);
            this.Unloaded += new RoutedEventHandler(AdvancedSetting_Unloaded);
	       AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        /// <summary>
        /// Any logon level change sends the tree back to the top, but only once the scroll viewer
        /// has been found.
        /// </summary>
        private void LogonState_LogonLevelChanged(object s, System.EventArgs e)
        {
            if (_scrollViewer != null)
            {
                _scrollViewer.ScrollToVerticalOffset(0);
            }
        }

        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            VELDEVAN.Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

		private void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps a single subscription, since WPF can raise Loaded again
            // each time the control re-enters the visual tree.
            VELDEVAN.Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            VELDEVAN.Foundation.SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            if(_scrollViewer == null)
            {
                _scrollViewer = VisualTreeHelper.FindChild<ScrollViewer>(AdvancedSettingTree);
            }
            if (_scrollViewer != null)
            {
                // The scroll position is kept only when the memory pre-state setting is true and
                // the job is not a template; otherwise it resets to the top.
                if ((bool)_dataContext.Model.GetSummarySetting("JobPropMemoryPreState") == false || _dataContext.Model.OptionKind == Models.PrintOptionKind.Template)
                {
                    _scrollViewer.ScrollToVerticalOffset(0);
                }
            }
        }

        private void AdvancedSetting_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            _dataContext = this.DataContext as JobPropsViewModel;
            if (_dataContext == null) return;

            _initializeTreeItem(AdvancedSettingTree);
            // Driver and DropUtility jobs still get the selection and visibility pass, but their
            // items keep their default expansion state.
            if (_dataContext.Model.OptionKind == Models.PrintOptionKind.Driver || _dataContext.Model.OptionKind == Models.PrintOptionKind.DropUtility)
            {
                return;
            }

            _setExpandStatus(AdvancedSettingTree);
        }

        /// <summary>
        /// Returns false only for the staple, punch and fold item when it must be hidden. A parent
        /// TreeItem then collapses that child and makes every other child visible, so a later pass
        /// can undo earlier hiding. Results for top-level items under the TreeSelector are ignored.
        /// </summary>
        private bool _initializeTreeItem(object tree)
        {
            if (tree is TreeSelector)
            {
                TreeSelector treeControl = tree as TreeSelector;
                for (int i = treeControl.Items.Count; i >= 1; i--)
                {
                    _initializeTreeItem(treeControl.Items[i - 1]);
                }
            }
            else if (tree is TreeItem)
            {
                TreeItem treeItem = tree as TreeItem;

                if ("JobPropTree_IpdsProperty_IpdsView".Equals(treeItem.KeyName))
                {
                    treeItem.IsSelected = true;
                }

                // The branch is hidden only for a job with HistoryId 0 when the first device
                // reports that none of stitch, punch or fold is available. Returning here also
                // skips this item's own children.
                if (_dataContext.Model.HistoryId == 0 && treeItem.KeyName == "JobPropTree_IpdsProperty_OutputIpdsView_StaplePunchFoldView" &&
                   !DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                   !DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                   !DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)
                {
                    return false;
                }

                if (treeItem.HasItems)
                {
                    for (int i = treeItem.Items.Count; i >= 1; i--)
                    {
                        if (_initializeTreeItem(treeItem.Items[i - 1]) == false)
                        {
                            TreeItem item = treeItem.Items[i - 1] as TreeItem;
                            if (item != null)
                            {
                                item.Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            TreeItem item = treeItem.Items[i - 1] as TreeItem;
                            if (item != null)
                            {
                                item.Visibility = Visibility.Visible;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Expands only the top-level items that have children and leaves deeper levels untouched,
        /// unlike _changeExpand.
        /// </summary>
        private void _setExpandStatus(object tree)
        {
            if (tree is TreeSelector)
            {
                foreach (var item in ((TreeSelector)tree).Items)
                {
                    _setExpandStatus(item);
                }
            }
            else if (tree is TreeItem)
            {
                TreeItem treeItem = tree as TreeItem;
                if (treeItem.HasItems)
                {
                    treeItem.IsExpanded = true;
                }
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
        /// Recurses through every level, so all nested items follow the Open or Close button.
        /// </summary>
        private void _changeExpand(object tree, bool expand)
        {
            if (tree is TreeSelector)
            {
                foreach (var item in ((TreeSelector)tree).Items)
                {
                    _changeExpand(item, expand);
                }
            }
            else if (tree is TreeItem)
            {
                TreeItem treeItem = tree as TreeItem;
                if (treeItem.HasItems)
                {
                    treeItem.IsExpanded = expand;
                    foreach (var item in treeItem.Items)
                    {
                        _changeExpand(item, expand);
                    }
                }
            }
        }
    }
}
