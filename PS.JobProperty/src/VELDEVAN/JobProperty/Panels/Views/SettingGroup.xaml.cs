/*
 * Hosts the setting tabs, focuses each newly selected tab, and shows or hides the tab keyed
 * JobPropTab_SettingGroupView_LcdsView according to the bound JobPropsViewModel. The constructor
 * locates that tab once and keeps it in _lcdsTab. Each later DataContext change re-evaluates its
 * visibility and moves selection off it when it becomes hidden.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for SettingGroup.xaml
    /// </summary>
    public partial class SettingGroup : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Stays null when no tab carries the key, and the DataContext handler then does nothing.
        /// </summary>
        private VELDEVAN.Controls.TabItem _lcdsTab;
        public SettingGroup()
        {
            this.InitializeComponent();

            this.SettingGroupTab.SelectionChanged += new
                System.Windows.Controls.SelectionChangedEventHandler(SettingGroupTab_SelectionChanged);

            this.DataContextChanged += new DependencyPropertyChangedEventHandler(SettingGroup_DataContextChanged);

            if (SettingGroupTab == null || SettingGroupTab.Items == null)
                return;

            foreach (var obj in SettingGroupTab.Items)
            {
                var tab = obj as VELDEVAN.Controls.TabItem;

                if (tab.KeyName == "JobPropTab_SettingGroupView_LcdsView")
                {
                    this._lcdsTab = tab;
                    break;
                }
            }
        }

        private void SettingGroupTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                var tabItem = e.AddedItems[0] as VELDEVAN.Controls.TabItem;

                if (tabItem != null)
                    tabItem.Focus();
            }
        }

        private void SettingGroup_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext == null || this._lcdsTab == null)
                return;

            // A non-null DataContext is assumed to be a JobPropsViewModel; any other type throws
            // here.
            var viewmodel = (JobPropsViewModel)this.DataContext;

            // Templates follow the global Enable_LCDS setting, while other options show the tab
            // only when the data type is LCDS.
            if (viewmodel.Model.OptionKind == PrintOptionKind.Template)
            {
                if (SystemConfiguration.Current.Enable_LCDS)
                {
                    this._lcdsTab.Visibility = Visibility.Visible;
                }
                else
                {
                    this._lcdsTab.Visibility = Visibility.Collapsed;
                }
            }
            else if(viewmodel.Model.DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS)
            {
                this._lcdsTab.Visibility = Visibility.Visible;
            }
            else
            {
                this._lcdsTab.Visibility = Visibility.Collapsed;
            }

            // Selection moves to the first tab so it does not stay on a tab the user can no longer
            // see.
            if (this._lcdsTab.Visibility == Visibility.Collapsed && this.SettingGroupTab.SelectedItem == this._lcdsTab)
                this.SettingGroupTab.SelectedIndex = 0;

        }

    }
}
