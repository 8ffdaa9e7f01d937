/*
 * Abstract base for the common settings sub-view that wires the resource grid dgRecList and the
 * search box to a view model held in vm. The constructor subscribes to grid load, double-click and
 * selection, to search text changes, and to the "JobRecListFocus" service event. Each handler then
 * forwards to vm. On first load the grid asks for a list refresh through a "JobRecListRefresh"
 * event and hands itself to vm.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Views
{
	/// <summary>
	/// 共通設定サブビュー
	/// </summary>
	public abstract partial class SettingCommonView
    {
        /// <summary>
        /// Public and never assigned in this class, so it is set from outside after construction.
        /// Most handlers skip their work while it is null.
        /// </summary>
        public VELDEVAN.ResourceManager.Job.ViewModels.SettingCommonVM vm;

        #region Constructor
        public SettingCommonView()
        {            
            InitializeComponent();

            // #596 ジョブリソースが選択されるタイミング Start
            this.dgRecList.Loaded += dgRecList_Loaded;
            // #596 ジョブリソースが選択されるタイミング End

            ServiceLocator.Event.AddEventHandler("JobRecListFocus", this.JobResourceListFocus);

            this.dgRecList.MouseDoubleClick += JobRecList_MouseDoubleClick;
            // Selection changes re-evaluate command availability only when the model is not in
            // local data mode.
            this.dgRecList.SelectionChanged += (s, e) =>
            {
                if (vm != null && !vm.Model.IsLocalDataMode)
                {
                    vm.SetCommandsSelectable();
                }
            };

            // #799 (Resソート機能)検索追加 Start
            searchTextBox.TextChanged += searchTextBox_TextChanged;
            // #799 (Resソート機能)検索追加 End
        }

        // #596 ジョブリソースが選択されるタイミング Start        
        private void dgRecList_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on the first Loaded only, so the refresh event is dispatched once per view
            // instance.
            var evt = new VELDEVAN.PrintService.ServerEvent() { type = "JobRecListRefresh", };
            VELDEVAN.Services.ServiceLocator.Event.DispatchEvent(evt);

            // Unsubscribing here stops later Loaded events, such as re-entering the visual tree,
            // from dispatching the refresh again.
            this.dgRecList.Loaded -= dgRecList_Loaded;

            // #992 Job用の設定では、リソースのフォーカスはViewから移行している為、vmにグリッド情報を格納し、vmから処理できるようにしておく。
            if (vm != null)
            {
                // Gives vm the grid so it can handle resource focus itself. This is skipped if vm
                // is still unset at load time.
                vm.view = this.dgRecList;
            }
        }
        // #596 ジョブリソースが選択されるタイミング End        

        #endregion

        #region Event Handler

        private void JobRecList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // #545
            if ( ! vm._model.IsJobProp )
            {
                //編集遷移
                vm.EditCommand.Execute(vm);
            }
        }

        /// <summary>
        /// Runs whenever "JobRecListFocus" is dispatched through the service event hub.
        /// </summary>
        private void JobResourceListFocus(ServerEventArgs e)
        {
            this.dgRecList.Focus();
        }

        // #799 Search events Start
        /// <summary>
        /// ユーザが検索をクリックした場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Every text change passes the whole current text to vm as the filter keyword, so an
            // empty box sends an empty keyword.
            string keyword = this.searchTextBox.Text;
            if (vm != null)
            {
                //Refresh filter
                vm.SetSearchKeyword(keyword);
            }
        }
        // #799 Search events End

        private void JobRscDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // Copies the grid's current SelectedItems collection into vm whenever this handler
            // fires.
            if (vm != null)
            {
                //Set selected items
                vm.SetSelectedItems(this.dgRecList.SelectedItems);
            }
        }
        #endregion
	}
}
