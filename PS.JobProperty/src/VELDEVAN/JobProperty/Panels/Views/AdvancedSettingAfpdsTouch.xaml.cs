/*
 * Builds and manages the Afpds touch advanced-settings tree, hiding entries the model or the first
 * printer cannot use. When the data context changes, it first hides unavailable items, then
 * restores the expand and selection state saved in the view model. After that, every expand,
 * collapse or selection change writes the whole tree's state back. The _init flag keeps events
 * raised during setup from being saved. Loaded and logon-level changes scroll the tree back to the
 * top.
 */
using VELDEVAN.Portability.Helper;
using System;
using System.Windows;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// AdvancedSettingAfpdsTouch.xaml 的交互逻辑
    /// </summary>
    public partial class AdvancedSettingAfpdsTouch : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// View model taken from DataContext; it stays null until a JobPropsViewModel is assigned,
        /// and the tree methods below read its Model, TreeExpanderStatus and SelectedTreeItem.
        /// </summary>
        private ViewModels.JobPropsViewModel _dataContext;
        /// <summary>
        /// Found on the first Loaded and then reused; if the tree holds no ScrollViewer it stays
        /// null and every scroll reset is skipped.
        /// </summary>
        private System.Windows.Controls.ScrollViewer _scrollViewer;
        /// <summary>
        /// False while the tree is being built and restored, so Expanded, Collapsed and
        /// SelectedItemChanged raised by those steps are not saved; it stays false for Driver and
        /// DropUtility models, so nothing is ever saved for them.
        /// </summary>
        private bool _init;
        /// <summary>
        /// While true, _saveTreeState records nothing.
        /// </summary>
        private bool _singleExpanding;
        public AdvancedSettingAfpdsTouch()
        {
            InitializeComponent();

            DataContextChanged += AdvancedSetting_DataContextChanged;
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;
            AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        /// <summary>
        /// A change of logon level scrolls the tree back to the top.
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
            // The logon event source outlives this control, so the handler is detached when the
            // control leaves the visual tree.
            Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps exactly one subscription when Loaded fires again after
            // an Unloaded.
            Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            Foundation.SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            if (_scrollViewer == null)
            {
                _scrollViewer = VisualTreeHelper.FindChild<System.Windows.Controls.ScrollViewer>(AdvancedSettingTree);
            }

            if (_scrollViewer != null)
            {
                // The tree returns to the top unless the summary setting is true and the model is
                // not a template; for example, setting true with a Driver model keeps the current
                // offset.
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

            // Cleared before the visibility pass so nothing is saved until restoring has finished.
            _init = false;
            _initializeTreeItem(this.AdvancedSettingTree);

            // Driver and DropUtility models get visibility only; they skip the selection hook and
            // the restore, and _init stays false.
            if (_dataContext.Model.OptionKind == Models.PrintOptionKind.Driver ||
               _dataContext.Model.OptionKind == Models.PrintOptionKind.DropUtility)
            {
                return;
            }

            // Detaching first stops a second data-context change from attaching the handler twice.
            AdvancedSettingTree.SelectedItemChanged -= AdvancedSettingTree_SelectedItemChanged;
            AdvancedSettingTree.SelectedItemChanged += AdvancedSettingTree_SelectedItemChanged;
            // The saved state is restored before _init is set, so the Expanded and Collapsed
            // events raised by the restore are not written back.
            _setExpandStatus(this.AdvancedSettingTree);
            _init = true;
        }

        /// <summary>
        /// Returns false when the item should be hidden; the parent's loop then collapses it and
        /// sets Visible on items that return true. A false return also skips the item's own
        /// children. Children are walked last to first. The root loop ignores the results, so
        /// top-level items keep their visibility.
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
                // Selects the item whose key matches the model's default tree item.
                if (Models.JobPropsBaseModel.DefaultTreeItem == treeItem.KeyName)
                {
                    treeItem.IsSelected = true;
                }

                // Special pages are hidden for Driver and DropUtility models.
                if (treeItem.KeyName == "JobPropTree_JobProperty_PaperGroupView_SpecialPagesView")
                {
                    if (_dataContext.Model.OptionKind == Models.PrintOptionKind.Driver ||
                        _dataContext.Model.OptionKind == Models.PrintOptionKind.DropUtility)
                    {
                        return false;
                    }
                }

                // With a HistoryId of 0, finishing entries are checked against the first printer's
                // paper destinations. StaplePunchFold is hidden only when stitch, punch and fold
                // are all unavailable; if any one is available, it stays.
                if (_dataContext.Model.HistoryId == 0)
                {
                    if (treeItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_StaplePunchFoldView" &&
                       ((!Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                       !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                       !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)))
                    {
                        return false;
                    }

                    if (treeItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_CreaseTopTailTrimView" &&
                        ((!Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable &&
                        !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)))
                    {
                        return false;
                    }

                    if (treeItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_TrimSquareBackView" &&
                        ((!Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable &&
                        !Framework.Printer.DeviceInfo.Items[0].PaperDestinations.IsSquareBackAvailable)))
                    {
                        return false;
                    }
                }

                // Visible is set again for items that pass, so an item hidden under an earlier
                // data context can reappear.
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
            }
            return true;
        }
        /// <summary>
        /// Reapplies the saved expand flags and the saved selection, and hooks each parent's
        /// Expanded and Collapsed events so that later changes are saved.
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
                    // Only keys saved earlier are applied; other parents keep their current
                    // IsExpanded.
                    if (_dataContext.TreeExpanderStatus.Contains(treeItem.KeyName))
                    {
                        treeItem.IsExpanded = _dataContext.TreeExpanderStatus.Get<bool>(treeItem.KeyName);
                    }

                    // Removing before adding avoids duplicate handlers when the data context
                    // changes again.
                    treeItem.Expanded -= treeItem_StatusChanged;
                    treeItem.Collapsed -= treeItem_StatusChanged;
                    treeItem.Expanded += treeItem_StatusChanged;
                    treeItem.Collapsed += treeItem_StatusChanged;

                    foreach (var item in treeItem.Items)
                    {
                        _setExpandStatus(item);
                    }
                }

                // Reselects the item saved as selected, unless the model is a template or the item
                // was hidden by the visibility pass.
                if (_dataContext.SelectedTreeItem != null &&
                    _dataContext.SelectedTreeItem == treeItem.KeyName)
                {
                    if (_dataContext.Model.OptionKind != Models.PrintOptionKind.Template &&
                        treeItem.Visibility == Visibility.Visible)
                    {
                        // BeginInvoke queues the selection to run after DataContextChanged has
                        // returned and _init is true, so the resulting SelectedItemChanged is
                        // saved.
                        this.Dispatcher.BeginInvoke(new Action(() => treeItem.IsSelected = true));
                    }
                }
            }
        }
        /// <summary>
        /// Any expand or collapse saves the state of the whole tree, not just the item that raised
        /// the event.
        /// </summary>
        void treeItem_StatusChanged(object sender, RoutedEventArgs e)
        {
            _saveTreeState(AdvancedSettingTree);
        }
        void AdvancedSettingTree_SelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            _saveTreeState(AdvancedSettingTree);
        }
        /// <summary>
        /// Walks the whole tree, writing each parent's IsExpanded into TreeExpanderStatus under its
        /// KeyName and recording the key of the selected item.
        /// </summary>
        private void _saveTreeState(object tree)
        {
            // Driver, DropUtility and Template models never save tree state.
            if (_dataContext.Model.OptionKind == Models.PrintOptionKind.Driver ||
               _dataContext.Model.OptionKind == Models.PrintOptionKind.DropUtility ||
               _dataContext.Model.OptionKind == Models.PrintOptionKind.Template)
            {
                return;
            }

            if (_dataContext != null && _init && !_singleExpanding)
            {
                if (tree is VELDEVAN.Controls.TreeSelector)
                {
                    foreach (var item in (tree as VELDEVAN.Controls.TreeSelector).Items)
                    {
                        _saveTreeState(item);
                    }
                }
                else if (tree is VELDEVAN.Controls.TreeItem)
                {
                    var treeItem = tree as VELDEVAN.Controls.TreeItem;
                    if (treeItem.HasItems)
                    {
                        // Add is used for a key seen for the first time and Set for one already
                        // stored.
                        if (!_dataContext.TreeExpanderStatus.Contains(treeItem.KeyName))
                        {
                            _dataContext.TreeExpanderStatus.Add<bool>(treeItem.KeyName, treeItem.IsExpanded);
                        }
                        else
                        {
                            _dataContext.TreeExpanderStatus.Set<bool>(treeItem.KeyName, treeItem.IsExpanded);
                        }

                        foreach (var item in treeItem.Items)
                        {
                            _saveTreeState(item);
                        }
                    }

                    // If no item is selected, the previously saved key is kept.
                    if (treeItem.IsSelected)
                    {
                        _dataContext.SelectedTreeItem = treeItem.KeyName;
                    }
                }
            }
        }

        /// <summary>
        /// Collapses every parent item whose KeyName differs from keyName, at every level; the
        /// matching item keeps its state. It does nothing until _init is true.
        /// </summary>
        private void _singleExpand(object tree, string keyName)
        {
            if (_init)
            {
                if (tree is VELDEVAN.Controls.TreeSelector)
                {
                    foreach (var item in (tree as VELDEVAN.Controls.TreeSelector).Items)
                    {
                        _singleExpand(item, keyName);
                    }
                }
                else if (tree is VELDEVAN.Controls.TreeItem)
                {
                    var treeItem = tree as VELDEVAN.Controls.TreeItem;
                    if (treeItem.HasItems)
                    {
                        if (treeItem.KeyName != keyName)
                        {
                            treeItem.IsExpanded = false;
                        }

                        foreach (var item in treeItem.Items)
                        {
                            _singleExpand(item, keyName);
                        }
                    }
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
        /// Sets IsExpanded on every parent at every level; each change raises Expanded or
        /// Collapsed, which saves the whole tree again.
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
