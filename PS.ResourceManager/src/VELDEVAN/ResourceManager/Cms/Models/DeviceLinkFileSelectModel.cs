/*
 * Handles OK on a dialog that picks a colour-data file for a CMYK DeviceLink adjust target, and
 * passes the result back to the factory. Apply goes through CheckSourceType: a Machine source is
 * read from the local disk and uploaded under /ColorProfileUploads/, and the uploaded path is used
 * from then on. Any other source passes FileName through unchanged. MakeFBDifference then either
 * hands the path straight to the factory, when no feedback profile name was given, or asks the
 * resource service for a feedback difference and passes that result on. Every failure sets the
 * factory props to null or shows a message, and reports false.
 */
using System;
using System.Linq;
using System.Text;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System.IO;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    public class DeviceLinkFileSelectModel : PropsDialogModel
    {
        private DeviceLinkFileSelectFactory _factory;
        /// <summary>
        /// The constructor always overwrites this default with the iotId argument.
        /// </summary>
        private int _iotId = (int)VELDEVAN.Framework.Printer.DeviceInfo.Items[0].Id;
        private string _feedBackName = string.Empty;
        private string _feedBackPatch = string.Empty;
        private string _selectedDeviceLinkFilePath = string.Empty;
        /// <summary>
        /// Defaults to Printer; any value other than Machine takes the printer branch in
        /// CheckSourceType.
        /// </summary>
        private FileSelectionSourceType _sourceType = FileSelectionSourceType.Printer;
        private string _fileName = string.Empty;

        /// <summary>
        /// A null or empty feedBackName means MakeFBDifference skips the server comparison;
        /// feedBackPatch is stored but not read by the methods shown.
        /// </summary>
        public DeviceLinkFileSelectModel(DeviceLinkFileSelectFactory factory, int iotId, string feedBackName, string feedBackPatch)
        {
            _factory = factory;
            _iotId = iotId;
            _feedBackName = feedBackName;
            _feedBackPatch = feedBackPatch;
        }

        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
            }
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        /// <summary>
        /// DeviceLink調整ターゲット(cmyk)ファイル選択データモデルロード
        /// </summary>
        /// <param name="completed">ロード完了通知</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// DeviceLink調整ターゲット(cmyk)ファイル選択が[OK]時の処理
        /// </summary>
        /// <param name="completed">成功可否</param>
        public override void Apply(Action<bool> completed)
        {
            CheckSourceType(result =>
            {
                completed(result);
            });
        }

        private void CheckSourceType(Action<bool> completed)
        {
            if (SourceType == FileSelectionSourceType.Machine)
            {
                // The selected path keeps the original local file name, while MakeFBDifference
                // receives the uploaded server path as ColorDataFullPath.
                _selectedDeviceLinkFilePath = FileName;
                FileInfo fi = new FileInfo(this.FileName);

                try
                {
                    // ファイルストリームを取得する
                    var inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                    // アップロードパス
                    string dirPath = "/ColorProfileUploads/";
                    // For example, C:\data\target.txt becomes /ColorProfileUploads/target.txt,
                    // because only the file name is kept.
                    StringBuilder _uploadProfileFullPath = new StringBuilder();
                    _uploadProfileFullPath.Append(dirPath);
                    _uploadProfileFullPath.Append(fi.Name);
                    ServiceLocator.File.Upload(
                        _uploadProfileFullPath.ToString(),
                        inputStream,
                        (progress, curr, total) =>
                        {
                        },
                        result =>
                        {
                        // ストリームは使い終わったので速やかにリリースする
                        inputStream.Dispose();
                            // The stream is disposed before the result is checked, so it is
                            // released on both success and failure.
                            if (result == ServiceResult.OK)
                            {
                                Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);

                                MakeFBDifference(_uploadProfileFullPath.ToString(), (makeRet) =>
                                   {
                                       completed(makeRet);
                                   });
                            }
                            else
                            {
                                Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                completed(false);
                                // completed(false) is called before the warning is shown, so the
                                // caller is not kept waiting for the message.
                                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN,
                                                                "deviceLinkProf_FeedBack_ColorDataNotExist");
                            }
                        });
                }
                catch (UnauthorizedAccessException)
                {
                    // An access error while opening the file gets its own message; any other
                    // exception is logged with its stack trace and reported as file not found.
                    completed(false);

                    AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", fi.FullName);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.StackTrace);
                    completed(false);

                    AsyncMessage.ShowErrorMessage(null,
                        "common_file_NotFound", fi.FullName);
                }
            }
            else//printer
            {
                // For the printer source, FileName is used both as the selected path and as the
                // colour data path.
                _selectedDeviceLinkFilePath = FileName;

                // FBプロファイルと比較
                MakeFBDifference(FileName, (makeRet) =>
                {
                    completed(makeRet);
                });
            }
        }

        private void MakeFBDifference(string path, Action<bool> completed)
        {
            // These keys are sent only with the service request; the early-return branch builds
            // its own dictionary.
            PropDict _infoDict = new PropDict();
            _infoDict.Add<int>("IotId", _iotId);
            _infoDict.Add<string>("FeedBackProfileName", _feedBackName);
            _infoDict.Add<string>("ColorDataFullPath", path);
            _infoDict.Add<UInt32>("SourceType", (UInt32)this.SourceType);
            _infoDict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // With no feedback profile to compare against, the factory gets the path and source
            // type directly and success is reported without contacting the server.
            if (string.IsNullOrEmpty(_feedBackName))
            {
                PropDict _resultDict = new PropDict();
                _resultDict.Add<string>("SelectedDeviceLinkFilePath", _selectedDeviceLinkFilePath);
                _resultDict.Add<UInt32>("SourceType", (UInt32)this.SourceType);
                _resultDict.Add<string>("ColorDataFullPath", path);
                _factory.SetFactoryProps(string.Empty, _resultDict);
                completed(true);
                return;
            }

            // Profile を入力プロファイルのFBプロファイル作成時に使用する
            ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(_infoDict,
                (resultDict, result) =>
                {
                    if (result == ResourceResult.ServerResultSuccess)
                    {
                        // The service's result dictionary is extended with the selected path and
                        // source type before it is handed to the factory.
                        resultDict.Add<string>("SelectedDeviceLinkFilePath", _selectedDeviceLinkFilePath);
                        resultDict.Add<UInt32>("SourceType", (UInt32)this.SourceType);
                        _factory.SetFactoryProps(string.Empty, resultDict);
                        completed(true);
                        return;
                    }
                    // カラーデータが無いエラー表示
                    else if (result == ResourceResult.FeedBack_NoNeedProfile ||
                        result == ResourceResult.download_server_NG)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_ColorDataNotExist");                        
                        // Null props mean no result is handed back for a failed comparison.
                        _factory.SetFactoryProps(string.Empty, null);
                        completed(false);
                        return;
                    }                    
                    // その他エラー
                    else
                    {
                        // GetErrCodeMessage returns a bool; when it returns false, the generic
                        // missing-colour-data message is shown instead.
                        if (!CmsCommonErrCode.GetErrCodeMessage(result, _infoDict.Get<string>("FeedBackProfileName")))
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_ColorDataNotExist");
                        }
                        _factory.SetFactoryProps(string.Empty, null);
                        completed(false);
                        return;
                    }
                });
        }

        private bool ComparePatch(string feedBackPatch, string colorPatch)
        {
            if (feedBackPatch.Equals(colorPatch))
            {
                // パッチ数は一致
                return true;
            }
            else
            {
                // パッチ数は不一致
                return false;
            }
        }
    }
}
