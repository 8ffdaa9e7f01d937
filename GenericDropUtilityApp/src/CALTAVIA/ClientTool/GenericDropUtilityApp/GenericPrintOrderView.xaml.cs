using System.Windows;
using System.Windows.Controls;
using CALTAVIA.ClientTool.DropUtilityCommon;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// GenericPrintOrderView.xaml の相互作用ロジック
    /// </summary>
    public partial class GenericPrintOrderView : Window
    {
        /// <summary>
        /// 画面表示で使用するパラメータ
        /// 画面表示上の処理のキャンセルを行う場合に備えて、
        /// 表示開始時のファイル情報を持たせておく。
        /// </summary>
        private PrintFilesInfo _TempPrintFilesInfo;

        /// <summary>
        /// 製品アプリ側から閉じられたかどうか
        /// </summary>
        private bool close;

        #region method

        public GenericPrintOrderView()
        {
            close = false;
            InitializeComponent();
        }
        /// <summary>
        /// The file list starts as a copy of the shared SendFilesInfo, with the dropped files
        /// added.
        /// </summary>
        public GenericPrintOrderView(string[] FileName) : this()
        {
            CreateTempPrintFilesInfo(FileName);
        }

        /// <summary>
        /// The given instance is used as is, with no copy.
        /// </summary>
        public GenericPrintOrderView(PrintFilesInfo printfiles) : this()
        {
           _TempPrintFilesInfo = printfiles;
        }

        /// <summary>
        /// 印刷ボタンタップイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void POUC_USERCONTROL_Tap(object sender, RoutedEventArgs e)
        {
            //一時ファイルからファイル情報をコピー
            GenericDropUIManager.GetInstance().SendFilesInfo = _TempPrintFilesInfo;

            // Status returns to GENERIC_CONTROL so the main window accepts drops again.
            GenericDropUIManager.GetInstance().ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;

            DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Cancelボタンタップイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void POUC_USERCONTROL_CanceButton(object sender, RoutedEventArgs e)
        {
            //コピーしたデータを転送しないようにする
            GenericDropUIManager.GetInstance().ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;
            
            //画面を閉じる
            DialogResult = false;
            this.Close();
        }

        #endregion

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        public void WindowClose()
        {
            //デスクトップ表示バインドされている製品アプリ方より呼び出しフラグを設定する
            close = true;
            this.Close();
        }

        /// <summary>
        /// 画面ロードイベント
        /// ユーザーコントロールにファイル情報を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The control receives the working copy, not SendFilesInfo, so its changes stay local
            // until Tap.
            POUC_USERCONTROL.PrintFilesInfo = this._TempPrintFilesInfo;
        }

        /// <summary>
        /// 指定ファイルを追加したファイル情報で
        /// 画面表示を更新する
        /// </summary>
        /// <param name="FileName"></param>
        internal void Update(string[] FileName)
        {
                // The files are added to the working list, so files added by an earlier
                // Update are kept until Tap or Cancel.
                _TempPrintFilesInfo.AddFile(FileName);
                POUC_USERCONTROL.RefreshView(_TempPrintFilesInfo);
        }

        /// <summary>
        /// A deep copy lets Cancel leave SendFilesInfo unchanged. Only Tap publishes the list.
        /// </summary>
        private void CreateTempPrintFilesInfo(string[] FileName)
        {
            //情報の引継ぎ処理
            _TempPrintFilesInfo = UtilityMethod.DeepCopy(GenericDropUIManager.GetInstance().SendFilesInfo);
            //ドラッグドロップしてきたファイル情報を対象のファイル情報に追加してヤル
            _TempPrintFilesInfo.AddFile(FileName);
            
        }
    }
}
