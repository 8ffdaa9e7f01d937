using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブリソース共通ウィンドウ
    /// </summary>
    public abstract partial class SettingCommonTouchView : UserControl
    {
        // Property
        public SettingCommonVM vm;

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingCommonTouchView()
        {
            // Must run first so dgRecList exists before handlers are attached.
            InitializeComponent();

            // Perform data refresh after the data meets binding conditions
            this.dgRecList.Loaded += this.dgRecList_Loaded;

            // Focus event
            ServiceLocator.Event.AddEventHandler("JobRecListFocus", this.JobResourceListFocus);

            // Selectionchange
            this.dgRecList.SelectionChanged += (s, e) => {
                // Read DataContext each time rather than the vm field, since derived views set
                // both and may differ.
                SettingCommonVM vm = this.DataContext as SettingCommonVM;
                if (vm != null)
                {
                    // Recomputes which commands are enabled for the new selection.
                    vm.SetCommandsSelectable();
                }
            };
        }

        /// <summary>
        /// Event when DataGrid is loading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgRecList_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Notify data refresh
            ServerEvent se = new ServerEvent();
            // Signals the rest of the application that the list is ready, so data is loaded only
            // once bindings exist.
            se.type = "JobRecListRefresh";
            ServiceLocator.Event.DispatchEvent(se);

            // Unsubscribes so reloading the grid, such as on tab switch, does not refresh again.
            this.dgRecList.Loaded -= this.dgRecList_Loaded;
        }

        /// <summary>
        /// Double click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JobRecList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Allow double-click to popup new window if it it not from job-ticket properties
            if (vm != null && !vm._model.IsJobProp)
            {
                // Skipped when vm is null or the list is shown inside job properties.
                vm.EditCommand.Execute(vm);
            }
        }

        /// <summary>
        /// Focus change event (focus receipt process)
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListFocus(ServerEventArgs e)
        {
            // Raised via the JobRecListFocus event so other parts can return focus to the list
            // without a reference to this view.
            this.dgRecList.Focus();
        }
    }
}
