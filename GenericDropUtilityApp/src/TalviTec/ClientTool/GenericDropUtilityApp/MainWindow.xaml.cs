/*
 * The main window lets the user pick a print product from a combo box filled from the manager's
 * IotAppList. It opens destination settings on a deep copy of the config, starts the product
 * process, and turns dropped files into a modal GenericPrintOrderView. GenericDropUIManager holds
 * the state these handlers share: the config, the selected product index, the print data and the
 * application status. While the order view is open the status is nonzero, and the preview drag
 * handlers refuse further drops. After first rendering, a non-empty print address starts the
 * product process without an index.
 */
namespace TalviTec.ClientTool.GenericDropUtilityApp {
	using System;
	using System.ComponentModel;
	using System.Windows;
	using DropUtilityCommon;

	/// <summary>
	/// MainWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class MainWindow : Window{
		/// <summary>バックエンド制御クラス</summary>
		private GenericDropUIManager mGDUIManager;
		/// <summary>共通ログ処理クラス</summary>
		private CLogger mLogger;
		/// <summary>
		/// GenericDropUtilityApp立ち上げ時プロセス
		/// </summary>
		public MainWindow () {
			//コンポーネントの初期化
			InitializeComponent();
			mLogger = CLogger.GetInstance();
			mGDUIManager = GenericDropUIManager.GetInstance();
			// The button layout is adjusted for the culture before the window loads.
			LanguageUISetting(mGDUIManager.CultureName);
		}
		/// <summary>
		/// UIリソースの初期化
		/// </summary>
		private void UIInitialize() {
			// RefreshView clears and refills the items, so it sets the selection again afterwards.
			MAIN_PRINTER_LIST_CMB.SelectedIndex = mGDUIManager.ProductCMBIndex;
			RefreshView();
			
		}
		/// <summary>
		/// View更新処理
		/// </summary>
		private void RefreshView() {
			// Clearing the items drops the selection to -1. The SelectionChanged handler ignores
			// -1, and it also ignores the reset to ProductCMBIndex, so a refresh never reloads the
			// config.
			MAIN_PRINTER_LIST_CMB.Items.Clear();
			foreach (IOTInfo iot in mGDUIManager.IotAppList) {
				MAIN_PRINTER_LIST_CMB.Items.Add(iot.Iot.IOTName);
			}
			MAIN_PRINTER_LIST_CMB.SelectedIndex = mGDUIManager.ProductCMBIndex;
			ControlSwicth();
		}
		/// <summary>
		/// 使用言語によるUIサイズの調整
		/// </summary>
		/// <param name="culture">culturename</param>
		private void LanguageUISetting(string culture) {
			//実機プリント先設定画面が崩れる為、各言語ごとのボタン位置を調整する。
			switch(culture) {
				// Only en-US widens and moves the destination button and combo box; every other
				// culture keeps the XAML layout.
				case "en-US":
					MAIN_DESTINAT_SET_BTN.Width = 156;
					MAIN_DESTINAT_SET_BTN.Margin = new Thickness(329,118,0,0);
					MAIN_PRINTER_LIST_CMB.Width = 195;
					MAIN_PRINTER_LIST_CMB.Margin = new Thickness(128, 118, 0, 0);
					break;
 				case "ko-KR":
 				case "zh-CN":
 				case "zh-TW":
				default :
					break;
			}
		}
		
		#region ■■■Event handler■■■
		/// <summary>
		/// 印刷先変更が押下された時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void MAIN_DESTINAT_SET_BTN_Click(object sender, RoutedEventArgs e){
			//DropUtilityConfigのディープコピー作成
			try {
				// The dialog edits a deep copy, so the manager's config stays untouched unless the
				// dialog replaces it at close.
				DropUtilityConfig droputilityconfig = UtilityMethod.DeepCopy<DropUtilityConfig>(mGDUIManager.DropUtilityConfig);
				DestinationSettingView destset = new DestinationSettingView(droputilityconfig, MAIN_PRINTER_LIST_CMB.SelectedIndex);
				destset.ShowDialog();
			} catch (Exception ex1) {
				//デバッグ出力
				System.Console.WriteLine(ex1.Message);
				// When the copy or the dialog throws, the message goes to the console and the view
				// is not refreshed.
				return;
			}
			// Rebuilds the combo box and control states from the config the dialog may have
			// replaced.
			RefreshView();
		}
		/// <summary>
		/// 印刷開始ボタンが押下された時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void MAIN_NEXT_BTN_Click(object sender, RoutedEventArgs e) {
			// The current server is copied into the print data before the product process starts.
			mGDUIManager.PrintDataProp.SetPrintServerInfo(mGDUIManager.DropUtilityConfig.GetCurrentServer());
			//送信可能なサーバーがあったら
			if(ProductAppStart(MAIN_PRINTER_LIST_CMB.SelectedIndex)) {
				//Operationの初期初期値設定
				APPToAPPObject.SetProductComboIndex(MAIN_PRINTER_LIST_CMB.SelectedIndex);
			} else {
				// ProductAppStart returns false when Start reports a data check error.
				mLogger.LogWrite("ProductAppProcess DataErrorValidationRule");
			}
		}
		/// <summary>
		/// 終了ボタンが押下された時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void MAIN_END_BTN_Click(object sender, RoutedEventArgs e) {
			mLogger.LogWrite("============  GenericDropUtilityApp End  ============");
			//Operationの初期初期値設定
			APPToAPPObject.SetProductComboIndex(MAIN_PRINTER_LIST_CMB.SelectedIndex);
			Close();
		}
		/// <summary>
		/// MainWindowがロードされた時の処理
		/// </summary>
		/// <param name="sender">各プロパティ取得時に発生</param>
		/// <param name="e">イベント発生時</param>
		private void MAIN_GENERIC_WINDOW_Loaded(object sender, RoutedEventArgs e) {
			//コントロールの初期化
			UIInitialize();
		}
		/// <summary>
		/// プリント品目プロセス開始メソッド
		/// </summary>
		/// <param name="index">
		///		プロダクトコードが未登録の場合は、起動不可の為、起動しない事。
		///		SPD-Cが起動してこの値がセットされるとSPD-C画面後もGDU起動
		///		インデックス有りの場合はインデックスでのデータを参照
		///		インデックス無しの場合はプリント参照時にもセットしたIOTInfoインスタスを参照する。
		/// </param>
		/// <returns>False : データチェックErrorの場合</returns>
		private bool ProductAppStart(int index = int.MaxValue) {
			ProductAppProcess prodprocess = null;
			// The default int.MaxValue means no index was given. In that case the printer at
			// PrintDataProp's SelectIndex is used, as in the ContentRendered start.
			if(index == int.MaxValue) {
				prodprocess = new ProductAppProcess(
					mGDUIManager.PrintDataProp.PrinterList[
						mGDUIManager.PrintDataProp.SelectIndex]);
			} else {
				prodprocess = new ProductAppProcess(index);
			}
			// The result of Start becomes this method's result.
			return prodprocess.Start();
		}
		
		/// <summary>
		/// プリントファイル対象物をドラッグアンドドロップされたときに発生するイベントハンドラ
		/// </summary>
		/// <param name="sender">ドロップされたときに発生</param>
		/// <param name="e">発生したイベント</param>
		private void MAIN_GENERIC_WINDOW_Drop(object sender, DragEventArgs e) {
			// The as cast yields null when the drop carries no file list.
			String [] dropsPath = e.Data.GetData(DataFormats.FileDrop) as string[];
			GenericPrintOrderView pov = new GenericPrintOrderView(dropsPath);
			// A nonzero status makes the preview drag handlers reject drops while the order view
			// is open.
			mGDUIManager.ApplicationStatus = APPLICATION_STATUS.GENERIC_PRINTORDER_CONTROL;
			//モーダルで起動
			pov.ShowDialog();
			// Resetting to 0 after the modal dialog returns re-enables dropping.
			mGDUIManager.ApplicationStatus = 0;
		}
		#endregion
		/// <summary>
		/// プリント品品目選択が変更された時の処理
		/// </summary>
		/// <param name="sender">プロパティ値に変更が発生したとき</param>
		/// <param name="e">発生したイベント</param>
		private void MAIN_PRINTER_LIST_CMB_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
			if(MAIN_PRINTER_LIST_CMB.SelectedIndex != -1 && mGDUIManager.ProductCMBIndex != MAIN_PRINTER_LIST_CMB.SelectedIndex) {
				// The config for the new product is loaded first, so ControlSwicth judges that
				// product's server count. The stored index is updated last, and later changes are
				// compared against it.
				mGDUIManager.UpdateDropUtilityConfig(MAIN_PRINTER_LIST_CMB.SelectedIndex);
				ControlSwicth();
				mGDUIManager.ProductCMBIndex = MAIN_PRINTER_LIST_CMB.SelectedIndex;
			}
		}
		
		/// <summary>
		/// コントロールの有効、無効及び表示切替え
		/// プロダクトリストの数及び、プリンタ数で判断して各コントロールの有効化を制御する
		/// </summary>
		private void ControlSwicth() {
			// Any servers enable printing and the combo box, and the message says the window is
			// ready.
			if(mGDUIManager.DropUtilityConfig.GetPrintServerCount() > 0) {
				//表示切り替え
				MAIN_MESSAGE_LABEL.Content = Properties.GenericDropUtilityRSC.INITIALIZE_MASSAGE;
				//有効化
				MAIN_NEXT_BTN.IsEnabled = true;
				MAIN_PRINTER_LIST_CMB.IsEnabled = true;
			} else {
				//遷移切り替え
				MAIN_MESSAGE_LABEL.Content = Properties.GenericDropUtilityRSC.NO_DESTINATION_MESSAGE;
				//無効化
				MAIN_NEXT_BTN.IsEnabled = false;
				// With no servers the combo box stays usable only when there are two or more
				// products, so the user can switch to another product. It is never re-enabled in
				// this branch.
				if(mGDUIManager.IotAppList.Count < 2) {	//プリンタ数が１以下の場合は、プルダウン無効
					MAIN_PRINTER_LIST_CMB.IsEnabled = false;
				}
			}
		}
		
		/// <summary>
		/// A copy effect is offered only when no order view is open and the data carries files.
		/// </summary>
		private void MAIN_GENERIC_WINDOW_PreviewDragOver(object sender, DragEventArgs e) {
			if(mGDUIManager.ApplicationStatus != 0) {
				e.Effects = DragDropEffects.None;
			} else if(e.Data.GetDataPresent(DataFormats.FileDrop, true) == true) {
				e.Effects = DragDropEffects.Copy;
			} else {
				e.Effects = DragDropEffects.None;
			}
			// Marking the event handled keeps the chosen effect from being changed further along
			// the route.
			e.Handled = true;
		}
		
		private void MAIN_GENERIC_WINDOW_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			
		}
		/// <summary>
		/// Preview and bubbling drop events share their arguments, so marking the preview handled
		/// stops MAIN_GENERIC_WINDOW_Drop from running while busy.
		/// </summary>
		private void MAIN_GENERIC_WINDOW_PreviewDrop(object sender, DragEventArgs e) {
			if(mGDUIManager.ApplicationStatus != 0) {
				e.Handled = true;
			}
		}
		
		
		private void MAIN_GENERIC_WINDOW_ContentRendered(object sender, EventArgs e) {
			// A non-empty address in the print data starts the product process with no index. Its
			// result is not used here.
			if(mGDUIManager.PrintDataProp.Address != "") {
				ProductAppStart();
			}
		}

	}
}
