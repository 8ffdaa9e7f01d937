/*
 * Drives a touch-friendly job-property settings tree. When a JobPropsViewModel arrives as the data
 * context, the code walks the tree to select the default node and hide nodes that the device or
 * job type cannot use. It then restores each branch's expanded state and the selected node from
 * the view model, and starts tracking user changes. Expand, collapse and selection events write
 * the whole tree's state back to the view model's TreeExpanderStatus and SelectedTreeItem, but
 * only once initialisation has finished and not for Driver, DropUtility or Template options.
 * Loading and logon-level changes can scroll the tree back to the top, and the open and close
 * buttons expand or collapse every branch.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Portability.Helper;
using System.Windows;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// AdvancedSettingTouch.xaml 的互動邏輯
    /// </summary>
    public partial class AdvancedSettingTouch : UserControl
    {
        /// <summary>
        /// Refreshed on every DataContextChanged; it becomes null when the new context is not a
        /// JobPropsViewModel.
        /// </summary>
        private JobPropsViewModel _dataContext;
        /// <summary>
        /// Found inside the tree on the first Loaded that can locate it, then reused; while it is
        /// null, scroll resets are skipped.
        /// </summary>
        private System.Windows.Controls.ScrollViewer _scrollViewer;
        /// <summary>
        /// False while the tree is being restored from the view model, so expand and selection
        /// events raised by that restore do not overwrite the saved state; it also gates
        /// _singleExpand.
        /// </summary>
        private bool _init;
        /// <summary>
        /// While true, _saveTreeState records nothing.
        /// </summary>
        private bool _singleExpanding;

        public AdvancedSettingTouch()
        {
            InitializeComponent();

            DataContextChanged += AdvancedSetting_DataContextChanged;
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;

            // The selectable control operates on the settings tree.
            this.AdvancedSettingSelectableControl.SelectTarget = this.AdvancedSettingTree;
        }

        private void LogonState_LogonLevelChanged(object s, System.EventArgs e)
        {
            if (_scrollViewer != null)
            {
                _scrollViewer.ScrollToVerticalOffset(0);
            }
        }

        /// <summary>
        /// The logon event is a static source, so it is detached on unload to stop it from keeping
        /// a reference to this control.
        /// </summary>
        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            VELDEVAN.Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        private void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps exactly one subscription when Loaded fires more than
            // once for the same instance.
            VELDEVAN.Foundation.SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            VELDEVAN.Foundation.SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            // The ScrollViewer exists only once the tree's template has been applied, so it is
            // looked up here rather than in the constructor.
            if (_scrollViewer == null)
                _scrollViewer = VisualTreeHelper.FindChild<System.Windows.Controls.ScrollViewer>(this.AdvancedSettingTree);
            if (_scrollViewer != null)
            {
                // The scroll position is kept only when the remembered-state setting is on and the
                // option kind is not Template; otherwise the tree returns to the top.
                var memoryPreState = (bool)_dataContext.Model.GetSummarySetting("JobPropMemoryPreState");
                if (memoryPreState == false || _dataContext.Model.OptionKind == PrintOptionKind.Template)
                    _scrollViewer.ScrollToVerticalOffset(0);
            }
        }

        private void AdvancedSetting_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _dataContext = DataContext as JobPropsViewModel;
            if (_dataContext == null)
                return;

            // Cleared before the restore so that handlers fired during it leave the stored state
            // alone.
            _init = false;

            // The visibility pass runs for every option kind. Driver and DropUtility then return
            // without subscribing or restoring expansion, and _init stays false for them.
            _initializeTreeItem(this.AdvancedSettingTree);
            if (_dataContext.Model.OptionKind == PrintOptionKind.Driver || _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                return;

            // Detaching before attaching avoids duplicate handlers across repeated DataContext
            // changes.
            this.AdvancedSettingTree.SelectedItemChanged -= AdvancedSettingTree_SelectedItemChanged;
            this.AdvancedSettingTree.SelectedItemChanged += AdvancedSettingTree_SelectedItemChanged;

            _setExpandStatus(this.AdvancedSettingTree);

            // Set only after _setExpandStatus, so the queued reselection it posts runs with _init
            // already true.
            _init = true;
        }

        /// <summary>
        /// Returns false when an item should be hidden, and the calling parent collapses that
        /// child. A false return happens before the item's own children are visited, so a hidden
        /// branch's descendants keep their previous visibility. The root TreeSelector and any
        /// non-tree object always return true.
        /// </summary>
        private bool _initializeTreeItem(object tree)
        {
            if (tree is TreeSelector)
            {
                var treeOp = tree as TreeSelector;
                for (int i = treeOp.Items.Count; i > 0; i--)
                    _initializeTreeItem(treeOp.Items[i - 1]);
            }
            else if (tree is TreeItem)
            {
                var currentItem = tree as TreeItem;
                // Every item whose KeyName matches the default key is marked selected, including
                // items that are later hidden.
                if (JobPropsBaseModel.DefaultTreeItem == currentItem.KeyName)
                    currentItem.IsSelected = true;
                if (currentItem.KeyName == "JobPropTree_JobProperty_PaperGroupView_SpecialPagesView")
                {
                    if (_dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                      _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                        return false;
                }

                // The finishing checks apply only when HistoryId is 0, and they read device
                // capabilities from the first DeviceInfo entry only.
                if (_dataContext.Model.HistoryId == 0)
                {
                    // Hidden only when stitch, punch and fold are all unavailable. If any one of
                    // them is available, the view stays.
                    if (currentItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_StaplePunchFoldView" &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)
                        return false;

                    if (currentItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_CreaseTopTailTrimView" &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)
                        return false;

                    if (currentItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_TrimSquareBackView" &&
                        !DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsSquareBackAvailable)
                        return false;
                }

                // Inspection is hidden when the system disables it, for Driver and DropUtility,
                // and for GoPro and CALTAVIA print templates.
                if (currentItem.KeyName == "JobPropTree_JobProperty_InspectionSettingModeGroupView")
                {
                    // Unlike the cases above, this one sets Collapsed directly and lets the walk
                    // continue into the item's children.
                    if (!SystemConfiguration.Current.IsInspectionEnable ||
                        _dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                        _dataContext.Model.FavoriteType == PrintService.JobTemplateType.GoProPrintTemplate ||
                        _dataContext.Model.FavoriteType == PrintService.JobTemplateType.FFPrintTemplate ||//取樣確認不支持FF列印樣本
                        _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                        currentItem.Visibility = Visibility.Collapsed;
                }

                if (currentItem.HasItems)
                {
                    // Children are visited from last to first. Each return value sets the child to
                    // Collapsed (false) or Visible (true), so an item hidden under an earlier
                    // context reappears once it qualifies again. Children that are not TreeItems
                    // are recursed into but get no visibility change.
                    for (int i = currentItem.Items.Count; i > 0; i--)
                    {
                        if (!_initializeTreeItem(currentItem.Items[i - 1]))
                        {
                            var _item = currentItem.Items[i - 1] as TreeItem;
                            if (_item != null)
                                _item.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            var _item = currentItem.Items[i - 1] as TreeItem;
                            if (_item != null)
                                _item.Visibility = Visibility.Visible;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Restores IsExpanded only for branch items that have a stored entry, and leaves other
        /// items as they are. It wires the expand and collapse handlers on each branch and queues
        /// reselection of the saved node.
        /// </summary>
        private void _setExpandStatus(object tree)
        {
            if (tree is TreeSelector)
            {
                var treeOp = tree as TreeSelector;
                foreach (var item in treeOp.Items)
                    _setExpandStatus(item);
            }
            else if (tree is TreeItem)
            {
                var treeItem = tree as TreeItem;

                if (treeItem.HasItems)
                {
                    if (_dataContext.TreeExpanderStatus.Contains(treeItem.KeyName))
                        treeItem.IsExpanded = _dataContext.TreeExpanderStatus.Get<bool>(treeItem.KeyName);

                    // The handlers are removed and re-added so that one of each remains after
                    // repeated restores.
                    treeItem.Expanded -= treeItem_StatusChanged;
                    treeItem.Collapsed -= treeItem_StatusChanged;

                    treeItem.Expanded += treeItem_StatusChanged;
                    treeItem.Collapsed += treeItem_StatusChanged;

                    foreach (var item in treeItem.Items)
                        _setExpandStatus(item);
                }

                // A saved selection is not restored when its item is hidden or when the option
                // kind is Template.
                if (_dataContext.SelectedTreeItem != null && _dataContext.SelectedTreeItem == treeItem.KeyName &&
                    _dataContext.Model.OptionKind != PrintOptionKind.Template && treeItem.Visibility == Visibility.Visible)
                {
                    // BeginInvoke defers the selection until DataContextChanged has returned and
                    // _init is true, so the resulting SelectedItemChanged saves the tree state.
                    Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        treeItem.IsSelected = true;
                    }), new object[0]);
                }
            }
        }

        /// <summary>
        /// A change to any one item re-saves the state of the whole tree.
        /// </summary>
        private void treeItem_StatusChanged(object sender, RoutedEventArgs e)
        {
            _saveTreeState(this.AdvancedSettingTree);
        }

        private void AdvancedSettingTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            _saveTreeState(this.AdvancedSettingTree);
        }

        /// <summary>
        /// Records IsExpanded for every branch item, using Add for a new key and Set for a known
        /// key. It also records the key of the selected item. If no item is selected,
        /// SelectedTreeItem keeps its previous value.
        /// </summary>
        private void _saveTreeState(object tree)
        {
            if (_dataContext == null ||
                _dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                _dataContext.Model.OptionKind == PrintOptionKind.DropUtility ||
                _dataContext.Model.OptionKind == PrintOptionKind.Template)
                return;

            if (_dataContext != null && _init && !_singleExpanding)
            {
                if (tree is TreeSelector)
                {
                    var treeOp = tree as TreeSelector;
                    foreach (var item in treeOp.Items)
                        _saveTreeState(item);
                }
                else if (tree is TreeItem)
                {
                    var treeItem = tree as TreeItem;
                    if (treeItem.HasItems)
                    {
                        if (!_dataContext.TreeExpanderStatus.Contains(treeItem.KeyName))
                            _dataContext.TreeExpanderStatus.Add(treeItem.KeyName, treeItem.IsExpanded);
                        else
                            _dataContext.TreeExpanderStatus.Set(treeItem.KeyName, treeItem.IsExpanded);

                        foreach (var item in treeItem.Items)
                            _saveTreeState(item);
                    }

                    // Both leaves and branches are checked. If more than one item reports
                    // IsSelected, the last one visited wins.
                    if (treeItem.IsSelected)
                        _dataContext.SelectedTreeItem = treeItem.KeyName;
                }
            }
        }

        /// <summary>
        /// Collapses every branch whose KeyName differs from keyName. It does not expand the
        /// matching branch. For example, with keyName "A", branch A keeps its current state and all
        /// other branches become collapsed. It does nothing before _init is true.
        /// </summary>
        private void _singleExpand(object tree, string keyName)
        {
            if (_init)
            {
                if (tree is TreeSelector)
                {
                    var treeOp = tree as TreeSelector;
                    foreach (var item in treeOp.Items)
                        _singleExpand(item, keyName);
                }
                else if (tree is TreeItem)
                {
                    var treeItem = tree as TreeItem;

                    if (treeItem.HasItems)
                    {
                        if (treeItem.KeyName != keyName)
                            treeItem.IsExpanded = false;

                        foreach (var item in treeItem.Items)
                            _singleExpand(item, keyName);
                    }
                }
            }
        }

        private void OpenButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _changeExpand(this.AdvancedSettingTree, true);
        }

        private void CloseButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _changeExpand(this.AdvancedSettingTree, false);
        }

        /// <summary>
        /// Sets IsExpanded on every branch item at every depth and does not touch leaves. Nothing
        /// here saves state directly; storage relies on the Expanded and Collapsed handlers
        /// attached in _setExpandStatus.
        /// </summary>
        private void _changeExpand(object tree, bool expand)
        {
            if (tree is TreeSelector)
            {
                var treeOp = tree as TreeSelector;
                foreach (var item in treeOp.Items)
                    _changeExpand(item, expand);
            }
            else if (tree is TreeItem)
            {
                var treeItem = tree as TreeItem;

                if (treeItem.HasItems)
                {
                    treeItem.IsExpanded = expand;

                    foreach (var item in treeItem.Items)
                        _changeExpand(item, expand);
                }
            }
        }
    }
}
