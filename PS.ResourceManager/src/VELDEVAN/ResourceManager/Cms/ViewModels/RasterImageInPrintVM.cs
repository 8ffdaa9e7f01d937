/*
 * Runs a print job for a raster image file as a chain of model calls, each started from the
 * previous one's callback. Print asks the model for a TRC file path, checks that a folder chosen
 * by SourceType exists and that the file exists, then prepares and prints. For a Server source the
 * found path goes straight to ReadyRivPrint. For any other source the file is first uploaded and
 * the returned name is used. When the file is missing, an empty name is used. Model.IsWindowClose
 * is checked before each step and in each callback, so a closed window stops the chain; every
 * failure branch sets IsAutoWindowClose, closes the dialog and reports false through
 * SetFactoryProps.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// モデルに記述宣告されてないフィールドやプロパティを実装する
    /// </summary>
    public class RasterImageInPrintVM : PropsDialogViewModel<Models.RasterImageInPrintModel>
    {
        // Model
        private Models.RasterImageInPrintModel _model;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public RasterImageInPrintVM(Models.RasterImageInPrintModel model) : base(model)
        {
            // Kept so that SourceType can reach the model directly; Print and the close handler go
            // through the inherited Model property instead.
            _model = model;
        }

        /// <summary>
        /// RivDLogSourceType
        /// </summary>
        public Models.RIVSourceType SourceType 
        { 
            get
            {
                // Nothing is cached here: reads and writes go straight to the model, so a value
                // set on the model elsewhere is seen at once.
                return _model.SourceType;
            }
            set
            { 
                // Changing this affects both which folder AdjudgementFileExist checks and which
                // branch Print takes after the file is found.
                _model.SourceType = value;
            }
        }

        /// <summary>
        /// 印刷設定画面Close
        /// </summary>
        public void RasterImageInPrintWindowClose(object sender, EventArgs e)
        {
            // 印刷設定画面Close
            Model.RasterImageInPrintWindowClose();
        }

        #region Print RIV File

        /// <summary>
        /// RIVファイル印刷
        /// </summary>
        public void Print()
        {
            // Print has no return value and reports failure only through the model's Factory. This
            // starts empty and is filled by GetTrcFilePath through ref; only when that call
            // succeeds is it passed on.
            string searchFileName = string.Empty;

            // An early return on a closed window skips the failure handling, so SetFactoryProps is
            // not called and the dialog is not closed from here.
            if (Model.IsWindowClose)
            {
                Logger.Error("IsWindowClose is True");
                return;
            }
            // TRCファイル名を検索用に取得する
            if (Model.GetTrcFilePath(ref searchFileName))
            {
                // The same check is repeated after each step so that a window closed while the
                // previous step ran ends the chain before the next model call.
                if (Model.IsWindowClose)
                {
                    Logger.Error("IsWindowClose is True");
                    return;
                }
                // Trcファイル検索
                if (AdjudgementFileExist(searchFileName))
                {
                    if (Model.IsWindowClose)
                    {
                        Logger.Error("IsWindowClose is True");
                        return;
                    }
                    // Only Server uses the found path as it is; every other SourceType value takes
                    // the upload branch below.
                    if (this.SourceType == Models.RIVSourceType.Server)
                    {
                        if (Model.IsWindowClose)
                        {
                            Logger.Error("IsWindowClose is True");
                            return;
                        }
                        // サーバーはトレイフレーム以下作る
                        Model.ReadyRivPrint(searchFileName, (readyRivPrintResult) =>
                        {
                            // The callback gets a single bool; true moves on to RivPrint and false
                            // goes to the failure handling in the else branch.
                            if (readyRivPrintResult)
                            {
                                if (Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }
                                // RivPrint takes no file name. It is reached only after
                                // ReadyRivPrint has reported success with the path above.
                                Model.RivPrint((rivPrintResult) =>
                                {
                                    // A successful print does nothing further in this callback:
                                    // the dialog is not closed here and SetFactoryProps is not
                                    // called.
                                    if (!rivPrintResult)
                                    {
                                        // The failure steps run in a fixed order: set
                                        // IsAutoWindowClose, close the dialog, then report. The
                                        // result passed on is always false in this branch.
                                        Logger.Error("RivPrint failed by other from {0}", rivPrintResult);
                                        // 自動的に画面を閉じません
                                        Model.IsAutoWindowClose = true;
                                        // RasterImageInPrintダイアログを閉じる
                                        Model.Factory.DialogView.Close();
                                        Model.Factory.SetFactoryProps(string.Empty, rivPrintResult);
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
                                // readyRivPrintResult is always false at this point, so the logged
                                // value and the value reported below are both false.
                                Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);
                                // 自動的に画面を閉じません
                                Model.IsAutoWindowClose = true;
                                // RasterImageInPrintダイアログを閉じる
                                Model.Factory.DialogView.Close();
                                // Reports an empty name with the false result, the same as every
                                // other failure branch in Print.
                                Model.Factory.SetFactoryProps(string.Empty, readyRivPrintResult);
                            }
                        });
                    }
                    else
                    {
                        // ローカルはRasterImageViewerからコピー
                        Model.UpLoadTrcFile(searchFileName, (upLoadResult, trcFileName) =>
                        {
                            // On success, the upload gives back trcFileName, and that name, not
                            // searchFileName, is what the rest of this branch prepares and prints.
                            if (upLoadResult)
                            {
                                if (Model.IsWindowClose)
                                {
                                    Logger.Error("IsWindowClose is True");
                                    return;
                                }
                                // trcFileName from the upload is passed here. If the upload fails,
                                // ReadyRivPrint is never called.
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
                                            // The same failure handling as the Server branch. A
                                            // false print result closes the dialog and reports
                                            // false.
                                            if (!rivPrintResult)
                                            {
                                                Logger.Error("RivPrint failed by other from {0}", rivPrintResult);
                                                // 自動的に画面を閉じません
                                                Model.IsAutoWindowClose = true;
                                                // RasterImageInPrintダイアログを閉じる
                                                Model.Factory.DialogView.Close();
                                                Model.Factory.SetFactoryProps(string.Empty, rivPrintResult);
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
                                        // Reached only when preparing the uploaded file fails. The
                                        // upload itself succeeded, but the outcome reported is
                                        // still false.
                                        Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);
                                        // 自動的に画面を閉じません
                                        Model.IsAutoWindowClose = true;
                                        // RasterImageInPrintダイアログを閉じる
                                        Model.Factory.DialogView.Close();
                                        Model.Factory.SetFactoryProps(string.Empty, readyRivPrintResult);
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
                                // upLoadResult is always false here. The name returned by the
                                // upload is not used on this path.
                                Logger.Error("UpLoadTrcFile failed by other from {0}", upLoadResult);
                                // 自動的に画面を閉じません
                                Model.IsAutoWindowClose = true;
                                // RasterImageInPrintダイアログを閉じる
                                Model.Factory.DialogView.Close();
                                Model.Factory.SetFactoryProps(string.Empty, upLoadResult);
                            }
                        });
                    }
                }
                else
                {
                    // もし合致するファイル存在はない場合は、ReadyRIVPrintにしましょう
                    Model.ReadyRivPrint(string.Empty, (readyRivPrintResult) =>
                    {
                        // Reached when the folder or the file is missing: ReadyRivPrint gets an
                        // empty name, and the rest runs as in the Server branch, with no upload.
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
                                    // As in the other branches, only a failed RivPrint closes the
                                    // dialog and reports false.
                                    Logger.Error("RivPrint failed by other from {0}", rivPrintResult);
                                    // 自動的に画面を閉じません
                                    Model.IsAutoWindowClose = true;
                                    // RasterImageInPrintダイアログを閉じる
                                    Model.Factory.DialogView.Close();
                                    Model.Factory.SetFactoryProps(string.Empty, rivPrintResult);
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
                            // Reached when preparing with an empty name fails. The failure
                            // handling is the same as when a file was found.
                            Logger.Error("ReadyRivPrint failed by other from {0}", readyRivPrintResult);
                            // 自動的に画面を閉じません
                            Model.IsAutoWindowClose = true;
                            // RasterImageInPrintダイアログを閉じる
                            Model.Factory.DialogView.Close();
                            Model.Factory.SetFactoryProps(string.Empty, readyRivPrintResult);
                        }
                    });
                }
            }
            else
            {
                // GetTrcFilePath failed, so no file lookup, upload or print is tried. A closed
                // window still takes priority and skips the failure handling.
                if (Model.IsWindowClose)
                {
                    Logger.Error("IsWindowClose is True");
                    return;
                }
                Logger.Error("miniFinisher's GetTrcFilePath failed");
                // 自動的に画面を閉じません
                Model.IsAutoWindowClose = true;
                // RasterImageInPrintダイアログを閉じる
                Model.Factory.DialogView.Close();
                // A literal false is reported here because there is no step result to pass on.
                Model.Factory.SetFactoryProps(string.Empty, false);
            }
        }
        /// <summary>
        /// TRCファイル検索
        /// </summary>
        /// <param name="searchFileName"></param>
        private bool AdjudgementFileExist(string searchFileName)
        {
            // Starts as false. Every path below assigns it again before the single return.
            bool bResult = false;
            // The local folder is the default, so any SourceType other than Server checks this
            // path.
            string downLoadPath = Models.RasterImageViewerModel.LOCAL_RIV_PATH;

            // サーバー出力タイプの場合、
            if (this.SourceType == Models.RIVSourceType.Server)
            {
                // Only a Server source switches the folder. This mirrors the branch choice in
                // Print.
                downLoadPath = Models.RasterImageViewerModel.SERVICE_RIV_PATH;
            }

            // もし設定されたローカル一時フォルダパスは存在したら TRC ファイルを検索して印刷できる
            System.IO.DirectoryInfo animeDirectoryInfo = new System.IO.DirectoryInfo(downLoadPath);
            // Only the folder's existence is checked against downLoadPath. The file check below
            // uses searchFileName as given, without combining it with that folder. For example, if
            // the folder is missing, the result is false even when the file itself exists.
            if (animeDirectoryInfo.Exists)
            {
                // TRCファイルが存在する場合
                if (System.IO.File.Exists(searchFileName))
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }
            else
            {
                bResult = false;
            }
            // True only when both the folder and the file exist. Print then takes the Server or
            // upload branch; false sends it to the empty-name ReadyRivPrint path.
            return bResult;
        }

        #endregion
    }
}
