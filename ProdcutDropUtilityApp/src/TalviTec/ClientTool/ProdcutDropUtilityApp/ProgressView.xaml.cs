/*
 * Uploads queued files one at a time on a background worker, then closes and reports the outcome
 * through DialogResult. When the window loads, StartSyncTread runs a loop printcount times. Each
 * pass builds an UploadRequest for the head of the shared SendFilesInfo queue, sends it, waits two
 * seconds and removes that file. The printend field is shared between the user control's events,
 * the worker's error handler and the Closing handler. Closing turns it into the dialog result and,
 * on cancel, empties the queue.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// ProgressView.xaml の相互作用ロジック
    /// </summary>
    public partial class ProgressView : Window
    {
        private CLogger mLogger = null;
        private  BackgroundWorker bw = null;
        /// <summary>
        /// Outcome codes held in printend; the send loop reads them to stop early and Closing reads
        /// them to pick the dialog result.
        /// </summary>
        private enum state
        {
            NULL,
            SENDING,
            SENDEND,
            CANCEL,
            ERROR
        }
        /// <summary>
        /// Request most recently created by SendStart, kept so the cancel event can abort the
        /// upload in progress; null until the first send.
        /// </summary>
        private UploadRequest ur;
        /// <summary>
        /// Number of loop passes, one file each; the parameterless constructor leaves it 0, so the
        /// loop does nothing and the window closes right after loading.
        /// </summary>
        private int printcount;
        private state printend;
        public ProgressView()
        {
            InitializeComponent();
            mLogger = CLogger.GetInstance();
            ur = null;
            printend = state.NULL;
            mLogger.LogWrite("ProgressView constructor end");
        }

        /// <summary>
        /// Chaining to this() creates the logger before it is used here.
        /// </summary>
        public ProgressView(int printcount)
            : this()
        {
            mLogger.LogWrite("ProgressView constructor start printcount={0}", printcount);
            this.printcount = printcount;
        }

        private void progressUserControl1_Loaded(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("ProgressView progressUserControl1_Loaded start");
            mLogger.LogWrite("ProgressView progressUserControl1_Loaded end");
        }

        // ユーザコントロール終了イベント
        private void PROGRESS_USERCONTROL_EndEvent(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("PROGRESS_USERCONTROL_EndEvent start");

            // バックグラウンドスレッド対応
            if ( ProductSystemManager.GetInstance().SendFilesInfo.GetCount() == 1 ||
                !ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint )
            {
                // 複数ファイルアップロード対応（ファイルが１つのみの場合もしくは重複チェック対応）
                mLogger.LogWrite("ProgressView state:SENDEND");
                // SENDEND is recorded only when exactly one file is queued or the next print does
                // not reuse the same settings; otherwise, with three files and the same settings
                // for example, printend stays unchanged and the control's own background thread is
                // started.
                printend = state.SENDEND;
            }
            else
            {
                PROGRESS_USERCONTROL.StartBackGroundTread();
            }
        }

        // キャンセル終了イベント
        private void PROGRESS_USERCONTROL_CancelEvent(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("PROGRESS_USERCONTROL_CancelEvent start");

            // ur is still null if cancel arrives before SendStart has built a request.
            if(ur != null)
            {
                ur.CancelCommand();
            }

            printend = state.CANCEL;
            mLogger.LogWrite("ProgressView state:CANCEL");

            // Closing then sees CANCEL, clears the send queue and returns false.
            this.Close();
        }

        private void PROGRESSVIEW_WINDOW_Loaded(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded start");

            // バックグラウンドで同期送信を開始
            StartSyncTread();

            mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded end");
        }

        // 非同期送信開始
        private void StartBackGroundTread()
        {
            // Sends the head file once; unlike StartSyncTread it neither removes the file nor
            // closes the window.
            bw = new BackgroundWorker();

            // バックグラウンド処理 
            bw.DoWork += (s, evt) =>
            {
                SendStart();

            };

            // バックグラウンド処理が完了後に実行するUI処理 
            bw.RunWorkerCompleted += (s, evt) =>
            {
                mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");
            };

            mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");
            bw.RunWorkerAsync();
        }

        // 同期送信開始
        private void StartSyncTread()
        {
            bw = new BackgroundWorker();

            // バックグラウンド処理 
            bw.DoWork += (s, evt) =>
            {
                mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");
                mLogger.LogWrite("■■■■■StartSyncTread printcount={0}■■■■■", printcount);

                // カルチャ情報
                System.Threading.Thread.CurrentThread.CurrentUICulture = 
                    ProductSystemManager.GetInstance().Cultureinfo;
                // Both cultures are set explicitly on the worker thread, so text and formatting
                // produced there follow the configured culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = 
                    ProductSystemManager.GetInstance().Cultureinfo;

                try
                {
                    // Each pass sends whatever file is currently first; with printcount 3 and
                    // files A, B, C it sends A, deletes A, then sends B, and so on.
                    for (int count = 0; count < printcount; count++)
                    {
                        mLogger.LogWrite("■■■■  {0} {1}  ■■■■",
                            count, ProductSystemManager.GetInstance().SendFilesInfo.GetFirstFile().Name);

                        // 送信処理
                        SendStart();

                        System.Threading.Thread.Sleep(2000);        //ウエイトを入れる

                        //削除
                        ProductSystemManager.GetInstance().SendFilesInfo.DeleteFirstFile();

                        // The check comes after the deletion, so a file whose pass saw a cancel or
                        // error is still removed before the loop exits.
                        if (printend == state.CANCEL || printend == state.ERROR)
                        {
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // DropUtilityException displays itself; any other exception is only logged.
                    if(ex is DropUtilityException)
                    {
                        ((DropUtilityException)ex).Show(true);
                    }
                    else
                    {
                        DropUtilityException.Log(ex);
                    }

                    PROGRESS_USERCONTROL.End = true;
                    // ERROR makes Closing leave the dialog result null.
                    printend = state.ERROR;
                    mLogger.LogWrite("ProgressView state:ERROR");
                }
            };

            // バックグラウンド処理が完了後に実行するUI処理 
            bw.RunWorkerCompleted += (s, evt) =>
            {
                mLogger.LogWrite("■■■■■BackgroundWorker completed■■■■■");

                // UI操作処理
                this.Dispatcher.BeginInvoke(new Action(() => { this.Close(); }));
            };

            bw.RunWorkerAsync();
        }

        // 送信
        private bool SendStart()
        {
            mLogger.LogWrite("★★★★★SEND START★★★★★");
            // The request is stored in ur before Send, so a cancel during the upload can reach it.
            ProductSystemManager ps = ProductSystemManager.GetInstance();

            // 印刷実行
            ur = new UploadRequest(
                ps.PrintDataProp,
                PrinterDriverAPPRSC.PROTOCOL_VERSION,
                ps.SendFilesInfo.GetFirstFile(),                    // 送信先ファイル
                ps.Printoption);

            
            try
            {
                ur.Send();
            }
            catch (DropUtilityException ex)
            {
                mLogger.LogWrite("★★★★★SEND ERROR★★★★★");
                // Only DropUtilityException is logged here; other exceptions pass straight to the
                // caller's catch.
                throw ex;
            }

            mLogger.LogWrite("★★★★★SEND END★★★★★");
            return true;
        }

        private void PROGRESSVIEW_WINDOW_Closed(object sender, EventArgs e)
        {
            mLogger.LogWrite("ProgressView Closed");
        }

        private void PROGRESSVIEW_WINDOW_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mLogger.LogWrite("PROGRESSVIEW_WINDOW_Closing ");

            bool? dialogResult = null;
            // CANCEL maps to false, SENDEND to true, and ERROR or NULL to null; a loop that
            // finishes while printend is still NULL also gives null.
            switch (printend)
            {
                case state.CANCEL:
                    //キャンセル送信ファイルの削除
                    ProductSystemManager.GetInstance().SendFilesInfo.Clear();
                    mLogger.LogWrite("■■■■  SendFilesInfo Clear  ■■■■");
                    dialogResult = false;
                    break;
                case state.SENDEND:
                    dialogResult = true;
                    break;
                // This case has no statements, so it shares the default branch.
                case state.ERROR:
                    //ダイアログは返さない
                default:
                    mLogger.LogWrite("■■■■■BackgroundWorker INTERNALERROR END■■■■■");
                    break;
            }
            mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");

            // The value becomes the result returned to the caller that opened this window as a
            // dialog.
            DialogResult = dialogResult;
        }
    }
}
