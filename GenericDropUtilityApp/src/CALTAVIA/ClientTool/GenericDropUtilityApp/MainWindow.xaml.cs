/*
 * Runs the main window of the drop utility. It lists the product applications from the shared
 * GenericDropUIManager in a combo box, lets the user edit send destinations, and starts the chosen
 * product application through ProductAppProcess. Combo items follow the order of IotAppList, so
 * SelectedIndex is used directly as an index into that list, and the manager's ProductCMBIndex
 * remembers the last applied selection. Dropped files open a GenericPrintOrderView dialog, and the
 * manager's ApplicationStatus decides whether drag and drop is accepted at all.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.GenericDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        

        /// <summary>
        /// GDUIManagerクラスの参照クラス
        /// </summary>
        private GenericDropUIManager mGDUIManager;
        /// <summary>
        /// ログ出力クラス
        /// </summary>
        private CLogger mLogger;

        #region method

        /// <summary>
        /// メイン画面表示オブジェクト
        /// </summary>
        public MainWindow()
        {
            // The layout change must run after InitializeComponent because it resizes controls
            // that the XAML creates.
            InitializeComponent();
            //ログディレクトリやハンドラが用意されていないため、ここでロガーの初期化は内部でする
            mLogger = CLogger.GetInstance();
            mGDUIManager = GenericDropUIManager.GetInstance();
            LanguageUISetting(mGDUIManager.CultureName);
        }

        /// <summary>
        /// UIを初期化
        /// </summary>
        private void UIInitialize()
        {
            //製品コンボを選択
            MAIN_PRINTER_LIST_CMB.SelectedIndex = mGDUIManager.ProductCMBIndex;
            //画面 ステータス表示
            RefreshView();
        }

        /// <summary>
        /// 画面のプロダクトComboリスト、他画面で使用するデータを更新する
        /// </summary>
        private void RefreshView()
        {
            // Clearing first keeps repeated refreshes from stacking duplicate names; afterwards
            // item i is the IOTName of IotAppList[i].
            MAIN_PRINTER_LIST_CMB.Items.Clear();
            //製品一覧を表示
            foreach (IOTInfo iot in mGDUIManager.IotAppList)
            {
                MAIN_PRINTER_LIST_CMB.Items.Add(iot.Iot.IOTName);
            }

            // Restoring the stored index raises SelectionChanged, but that handler skips its work
            // because the index already equals ProductCMBIndex.
            MAIN_PRINTER_LIST_CMB.SelectedIndex = mGDUIManager.ProductCMBIndex;
            ControlSwicth();

        }

        /// <summary>
        /// UIの使用言語設定
        /// </summary>
        /// <param name="culture"></param>
        private void LanguageUISetting(string culture)
        {
            // Only en-US changes the layout, widening and moving the destination button and the
            // combo; every other culture, including an unknown one, keeps the XAML sizes.
            switch (culture)
            {
                //英語の場合のみUIを調整
                case "en-US":
                    MAIN_DESTINAT_SET_BTN.Width = 156;
                    MAIN_DESTINAT_SET_BTN.Margin = new Thickness(329, 118, 0, 0);
                    MAIN_PRINTER_LIST_CMB.Width = 195;
                    MAIN_PRINTER_LIST_CMB.Margin = new Thickness(128, 118, 0, 0);
                    break;
                //日本語、韓国語、中国語はデフォルト設定
                case "ko-KR":
                    break;
                case "zh-CN":
                    break;
                case "zh-TW":
                    break;
                default:
                    break;
            }
        }
              
        #endregion

        /// <summary>
        /// 送信先設定ボタンタップイベント
        /// 送信先設定画面の表示を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MAIN_DESTINAT_SET_BTN_Click(object sender, RoutedEventArgs e)
        {
            // The dialog gets a deep copy of the config and the selected combo index, so its edits
            // act on that copy rather than on the manager's instance itself.
            try
            {
                //送信先のディープコピーしたオブジェクトを
                //送信先入力画面に渡す。
                DestinationSettingView dsv = new DestinationSettingView(
                    UtilityMethod.DeepCopy(mGDUIManager.DropUtilityConfig),
                    MAIN_PRINTER_LIST_CMB.SelectedIndex);
                dsv.ShowDialog();
            }
            catch (Exception a_e)
            {
                // An error from building or showing the dialog is only written to the console, and
                // returning here skips the refresh below.
                Console.WriteLine(a_e.Message);
                return;
            }
            RefreshView(); 
        }

        /// <summary>
        /// 次へボタンタップイベント
        /// 指定された製品管理アプリケーションを
        /// 追加の引数付きで呼び出す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MAIN_NEXT_BTN_Click(object sender, RoutedEventArgs e)
        {
            // The current server goes into PrintDataProp before launch because ProductAppProcess
            // builds its -ip argument and its registry hand-off from PrintDataProp.
            mGDUIManager.PrintDataProp.SetPrintServerInfo(mGDUIManager.DropUtilityConfig.GetCurrentServer());
            //子アプリケーションを起動して、次へが押されたらメイン画面を閉じる
            if (ProductAppStart(MAIN_PRINTER_LIST_CMB.SelectedIndex))
            {
                //終了時の状態を格納しておく
                APPToAPPObject.SetProductComboIndex(MAIN_PRINTER_LIST_CMB.SelectedIndex);
            }
            else
            {
                // A false result is only logged, and the combo index is not saved.
                mLogger.LogWrite("ProductAppProcess DataErrorValidationRule");
            }
        }

        /// <summary>
        /// 終了ボタンタップイベント
        /// Generic製品制御アプリケーションを終了する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MAIN_END_BTN_Click(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("============  GenericDropUtilityApp End  ============");
            //終了時の状態を格納しておく
            APPToAPPObject.SetProductComboIndex(MAIN_PRINTER_LIST_CMB.SelectedIndex);

            this.Close();
        }

        /// <summary>
        /// 画面ロードイベント
        /// 画面ロード時にUIの状態をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MAIN_GENERIC_WINDOW_Loaded(object sender, RoutedEventArgs e)
        {
            //UIの初期化。送信先製品、画面ステータスの更新
            UIInitialize();
        }

        /// <summary>
        /// 指定された製品管理ExeをstrArgumentで起動する
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool ProductAppStart(int index = int.MaxValue)
        {
            //最初は送信先設定で指定されているアプリケーションを起動する(Next or D&D)
            //呼び出されるアプリケーションのインスタンスを作るので
            //アクセス権がなく起動しないことはここでキャッチ
            ProductAppProcess pap = null;
            // int.MaxValue is the default that means no index was given, as from ContentRendered.
            // The product is then found by the product code of the printer at
            // PrintDataProp.SelectIndex, and a code with no matching entry leaves the process
            // without a target, so Start returns false.
            if (index == int.MaxValue)
            {
                pap = new ProductAppProcess(mGDUIManager.PrintDataProp.PrinterList[mGDUIManager.PrintDataProp.SelectIndex]);
                
            }
            else
            {
                // Otherwise the index is applied directly to IotAppList, so it is expected to be a
                // valid combo position.
                pap = new ProductAppProcess(index);
            }
            
            return pap.Start();
        }

        /// <summary>
        /// 画面ドロップイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MAIN_GENERIC_WINDOW_Drop(object sender, DragEventArgs e)
        {
            //ドロップされたファイルでプリントオーダー画面を作成する
                GenericPrintOrderView gpov = new GenericPrintOrderView(e.Data.GetData(DataFormats.FileDrop) as string[]);
                //プリントオーダー画面を表示する
                gpov.ShowDialog();            

        }

        //「送信先プリンタ」のコンボボックス処理
        private void MAIN_PRINTER_LIST_CMB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //IDropUtilityDAからリスト再取得
            if (MAIN_PRINTER_LIST_CMB.SelectedIndex != -1 &&
                mGDUIManager.ProductCMBIndex != MAIN_PRINTER_LIST_CMB.SelectedIndex)
            {
                // The config for the newly chosen product is loaded before ControlSwicth reads its
                // server count. ProductCMBIndex is stored last, so the guard above skips the
                // repeated event raised when RefreshView restores the same index.
                mGDUIManager.UpdateDropUtilityConfig(MAIN_PRINTER_LIST_CMB.SelectedIndex);

                ControlSwicth();            
                            
                mGDUIManager.ProductCMBIndex = MAIN_PRINTER_LIST_CMB.SelectedIndex;
                
            }            
        }

        /// <summary>
        /// コントロールの表示非表示
        /// </summary>
        private void ControlSwicth()
        {
            //送信先データを保持しているかどうか
            if (mGDUIManager.DropUtilityConfig.GetPrintServerCount() > 0)
            {
                //送信先製品を設定して下さい。
                MAIN_MESSAGE_LABEL.Content = GenericDropUtilityRSC.INITIALIZE_MASSAGE;
                //送信先より対象の次へボタンを押下可能にする
                MAIN_NEXT_BTN.IsEnabled = true;                
                //送信先製品選択を有効化
                MAIN_PRINTER_LIST_CMB.IsEnabled = true;
            }
            else
            {
                //無くせる送信先製品が存在しません
                MAIN_MESSAGE_LABEL.Content = GenericDropUtilityRSC.NO_DESTINATION_MESSAGE;
                //次へボタンを押下不可能にする
                MAIN_NEXT_BTN.IsEnabled = false;
                //選択できる製品が一つ以下なら送信先製品選択を無効化
                if (mGDUIManager.IotAppList.Count < 2)
                {
                    // With two or more products the combo keeps whatever enabled state it already
                    // had.
                    MAIN_PRINTER_LIST_CMB.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Only a file drop while ApplicationStatus is GENERIC_CONTROL shows the Copy effect; any
        /// other status or data shows None. Marking the event handled keeps this effect from being
        /// overridden by controls under the pointer.
        /// </summary>
        private void MAIN_GENERIC_WINDOW_PreviewDragOver(object sender, DragEventArgs e)
        {
            //DefaultのDragDropEffectにはMoveやLinkもあるが、Copyに決め打ちしている。

            //プリント中は無効
            if (mGDUIManager.ApplicationStatus != APPLICATION_STATUS.GENERIC_CONTROL)
            {
                e.Effects = DragDropEffects.None;
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop, true))
            {
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }

            e.Handled = true;
        }

        private void MAIN_GENERIC_WINDOW_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// 印刷中はD&Dしない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MAIN_GENERIC_WINDOW_PreviewDrop(object sender, DragEventArgs e)
        {
            // Handling the preview event stops the Drop handler, so no print order dialog opens
            // while the status is anything other than GENERIC_CONTROL.
            if (mGDUIManager.ApplicationStatus != APPLICATION_STATUS.GENERIC_CONTROL)
            {
                e.Handled = true;
            }
        }

        //PrintDataPropの情報があったら、ドロップ無しで子製品アプリ起動
        private void MAIN_GENERIC_WINDOW_ContentRendered(object sender, EventArgs e)
        {
            // When PrintDataProp already carries an address at first render, the parameterless
            // ProductAppStart launches the matching product at once; its result is not checked
            // here.
            if(mGDUIManager.PrintDataProp.Address != "")
            {
                ProductAppStart();
            }
        }

    }
}
