/*
 * Uploads the queued files on a background worker while a progress control is shown, and closes as
 * a dialog whose result reports success. On load, StartSyncTread sends the first queued file in
 * GenericDropUIManager's SendFilesInfo through DirectSendStart, pauses, removes that file and
 * repeats while files remain. A send error is shown or logged and marks the progress control as
 * ended. The control's end event then closes with true, closes with false or restarts its own
 * background work. The cancel event cancels the request in flight and closes with false.
 */
using System;
using System.Windows;
using CALTAVIA.ClientTool.DropUtilityCommon;
using System.ComponentModel;
using System.Threading;
namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    using CALTAVIA.ClientTool.GenericDropUtilityApp.Properties;
    /// <summary>
    /// ProgressView.xaml の相互作用ロジック
    /// </summary>
    public partial class GenericProgressView : Window
    {

        private CLogger mLogger;
        private BackgroundWorker bw;
        /// <summary>
        /// The upload request in progress. The worker thread replaces it for each file, and the
        /// cancel handler reads it on the UI thread; it is null until the first send starts.
        /// </summary>
        private UploadRequest ur;

        public GenericProgressView()
        {
            InitializeComponent();
            mLogger = CLogger.GetInstance();
            ur = null;
        }

        private void progressUserControl1_Loaded(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("GenericProgressView progressUserControl1_Loaded start");

            mLogger.LogWrite("GenericProgressView progressUserControl1_Loaded end");
        }

        private void PROGRESS_USERCONTROL_EndEvent(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("PROGRESS_USERCONTROL_EndEvent start");

            // With one file left and no send error the batch is done and the dialog returns true.
            if (GenericDropUIManager.GetInstance().SendFilesInfo.GetCount() == 1 && !PROGRESS_USERCONTROL.End)
            {
                DialogResult = true;
                this.Close();
                return;
            }

            // End is set by the worker's error handler, and when it is set the dialog closes with
            // false.
            if (PROGRESS_USERCONTROL.End)
            {
                DialogResult = false;
                this.Close();
                return;
            }

            // Otherwise, with End clear and a file count other than one, the control's own
            // background thread is started again.
            PROGRESS_USERCONTROL.StartBackGroundTread();

        }

        private void PROGRESS_USERCONTROL_CancelEvent(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("PROGRESS_USERCONTROL_CancelEvent start");

            // キャンセル処理
            if (ur != null)
            {
                // CancelCommand acts on the request DirectSendStart created most recently. Before
                // the first send there is nothing to cancel.
                ur.CancelCommand();
            }

            DialogResult = false; 
            this.Close();
        }

        private void PROGRESSVIEW_WINDOW_Loaded(object sender, RoutedEventArgs e)
        {
            mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded start");
            StartSyncTread();
            mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded end");
        }

        private void StartBackGroundTread()
        {

            bw = new BackgroundWorker();

            bw.DoWork += new DoWorkEventHandler(
                (s, evt) =>
                {//マルチスレッドで動かす処理を記述する
                    DirectSendStart();

                });

            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
               (s, evt) =>
               {//UIスレッドに処理を戻す
                   mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");
               });

            mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");
            //開始
             bw.RunWorkerAsync();
        }

        private void StartSyncTread()
        {

            bw = new BackgroundWorker();

            bw.DoWork += new DoWorkEventHandler(
                (s, evt) =>
                {
                    mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");

                    // Sets both cultures on the worker thread from the manager's Cultureinfo, so
                    // text produced on this thread follows the selected language.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = GenericDropUIManager.GetInstance().Cultureinfo;
                    System.Threading.Thread.CurrentThread.CurrentCulture = GenericDropUIManager.GetInstance().Cultureinfo;

                    // マルチスレッドで動かす処理を記述する
                    int count = 0;
                    try
                    {
                        // Each pass sends the file currently first in SendFilesInfo, waits two
                        // seconds, then removes it, and the loop goes on while DeleteFirstFile
                        // returns more than zero. With three files and returns of 2, 1 and 0, all
                        // three are sent and the loop ends after the third.
                        do
                        {
                            mLogger.LogWrite("■■■■■{0} {1}■■■■■", ++count, GenericDropUIManager.GetInstance().SendFilesInfo.GetFirstFile().Name);
                            if (!DirectSendStart())
                            {
                                break;
                            }
                            Thread.Sleep(2000);
                        } while (GenericDropUIManager.GetInstance().SendFilesInfo.DeleteFirstFile() > 0);
                    }
                    catch (Exception err)
                    {
                        // A DropUtilityException shows its own message through Show(true), and any
                        // other exception is only logged. Either way, no further files are sent,
                        // and End is set so the end event closes the dialog with false.
                        if (err is DropUtilityException)
                        {
                            ((DropUtilityException)err).Show(true);
                        }
                        else
                        {
                            DropUtilityException.Log(err);
                        }
                        // "OK"ボタン押下時
                        this.PROGRESS_USERCONTROL.End = true;
                    }
                });

            // RunWorkerCompleted runs back on the UI thread and only logs; the progress control's
            // events decide the dialog result.
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
               (s, evt) =>
               {//UIスレッドに処理を戻す
                   mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");
               });

            //開始
            bw.RunWorkerAsync();
        }

        private bool DirectSendStart()
        {

            mLogger.LogWrite("★★★★★DIRECT SEND START★★★★★");

            GenericDropUIManager gdrm = GenericDropUIManager.GetInstance();

            // Builds the request from the manager's print data, the protocol version resource, the
            // first queued file and the print options. It is kept in ur so cancel can reach it.
            ur = new UploadRequest(gdrm.PrintDataProp, GenericDropUtilityRSC.PROTOCOL_VERSION, gdrm.SendFilesInfo.GetFirstFile(), gdrm.Printoption);

            try
            {
                // A DropUtilityException from Send is logged and rethrown to the worker loop; when
                // Send returns, the result is true.
                ur.Send();
            }
            catch (DropUtilityException err)
            {
                mLogger.LogWrite("★★★★★DIRECT SEND ERROR★★★★★");
                throw err;
            }

            mLogger.LogWrite("★★★★★DIRECT SEND END★★★★★");
            return true;
        }
    }
}
