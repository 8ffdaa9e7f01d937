/*
 * Code-behind for the one-bit TIFF advanced settings tree. When a JobPropsViewModel arrives as the
 * data context, it walks the tree to select the basic option item and to collapse or show items by
 * configuration and device capability. It then expands the top-level items, except for the driver
 * and drop-utility option kinds. On load it subscribes to logon level changes and finds the tree's
 * ScrollViewer, so both the logon handler and the load handler can scroll back to the top. The
 * cached view model is read by the load handler and the tree walk, so both rely on a data context
 * change having set it first.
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
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using ScrollViewer = System.Windows.Controls.ScrollViewer;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for AdvancedSettingOneBitTiff.xaml
    /// </summary>
    public partial class AdvancedSettingOneBitTiff : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Set on each data context change, and null when the new context is not a
        /// JobPropsViewModel.
        /// </summary>
        private JobPropsViewModel _dataContext;
        /// <summary>
        /// Looked up on the first load where the tree contains one and reused after that; if the
        /// lookup finds nothing, it stays null and is searched for again on the next load.
        /// </summary>
        private ScrollViewer _scrollViewer;


        public AdvancedSettingOneBitTiff()
            : base()
        {
            InitializeComponent();
            DataContextChanged += AdvancedSetting_DataContextChanged;
            Loaded += AdvancedSetting_Loaded;
            Unloaded += AdvancedSetting_Unloaded;
            AdvancedSettingSelectableControl.SelectTarget = AdvancedSettingTree;
        }

        private void LogonState_LogonLevelChanged(object s, System.EventArgs e)
        {
            if (_scrollViewer != null)
            {
                // Any logon level change resets the tree to its top.
                _scrollViewer.ScrollToVerticalOffset(0);
            }
        }

        private void AdvancedSetting_Unloaded(object sender, RoutedEventArgs e)
        {
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
        }

        private void AdvancedSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing the handler before adding it keeps exactly one subscription, even if Loaded
            // is raised again without an Unloaded in between.
            SystemState.LogonState.LogonLevelChanged -= LogonState_LogonLevelChanged;
            SystemState.LogonState.LogonLevelChanged += LogonState_LogonLevelChanged;

            if (_scrollViewer == null)
            {
                _scrollViewer = Portability.Helper.VisualTreeHelper.FindChild<ScrollViewer>(AdvancedSettingTree);
            }

            if (_scrollViewer != null)
            {
                // The scroll position is kept only when the JobPropMemoryPreState summary setting
                // is true and the option kind is not Template; otherwise the view starts at the
                // top.
                if (!(bool)_dataContext.Model.GetSummarySetting("JobPropMemoryPreState") || _dataContext.Model.OptionKind == PrintOptionKind.Template)
                {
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

            _initializeTreeItem(AdvancedSettingTree);

            // For the Driver and DropUtility option kinds, expansion stays as declared; every
            // other kind expands the top-level items.
            if (_dataContext.Model.OptionKind == PrintOptionKind.Driver || _dataContext.Model.OptionKind == PrintOptionKind.DropUtility)
            {
                return;
            }

            _setExpandStatus(AdvancedSettingTree);
        }

        /// <summary>
        /// Returns false only for the staple/punch/fold item, when there is no history id and the
        /// first device reports no stitch, punch or fold availability; every other item returns
        /// true. A parent TreeItem uses this result to set the child's visibility, so the result
        /// for a direct child of the TreeSelector is ignored.
        /// </summary>
        private bool _initializeTreeItem(object tree)
        {
            if (tree is TreeSelector)
            {
                var ts = tree as TreeSelector;
                // Counts down from Items.Count, so a Count of 3 visits indexes 2, 1 and 0; an
                // empty collection runs no iterations.
                for (int i = ts.Items.Count; i != 0; i--)
                {
                    _initializeTreeItem(ts.Items[i - 1]);
                }
            }
            else if (tree is TreeItem)
            {
                var ti = tree as TreeItem;

                if ("JobPropTree_OneBitTiffProperty_BasicOptionOneBitTiffView" == ti.KeyName)
                {
                    ti.IsSelected = true;
                }

                if (ti.KeyName == "JobPropTree_OneBitTiffProperty_BasicOptionOneBitTiffView"
                    ||ti.KeyName == "JobPropTree_OneBitTiffProperty_PaperGroupView"
                    ||ti.KeyName == "JobPropTree_OneBitTiffProperty_ImageGroupView"
                    ||ti.KeyName == "JobPropTree_OneBitTiffProperty_OutputOneBitTiffView")
                {
                    // These four one-bit TIFF nodes are collapsed when the feature is disabled in
                    // the configuration.
                    if (!SystemConfiguration.Current.Enable_ONEBITTIFF)
                    {
                        ti.Visibility = Visibility.Collapsed;
                    }
                }

                if (_dataContext.Model.HistoryId == 0
                    && ti.KeyName == "JobPropTree_OneBitTiffProperty_OutputOneBitTiffView_StaplePunchFoldView"
                    && !DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable
                    && !DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable
                    && !DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)
                {
                    // Returning here skips the child loop, so the children of this item are not
                    // visited.
                    return false;
                }

                if (ti.HasItems)
                {
                    for (int i = ti.Items.Count; i != 0; i--)
                    {
                        // Each child is first initialized recursively, then its visibility is set
                        // from the result: Collapsed on false and Visible on true, replacing any
                        // visibility the child set on itself.
                        if (!_initializeTreeItem(ti.Items[i - 1]))
                        {

                            if (ti.Items[i - 1] is TreeItem emTi)
                            {
                                emTi.Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            if (ti.Items[i - 1] is TreeItem emTi)
                            {
                                emTi.Visibility = Visibility.Visible;

                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Expands only the items reached directly from a TreeSelector; unlike _changeExpand, it
        /// does not descend into the children of a TreeItem.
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
                var ti = tree as TreeItem;
                if (ti.HasItems)
                {
                    ti.IsExpanded = true;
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
        /// Recurses through every level and sets IsExpanded on each item that has children; leaf
        /// items are left unchanged.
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
                var ti = tree as TreeItem;
                if (ti.HasItems)
                {
                    ti.IsExpanded = expand;
                    foreach (object item in ti.Items)
                    {
                        _changeExpand(item, expand);
                    }
                }
            }
        }
    }
}
