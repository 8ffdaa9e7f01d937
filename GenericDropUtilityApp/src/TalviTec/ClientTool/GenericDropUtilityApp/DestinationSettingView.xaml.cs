/*
 * A dialog for editing the list of print destinations held in a DropUtilityConfig. It works on the
 * config passed in, or on the manager's own config when none is given. Add and modify open
 * DestinationAddView modally and write its result into the config, while delete removes the
 * selected entry and keeps the selection in range. RefreshView rebuilds the list box from the
 * config and shows the address, product name and queue of the current server's printer. On close
 * the selected index is stored, and if the config differs from the manager's, it replaces the
 * manager's and is saved under the product index given at construction.
 */
namespace TalviTec.ClientTool.GenericDropUtilityApp {
	using System;
	using System.Reflection;
	using System.Windows;
	using DropUtilityCommon;
	/// <summary>
	/// DestinationSettingView.xaml の相互作用ロジック
	/// </summary>
	public partial class DestinationSettingView : Window {
		/// <summary>共通ログ処理</summary>
		private CLogger mLogger;
		/// <summary>設定ファイル処理クラス</summary>
		private DropUtilityConfig mDropUtilityConfig;
		/// <summary>MainWindowのプリント品目indexを受け取る</summary>
		private int mProductIndex;
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private DestinationSettingView() : this(null, 0) {
		}
		/// <summary>
		/// With a null config the view edits the manager's own instance directly rather than a
		/// copy, so changes take effect before the close-time comparison runs.
		/// </summary>
		public DestinationSettingView( DropUtilityConfig droputilityconfig, int productindex) {
			InitializeComponent();
			mLogger = CLogger.CreateInstance();
			if(droputilityconfig != null) {
				mDropUtilityConfig = droputilityconfig;
			} else {
				mDropUtilityConfig = GenericDropUIManager.GetInstance().DropUtilityConfig;
			}
			// Only used when closing, as the argument to SaveDropUtilityConfig.
			mProductIndex = productindex;
		}
		/// <summary>
		/// DestinationSettingViewがロードされた時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void Window_Loaded(object sender, RoutedEventArgs e) {
			//ListBoxのnullリストを防ぐための処理
			RefreshView();
		}
		/// <summary>
		/// 「DSV_ADD_BTN」を押下した時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void DSV_ADD_BTN_Click(object sender, RoutedEventArgs e) {
			//Add
			DestinationAddView nwv = new DestinationAddView(mDropUtilityConfig);
			if(nwv.ShowDialog() == true) {
				mLogger.LogWrite("{0} Successful", MethodBase.GetCurrentMethod().Name);
				ServerInfo newserver = nwv.GetInputData();
				mDropUtilityConfig.AddPrintServer(newserver);
				RefreshView();
			}else{
				mLogger.LogWrite("{0} Cancel", MethodBase.GetCurrentMethod().Name);
			}
		}
		/// <summary>
		/// 「DSV_MODIFY_BTN」を押下した時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void DSV_MODIFY_BTN_Click(object sender, RoutedEventArgs e) {
			//modify 
			mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);
			// The modify button is enabled only after RefreshView found at least one server, so
			// the selected index addresses an entry of ServerList.
			ServerInfo oldserver = mDropUtilityConfig.ServerList[DSV_ADD_NAME_LISTBOX.SelectedIndex];
			// The dialog is given the existing server so the user edits its current values.
			DestinationAddView nwv = new DestinationAddView(oldserver,mDropUtilityConfig);
			if(nwv.ShowDialog() == true) {
				mLogger.LogWrite("{0} Successful", MethodBase.GetCurrentMethod().Name);
				ServerInfo newserver = nwv.GetInputData();
				// The old instance is passed so the config can find the entry to replace.
				mDropUtilityConfig.ModifyPrintServer(oldserver, newserver);
				RefreshView();
				mLogger.LogWrite("ServerList modifyed   {0}->{1}", oldserver.UniqueName, newserver.UniqueName);
			} else {
				mLogger.LogWrite("ServerList modifyed Cancel");
			}
		}
		/// <summary>
		/// 「DSV_DELETE_BTN」を押下した時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void DSV_DELETE_BTN_Click(object sender, RoutedEventArgs e) {
			//delete
			if(mDropUtilityConfig.DeletePrintServer(DSV_ADD_NAME_LISTBOX.SelectedIndex)) {
				//全件削除時などにSelectedIndexが範囲外にならないよう補正
				mDropUtilityConfig.SelectServer = DSV_ADD_NAME_LISTBOX.SelectedIndex;
				// After a delete the list box still holds the old items until RefreshView runs.
				// For example, with three servers and index 2 selected, deleting leaves a count of
				// 2; the index equals the count, so it moves to 1 and SelectServer follows.
				if(DSV_ADD_NAME_LISTBOX.SelectedIndex == mDropUtilityConfig.GetPrintServerCount()) {
					DSV_ADD_NAME_LISTBOX.SelectedIndex -= 1;
					mDropUtilityConfig.SelectServer = DSV_ADD_NAME_LISTBOX.SelectedIndex;
				}
				// Rebuilds the list from the reduced config and reapplies SelectServer as the
				// selection.
				RefreshView();
				mLogger.LogWrite("ServerList deleted");
			} else {
				mLogger.LogWrite("ServerList delete failed");
			}
		}
		/// <summary>
		/// View情報を更新する処理
		/// </summary>
		private void RefreshView() {
			System.Console.WriteLine("DestinationSettingView refresh");
			ServerInfo select = new ServerInfo();
			// A count of 0 clears the detail text blocks and disables delete and modify, because
			// no selection exists to act on.
			int index = mDropUtilityConfig.GetPrintServerCount();
			if(index > -1) {
				DSV_ADD_NAME_LISTBOX.Items.Clear();
				if(index == 0) {
					DSV_SELECT_ADDRESS_TBLOCK.Text = "";
					DSV_SELECT_PRINT_TBLOCK.Text = "";
					DSV_SELECT_QUEUE_TBLOCK.Text = "";
					DSV_DELETE_BTN.IsEnabled = false;
					DSV_MODIFY_BTN.IsEnabled = false;
				} else {
					foreach(ServerInfo pserver in mDropUtilityConfig.GetPrintServer()){
						DSV_ADD_NAME_LISTBOX.Items.Add(pserver);
					}
					// Setting the selection raises SelectionChanged, which also fills the detail
					// text blocks from the selected server.
					DSV_ADD_NAME_LISTBOX.SelectedIndex = mDropUtilityConfig.SelectServer;
					DSV_ADD_NAME_LISTBOX.DisplayMemberPath = "UniqueName";
					select = mDropUtilityConfig.GetCurrentServer();
					
					// The text blocks are overwritten only when the current server has a current
					// printer; otherwise they keep their earlier text.
					PrinterInfo printerinfo = select.GetCurrentPrinter();
					if(printerinfo != null) {
						DSV_SELECT_ADDRESS_TBLOCK.Text = select.Address;
						DSV_SELECT_PRINT_TBLOCK.Text = GenericDropUIManager.GetInstance().GetProductName(select.GetCurrentPrinter().IOTProdctCode);
						DSV_SELECT_QUEUE_TBLOCK.Text = select.GetCurrentPrinter().PrinterName;
					}
					DSV_DELETE_BTN.IsEnabled = true;
					DSV_MODIFY_BTN.IsEnabled = true;
				}
			}
		}
		/// <summary>
		/// 「DSV_ADD_NAME_LISTBOX」を押下した時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void DSV_ADD_NAME_LISTBOX_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
			//ListBoxのderegistration防止
			ServerInfo item = (ServerInfo)DSV_ADD_NAME_LISTBOX.SelectedItem;
			// Clearing the items in RefreshView leaves no selected item, so the null check skips
			// that event.
			if(item != null) {
				// Each server keeps its own SelectIndex, so the printer shown is the one chosen
				// within that server.
				PrinterInfo printer = item.PrinterList[item.SelectIndex];
				DSV_SELECT_ADDRESS_TBLOCK.Text = item.Address;
				DSV_SELECT_PRINT_TBLOCK.Text = GenericDropUIManager.GetInstance().GetProductName(printer.IOTProdctCode);
				DSV_SELECT_QUEUE_TBLOCK.Text = printer.PrinterName;
			}
		}
		
		/// <summary>
		/// 「DSV_CLOSE_BTN」を押下した時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void DSV_CLOSE_BTN_Click(object sender, RoutedEventArgs e) {
			//Close
			mDropUtilityConfig.SelectServer = DSV_ADD_NAME_LISTBOX.SelectedIndex;
			
			//変更があった場合のみメインの設定を上書き、クラス保存（ファイル出力）
			if(!GenericDropUIManager.GetInstance().DropUtilityConfig.Equals(mDropUtilityConfig)) {
				// The edited instance itself becomes the manager's config, then it is written out
				// under the product index from MainWindow.
				GenericDropUIManager.GetInstance().DropUtilityConfig = mDropUtilityConfig;
				GenericDropUIManager.GetInstance().SaveDropUtilityConfig(this.mProductIndex);
			}
			
			//画面を閉じる
			Close();
		}
		
	}
}
