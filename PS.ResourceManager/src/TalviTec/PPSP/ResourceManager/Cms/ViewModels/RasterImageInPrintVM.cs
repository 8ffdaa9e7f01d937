/*
 * Runs the print flow of the raster image print dialog as a chain of model calls, and passes the
 * window-close event on to the model. Print asks the model for a TRC file path, then uses
 * AdjudgementFileExist to check that the source folder and the file exist. If they do, it readies
 * the print directly for a server source, or uploads the file first for any other source. If they
 * don't, it readies with an empty name, and in both cases it then calls RivPrint. The asynchronous
 * steps report through bool callbacks, and any false result closes the dialog as an automatic
 * close and reports the result to the factory, as a false GetTrcFilePath does. Model.IsWindowClose
 * is checked again between steps and stops the chain once the window has closed.
 */
using System;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// [RIPDlgVM-001] PrintSettingダイアログ(ViewModel)
    /// </summary>
    public class RasterImageInPrintVM : PropsDialogViewModel<RasterImageInPrintModel>
    {  
        #region プロパティ
        /// <summary>
        /// Keeps the model passed to the constructor; SourceType reads and writes through this
        /// reference, while the rest of the class goes through the base Model property.
        /// </summary>
        private RasterImageInPrintModel _model; //[RIPDlgVM-002] モデル

        #region イベント

        /// <summary>
        /// [RIPDlgVM-112] PrintSettingDlgウィンドウ終了時の動作(OnWindowClosed)
        /// </summary>
        public void RasterImageInPrintWindowClose(object sender, EventArgs e)
        {
            // [RIPDlgVM-113] UPDCOM通信を切断する
            Model.RasterImageInPrintWindowClose();       
        }

        #endregion

        /// <summary>
        /// [RIPDlgVM-103] ファイル形式
        /// </summary>
        public RIVSourceType SourceType
        {
            // The source type decides which folder AdjudgementFileExist requires to exist, and
            // whether Print sends the found file straight to ReadyRivPrint (Server) or uploads it
            // first.
            get { return _model.SourceType; }
            set { _model.SourceType = value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// [RIPDlgVM-090] PrintSettingダイアログ(コンストラクタ)
        /// </summary>
        public RasterImageInPrintVM(RasterImageInPrintModel model)
            : base(model)
        {
            // The same model is also handed to the base constructor; _model is set here only for
            // SourceType to use.
            _model = model;           
        }
        #endregion

        #region 印刷実行
        /// <summary>
        /// [RIPDlgVM-200]印刷データ送信
        /// </summary>
        public void Print()
        {
            // Starts empty and is filled by GetTrcFilePath through ref; the file check on this
            // name then picks between the found-file branches and the empty-name branch.
            string searchFileName = string.Empty;

            // [RIPDlgVM-201]外部連携情報チェック外で「TRCファイル要求」 
            if (Model.IsWindowClose)
            {
                // Each IsWindowClose check logs an error and stops the chain once the dialog is
                // closed. The checks repeat before each step and inside each callback, because the
                // window can be closed while an earlier step is still pending.
                Logger.Error("IsWindowClose is True");
                return;
            }

            // A false result skips all printing and goes to the close path at the end of the
            // method.
            if (Model.GetTrcFilePath(ref searchFileName))
            {
                if (Model.IsWindowClose)
                {
                    Logger.Error("IsWindowClose is True");
                    return;
                }

                // [DPレジスト不要化] 外部連携「TRCファイル要求」の実行結果
                if (AdjudgementFileExist(searchFileName))
                {
                    // ターゲットリストのレジストレーションに対応

                    if (Model.IsWindowClose)
                    {
                        Logger.Error("IsWindowClose is True");
                        return;
                    }

                    // Server source: the found file name goes straight to ReadyRivPrint; any other
                    // source uploads the file first and prints with the name the upload returns.
                    if (SourceType == RIVSourceType.Server)
                    {
                        if (Model.IsWindowClose)
                        {
                            Logger.Error("IsWindowClose is True");
                            return;
                        }
                        
                        // ReadyRivPrint answers through the callback; only true goes on to
                        // RivPrint, and false takes the close path.
                        Model.ReadyRivPrint(searchFileName, (readyRivPrintResult) =>
                        {
                            if (readyRivPrintResult)
                            {
                                if (Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }

                                Model.RivPrint((rivPrintResult) =>
                                {
                                    // A successful RivPrint needs no action here, so the dialog
                                    // stays open.
                                    if (!rivPrintResult)
                                    {
                                        Logger.Error("RivPrint failed by other from {0}",rivPrintResult);
                                        //明細2-10 印刷実行に失敗した場合、印刷に失敗した旨のエラーメッセージを表示せずに「Image Print」ダイアログを閉じ、動画退避アプリを起動して、判定用画像を退避する
                                        Model.IsAutoWindowClose = true;
                                        // IsAutoWindowClose is set before the dialog is closed, so
                                        // it is already true while the close runs; afterwards the
                                        // false result is handed to the factory together with an
                                        // empty string.
                                        Model.Factory.DialogView.Close();
                                        Model.Factory.SetFactoryProps(String.Empty, rivPrintResult);
                                    }

                                    if (Model.IsWindowClose)
                                    {
                                        Logger.Error("IsWindowClose is True");
                                        return;
                                    }

                                });
                            }
                            else
                            {
                                if (Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }
                                // Unlike the RivPrint failure, a window that is already closed
                                // returns here before logging or closing, so this close path runs
                                // only while the dialog is still open.
                                Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);

                                //明細2-10 印刷実行に失敗した場合、印刷に失敗した旨のエラーメッセージを表示せずに「Image Print」ダイアログを閉じ、動画退避アプリを起動して、判定用画像を退避する
                                Model.IsAutoWindowClose = true;
                                Model.Factory.DialogView.Close();
                                Model.Factory.SetFactoryProps(String.Empty, readyRivPrintResult);
                            }
                        });
                    }
                    else
                    {
                        // The upload returns a file name (trcFileName) that replaces
                        // searchFileName for the following ReadyRivPrint; a failed upload logs and
                        // takes the same close path as the other failures.
                        Model.UpLoadTrcFile(searchFileName, (upLoadResult, trcFileName) =>
                        {
                            if (upLoadResult)
                            {
                                if (Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }
                                
                                Model.ReadyRivPrint(trcFileName, (readyRivPrintResult) =>
                                {
                                    if (readyRivPrintResult)
                                    {
                                        if (Model.IsWindowClose)
                                        {
                                            Logger.Error("IsWindowClose is True");
                                            return;
                                        }
                                        Model.RivPrint((rivPrintResult) =>
                                        {
                                            if (!rivPrintResult)
                                            {
                                                Logger.Error("RivPrint failed by other from {0}", rivPrintResult);
                                                //明細2-10 印刷実行に失敗した場合、印刷に失敗した旨のエラーメッセージを表示せずに「Image Print」ダイアログを閉じ、動画退避アプリを起動して、判定用画像を退避する
                                                Model.IsAutoWindowClose = true;
                                                Model.Factory.DialogView.Close();
                                                Model.Factory.SetFactoryProps(String.Empty, rivPrintResult);
                                            }
                                            
                                            if (Model.IsWindowClose)
                                            {
                                                Logger.Error("IsWindowClose is True");
                                                return;
                                            }
                                        });
                                    }
                                    else
                                    {
                                        if (Model.IsWindowClose)
                                        {
                                            Logger.Error("IsWindowClose is True");
                                            return;
                                        }

                                        Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);

                                        //明細2-10 印刷実行に失敗した場合、印刷に失敗した旨のエラーメッセージを表示せずに「Image Print」ダイアログを閉じ、動画退避アプリを起動して、判定用画像を退避する
                                        Model.IsAutoWindowClose = true;
                                        Model.Factory.DialogView.Close();
                                        Model.Factory.SetFactoryProps(String.Empty, readyRivPrintResult);
                                    }
                                });
                            }
                            else
                            {
                                if (Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }

                                Logger.Error("UpLoadTrcFile failed by other from {0}",upLoadResult);

                                //明細2-10 印刷実行に失敗した場合、印刷に失敗した旨のエラーメッセージを表示せずに「Image Print」ダイアログを閉じ、動画退避アプリを起動して、判定用画像を退避する
                                Model.IsAutoWindowClose = true;
                                Model.Factory.DialogView.Close();
                                Model.Factory.SetFactoryProps(String.Empty, upLoadResult);
                            }
                        });
                    }
                }
                else
                {
                    // ターゲットリストのレジストレーションに対応

                    Model.ReadyRivPrint(string.Empty, (readyRivPrintResult) =>
                    {

                        // When the file check fails, the chain still runs: ReadyRivPrint gets an
                        // empty name, and there is no upload whatever the SourceType.
                        if (readyRivPrintResult)
                        {
                            if (Model.IsWindowClose)
                            {
                                Logger.Error("IsWindowClose is True");
                                return;
                            }
                            // This RivPrint behaves as in the found-file branches: a failure
                            // closes the dialog and reports false, and a success leaves it open.
                            Model.RivPrint((rivPrintResult) =>
                            {
                                if (!rivPrintResult)
                                {
                                    Logger.Error("RivPrint failed by other from {0}", rivPrintResult);
                                    //明細2-10 印刷実行に失敗した場合、印刷に失敗した旨のエラーメッセージを表示せずに「Image Print」ダイアログを閉じ、動画退避アプリを起動して、判定用画像を退避する
                                    Model.IsAutoWindowClose = true;
                                    Model.Factory.DialogView.Close();
                                    Model.Factory.SetFactoryProps(String.Empty, rivPrintResult);
                                }

                                if (Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }

                            });
                        }
                        else
                        {
                            if (Model.IsWindowClose)
                            {
                                Logger.Error("IsWindowClose is True");
                                return;
                            }

                            Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);

                            //明細2-10 印刷実行に失敗した場合、印刷に失敗した旨のエラーメッセージを表示せずに「Image Print」ダイアログを閉じ、動画退避アプリを起動して、判定用画像を退避する
                            Model.IsAutoWindowClose = true;
                            Model.Factory.DialogView.Close();
                            Model.Factory.SetFactoryProps(String.Empty, readyRivPrintResult);
                        }

                    });
                }
            }
            else
            {
                if (Model.IsWindowClose)
                {
                    Logger.Error("IsWindowClose is True");
                    return;
                }

                // A GetTrcFilePath failure takes the same close path as the other failures and
                // passes false directly.
                Logger.Error("miniFinisher's GetTrcFilePath failed");
                Model.IsAutoWindowClose = true;
                Model.Factory.DialogView.Close();
                Model.Factory.SetFactoryProps(String.Empty, false);
            }
        }
        #endregion

        /// <summary>
        /// [RIPDlgVM-130] 判定処理
        /// </summary>
        private bool AdjudgementFileExist(string searchFileName)
        {
            bool result = false;
            // Starts with LOCAL_RIV_PATH and switches to SERVICE_RIV_PATH only when SourceType is
            // Server.
            string findFilePath = RasterImageViewerModel.LOCAL_RIV_PATH;
            if (SourceType == RIVSourceType.Server)
            {
                findFilePath = RasterImageViewerModel.SERVICE_RIV_PATH;
            }

            // True only when the chosen folder exists and searchFileName names an existing file.
            // The name is checked as given and is not combined with the folder, so the folder acts
            // only as a precondition: if the folder is missing, the result is false even when the
            // file exists.
            if (new System.IO.DirectoryInfo(findFilePath).Exists)
            {
                if (System.IO.File.Exists(searchFileName))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }
    }
}
