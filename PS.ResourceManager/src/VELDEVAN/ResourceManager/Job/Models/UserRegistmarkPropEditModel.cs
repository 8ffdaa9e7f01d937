/*
 * Drives the add and edit dialog for one entry of a job-resource list of user registration mark
 * files. In add mode the user picks a file. A file from the client machine is uploaded to a
 * per-client server folder and then imported. A file already on the server is registered directly.
 * Progress shows in a cancellable dialog. In edit mode only the name and comment are sent as an
 * edit of the existing entry. Every outcome ends in exactly one path to the caller's completion
 * callback. Service failures become warning, error or yes/no message boxes, and Yes on a yes/no
 * box retries the same call in forced mode.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Services;
using System;
using System.Collections.ObjectModel;
using System.IO;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Builds on PropsDialogModel for the Get/Set property store and the
    /// _originalDict/_modifiedDict pair. Apply merges that pair to see what the user entered. Add
    /// mode or edit mode is fixed once in the constructor, by whether an item was passed in.
    /// </summary>
    public class UserRegistmarkPropEditModel : PropsDialogModel
    {
        /// <summary>
        /// The entry being added or edited. In add mode it is a blank item made by
        /// UserRegistmarkItemInit. After a successful service call, Apply and SaveResource copy the
        /// accepted name, comment and, for imports, the file name back into it.
        /// </summary>
        private UserRegistmarkItemModel _regmarkItem;
        /// <summary>
        /// The owning list model. Apply uses it to validate the name, to refresh the list after a
        /// change, to set orgSelItem, and to restore JobRscListSelect when an edit fails.
        /// </summary>
        private UserRegistmarkModel _model;
        /// <summary>
        /// Set to true only by UserRegistmarkItemInit when no item was supplied. It selects the
        /// upload/import path in Apply and the file-name check in DataCheck.
        /// </summary>
        private bool _IsNew = false;
        /// <summary>
        /// Replaced in the constructor by the model's jobRecList. The collection created here is
        /// only the value before construction finishes.
        /// </summary>
        private ObservableCollection<UserRegistmarkItemModel> UserRegistmarkListSrc = new ObservableCollection<UserRegistmarkItemModel>();
        /// <summary>
        /// Filled in the constructor with the Name of each template in the current queue
        /// information.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// Thumbnail exposed through UserRegistmark_ThumbNail. It is newly created in add mode and
        /// taken from the item in edit mode.
        /// </summary>
        private ResThumbImageViewModel _UserRegistmark_ThumbNail;
        /// <summary>
        /// Resource set selected when the dialog was opened. It is used only for the add-mode
        /// thumbnail. Apply and SaveResource read the selected resource set again at call time, so
        /// they follow any later change of the selection.
        /// </summary>
        string _resSetName = "";
        /// <summary>
        /// Fixed value 1. It goes to the progress factory and is sent as "IotId" in every cancel
        /// request that SaveResource makes.
        /// </summary>
        uint _iotId = 1;

        /// <summary>
        /// ユーザー登録マークテーブル設定追加/編集コンストラクタ
        /// </summary>
        /// <param name="item">ユーザー登録マークテーブル選択アイテム</param>
        /// <param name="model">ユーザー登録マークテーブル編集画面のModelクラス</param>
        public UserRegistmarkPropEditModel(UserRegistmarkItemModel item, UserRegistmarkModel model)
        {
            this._regmarkItem = item;
            this._model = model;
            // Read before UserRegistmarkItemInit runs, because that method passes this name to the
            // new thumbnail in add mode.
            _resSetName = VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            this.UserRegistmarkListSrc = this._model.jobRecList;

            // A null item means add mode. UserRegistmarkItemInit then creates the blank item and
            // sets _IsNew, so the check below sees the new flag.
            if (this._regmarkItem == null)
            {
                UserRegistmarkItemInit();
            }
            // In add mode the thumbnail UserRegistmarkItemInit created is kept.
            if (!_IsNew)
            {
                // Edit mode shows the thumbnail already held by the existing item.
                _UserRegistmark_ThumbNail = this._regmarkItem.UserRegistmarkThumbNailBitMapImage;
            }

            //テンプレート一覧取得
            foreach (var prtopt in VELDEVAN.Framework.Queue.QueueInfo.Current.Templates)
            {
                // One name is added per queue template, in the order the queue information lists
                // them.
                _TemplateAll.Add(prtopt.Name);
            }
            // Takes the original values from the model's view of the item (the blank item in add
            // mode). This replaces the dictionary UserRegistmarkItemInit stored. The modified
            // dictionary is cleared so the dialog starts with no edits.
            base.SetOriginalDict(_model.ChangeListItem(this._regmarkItem));
            this._modifiedDict = new PropDict();
        }

        /// <summary>
        /// Called from the constructor only when the item is null, so there the first branch is the
        /// one taken. The else branch covers a call made with an item already present.
        /// </summary>
        private void UserRegistmarkItemInit()
        {
            if(this._regmarkItem == null)
            {
                _IsNew = true;
                // The blank item starts with an empty property dictionary and empty name, comment
                // and file suffix. Apply fills these in after the user confirms.
                this._regmarkItem = new UserRegistmarkItemModel(new PropDict());
                this._regmarkItem.JobRecListName = string.Empty;
                this._regmarkItem.JobRecListComment = "";
                this._regmarkItem.UserRegistmarkFileSufix = "";
                // The first argument is the same 5 that Apply passes as the resource type. The
                // resource set name comes from the constructor, which is why _resSetName must be
                // set before this call.
                this._UserRegistmark_ThumbNail = new ResThumbImageViewModel(5, _resSetName, 1);
                // Seeds the original values with empty name, comment, watermark file and template
                // keys. The constructor then replaces this dictionary through SetOriginalDict.
                PropDict Originaldict = new PropDict();
                Originaldict.Add("JobRecListName", _regmarkItem.JobRecListName);
                Originaldict.Add("JobRecListComment", _regmarkItem.JobRecListComment);
                Originaldict.Add("WatermarkFileName", "");
                Originaldict.Add("PrtOptTemplateName", "");
                this._originalDict = Originaldict;
                this._modifiedDict = new PropDict();
            }
            else
            {
                _UserRegistmark_ThumbNail = this._regmarkItem.UserRegistmarkThumbNailBitMapImage;
            }
        }

        /// <summary>
        /// ユーザー登録マーク名
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                // Reads the "JobRecListName" key from the base property store. The key must match
                // the one Apply reads from CheckDict and the one Load and the constructor seed.
                // SaveResource uses this value as the name for the import and the progress dialog.
                return base.Get<string>("JobRecListName");
            }
            set
            {
                // Writes through the base store, so the new name becomes part of the modified
                // values that Apply merges into CheckDict.
                base.Set<string>("JobRecListName", value);
            }
        }

        /// <summary>
        /// ユーザー登録マークコメント
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                // Backed by the "JobRecListComment" key. SaveResource sends this value as the
                // comment in client-side imports.
                return base.Get<string>("JobRecListComment");
            }
            set
            {
                base.Set<string>("JobRecListComment",value);
            }
        }

      
        /// <summary>
        /// ユーザー登録マークサムネール
        /// </summary>
        public ResThumbImageViewModel UserRegistmark_ThumbNail
        {
            get
            {
                // Plain field access. No change notification is raised on set.
                return this._UserRegistmark_ThumbNail;
            }
            set
            {
                this._UserRegistmark_ThumbNail = value;
            }
        }

        /// <summary>
        /// Supplies the source type, folder, file path and file item for add mode. Apply reads it
        /// without a null check when _IsNew is true, so it must be assigned before Apply runs in
        /// add mode.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }

       

        /// <summary>
        /// ユーザー登録マークテーブル追加ロード処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Rebuilds the original values from the item's current name and comment and discards
            // all edits. It then reports success at once, without any service call.
            PropDict originalDict = new PropDict();
            originalDict.Add("JobRecListName", _regmarkItem.JobRecListName);
            originalDict.Add("JobRecListComment", _regmarkItem.JobRecListComment);
            // Seeds an empty file name so the key exists before Apply. In add mode Apply
            // overwrites it from the file selection, and DataCheck rejects an empty value.
            originalDict.Add("UserRegistmarkFileName", "");
            _originalDict = originalDict;
            _modifiedDict = new PropDict();
            completed(true);
        }

        /// <summary>
        /// ユーザー登録マークファイル追加・編集処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // These locals are captured by the nested callbacks, which overwrite bRet, nRet and
            // nPos as results arrive. type 5 is the resource type passed to every service call
            // here and to SaveResource.
            var bRet = true;
            const int type = 5;
            int nRet = 0;
            PropDict CheckDict;
            int nPos = 0;
            // In add mode the source (client or server) and the chosen folder are saved to
            // AppSettings first. They are kept even if the add later fails validation or the
            // service call.
            if (_IsNew)
            {
                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                {
                    AppSettings.Current.UserRegistmarkSource = "Client";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.UserRegistmarkClientFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }
                else
                {
                    AppSettings.Current.UserRegistmarkSource = "Server";
                    if (FileSelection.SelectedFolderItem != null)
                    {
                        AppSettings.Current.UserRegistmarkServerFolder = FileSelection.SelectedFolderItem.FullName;
                    }
                }

                // The suffix is taken from the last dot in the selected path. For example,
                // "mark.eps" has its last dot at index 4, so the suffix is ".eps". A path with no
                // dot (-1) or with the dot at index 0 leaves the suffix unchanged.
                if (FileSelection.SelectedFilePath != null)
                {
                    Set("UserRegistmarkFileName", FileSelection.SelectedFilePath);
                    nPos = Get<string>("UserRegistmarkFileName").LastIndexOf(".");
                    if (nPos > 0)
                    {
                        _regmarkItem.UserRegistmarkFileSufix = Get<string>("UserRegistmarkFileName").Substring(nPos);
                    }
                }
                else
                {
                    // With no file chosen the name is stored as empty, which makes DataCheck
                    // return its error code.
                    Set("UserRegistmarkFileName", "");
                }
            }
            // The original values and then the edits are merged into a fresh dictionary. The
            // stored dictionaries themselves are not changed. All later checks and service calls
            // read from this merged copy.
            CheckDict = new PropDict();
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);
            //1.入力チェック
            nRet = DataCheck(CheckDict);
            if (nRet != 0)
            {
                // viewMessage returns false for every code, so any DataCheck failure shows its
                // message and ends Apply through completed(false).
                bRet = viewMessage(nRet);
            }
            if (bRet)
            {
                //同名チェック
                this._regmarkItem.JobRecListName = CheckDict.Get<string>("JobRecListName");
                this._regmarkItem.JobRecListComment = CheckDict.Get<string>("JobRecListComment");
                // The model checks the name and comment. Only a true result continues, and false
                // ends the dialog with completed(false).
                this._model.ValidateJobResource(this._regmarkItem.JobRecListName, this._regmarkItem.JobRecListComment, 0, result_data =>
                {
                    if (result_data)
                    {
                        // list is another reference to CheckDict, not a copy. Changes made through
                        // it also show in list_dist in edit mode.
                        var list = CheckDict;

                        if (_IsNew)
                        {
                            //アップロード対象ファイルがない場合下記の処理行わず終了
                            if (FileSelection.SelectedFileItem != null)
                            {
                                if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    //ClIENTサーバー上でのファイルパスを取得する為アップロードを行う
                                    FileInfo fi = new FileInfo(FileSelection.SelectedFileItem.FullName);

                                    //File size max check
                                    if (!ServiceBase.IsLoopback && fi.Length > 4294967295L && FileSelection.SourceType == FileSelectionSourceType.Client)
                                    {
                                        AsyncMessage.ShowWarningMessageOK(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                        completed(false);
                                        return;
                                    }

                                    try
                                    {
                                        // Opened for read and handed to the upload. It is disposed
                                        // in the upload result callback, not by a using block,
                                        // because the upload finishes asynchronously.
                                        FileStream fs = new FileStream(fi.FullName, FileMode.Open, System.IO.FileAccess.Read);
                                        // Each client uploads into its own folder keyed by
                                        // ClientUniqueID. The folder path is reused to remove the
                                        // temporary folder once the import is done.
                                        String dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";
                                        // The progress callback is left empty. Progress for the
                                        // user comes from the dialog SaveResource opens after the
                                        // upload succeeds.
                                        ServiceLocator.File.Upload(dirPath + fi.Name, fs, (Progress, Current, Total) =>
                                        {

                                        }, result_upload =>
                                        {
                                            // The stream is released before the import starts,
                                            // whether or not the upload succeeded.
                                            fs.Dispose();
                                            if (result_upload == VELDEVAN.PrintService.ServiceResult.OK)
                                            {
                                                //リソースの登録
                                                this.SaveResource(type, list, FileSelection.SourceType, fi.Name, saveResult =>
                                                {
                                                    // The list is refreshed with the new name before the
                                                    // caller is told the result. The temporary upload
                                                    // folder is removed only after completed has run,
                                                    // and the outcome of the removal is ignored.
                                                    this._model.JobResourceListRefresh(this._regmarkItem.JobRecListName);
                                                    completed(saveResult);
                                                    //--リソース情報のテンポラリを削除
                                                    ServiceLocator.File.RemoveTempFolder(dirPath, removeResult => { return; });
                                                });
                                            }
                                            else
                                            {
                                                // On a failed upload the caller is told true once
                                                // the user presses OK, and the temporary folder is
                                                // removed in that case too.
                                                AsyncMessage.ShowErrorMessage((sender, e) => {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        bRet = true;
                                                        completed(bRet);
                                                        //--リソース情報のテンポラリを削除
                                                        ServiceLocator.File.RemoveTempFolder(dirPath, removeResult => { return; });
                                                    }
                                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                            }
                                        });
                                    }
                                    catch (UnauthorizedAccessException)
                                    {

                                        // Raised when the local file cannot be opened. After the
                                        // warning is acknowledged with OK, completed gets true. No
                                        // upload or temporary folder exists at this point.
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_unauthorizedAccess", fi.FullName);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any other error writes its stack trace to the log before
                                        // the user is warned. The flow then completes like the
                                        // access error.
                                        VELDEVAN.Foundation.Logger.Error(ex.StackTrace);
                                        AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                bRet = true;
                                                completed(bRet);
                                            }
                                        }, "common_file_generalException", fi.FullName);
                                    }
                                }
                                else
                                {
                                    //リソースの登録
                                    this.SaveResource(type, list, FileSelection.SourceType, null, saveResult =>
                                    {
                                        this._model.JobResourceListRefresh(this._regmarkItem.JobRecListName);
                                        completed(saveResult);
                                    });
                                }
                            }
                            else
                            {
                                // Reached when no file item is selected even though the path check
                                // passed.
                                completed(false);
                            }
                        }
                        else
                        {
                            // In edit mode list_dist (and list) is the merged dictionary of
                            // entered values. list_src is the stored original, and the service
                            // receives both.
                            var list_dist = CheckDict;
                            var list_src = this._originalDict;
                            bool nameLabelNotChange = false;
                            //リソース名が変更されていない場合はnameLabelNotChangeをtrueにする
                            if (list_src.Get<string>("JobRecListName").Equals(list_dist.Get<string>("JobRecListName")))
                            {
                                nameLabelNotChange = true;
                            }
                            // The update is logged under the new name before the service is
                            // called, and the forced retries log it again.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURCE_UPDATE, this._regmarkItem.JobRecListName);
                            ServiceLocator.Job.EditJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, nameLabelNotChange, SystemConfiguration.Current.ClientUniqueID, result =>
                            {
                                // The service reports success in "bResult" and a detail code in
                                // "nDetail". The switch below matches that code.
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");
                                if (!bRet)
                                {
                                    // The name held in the shared merged dictionary is cut at its
                                    // last dot. For example, "mark.v2" becomes "mark". Because
                                    // list_dist is the same object, a forced retry below sends the
                                    // trimmed name.
                                    nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
                                    if (nPos > 0)
                                    {
                                        list.Set<string>("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
                                    }
                                    switch (nRet)
                                    {
                                        //使用中の為編集できない
                                        case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_LOCKED_EDIT:
                                            // A locked entry cannot be edited. After OK the caller
                                            // gets false and nothing is restored.
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                            break;
                                        //使用中の為設定する
                                        case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_USING_EDIT:
                                            // The entry is in use. On Yes the edit is sent again
                                            // with the force flag set to true, and on No the
                                            // dialog ends with false.
                                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    //強制的に編集する
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURCE_UPDATE, this._regmarkItem.JobRecListName);
                                                    ServiceLocator.Job.EditJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            // Even a forced edit can report the lock. The user
                                                            // is told, and completion carries false.
                                                            if (nRet == (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_LOCKED_EDIT)
                                                            {
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                            else
                                                            {
                                                                // Any other forced failure puts the original name
                                                                // and comment back into the model's selection. It
                                                                // then completes with true, so the dialog closes
                                                                // with the old values shown.
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The forced edit succeeded. The item takes the
                                                            // accepted values and becomes the model's remembered
                                                            // selection, and the list is refreshed around the
                                                            // new name.
                                                            this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            this._model.orgSelItem = this._regmarkItem;
                                                            this._model.JobResourceListRefresh(this._regmarkItem.JobRecListName);
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed(false);
                                                }
                                            }, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));
                                            break;
                                        //編集がmodify-NGで失敗
                                        case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_MODIFY_NG_EDIT:
                                            // The entry refused modification. After OK the caller
                                            // gets false.
                                            AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                            break;
                                        //登録対象のユーザー登録マークテーブル名が既存でた
                                        case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSCNEW_ALREADY_EDIT:
                                            // The new name is already taken. On Yes the edit is
                                            // forced with the same original and entered values.
                                            AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    //強制的に編集する
                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURCE_UPDATE, this._regmarkItem.JobRecListName);
                                                    ServiceLocator.Job.EditJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                    {
                                                        bRet = force_result.Get<bool>("bResult");
                                                        nRet = force_result.Get<int>("nDetail");
                                                        if (!bRet)
                                                        {
                                                            if (nRet == (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_LOCKED_EDIT)
                                                            {
                                                                AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                            else
                                                            {
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                                {
                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                    {
                                                                        bRet = true;
                                                                        // The original name is restored into both the
                                                                        // selection and the item. Only the selection's copy
                                                                        // is then cut at its last dot, so for "mark.v2" the
                                                                        // selection shows "mark" while the item keeps
                                                                        // "mark.v2".
                                                                        this._model.JobRscListSelect.JobRecListName = this._originalDict.Get<string>("JobRecListName");
                                                                        this._regmarkItem.JobRecListName = this._model.JobRscListSelect.JobRecListName;
                                                                        nPos = this._model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                        if (nPos > 0)
                                                                        {
                                                                            this._model.JobRscListSelect.JobRecListName = this._model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                        }
                                                                        this._model.JobRscListSelect.JobRecListComment = this._originalDict.Get<string>("JobRecListComment");
                                                                        this._regmarkItem.JobRecListComment = this._model.JobRscListSelect.JobRecListComment;
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Forced rename over an existing name succeeded. The
                                                            // refresh passes null, where the in-use path passes
                                                            // the name.
                                                            this._regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                                            this._regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                            this._model.JobResourceListRefresh(null);
                                                            completed(bRet);
                                                        }
                                                    });
                                                }
                                                else
                                                {
                                                    completed(false);
                                                }
                                            }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                            break;

                                        default:
                                            // Any unlisted failure code restores the original
                                            // name, cut at its last dot, and the original comment
                                            // into the selection. It completes with true after OK.
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    bRet = true;
                                                    _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>("JobRecListName");
                                                    nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                    if (nPos > 0)
                                                    {
                                                        _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                    }
                                                    _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>("JobRecListComment");
                                                    completed(bRet);
                                                }
                                            }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                            break;
                                    }
                                }
                                else
                                {
                                    // A direct, unforced edit succeeded. The item is updated,
                                    // becomes the model's remembered selection, and the list is
                                    // refreshed without a name.
                                    _regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                    _regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                    this._model.orgSelItem = this._regmarkItem;
                                    this._model.JobResourceListRefresh(null);
                                    completed(bRet);
                                }
                            });
                        }
                    }
                    else
                    {
                        // Validation by the model failed, so the dialog stays with a false result.
                        completed(false);
                    }
                });
            }
            else
            { 
                // Reached only when DataCheck reported a code, because viewMessage returned false.
                completed(false);
            }
        }

        /// <summary>
        /// ユーザー登録マークテーブル追加・編集プール登録処理
        /// </summary>
        /// <param name="type">ユーザー登録マークテーブルのリソースタイプ</param>
        /// <param name="list">ユーザー登録マークテーブルのリソース情報</param>
        /// <param name="filetype">ユーザー登録マークファイルの登録先</param>
        /// <param name="filename">ユーザー登録マークファイルのファイル名</param>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // These locals are shared with and overwritten by the nested service callbacks. resID
            // is passed to the progress factory with the type, _iotId and the current name.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;
            const int resID = 1;

            // The factory is built with the name read now through JobRecListNameProp. Later
            // changes to the property are not seen by the dialog.
            JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, resID);
            //進捗ウインドウ表示処理を実行
            this.ProgressShow(jobresProgressFactory, showResult =>
            {
                // The dialog is shown before the import call below is made. This callback runs
                // when the dialog ends. It closes the dialog and turns the ProgressShow result
                // into a message, then calls back with false, or with true on normal completion.
                jobresProgressFactory.AutoClose = true;
                jobresProgressFactory.CloseDialog(() => { return; });
                if (!showResult.Get<bool>("bResult"))
                {
                    // The reason codes are the PROGRESS_STATUS values ProgressShow stores. For
                    // example, a status of 36 gives the disk-full warning, while statuses 1 and 4
                    // fall into the general registration error below.
                    if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
                    {
                        AsyncMessage.ShowWarningMessageOK((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
                    {
                        AsyncMessage.ShowInformationMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import", list.Get<string>("JobRecListName"));
                    }
                    else if (showResult.Get<int>("nReason") == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
                    {
                        AsyncMessage.ShowErrorMessage((sender2, e2) =>
                        {
                            if (e2.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_ResourceList_Cancel_Import_Error", list.Get<string>("JobRecListName"));
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                callback(false);
                            }
                        }, "jobRes_Resource_Regist_Error");
                    }
                }
                else
                {
                    // bResult is true on this branch, so the caller is told of success.
                    callback(showResult.Get<bool>("bResult"));
                }
            });

            //ver.2 サーバーからインポートの可否
            if (filetype == FileSelectionSourceType.Client)
            {
                // Client files were uploaded before this call. The import names the uploaded file,
                // and the first boolean is false so an existing entry is not overwritten.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURCE_IMPORT, JobRecListNameProp);
                ServiceLocator.Job.JobResourceListImport(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, "",false, false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    // On success "nDetail" carries the ticket of the started import, not an error
                    // code.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        switch (nRet)
                        {
                            //出力ディスクがフルなので中断
                            case (int)JobResourceManager.ServiceResult.ERROR_DISK_FULL:
                                // For each failure the progress dialog is closed first, with
                                // AutoClose set back to false once it is closed. The user then
                                // sees the message, and the caller gets false after OK.
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                break;

                            case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RESET_NOT_FOUND_ADD:
                                // Here the dialog is closed inside the message callback. The
                                // caller gets true after OK, because bRet is set to true before
                                // the call.
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        bRet = true;
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp);
                                break;

                            case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSCNEW_ALREADY_ADD:
                                // The name already exists. On Yes the import is repeated with the
                                // first boolean set to true to overwrite. On No the dialog is
                                // closed and the caller gets false.
                                AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        //強制的にリソースを登録する
                                        ServiceLocator.Job.JobResourceListImport(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, "", true, false, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");
                                            if (!bRet)
                                            {
                                                // Failure codes of the forced import map to their
                                                // own messages, and each closes the dialog before
                                                // the message. The caller gets false after OK.
                                                switch (nRet)
                                                {
                                                    //プールスペースフェール使用中で上書きできないため、追加中断
                                                    case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_USING_ADD:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    //編集がmodify-NGで失敗
                                                    case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_MODIFY_NG_EDIT:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    //リソースセット設定エラー（リソースセットが無い）
                                                    case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RESET_NOT_FOUND_ADD:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                        break;
                                                    default:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // The ticket is stored so the progress dialog can
                                                // follow the forced import.
                                                jobresProgressFactory.TicketId = (uint)nRet;
                                                //キャンセルフラグがオンならばリソース追加キャンセル処理を実行
                                                if (jobresProgressFactory.Canceled)
                                                {
                                                    //ver.2 ユーザー登録マーク
                                                    PropDict dicCancel = new PropDict();
                                                    // Cancel pressed before the ticket arrived is
                                                    // honoured here. The cancel request names this
                                                    // dialog's IotId and the ticket just returned.
                                                    dicCancel.Add("IotId", _iotId);
                                                    dicCancel.Add("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(type, dicCancel, cancelRes =>
                                                    {
                                                        if (cancelRes == ResourceResult.OK)
                                                        {
                                                            // The outcome of the cancel is passed to the factory
                                                            // as CANCEL or CANCEL_FAIL. ProgressShow maps these
                                                            // to the cancel messages.
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                        }
                                                        else
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                    });
                                                }
                                            }
                                        });
                                    }
                                    else
                                    {
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_Import_Already", JobRecListNameProp);
                                break;
                            //プールテーブルが満杯
                            case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_TABLEDATA_MAXENTRY_ADD:
                                // The resource table has no free entry, so the add stops after
                                // closing the dialog.
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                break;

                            // Any other first-attempt failure shows the general add error and
                            // returns false.
                            default:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                        }
                    }
                    else
                    {
                        // The ticket from a successful first import is handed to the progress
                        // dialog. The cancel check below covers a cancel pressed while the call
                        // was still pending.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        //キャンセルフラグがオンならばリソース追加キャンセル処理を実行
                        if (jobresProgressFactory.Canceled)
                        {
                            //ver.2 ユーザー登録マーク
                            PropDict dicCancel = new PropDict();
                            dicCancel.Add("IotId", _iotId);
                            dicCancel.Add("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(type, dicCancel, cancelRes =>
                            {
                                if (cancelRes == ResourceResult.OK)
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }
                        // The item takes the accepted values now. This branch does not call
                        // callback itself; the caller hears the outcome through the ProgressShow
                        // callback when the dialog ends.
                        _regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                        _regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                        this._model.orgSelItem = this._regmarkItem;
                    }
                });

            }
            else
            {
                //サーバー上のリソースを直接登録
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURCE_IMPORT, list.Get<string>("JobRecListName"));
                // A server-side file is registered by sending the whole merged dictionary,
                // including its server path. The boolean is false for a first, non-overwriting
                // attempt.
                ServiceLocator.Job.SetJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list,false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        // On failure the name in the merged dictionary is cut at its last dot
                        // before messages and retries use it. For example, "logo.eps" becomes
                        // "logo".
                        nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
                        if (nPos > 0)
                        {
                            list.Set<string>("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
                        }
                        switch (nRet)
                        {
                            //出力ディスクがフルなので中断
                            case (int)JobResourceManager.ServiceResult.ERROR_DISK_FULL:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            //リソースセット設定エラー（リソースセットが無い）
                            case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RESET_NOT_FOUND_ADD:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Recset_NotExist_Add_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                break;
                            //リソースが既に存在する為上書きする場合、
                            case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSCNEW_ALREADY_ADD:
                                AsyncMessage.ShowWarningMessageYN((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JOB_RESOURCE_IMPORT, list.Get<string>("JobRecListName"));
                                        // The overwrite retry sends the same, possibly trimmed,
                                        // dictionary with the force flag set to true.
                                        ServiceLocator.Job.SetJobResourceList(type, VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");
                                            if (!bRet)
                                            {
                                                switch (nRet)
                                                {
                                                    //プールスペースフェール使用中で上書きできないため、追加中断
                                                    case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_USING_ADD:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    //編集がmodify-NGで失敗
                                                    case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RSC_MODIFY_NG_EDIT:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                    //リソースセット設定エラー（リソースセットが無い）
                                                    case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_RESET_NOT_FOUND_ADD:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowWarningMessageOK((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("JobRecListName"));
                                                        break;
                                                    default:
                                                        jobresProgressFactory.AutoClose = true;
                                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            if (e_force.result == AsyncMessageResult.OK)
                                                            {
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // The ticket from the forced registration drives the
                                                // progress dialog, and a pending cancel is sent with
                                                // it.
                                                jobresProgressFactory.TicketId = (uint)nRet;
                                                //キャンセルフラグがオンならばリソース追加キャンセル処理を実行
                                                if (jobresProgressFactory.Canceled)
                                                {
                                                    //ver.2 ユーザー登録マーク
                                                    PropDict dicCancel = new PropDict();
                                                    dicCancel.Add("IotId", _iotId);
                                                    dicCancel.Add("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(type, dicCancel, cancelRes =>
                                                    {
                                                        if (cancelRes == ResourceResult.OK)
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                        }
                                                        else
                                                        {
                                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                    });
                                                }
                                                // The item takes the accepted values. Unlike the
                                                // first-attempt success, this branch does not set
                                                // the model's orgSelItem.
                                                _regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                                                _regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                                                _regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                                            }
                                        });
                                    }
                                    else
                                    {
                                        jobresProgressFactory.AutoClose = true;
                                        jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                        callback(false);
                                    }
                                }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                break;
                            //プールテーブルが満杯、終了終了
                            case (int)JobResourceManager.ServiceResult.ERROR_JOBRES_TABLEDATA_MAXENTRY_ADD:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                            default:
                                jobresProgressFactory.AutoClose = true;
                                jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        callback(bRet);
                                    }
                                }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                break;
                        }
                    }
                    else
                    {
                        // The ticket from a successful first registration goes to the progress
                        // dialog. The outcome reaches the caller when the dialog ends.
                        jobresProgressFactory.TicketId = (uint)nRet;
                        //キャンセルフラグがオンならばリソース追加キャンセル処理を実行
                        if (jobresProgressFactory.Canceled)
                        {
                            //ver.2 ユーザー登録マーク
                            PropDict dicCancel = new PropDict();
                            dicCancel.Add("IotId", _iotId);
                            dicCancel.Add("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(type, dicCancel, cancelRes =>
                            {
                                if (cancelRes == ResourceResult.OK)
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }
                        // The item records the registered name, comment and server file path, and
                        // becomes the model's remembered selection.
                        _regmarkItem.JobRecListName = list.Get<string>("JobRecListName");
                        _regmarkItem.JobRecListComment = list.Get<string>("JobRecListComment");
                        _regmarkItem.UserRegistmarkFileName = list.Get<string>("UserRegistmarkFileName");
                        this._model.orgSelItem = this._regmarkItem;
                    }
                });
            }
        }

        /// <summary>
        /// ユーザー登録マークテーブル入力チェック処理
        /// </summary>
        /// <param name="CheckDict">チェック用ユーザー登録マークテーブル名</param>
        /// <returns></returns>
        private int DataCheck(PropDict CheckDict)
        {
            // Returns 0 when the input is acceptable. Only add mode is checked: an empty file name
            // returns 7082, the code viewMessage knows. Edit mode always passes.
            int nRet = 0;
            if (_IsNew)
            {
                if (CheckDict.Get<string>("UserRegistmarkFileName") == "")
                {
                    // This value must stay equal to the case in viewMessage, or no message would
                    // be shown for it.
                    nRet = 7082;
                    return nRet;
                }
            }
            return nRet;
        }

        /// <summary>
        /// ユーザー登録マークテーブル編集のエラーメッセージ表示処理
        /// </summary>
        /// <param name="code">エラーコード</param>
        /// <returns>True:エラーメッセージ表示 False:エラーメッセージ非表示</returns>
        bool viewMessage(int code)
        {
            // boRet is never set to true, so every code, known or not, returns false. Apply stops
            // on any nonzero code.
            bool boRet= false;
            switch (code)
            {
                // ユーザー登録マークファイルを選択してください。
                case 7082:
                    // Shown without waiting for the user's answer. The return value does not
                    // depend on the button pressed.
                    AsyncMessage.ShowWarningMessageOK((sender, e) =>
                    {
                        switch (e.result)
                        {
                            case AsyncMessageResult.OK:
                                break;
                        }
                    }, "jobRes_UserRegistMark_NotSelect");
                    break;
            }
            return boRet;
        }

        /// <summary>
        /// ユーザー登録マークテーブル進捗表示処理
        /// </summary>
        /// <param name="jobresProgressFactory">リソースファクトリインスタンス</param>
        /// <param name="completed"></param>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // Opens the progress dialog and turns its final status into a PropDict with "bResult"
            // and "nReason". SaveResource branches on those two keys.
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                PropDict result_factory = new PropDict();
                //プログレスファクトリーから処理結果を取得し判定結果を返す
                switch ((PROGRESS_STATUS)result)
                {
                    // Only a normal end gives bResult true, together with the end status as the
                    // reason.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        result_factory.Add("bResult", true);
                        result_factory.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        result_factory.Add("bResult", false);
                        result_factory.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        result_factory.Add("bResult", false);
                        result_factory.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        result_factory.Add("bResult", false);
                        result_factory.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    // Any other status, including RUN (1) and ERROR (4), is reported as ERROR (4)
                    // with bResult false.
                    default:
                        result_factory.Add("bResult", false);
                        result_factory.Add("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                        break;
                }
                completed(result_factory);
            });
        }

        /// <summary>
        /// 進捗状態
        /// </summary>
        private enum PROGRESS_STATUS : int
        {
            /// <summary>
            /// The progress factory reports these status numbers. The casts in ProgressShow and
            /// SaveResource depend on them matching, for example 36 for the disk-full case.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
        }
    }
}
