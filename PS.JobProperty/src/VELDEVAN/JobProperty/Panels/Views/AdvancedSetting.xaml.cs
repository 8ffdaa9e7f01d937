/*
 * A job-property panel that shows advanced settings as a tree and adjusts it to the current job
 * model, device and configuration. When the DataContext becomes a JobPropsViewModel,
 * _initializeTreeItem walks the tree to pick the default item and hide entries that don't apply.
 * _setExpandStatus then restores expand state and selection from the view model. Expand, collapse
 * and selection events call _saveTreeState, which writes the whole tree state back into the same
 * view model. Loaded and Unloaded pair a logon-level subscription that scrolls the tree to the
 * top, and the open and close buttons expand or collapse every branch.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using ScrollViewer = System.Windows.Controls.ScrollViewer;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// 详细设置项面板.
    /// </summary>
    public partial class AdvancedSetting : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Set from DataContextChanged; the Loaded handler and the tree walkers read it without a
        /// null check, so they need a JobPropsViewModel to be set first.
        /// </summary>
        private JobPropsViewModel _dataContext = null;
        /// <summary>
        /// Found lazily inside AdvancedSettingTree on the first Loaded and kept for later scroll
        /// resets.
        /// </summary>
        private ScrollViewer _scrollViewer = null;
        /// <summary>
        /// False while the tree is being rebuilt, so expand and select events raised during restore
        /// do not overwrite the saved state. Driver and DropUtility models leave it false.
        /// </summary>
        private bool _init = false;
        /// <summary>
        /// While true, _saveTreeState writes nothing.
        /// </summary>
        private bool _singleExpanding = false;

        public AdvancedSetting() : base()
        {
            this.InitializeComponent();

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(AdvancedSetting_DataContextChanged);
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;

            // Points the selectable control at the settings tree.
            AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        private void LogonState_LogonLevelChanged(object s, System.EventArgs e)
        {
            if (_scrollViewer != null)
            {
                // A change of logon level puts the list back at the top.
                _scrollViewer.ScrollToVerticalOffset(0);
            }
        }

        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        private void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing before adding keeps one subscription even if Loaded fires again without an
            // Unloaded in between.
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            if (_scrollViewer == null)
            {
                _scrollViewer = VisualTreeHelper.FindChild<ScrollViewer>(AdvancedSettingTree);
            }
            if (_scrollViewer != null)
            {
                // The unboxing cast needs the summary setting to hold a bool and throws if it
                // holds null or another type. Scroll position is kept only when that setting is
                // true and the model isn't a Template.
                if ((bool)_dataContext.Model.GetSummarySetting("JobPropMemoryPreState") == false || _dataContext.Model.OptionKind == PrintOptionKind.Template)
                {
                    //アドバンス設定画面を閉じる時、スクロールバーの表示位置をリセットする
                    _scrollViewer.ScrollToVerticalOffset(0);
                }
            }
        }

        private void AdvancedSetting_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            _dataContext = this.DataContext as JobPropsViewModel;
            if (_dataContext == null)
            {
                return;
            }

            // Saving is suspended until the tree is fully restored, because restoring expand flags
            // raises the same events that trigger a save.
            _init = false;

            // Visibility and default selection are set first, so the later selection restore can
            // check Visibility.
            _initializeTreeItem(AdvancedSettingTree);

            // Driver and DropUtility models get only the visibility pass: no saved state is
            // restored and no selection handler is attached.
            if (_dataContext.Model.OptionKind == PrintOptionKind.Driver || _dataContext.Model.OptionKind == PrintOptionKind.DropUtility) { return; }

            // Detach before attach, because DataContext can change many times on one control.
            AdvancedSettingTree.SelectedItemChanged -= new RoutedPropertyChangedEventHandler<object>(AdvancedSettingTree_SelectedItemChanged);
            AdvancedSettingTree.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(AdvancedSettingTree_SelectedItemChanged);
            _setExpandStatus(AdvancedSettingTree);

            _init = true;
        }

        /// <summary>
        /// Returns false when the given item should be hidden. A parent TreeItem turns that result
        /// into Collapsed or Visible for the child. The TreeSelector loop ignores the result, so
        /// top-level items change visibility only where this method sets it directly.
        /// </summary>
        private Boolean _initializeTreeItem(object tree)
        {
            if (tree is TreeSelector)
            {
                TreeSelector tree1 = tree as TreeSelector;

                // Walks children from last to first, index Count-1 down to 0.
                for (int i = tree1.Items.Count; i != 0; i--)
                {
                    _initializeTreeItem(tree1.Items[i - 1]);
                }
            }
            else if (tree is TreeItem)
            {
                TreeItem treeItem = tree as TreeItem;

                if (JobPropsBaseModel.DefaultTreeItem == treeItem.KeyName)
                {
                    // This runs before any hide check, so it can select an item that a later check
                    // hides.
                    treeItem.IsSelected = true;
                }

                // Example: with PCL enabled, the PCL view stays visible for a Template, or for a
                // non-Template whose data type is PDFSPLIT. Every other case hides it.
                if (treeItem.KeyName == "JobPropTree_JobProperty_SettingGroupView_PclView")
                {
                    if (!SystemConfiguration.Current.Enable_PCL)
                    {
                        return false;
                    }

                    if ((_dataContext.Model.OptionKind != PrintOptionKind.Template) && _dataContext.Model.DataType != CommonInfoEnum.COMM_INPUT_FILE.PDFSPLIT)
                    {
                        return false;
                    }
                }

                if (treeItem.KeyName == "JobPropTree_JobProperty_PaperGroupView_SpecialPagesView" && _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                {
                    return false;
                }

                if (treeItem.KeyName == "JobPropTree_JobProperty_ImageGroupView_ImageAlarmView")
                {
                    if (_dataContext.Model.FavoriteType == JobTemplateType.QUICK_COPY ||
                        _dataContext.Model.FavoriteType == JobTemplateType.ULTIMATE_COPY ||
                        _dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                        _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                    {
                        return false;
                    }

                    // Device capabilities come from the first entry of DeviceInfo.Items.
                    if ((!DeviceInfo.Items[0].IsISMConnected))
                    {
                        return false;
                    }

                    // Returns before the child loop and the inspection and SpToner checks, so this
                    // item's children keep their current visibility.
                    return true;
                }


                // The finishing-view checks run only when HistoryId is 0. With any other value
                // these items skip the device-capability filter.
                if (_dataContext.Model.HistoryId == 0)
                {
                    if (treeItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_StaplePunchFoldView")
                    {
                        // Hidden only when none of stitch, punch or fold is available. Any one of
                        // them keeps it visible.
                        if (!DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable &&
                            !DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable &&
                            !DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)
                        {
                            return false;
                        }
                    }

                    if (treeItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_CreaseTopTailTrimView")
                    {
                        if (!DeviceInfo.Items[0].PaperDestinations.IsAllCreaserAvailable &&
                            !DeviceInfo.Items[0].PaperDestinations.IsTcbTrimmingAvailable)
                        {
                            return false;
                        }

                    }

                    if (treeItem.KeyName == "JobPropTree_JobProperty_OutputGroupView_FinishingView_TrimSquareBackView")
                    {
                        if (!DeviceInfo.Items[0].PaperDestinations.IsTrimmerAvailable &&
                            !DeviceInfo.Items[0].PaperDestinations.IsSquareBackAvailable)
                        {
                            return false;
                        }
                    }
                }

                // Returning false above also skips this loop, so a hidden item's children are left
                // as they were.
                if (treeItem.HasItems)
                {
                    for (int i = treeItem.Items.Count; i != 0; i--)
                    {
                        if (!_initializeTreeItem(treeItem.Items[i - 1]))
                        {
                            TreeItem childItem = treeItem.Items[i - 1] as TreeItem;
                            if (childItem != null)
                            {
                                childItem.Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            TreeItem childItem = treeItem.Items[i - 1] as TreeItem;
                            if (childItem != null)
                            {
                                childItem.Visibility = Visibility.Visible;
                            }
                        }
                    }
                }


                //ISM 対応に新たに inspection 設定が増えたが、ISM が繋がっていない場合も何も設定していない場合に海外モデルや他の問題があったので、
                //改めて検査機能には影響を無しの対応
                if (treeItem.KeyName == "JobPropTree_JobProperty_InspectionSettingModeGroupView")
                {
                    if (!SystemConfiguration.Current.IsInspectionEnable ||
                        _dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                        _dataContext.Model.FavoriteType == JobTemplateType.QUICK_COPY ||
                        _dataContext.Model.FavoriteType == JobTemplateType.ULTIMATE_COPY ||
                        _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
                    {
                        treeItem.Visibility = Visibility.Collapsed;
                    }
                }

                // Shown or hidden from the device flag alone, with no check on the model.
                if (treeItem.KeyName == "JobPropTree_JobProperty_SpTonerView")
                {
                    if (DeviceInfo.Items[0].SpTonerSupported)
                    {
                        treeItem.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        treeItem.Visibility = Visibility.Collapsed;
                    }
                }
            }
            return true;
        }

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
                TreeItem treeItem = tree as TreeItem;
                if (treeItem.HasItems)
                {
                    // A branch with no stored entry keeps the expand state it already has.
                    if (_dataContext.TreeExpanderStatus.Contains(treeItem.KeyName))
                    {
                        treeItem.IsExpanded = _dataContext.TreeExpanderStatus.Get<bool>(treeItem.KeyName);
                    }

                    // Detach-then-attach keeps one Expanded and one Collapsed handler per branch
                    // across repeated restores.
                    treeItem.Expanded -= new RoutedEventHandler(treeItem_StatusChanged);
                    treeItem.Collapsed -= new RoutedEventHandler(treeItem_StatusChanged);
                    treeItem.Expanded += new RoutedEventHandler(treeItem_StatusChanged);
                    treeItem.Collapsed += new RoutedEventHandler(treeItem_StatusChanged);

                    foreach (object item in (tree as TreeItem).Items)
                    {
                        _setExpandStatus(item);
                    }
                }

                // Restores the saved selection only for visible items and non-Template models.
                if (_dataContext.SelectedTreeItem != null &&
                    _dataContext.SelectedTreeItem == treeItem.KeyName &&
                    _dataContext.Model.OptionKind != PrintOptionKind.Template &&
                    treeItem.Visibility == Visibility.Visible)
                {
                    // Deferred through the dispatcher, so it runs after the current pass and
                    // overrides the default selection made in _initializeTreeItem.
                    this.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        treeItem.IsSelected = true;                        
                    }));
                }
            }
        }

        private void treeItem_StatusChanged(object sender, RoutedEventArgs e)
        {
            // Any single expand or collapse saves the state of the whole tree, not just the item
            // that changed.
            _saveTreeState(AdvancedSettingTree);
        }

        private void AdvancedSettingTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            _saveTreeState(AdvancedSettingTree);
        }

        private void _saveTreeState(object tree)
        {
            // Driver, DropUtility and Template models never persist tree state.
            if (_dataContext == null ||
                _dataContext.Model.OptionKind == PrintOptionKind.Driver ||
                _dataContext.Model.OptionKind == PrintOptionKind.DropUtility ||
                _dataContext.Model.OptionKind == PrintOptionKind.Template) { return; }

            // Each recursive call checks these guards again.
            if (_dataContext != null && _init && !_singleExpanding)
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
                    TreeItem treeItem = tree as TreeItem;
                    if (treeItem.HasItems)
                    {
                        if (!_dataContext.TreeExpanderStatus.Contains(treeItem.KeyName))
                        {
                            // The first save of a branch adds its key. Later saves overwrite it.
                            _dataContext.TreeExpanderStatus.Add<bool>(treeItem.KeyName, treeItem.IsExpanded);
                        }
                        else
                        {
                            _dataContext.TreeExpanderStatus.Set<bool>(treeItem.KeyName, treeItem.IsExpanded);
                        }

                        foreach (object item in (tree as TreeItem).Items)
                        {
                            _saveTreeState(item);
                        }
                    }

                    // Every item, leaf or branch, is checked for selection. If several report
                    // IsSelected, the last one visited wins.
                    if (treeItem.IsSelected)
                    {
                        _dataContext.SelectedTreeItem = treeItem.KeyName;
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
        /// Sets IsExpanded on every branch at any depth, including hidden ones. Each change raises
        /// Expanded or Collapsed, so a bulk open or close can trigger a full _saveTreeState once
        /// per branch that actually changes.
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
                TreeItem treeItem = tree as TreeItem;
                if (treeItem.HasItems)
                {
                    treeItem.IsExpanded = expand;

                    foreach (object item in (tree as TreeItem).Items)
                    {
                        _changeExpand(item, expand);
                    }
                }
            }
        }
    }
}
