/*
 * Sets up the FIMP advanced-settings tree. It hides entries that the model, the system
 * configuration or the first printer does not support, selects a fixed default entry and opens the
 * top-level groups. Unlike the Afpds touch view, it saves no expand or selection state. The open
 * and close buttons expand or collapse every group. Loaded and logon-level changes scroll the tree
 * back to the top.
 */
using VELDEVAN.Portability.Helper;
using System.Windows;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// AdvancedSettingFIMP.xaml 的交互逻辑
    /// </summary>
    public partial class AdvancedSettingFIMP : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// View model taken from DataContext; it stays null until a JobPropsViewModel is assigned.
        /// </summary>
        private ViewModels.JobPropsViewModel _dataContext;
        /// <summary>
        /// Found on the first Loaded and then reused; if it is null, scroll resets are skipped.
        /// </summary>
        private System.Windows.Controls.ScrollViewer _scrollViewer;

        public AdvancedSettingFIMP()
        {
            InitializeComponent();

            DataContextChanged += AdvancedSetting_DataContextChanged;
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;
            AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        private void LogonState_LogonLevelChanged(object s, System.EventArgs e)
        {
            // A change of logon level scrolls the tree back to the top.
            if (_scrollViewer != null)
            {
                _scrollViewer.ScrollToVerticalOffset(0);
            }
        }

        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps exactly one subscription when the control is loaded
            // again.
            Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            Foundation.SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            if (_scrollViewer == null)
            {
                _scrollViewer = VisualTreeHelper.FindChild<System.Windows.Controls.ScrollViewer>(AdvancedSettingTree);
            }

            if (_scrollViewer != null)
            {
                // The tree returns to the top unless the summary setting is true and the model is
                // not a template.
                if ((bool)_dataContext.Model.GetSummarySetting("JobPropMemoryPreState") == false ||
                    _dataContext.Model.OptionKind == Models.PrintOptionKind.Template)
                {
                    _scrollViewer.ScrollToVerticalOffset(0);
                }
            }
        }

        void AdvancedSetting_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _dataContext = DataContext as ViewModels.JobPropsViewModel;
            if (_dataContext == null)
            {
                return;
            }
            // The visibility pass runs for every option kind; Driver and DropUtility then return
            // without expanding the groups.
            _initializeTreeItem(this.AdvancedSettingTree);

            if (_dataContext.Model.OptionKind == Models.PrintOptionKind.Driver ||
                _dataContext.Model.OptionKind == Models.PrintOptionKind.DropUtility)
            {
                return;
            }

            _setExpandStatus(this.AdvancedSettingTree);
        }

        /// <summary>
        /// Returns false when the item should be hidden, and the parent's loop then collapses it.
        /// The root loop ignores the results, so top-level items change only through the Visibility
        /// settings made directly in this method. A false return from the finishing checks skips
        /// the item's children.
        /// </summary>
        private bool _initializeTreeItem(object tree)
        {
            if (tree is VELDEVAN.Controls.TreeSelector)
            {
                var treeRoot = tree as VELDEVAN.Controls.TreeSelector;
                for (int i = treeRoot.Items.Count; i != 0; i--)
                {
                    _initializeTreeItem(treeRoot.Items[i - 1]);
                }
            }
            else if (tree is VELDEVAN.Controls.TreeItem)
            {
                var treeItem = tree as VELDEVAN.Controls.TreeItem;
                // This fixed key, not the model's default, becomes the selected item.
                if ("FIMPPropTree_JobProperty_SettingGroupView" == treeItem.KeyName)
                {
                    treeItem.IsSelected = true;
                }

                // With a HistoryId of 0, each finishing entry is hidden only when none of its
                // matching capabilities on the first printer's paper destinations is available.
                if (_dataContext.Model.HistoryId == 0)
                {
                    if (treeItem.KeyName == "FIMPPropTree_JobProperty_OutputGroupView_FinishingView_StaplePunchFoldView" &&
                       ((!Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                       !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                       !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)))
                    {
                        return false;
                    }

                    if (treeItem.KeyName == "FIMPPropTree_JobProperty_OutputGroupView_FinishingView_CreaseTopTailTrimView" &&
                        ((!Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable &&
                        !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)))
                    {
                        return false;
                    }

                    if (treeItem.KeyName == "FIMPPropTree_JobProperty_OutputGroupView_FinishingView_TrimSquareBackView" &&
                        ((!Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable &&
                        !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsSquareBackAvailable)))
                    {
                        return false;
                    }
                }


                // Children are walked last to first, and each one is made Visible or Collapsed
                // from its result.
                if (treeItem.HasItems)
                {
                    for (int i = treeItem.Items.Count; i != 0; i--)
                    {
                        if (!_initializeTreeItem(treeItem.Items[i - 1]))
                        {
                            var item = treeItem.Items[i - 1] as VELDEVAN.Controls.TreeItem;
                            if (item != null)
                            {
                                item.Visibility = System.Windows.Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            var item = treeItem.Items[i - 1] as VELDEVAN.Controls.TreeItem;
                            if (item != null)
                            {
                                item.Visibility = System.Windows.Visibility.Visible;
                            }
                        }
                    }
                }

                //不具备检测授权则不显示
                if (treeItem.KeyName == "FIMPPropTree_JobProperty_InspectionSettingModeGroupView" &&
                    !Framework.SystemConfiguration.Current.IsInspectionEnable)
                {
                    // Collapsed directly rather than through the return value, so this works for a
                    // top-level item too.
                    treeItem.Visibility = System.Windows.Visibility.Collapsed;
                }

                // This check runs after the children are processed; its return value tracks
                // whether ISM is connected and skips the SpToner check.
                if (treeItem.KeyName == "FIMPPropTree_JobProperty_ImageGroupView_ImageAlarmView")
                {
                    if (!Framework.Printer.DeviceInfo.Items[0].IsISMConnected)
                    {
                        return false;
                    }
                    return true;
                }

                // SpToner support on the first printer sets this item's visibility directly,
                // either way.
                if (treeItem.KeyName == "FIMPPropTree_JobProperty_SpTonerView")
                {
                    if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported)
                    {
                        treeItem.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        treeItem.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Expands only top-level groups: a TreeItem's children are not visited, so nested groups
        /// keep their state from the markup.
        /// </summary>
        private void _setExpandStatus(object tree)
        {
            if (tree is VELDEVAN.Controls.TreeSelector)
            {
                foreach (var item in (tree as VELDEVAN.Controls.TreeSelector).Items)
                {
                    _setExpandStatus(item);
                }
            }
            else if (tree is VELDEVAN.Controls.TreeItem)
            {
                var treeItem = tree as VELDEVAN.Controls.TreeItem;
                if (treeItem.HasItems)
                {
                    treeItem.IsExpanded = true;
                }
            }
        }

        #region events
        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            _changeExpand(this.AdvancedSettingTree, true);
        }
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            _changeExpand(this.AdvancedSettingTree, false);
        }
        /// <summary>
        /// Unlike _setExpandStatus, this walks every level and sets IsExpanded on each parent.
        /// </summary>
        private void _changeExpand(object tree, bool expand)
        {
            if (tree is VELDEVAN.Controls.TreeSelector)
            {
                foreach (var item in (tree as VELDEVAN.Controls.TreeSelector).Items)
                {
                    _changeExpand(item, expand);
                }
            }
            else if (tree is VELDEVAN.Controls.TreeItem)
            {
                var treeItem = tree as VELDEVAN.Controls.TreeItem;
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
        #endregion
    }
}
