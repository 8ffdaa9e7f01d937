/*
 * Code-behind for a settings tree (AdvancedSettingTree, a TreeSelector holding nested TreeItems)
 * bound to a JobPropsViewModel. When the data context changes, the tree is pruned of items that do
 * not apply. Expansion and selection are then restored from the view model's TreeExpanderStatus
 * and SelectedTreeItem. Later expand, collapse and selection changes write the whole tree's state
 * back into those members, gated by _init so the restore itself saves nothing. Loaded and Unloaded
 * attach and detach a logon-level handler that scrolls the tree to the top, and two buttons expand
 * or collapse every branch.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class AdvancedSetting
    {
        /// <summary>
        /// Set on each data context change and null until then; Loaded reads it, so a data context
        /// is expected before the view loads.
        /// </summary>
        private JobPropsViewModel _dataContext;
        /// <summary>
        /// Found inside the tree on the first Loaded that finds one, then reused; while null, every
        /// scroll call is skipped.
        /// </summary>
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// False while the tree is being pruned and restored, so the Expanded and Collapsed events
        /// raised by restoring do not overwrite stored state. For Driver and DropUtility it is
        /// never set true.
        /// </summary>
        private bool _init;

        public AdvancedSetting()
        {
            InitializeComponent();
            DataContextChanged += AdvancedSetting_DataContextChanged;
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;

            AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        private void LogonState_LogonLevelChanged(object sender, EventArgs e)
        {
            if (_scrollViewer != null) _scrollViewer.ScrollToVerticalOffset(0);
        }

        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            // Detaches the handler, so logon changes stop reaching this view once it is unloaded.
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        private void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps exactly one subscription when the view is loaded more
            // than once.
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;
            if (_scrollViewer == null)
            {
                _scrollViewer = VisualTreeHelper.FindChild<ScrollViewer>(AdvancedSettingTree);
            }

            if (_scrollViewer != null)
            {
                // The scroll position is kept only when the stored "JobPropMemoryPreState" setting
                // is true and the kind is not Template; otherwise the tree scrolls to the top.
                if (!(bool)_dataContext.Model.GetSummarySetting("JobPropMemoryPreState") ||
                    _dataContext.Model.OptionKind == PrintOptionKind.Template)
                {
                    _scrollViewer.ScrollToVerticalOffset(0);
                }
            }
        }

        private void AdvancedSetting_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _dataContext = DataContext as JobPropsViewModel;
            if (_dataContext == null) return;

            // Blocks saves for the rest of this handler. It also covers an early return, which
            // leaves _init false.
            _init = false;

            // Pruning and default selection run for every option kind, including the two that
            // return just below.
            _initializeTreeItem(AdvancedSettingTree);
            // For Driver and DropUtility, the selection handler is not hooked, expansion is not
            // restored and _init stays false.
            if (_dataContext.Model.OptionKind == PrintOptionKind.Driver
                || _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                return;

            AdvancedSettingTree.SelectedItemChanged -= AdvancedSettingTree_SelectedItemChanged;
            AdvancedSettingTree.SelectedItemChanged += AdvancedSettingTree_SelectedItemChanged;

            _setExpandStatus(AdvancedSettingTree);
            _init = true;
        }

        /// <summary>
        /// Returns false when the item should be dropped, and the parent TreeItem then removes it.
        /// Results for direct children of the TreeSelector are ignored, so only nested items are
        /// removed. A dropped item's children are not visited.
        /// </summary>
        private bool _initializeTreeItem(object tree)
        {
            if (tree is TreeSelector)
            {
                var ts = tree as TreeSelector;
                // Walks from the last index down, so a removal never shifts an index still to be
                // visited; with 3 items it visits 2, 1 and 0.
                for (int i = ts.Items.Count; i > 0; i--)
                {
                    _initializeTreeItem(ts.Items[i - 1]);
                }
            }
            else if (tree is TreeItem)
            {
                var item = tree as TreeItem;
                if (item.KeyName == JobPropsBaseModel.DefaultTreeItem)
                {
                    item.IsSelected = true;
                }
                if (item.KeyName == "JobPropTree_JobProperty_PaperGroupView_SpecialPagesView")
                {
                    if (_dataContext.Model.OptionKind == PrintOptionKind.Driver
                    || _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                        return false;
                }
                // Device checks run only when HistoryId is 0 and read only DeviceInfo.Items[0]. An
                // item is dropped only when every capability it lists is unavailable; for example,
                // the staple/punch/fold view stays if any one of stitch, punch or fold is
                // available.
                if (_dataContext.Model.HistoryId == 0)
                {
                    if (item.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_StaplePunchFoldView" &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)
                    {
                        return false;
                    }
                    if (item.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_CreaseTopTailTrimView" &&
                        !DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)
                    {
                        return false;
                    }
                    if (item.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_TrimSquareFoldView" &&
                        !DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable &&
                        !DeviceInfo.Items[0].PaperDestinations.IsSquareFoldAvailable)
                    {
                        return false;
                    }
                }

                if (item.HasItems)
                {
                    // Same backward walk as above, here with actual removal of children that
                    // return false.
                    for (int i = item.Items.Count; i > 0; i--)
                    {
                        if (!_initializeTreeItem(item.Items[i - 1]))
                        {
                            item.Items.Remove(item.Items[i - 1]);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Restores IsExpanded only for branches that have a stored entry; other branches keep
        /// their current state. Selection is restored for any item, leaf or branch, whose KeyName
        /// matches SelectedTreeItem, except for Template.
        /// </summary>
        private void _setExpandStatus(object tree)
        {
            if (tree is TreeSelector)
            {
                foreach (object item in (tree as TreeSelector).Items)
                {
                    _setExpandStatus(item);
                }
            }
            else if (tree is TreeItem)
            {
                var titem = tree as TreeItem;
                if (titem.HasItems)
                {
                    if (_dataContext.TreeExpanderStatus.Contains(titem.KeyName))
                    {
                        titem.IsExpanded = _dataContext.TreeExpanderStatus.Get<bool>(titem.KeyName);
                    }

                    // Removing before adding keeps one handler per branch across repeated data
                    // context changes.
                    titem.Expanded -= treeItem_StatusChanged;
                    titem.Collapsed -= treeItem_StatusChanged;
                    titem.Expanded += treeItem_StatusChanged;
                    titem.Collapsed += treeItem_StatusChanged;

                    foreach (object item in titem.Items)
                    {
                        _setExpandStatus(item);
                    }
                }
                if (_dataContext.SelectedTreeItem != null) 
                {
                    if (_dataContext.SelectedTreeItem == titem.KeyName && _dataContext.Model.OptionKind != PrintOptionKind.Template)
                    {
                        // Queued on the dispatcher, so it runs after DataContextChanged has set
                        // _init true, and the resulting SelectedItemChanged saves state.
                        base.Dispatcher.BeginInvoke((Action)(() => { titem.IsSelected = true; }));
                    }
                }
            }
        }

        /// <summary>
        /// Any single expand or collapse re-saves the state of the whole tree, not just the branch
        /// that changed.
        /// </summary>
        private void treeItem_StatusChanged(object sender, RoutedEventArgs e)
        {
            _saveTreeState(AdvancedSettingTree);
        }

        private void AdvancedSettingTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            _saveTreeState(AdvancedSettingTree);
        }

        /// <summary>
        /// Writes nothing for Driver, DropUtility and Template, or before _init is set. Otherwise
        /// it adds or updates an entry for every branch's KeyName. SelectedTreeItem is set to the
        /// key of a selected item it visits, and is left unchanged if none is selected.
        /// </summary>
        private void _saveTreeState(object tree)
        {
            if (_dataContext == null) return;
            if (_dataContext.Model.OptionKind == PrintOptionKind.Driver
                || _dataContext.Model.OptionKind == PrintOptionKind.DropUtility
                || _dataContext.Model.OptionKind == PrintOptionKind.Template)
            {
                return;
            }
            if (_dataContext != null && _init)
            {
                if (tree is TreeSelector)
                {
                    foreach (object item in (tree as TreeSelector).Items)
                    {
                        _saveTreeState(item);
                    }
                }
                else if (tree is TreeItem)
                {
                    var tItem = tree as TreeItem;
                    if (tItem.HasItems)
                    {
                        // The first save for a key adds it, and later saves overwrite it.
                        if (!_dataContext.TreeExpanderStatus.Contains(tItem.KeyName))
                        {
                            _dataContext.TreeExpanderStatus.Add(tItem.KeyName, tItem.IsExpanded);
                        }
                        else
                        {
                            _dataContext.TreeExpanderStatus.Set(tItem.KeyName, tItem.IsExpanded);
                        }

                        foreach (object item in tItem.Items)
                        {
                            _saveTreeState(item);
                        }
                    }
                    if (tItem.IsSelected)
                    {
                        _dataContext.SelectedTreeItem = tItem.KeyName;
                    }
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
        /// Sets IsExpanded on every branch at every depth. Each change raises Expanded or
        /// Collapsed, so after _init the whole tree is saved once per changed branch.
        /// </summary>
        private void _changeExpand(object tree, bool expand)
        {
            if (tree is TreeSelector)
            {
                foreach (object item in (tree as TreeSelector).Items)
                {
                    _changeExpand(item, expand);
                }
            }
            else if (tree is TreeItem)
            {
                var titem = tree as TreeItem;
                if (titem.HasItems)
                {
                    titem.IsExpanded = expand;
                    foreach (object item in titem.Items)
                    {
                        _changeExpand(item, expand);
                    }
                }
            }
        }
    }
}
