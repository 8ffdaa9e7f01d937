/*
 * Runs the dialog for adding or editing one watermark job resource. It keeps the unchanged values
 * in _originalDict and the user's changes in _modifiedDict, and merges the two each time Apply
 * runs. In add mode Apply saves the chosen folder, checks that a file and a template were picked,
 * and lets the owning WatermarkModel validate the name and comment. It then uploads a client file
 * into a temporary folder for this client and hands over to SaveResource, which registers the
 * resource while a progress dialog runs. In edit mode Apply sends the original and merged
 * dictionaries to EditJobResourceList and offers a forced resend for the in-use and already-exists
 * codes. The constructor needs a non-null model, and in add mode FileSelection must be assigned
 * before Apply.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls.Presentation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using System.Collections.Generic;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for adding or editing one watermark job resource. A null item puts it in add
    /// mode. Properties are read and written through the original and modified PropDicts of
    /// PropsDialogModel.
    /// </summary>
    public class WatermarkPropEditModel : Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// The row being worked on. In edit mode it is the object the caller passed in; in add mode
        /// WatermarkItemInit replaces the null argument with a fresh item. After a successful save
        /// or edit its name and comment are overwritten with the saved values, so the row changes
        /// before the list refresh arrives.
        /// </summary>
        private WatermarkItemModel _waterItem;
        /// <summary>
        /// The owning list model. The constructor reads jobRecList and ChangeListItem from it.
        /// Apply uses its ValidateJobResource, JobRecListCall, JobResourceListRefresh,
        /// JobRscListSelect and orgSelItem, always without a null check.
        /// </summary>
        private WatermarkModel _model;
        /// <summary>
        /// Starts false and becomes true only inside WatermarkItemInit. Apply, DataCheck and the
        /// constructor's choice of thumbnail all branch on it, and nothing resets it afterwards.
        /// </summary>
        private bool _IsNew;
        /// <summary>
        /// The thumbnail the dialog binds to. In add mode it is a new empty ResThumbImageViewModel
        /// for the current set; in edit mode it is the object already stored on the item, so the
        /// list row and the dialog point at the same instance.
        /// </summary>
        private ResThumbImageViewModel _Watermark_ThumbNail;
        /// <summary>
        /// Filled once in the constructor from the queue's templates, in their order, with repeated
        /// names kept. Only Add is ever called on it, so templates that change while the dialog is
        /// open do not appear.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// Only the add-mode thumbnail built in WatermarkItemInit reads this copy of the set name;
        /// every service request below reads the current set again when it is sent.
        /// </summary>
        private string _resSetName = "";
        /// <summary>
        /// This IOT sequence number is shared by the progress factory and every cancel request, so
        /// all of them must use the same value.
        /// </summary>
        private uint _iotId = 1;
        /// <summary>
        /// The template picked in the dialog, empty until the view sets it. In add mode Apply
        /// copies it into PrtOptTemplateName, where an empty value makes DataCheck return 7083.
        /// SaveResource also passes this field directly as the template argument of both import
        /// calls.
        /// </summary>
        private string _TemplateName = "";
        /// <summary>
        /// Starts at -1, meaning no combo entry is selected. Saving never reads it; only
        /// TemplateName reaches the dictionary and the import.
        /// </summary>
        private int _TemplateIndex = -1;
        /// <summary>
        /// The constructor replaces the empty collection from this initializer with the owning
        /// model's list itself. That list can be null if the model has not been loaded yet.
        /// </summary>
        private ObservableCollection<WatermarkItemModel> WatermarkListSrc = new ObservableCollection<WatermarkItemModel>();

        /// <summary>
        /// The item may be null, which means a new entry. The model must not be null, because its
        /// jobRecList and ChangeListItem are used here.
        /// </summary>
        public WatermarkPropEditModel(WatermarkItemModel item, WatermarkModel model)
        {
            // Both references are kept as given. A null item is resolved a few steps later by
            // WatermarkItemInit, while the model is used right away on the following lines.
            _waterItem = item;
            _model = model;
            // The resource set is read once, when the dialog is built. Later calls read the
            // current selection again.
            _resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            // This is the very object the model exposes through jobRecList. Rows the model adds or
            // removes during its refreshes therefore show up here without any copying.
            WatermarkListSrc = _model.jobRecList;

            // _resSetName was assigned just above because WatermarkItemInit reads it for the new
            // thumbnail. If that assignment moved below this call, the thumbnail would get the
            // empty initial set name.
            if (_waterItem == null)
            {
                // Add mode creates an empty item and a fresh thumbnail, so the lines below can use
                // _waterItem.
                WatermarkItemInit();
            }



            // In add mode the thumbnail created in WatermarkItemInit is kept.
            if (!this._IsNew)
            {
                // Edit mode reuses the item's thumbnail object. Outside local data mode, the
                // model's selection setter stores its thumbnail on the selected item, so an item
                // selected there shows the same image in the dialog as in the list.
                this._Watermark_ThumbNail = _waterItem.WatermarkThumbNailBitMapImage;
            }

            //テンプレートの取得                              
            foreach (Framework.Queue.Models.TemplateItemModel template in Framework.Queue.QueueInfo.Current.Templates)
            {
                // Only display names are kept. From here on a template is identified by its name,
                // so two templates with the same name cannot be told apart in the combo.
                _TemplateAll.Add(template.Name);
            }

            //dataの初期化
            this.SetOriginalDict(_model.ChangeListItem(_waterItem));
            // Starting with an empty modified set means only changes the user makes after opening
            // are merged in Apply.
            this._modifiedDict = new PropDict();
        }

        /// <summary>
        /// This only does work when there is no item. It marks add mode and seeds empty name,
        /// comment, file, and template values.
        /// </summary>
        private void WatermarkItemInit()
        {
            // The constructor calls this only when the item is null, so from there only the first
            // branch runs.
            if (_waterItem == null)
            {
                // The flag is set before any dictionary work, so every later check in Apply and
                // DataCheck treats the dialog as an add.
                _IsNew = true;

                // A new item built from an empty PropDict. The lines below set its name, comment
                // and suffix explicitly instead of relying on what the item returns for missing
                // keys.
                _waterItem = new WatermarkItemModel(new PropDict());

                _waterItem.JobRecListName = string.Empty;
                _waterItem.JobRecListComment = "";
                // The suffix stays empty until Apply finds a dot after the first character of the
                // chosen file path.
                _waterItem.WatermarkFileSufix = "";
                // A new entry gets an empty thumbnail bound to the current resource set.
                this._Watermark_ThumbNail = new ResThumbImageViewModel(6, _resSetName,1);

                //dataの初期化
                PropDict dictlist = new PropDict();

                // These four keys are the add-mode original values. Name and comment come from the
                // blank item. The file and template start empty, so DataCheck reports 7082 or 7083
                // unless Apply fills them in.
                dictlist.Add(Key.JobRecListName, _waterItem.JobRecListName);
                dictlist.Add(Key.JobRecListComment, _waterItem.JobRecListComment);
                dictlist.Add(Key.WatermarkFileName, "");
                dictlist.Add(Key.PrtOptTemplateName, "");

                // The modified set is cleared along with the originals, so nothing from before
                // survives. After this method returns, the constructor still passes the two-key
                // result of ChangeListItem to SetOriginalDict and clears the modified set again.
                this._originalDict = dictlist;
                this._modifiedDict = new PropDict();
            }
            else
            {
                // The same assignment as the constructor's edit branch: the dialog takes over the
                // item's own thumbnail.
                this._Watermark_ThumbNail = _waterItem.WatermarkThumbNailBitMapImage;

            }

        }
        #region Properties

        /// <summary>
        /// The name as the dialog currently holds it. SaveResource uses this property, not the
        /// merged dictionary, for the progress dialog, the import log entry and the client-side
        /// import.
        /// </summary>
        public string JobRecListNameProp
        {
            get { return Get<string>(Key.JobRecListName); }
            set { Set(Key.JobRecListName, value); }
        }

        /// <summary>
        /// The comment as the dialog holds it. It is the comment argument of both client-side
        /// import calls in SaveResource.
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return Get<string>(Key.JobRecListComment); }
            set { Set(Key.JobRecListComment, value); }
        }

        /// <summary>
        /// Read-only display values taken from the item. The setters ignore input so the bindings
        /// can stay two-way.
        /// </summary>
        public string JobName
        {
            get
            {
                // Read again from the item's WatermarkInfo on every get; the dialog caches
                // nothing.
                return _waterItem.WatermarkInfo.WatermarkJobName;
            }
            set
            {
            }
        }

        public uint PaperSize
        {
            get
            {
                // The paper size as stored in WatermarkInfo. The empty setter keeps it out of the
                // dictionaries, so Apply never sends it.
                return _waterItem.WatermarkInfo.WatermarkPaperSize;
            }
            set
            {
            }
        }

        public uint ColorType
        {
            get
            {
                // Unlike the two values above, the colour type comes from the item's
                // WatermarkColorTypeValue, not from WatermarkInfo.
                return _waterItem.WatermarkColorTypeValue;
            }
            set
            {
            }
        }

        public ResThumbImageViewModel Watermark_ThumbNail
        {
            get { return this._Watermark_ThumbNail; }
            // Replacing the dialog's thumbnail changes only this field; the item's
            // WatermarkThumbNailBitMapImage keeps its object.
            set { this._Watermark_ThumbNail = value; }
        }

        /// <summary>
        /// Must be assigned from outside before Apply runs in add mode. Apply reads SourceType,
        /// SelectedFolderItem, SelectedFilePath and SelectedFileItem from it with no null check and
        /// saves the folder in AppSettings. Edit mode never reads it.
        /// </summary>
        public OpenFileSelectionViewModel FileSelection { get; set; }


        public ObservableCollection<string> TemplateAll
        {
            get { return _TemplateAll; }
            // The template list is filled once in the constructor. Assignments are ignored.
            set { }
        }

        public string TemplateName
        {
            get { return _TemplateName; }
            // A plain store with no change notification, so a value set in code is not pushed to
            // the view.
            set { _TemplateName = value; }
        }

        public int TemplateIndex
        {
            get { return _TemplateIndex; }
            // Only stored. When saving, the template is taken from TemplateName.
            set { _TemplateIndex = value; }
        }

        #endregion

        /// <summary>
        /// Load resets the originals to the item's name and comment with empty file and template,
        /// and clears all changes before reporting success.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Load rebuilds the originals from the item's current fields. In edit mode this turns
            // the constructor's two-key originals into four keys, with file and template empty
            // even for an existing resource.
            PropDict dictlist = new PropDict();


            dictlist.Add(Key.JobRecListName, _waterItem.JobRecListName);
            dictlist.Add(Key.JobRecListComment, _waterItem.JobRecListComment);
            dictlist.Add(Key.WatermarkFileName, "");
            dictlist.Add(Key.PrtOptTemplateName, "");

            this._originalDict = dictlist;
            this._modifiedDict = new PropDict();
            // completed runs synchronously before Load returns; no service call is made here.
            completed(true);

        }

        /// <summary>
        /// Add mode validates, uploads a client file when needed, then imports. Edit mode sends the
        /// changed name and comment. Each path calls completed exactly once, after any message is
        /// acknowledged. Error messages with no OK result leave it uncalled.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The merged dictionary the whole save works on. Every callback below captures it, and
            // some change it, for example the failure paths that cut the name at its last dot.
            PropDict CheckDict;

            // All nested callbacks share bRet, so each reply overwrites it. The value passed to
            // completed is whatever the latest reply or branch assigned.
            bool bRet = true;
            // The resource type for every request in this dialog: SaveResource, the import and set
            // calls, the cancel requests and EditJobResourceList all receive this value.
            int type = (int)ResType.TYPE_WATERMARK;

            // nRet first holds the DataCheck code and is then reused for each server reply's
            // nDetail.
            int nRet = 0;
            // nPos is reused for several dot searches: the file suffix here and the name cuts on
            // the edit failure paths.
            int nPos = 0; 

            // This block only prepares add-mode values. In edit mode the merge below sees just the
            // originals and the user's own changes.
            if (this._IsNew)
            {

                // The chosen folder is remembered per source, client or server, in the app
                // settings.
                if (FileSelection.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
                {
                    // Only the folder for the active source is overwritten; the folder remembered
                    // for the other source stays as it was.
                    AppSettings.Current.WatermarkSource = "Client";
                    // SelectedFolderItem is used without a null check, so a folder must be
                    // selected whichever source is active.
                    AppSettings.Current.WatermarkClientFolder = FileSelection.SelectedFolderItem.FullName;
                }
                else
                {
                    AppSettings.Current.WatermarkSource = "Server";
                    AppSettings.Current.WatermarkServerFolder = FileSelection.SelectedFolderItem.FullName;
                }

                // The file name is only set when a file was chosen. An empty string makes
                // DataCheck return 7082.
                if (FileSelection.SelectedFilePath != null)
                {
                    // The path is stored first and then read back, so the suffix comes from the
                    // same value that goes into the dictionary.
                    Set(Key.WatermarkFileName, FileSelection.SelectedFilePath);
                    // A dot at index 0 or no dot at all leaves the suffix unchanged. For example,
                    // "C:\wm\logo.pdf" gives nPos 9 and the suffix ".pdf".
                    nPos = Get<string>(Key.WatermarkFileName).LastIndexOf(".");
                    // For example, "logo" gives -1 and ".hidden" gives 0. Neither changes the
                    // suffix, which keeps the empty value set for new items.
                    if (nPos > 0)
                    {
                        // The substring starts at the dot and keeps it, so the suffix is ".pdf",
                        // not "pdf". It is written onto the item directly, not into the dictionary
                        // sent to the server.
                        _waterItem.WatermarkFileSufix = Get<string>(Key.WatermarkFileName).Substring(nPos);
                    }
                }
                else
                {
                    // Writing the empty string explicitly makes DataCheck see a missing file even
                    // if the originals held another value.
                    Set(Key.WatermarkFileName, "");
                }

                // The template index is not used here. Only the name from the combo is saved.
                Set(Key.PrtOptTemplateName, _TemplateName);
            }

            // A new dictionary every time, so the merge never changes _originalDict itself.
            CheckDict = new PropDict();
            // Merge order matters: values in _modifiedDict override the originals. This gives the
            // dictionary the user actually intends to save.
            CheckDict.Merge(_originalDict);
            CheckDict.Merge(_modifiedDict);

            // DataCheck only tests new entries. viewMessage always returns false, so any nonzero
            // code stops Apply with completed(false) after the message.
            nRet = DataCheck(CheckDict);
            // Zero means the checks passed. DataCheck returns zero for every edit, so only add
            // mode can stop here.
            if (nRet != 0)
            {
                // The message is shown without waiting for the user. Because bRet is now false,
                // Apply goes straight to its last else and calls completed(false).
                bRet = viewMessage(nRet);
            }

            // Only reached while bRet is still true, which means DataCheck returned zero.
            if (bRet == true)
            {
                // The name and comment are validated by the model before any upload or server
                // call. A false result completes with false and nothing is sent.
                _model.ValidateJobResource(CheckDict.Get<string>(Key.JobRecListName), CheckDict.Get<string>(Key.JobRecListComment), _model.JobRecListCall,
              resultdata =>
          {
              // resultdata is the model's verdict on the name and comment. Every upload and server
              // request in Apply runs inside this callback.
              if (resultdata == true)
              {
                  if (this._IsNew)
                  {
                      // DataCheck only looked at SelectedFilePath, but the upload needs
                      // SelectedFileItem. When that is null, the dialog completes with false and
                      // shows no message.
                      if (FileSelection.SelectedFileItem != null)
                      {
                          // Only client files need the upload. The source type is read again here
                          // instead of reusing the value tested when the folder was saved.
                          if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
                          {
                              // FileInfo supplies the byte length for the size check, and the name
                              // and full path used for the upload.
                              var fi = new System.IO.FileInfo(FileSelection.SelectedFileItem.FullName);
                              // Over a network connection a client file larger than
                              // UInt32.MaxValue (4,294,967,295 bytes, about 4 GB) is rejected
                              // before upload. On a loopback connection the size is not checked
                              // here.
                              if (Services.ServiceBase.IsLoopback == false &&
                                  fi.Length > UInt32.MaxValue &&
                                  FileSelection.SourceType == FileSelectionSourceType.Client)
                              {
                                  //システム形態がネットワークの場合に4GBを超えるファイルはアップロード不可を判定
                                  AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", FileSelection.SelectedFileItem.Name);
                                  // No stream is open yet and no upload has started, so this early
                                  // exit has nothing to dispose or remove.
                                  completed(false);
                                  return;
                              }
                              else
                              {
                                  // The try covers opening the stream and starting the upload. A
                                  // file the process may not read raises
                                  // UnauthorizedAccessException, which gets its own message; any
                                  // other exception is logged and reported with a general message.
                                  try
                                  {
                                      // The stream is opened here and disposed in the upload
                                      // completion callback. It stays open for the whole
                                      // asynchronous upload.
                                      var fs = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                      // Uploads go to a folder keyed by this client's unique ID,
                                      // so concurrent clients do not share import files. The same
                                      // path is removed after save or after an upload error.
                                      string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";
                                      // The target is the per-client folder plus the bare file
                                      // name, for example dirPath followed by "logo.pdf". The
                                      // progress callback is empty, so the upload shows no
                                      // progress.
                                      Services.ServiceLocator.File.Upload(dirPath + fi.Name, fs,
                                          (progress, curr, total) => { },
                                          result_upload =>
                                          {
                                              // Dispose comes first so the file is released
                                              // whatever the upload result.
                                              fs.Dispose();
                                              // Only ServiceResult.Success goes on to the import.
                                              // Every other result shows the add error with the
                                              // resource name.
                                              if (result_upload == PrintService.ServiceResult.Success)
                                              {
                                                  // Only the bare file name is passed. The import
                                                  // resolves it inside the per-client upload folder.
                                                  SaveResource(type, CheckDict, this.FileSelection.SourceType, fi.Name, 
                                                      saveResult =>
                                                      {
                                                          // The list refresh and completion run before the
                                                          // temp folder is removed. Removal is fire and
                                                          // forget, and its result is ignored.
                                                          _model.JobResourceListRefresh(CheckDict.Get<string>(Key.JobRecListName));
                                                          // The list is refreshed with the entered name so the
                                                          // model can select it, whether the save succeeded or
                                                          // not.
                                                          completed(saveResult);
                                                          Services.ServiceLocator.File.RemoveTempFolder(dirPath,
                                                              removeResult =>
                                                              {
                                                              }
                                                              );
                                                      }
                                                      );
                                              }
                                              else
                                              {
                                                  AsyncMessage.ShowErrorMessage(
                                                      (sender, e) =>
                                                      {
                                                          if (e.result == AsyncMessageResult.OK)
                                                          {
                                                              // After an upload failure the dialog still completes
                                                              // with true once the message is acknowledged.
                                                              bRet = true;
                                                              completed(bRet);
                                                              // The removal uses the same per-client path as after
                                                              // a save, and its result is ignored here too.
                                                              Services.ServiceLocator.File.RemoveTempFolder(dirPath,
                                                                  removeResult =>
                                                                  {
                                                                  }
                                                                  );
                                                          }
                                                      }
                                                      , "jobRes_ResourceList_Add_Error", CheckDict.Get<string>(Key.JobRecListName)
                                                      );
                                              }
                                          }
                                          );
                                  }
                                  catch (UnauthorizedAccessException)
                                  {
                                      // Neither exception path removes a temp folder.
                                      // Acknowledging either message completes with true, as after
                                      // an upload failure.
                                      AsyncMessage.ShowErrorMessage(
                                          (sender, e) =>
                                          {
                                              if (e.result == AsyncMessageResult.OK)
                                              {
                                                  bRet = true;
                                                  completed(bRet);
                                              }
                                          }, "common_file_unauthorizedAccess", fi.FullName
                                          );
                                  }
                                  catch (Exception ex)
                                  {
                                      // Only the stack trace is logged. The user sees the general
                                      // file message with the full path, not the exception text.
                                      Logger.Error(ex.StackTrace);
                                      AsyncMessage.ShowErrorMessage(
                                          (sender, e) =>
                                          {
                                              if (e.result == AsyncMessageResult.OK)
                                              {
                                                  bRet = true;
                                                  completed(bRet);
                                              }
                                          }, "common_file_generalException", fi.FullName
                                          );
                                  }
                              }

                          }
                          else
                          {
                              // A file picked on the server side needs no upload, so no file name
                              // is passed. SaveResource then uses SetJobResourceList with the full
                              // dictionary.
                              SaveResource(type, CheckDict, this.FileSelection.SourceType, null, 
                                  saveResult =>
                                  {
                                      // As on the client path, the list is refreshed with the
                                      // entered name before completed receives the save result.
                                      _model.JobResourceListRefresh(CheckDict.Get<string>(Key.JobRecListName));
                                      completed(saveResult);
                                  }
                                  );
                          }

                      }
                      else
                      {
                          // No file item means nothing can be imported, so add mode ends here with
                          // false.
                          completed(false);
                      }
                  }
                  else
                  {
                      // list_src is the originals object itself and list_dist is CheckDict. The
                      // cuts made on failure below therefore change CheckDict, while the restores
                      // read the uncut originals.
                      PropDict list_src = _originalDict;
                      PropDict list_dist = CheckDict;

                      bool bCheckResRename = false;
                      // The flag is true only when the name is unchanged. It goes as the fourth
                      // argument of EditJobResourceList.
                      if (list_src.Get<string>(Key.JobRecListName).Equals(list_dist.Get<string>(Key.JobRecListName)))
                      {
                          bCheckResRename = true;
                      }

                      // The log records the item's name from before the edit, not the new name
                      // being saved.
                      ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JobRES_RES_EDIT, _waterItem.JobRecListName);
                      // The request carries both dictionaries, so the server gets the old and new
                      // name and comment together with this client's ID.
                      Services.ServiceLocator.Job.EditJobResourceList(type
                                                         , ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                                                         , list_src
                                                         , list_dist
                                                         , bCheckResRename
                                                         , SystemConfiguration.Current.ClientUniqueID
                                                         , force_result =>
                                                         {
                                                             // bResult tells whether the edit succeeded. When it
                                                             // is false, nDetail is the reason code the switch
                                                             // below tests.
                                                             bRet = force_result.Get<bool>(Key.bResult);
                                                             nRet = force_result.Get<int>(Key.nDetail);

                                                             // The edit request failed. Each reason code below
                                                             // shows its own message and completes the dialog.
                                                             if (!bRet)
                                                             {   // 失敗
                                                                 // On failure any text after the last dot is cut from
                                                                 // the target name before it appears in the messages
                                                                 // below. For example, "mark.v2" becomes "mark".
                                                                 nPos = list_dist.Get<string>(Key.JobRecListName).LastIndexOf(".");
                                                                 if (nPos > 0)
                                                                 {
                                                                     list_dist.Set(
                                                                         Key.JobRecListName,
                                                                         list_dist.Get<string>(Key.JobRecListName).Substring(0, nPos));
                                                                 }

                                                                 // Only "in use" and "already exists" offer a forced
                                                                 // retry. The other codes end the edit.
                                                                 switch (nRet)
                                                                 {
                                                                     // The prompt names the resource by its original
                                                                     // name, while the forced resend sends the cut target
                                                                     // name from list_dist.
                                                                     case (int)ResErrCode.CEP_JOBRESOURCE_RC_RSC_USING:
                                                                         // For an in-use resource the user is asked to
                                                                         // confirm with Yes. The edit is then resent with the
                                                                         // flag forced to true.
                                                                         AsyncMessage.ShowWarningMessage(
                                                                             (sender, e) =>
                                                                             {
                                                                                 if (e.result == AsyncMessageResult.Yes)
                                                                                 {
                                                                                     ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JobRES_RES_EDIT, _waterItem.JobRecListName);
                                                                                     // The reply to the forced resend is handled alone:
                                                                                     // LOCKED and every other failure end the dialog, and
                                                                                     // no further prompt is offered.
                                                                                     Services.ServiceLocator.Job.EditJobResourceList(type
                                                                                         , ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                                                                                         , list_src
                                                                                         , list_dist
                                                                                         , true
                                                                                         , SystemConfiguration.Current.ClientUniqueID
                                                                                         , force_result2 =>
                                                                                         {
                                                                                             bRet = force_result2.Get<bool>(Key.bResult);
                                                                                             nRet = force_result2.Get<int>(Key.nDetail);

                                                                                             if (!bRet)
                                                                                             {   // 失敗
                                                                                                 switch (nRet)
                                                                                                 {
                                                                                                     // Locked after the forced resend: the message uses
                                                                                                     // the original name, completed receives false, and
                                                                                                     // the selected row is left as it was.
                                                                                                     case (int)ResErrCode.CEP_JOBRESOURCE_RC_RES_LOCKED:
                                                                                                         AsyncMessage.ShowErrorMessage(
                                                                                                             (sender_force, e_force) =>
                                                                                                             {
                                                                                                                 if (e_force.result == AsyncMessageResult.OK)
                                                                                                                 {
                                                                                                                     completed(bRet);
                                                                                                                 }
                                                                                                             }
                                                                                                             , "jobRes_ResourceList_Locked_Edit_Error"
                                                                                                             , list_src.Get<string>(Key.JobRecListName));
                                                                                                         break;

                                                                                                     default:
                                                                                                         AsyncMessage.ShowErrorMessage(
                                                                                                             (sender_force, e_force) =>
                                                                                                             {
                                                                                                                 if (e_force.result == AsyncMessageResult.OK)
                                                                                                                 {
                                                                                                                     // After a failed forced edit the selected row gets
                                                                                                                     // back its original name and comment, so the list
                                                                                                                     // does not show values that were never saved.
                                                                                                                     _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>(Key.JobRecListName);
                                                                                                                     _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>(Key.JobRecListComment);
                                                                                                                     // bRet is still false from the forced reply, so the
                                                                                                                     // caller learns the edit failed even though the row
                                                                                                                     // was restored.
                                                                                                                     completed(bRet);
                                                                                                                 }
                                                                                                             }
                                                                                                             , "jobRes_ResourceList_Edit_Error"
                                                                                                             , list_src.Get<string>(Key.JobRecListName));
                                                                                                         break;
                                                                                                 }
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                 // list_dist was already cut after the first failure,
                                                                                                 // so the name sent in the forced request and written
                                                                                                 // back here has no text after its last dot. For
                                                                                                 // example, "mark.v2" ends up as "mark".
                                                                                                 _waterItem.JobRecListName = list_dist.Get<string>(Key.JobRecListName);
                                                                                                 _waterItem.JobRecListComment = list_dist.Get<string>(Key.JobRecListComment);
                                                                                                 // orgSelItem is set before the refresh with a null
                                                                                                 // name, so the refresh can keep the edited item
                                                                                                 // selected.
                                                                                                 _model.orgSelItem = _waterItem;
                                                                                                 // A null name makes the model pick the row by
                                                                                                 // orgSelItem's name when it is in its edit mode;
                                                                                                 // otherwise the model clears the selection after
                                                                                                 // reloading.
                                                                                                 _model.JobResourceListRefresh(null);
                                                                                                 completed(bRet);
                                                                                             }
                                                                                         }
                                                                                         );
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                     // Declining the in-use prompt completes with the
                                                                                     // false from the first reply.
                                                                                     completed(bRet);
                                                                                 }
                                                                             }
                                                                             , 12, 8
                                                                             , "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>(Key.JobRecListName));
                                                                         break;

                                                                     case (int)ResErrCode.CEP_JOBRESOURCE_RC_ALREADY:
                                                                         // Unlike the in-use prompt, this confirmation
                                                                         // expects OK rather than Yes.
                                                                         AsyncMessage.ShowWarningMessage(
                                                                             (sender, e) =>
                                                                             {
                                                                                 // The prompt shows the cut target name, because
                                                                                 // list_dist was cut just before the switch.
                                                                                 if (e.result == AsyncMessageResult.OK)
                                                                                 {
                                                                                     ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JobRES_RES_EDIT, _waterItem.JobRecListName);
                                                                                     Services.ServiceLocator.Job.EditJobResourceList(type
                                                                                         , ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                                                                                         , list_src
                                                                                         , list_dist
                                                                                         , true
                                                                                         , SystemConfiguration.Current.ClientUniqueID
                                                                                         , force_result2 =>
                                                                                         {
                                                                                             bRet = force_result2.Get<bool>(Key.bResult);
                                                                                             nRet = force_result2.Get<int>(Key.nDetail);

                                                                                             if (!bRet)
                                                                                             {   // 失敗
                                                                                                 switch (nRet)
                                                                                                 {
                                                                                                     case (int)ResErrCode.CEP_JOBRESOURCE_RC_RES_LOCKED:
                                                                                                         AsyncMessage.ShowErrorMessage(
                                                                                                             (sender_force, e_force) =>
                                                                                                             {
                                                                                                                 if (e_force.result == AsyncMessageResult.OK)
                                                                                                                 {
                                                                                                                     completed(bRet);
                                                                                                                 }
                                                                                                             }
                                                                                                             , "jobRes_ResourceList_Locked_Edit_Error"
                                                                                                             , list_src.Get<string>(Key.JobRecListName));
                                                                                                         break;

                                                                                                     default:
                                                                                                         AsyncMessage.ShowErrorMessage(
                                                                                                             (sender_force, e_force) =>
                                                                                                             {
                                                                                                                 if (e_force.result == AsyncMessageResult.OK)
                                                                                                                 {
                                                                                                                     // After this error is acknowledged the dialog
                                                                                                                     // completes with true. The selection name is
                                                                                                                     // restored without its extension.
                                                                                                                     bRet = true;
                                                                                                                     _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>(Key.JobRecListName);
                                                                                                                     // The restored name is cut at its last dot, the same
                                                                                                                     // way the target name is cut at 378.
                                                                                                                     nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                                                                     if (nPos > 0)
                                                                                                                     {
                                                                                                                         _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                                                     }
                                                                                                                     _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>(Key.JobRecListComment);
                                                                                                                     completed(bRet);
                                                                                                                 }
                                                                                                             }
                                                                                                             , "jobRes_ResourceList_Edit_Error"
                                                                                                             , list_src.Get<string>(Key.JobRecListName));
                                                                                                         break;
                                                                                                 }
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                 _waterItem.JobRecListName = list_dist.Get<string>(Key.JobRecListName);
                                                                                                 _waterItem.JobRecListComment = list_dist.Get<string>(Key.JobRecListComment);
                                                                                                 // On this path orgSelItem is not reset before the
                                                                                                 // refresh, unlike the other success branches.
                                                                                                 _model.JobResourceListRefresh(null);
                                                                                                 completed(bRet);
                                                                                             }
                                                                                         }
                                                                                         );
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                     // Any answer other than OK drops the overwrite and
                                                                                     // completes with false, leaving the row unchanged.
                                                                                     completed(false);
                                                                                 }
                                                                             }
                                                                             , "jobRes_ResourceList_Already"
                                                                             , list_dist.Get<string>(Key.JobRecListName));
                                                                         break;

                                                                     // MODIFY_NG and LOCKED each end the edit after one
                                                                     // message. MODIFY_NG shows the cut target name,
                                                                     // LOCKED the original name.
                                                                     case (int)ResErrCode.CEP_JOBRESOURCE_RC_RES_MODIFY_NG:
                                                                         AsyncMessage.ShowErrorMessage(
                                                                             (sender, e) =>
                                                                             {
                                                                                 if (e.result == AsyncMessageResult.OK)
                                                                                 {
                                                                                     completed(bRet);
                                                                                 }
                                                                             }
                                                                             , "jobRes_ResourceList_Modify_NG_Edit_Error"
                                                                             , list_dist.Get<string>(Key.JobRecListName));
                                                                         break;

                                                                     case (int)ResErrCode.CEP_JOBRESOURCE_RC_RES_LOCKED:
                                                                         AsyncMessage.ShowErrorMessage(
                                                                             (sender, e) =>
                                                                             {
                                                                                 if (e.result == AsyncMessageResult.OK)
                                                                                 {
                                                                                     completed(bRet);
                                                                                 }
                                                                             }
                                                                             , "jobRes_ResourceList_Locked_Edit_Error"
                                                                             , list_src.Get<string>(Key.JobRecListName));
                                                                         break;

                                                                     // Codes not listed above, including unknown ones,
                                                                     // land here. The restore reads _originalDict, which
                                                                     // the cut above did not touch.
                                                                     default:
                                                                         AsyncMessage.ShowErrorMessage(
                                                                             (sender, e) =>
                                                                             {
                                                                                 if (e.result == AsyncMessageResult.OK)
                                                                                 {
                                                                                     // The original name is restored to the selection
                                                                                     // without its extension before the dialog completes
                                                                                     // with the failure result.
                                                                                     _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>(Key.JobRecListName);
                                                                                     nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                                     if (nPos > 0)
                                                                                     {
                                                                                         _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                     }
                                                                                     _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>(Key.JobRecListComment);
                                                                                     completed(bRet);
                                                                                 }
                                                                             }
                                                                             , "jobRes_ResourceList_Edit_Error"
                                                                             , list_src.Get<string>(Key.JobRecListName));
                                                                         break;
                                                                 }
                                                             }
                                                             else
                                                             {
                                                                 // On success the edited values are written back to
                                                                 // the item, then the list is refreshed.
                                                                 _waterItem.JobRecListName = list_dist.Get<string>(Key.JobRecListName);
                                                                 // Success on the first try writes back uncut values,
                                                                 // because the cut only runs when bResult is false.
                                                                 _waterItem.JobRecListComment = list_dist.Get<string>(Key.JobRecListComment);
                                                                 // orgSelItem points at the edited item, so the
                                                                 // refresh with a null name can select it again by
                                                                 // its new name.
                                                                 _model.orgSelItem = _waterItem;
                                                                 _model.JobResourceListRefresh(null);
                                                                 completed(bRet);
                                                             }
                                                         }
                                                       );
                  }
              }
              else
              {
                  // The model rejected the name or comment. completed receives false and no
                  // request is sent.
                  completed(false);
              }
          }
              );

            }
            else
            {
                // Local validation failed. The message was already shown by viewMessage.
                completed(false);
            }
        }

        /// <summary>
        /// type goes to every request. list is the merged dictionary from Apply. filetype chooses
        /// between import and set. filename is the uploaded file's bare name and is read only on
        /// the client path. callback receives the result.
        /// </summary>
        private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
        {
            // Like the locals in Apply, these are shared by all nested callbacks and overwritten
            // by each reply.
            bool bRet = true;
            int nRet = 0;
            int nPos = 0;
            // The progress dialog opens before the import or set request is sent. Every failure
            // branch below must close it through this factory, and its result callback is what
            // finally reports to the caller on the success and cancel paths.
            var jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, propDictCount: 1, visibleClose: false);
            // The dialog is shown, with its result handler registered, before the request below is
            // sent. The request's own reply then either stores the ticket or closes the dialog on
            // failure.
            this.ProgressShow(jobresProgressFactory,
               showResult =>
                {
                    // Whatever the outcome, the dialog is closed first, and then the result is
                    // reported.
                    jobresProgressFactory.AutoClose = true;
                    // The close here gets an empty continuation and leaves AutoClose true, unlike
                    // the failure branches below, which reset it in their continuation.
                    jobresProgressFactory.CloseDialog(() => { });

                    // showResult always holds both bResult and nReason, because ProgressShow adds
                    // both in every case.
                    if (showResult.Get<bool>(Key.bResult) != true)
                    {
                        // Disk full, out of resource space, cancel, and cancel failure each get
                        // their own message. All of them complete with false once OK is pressed.
                        if (showResult.Get<int>(Key.nReason) == (int)ResErrCode.CEP_JOBRESOURCE_RC_DISKFULL)   // ディスクフルエラー
                        {
                            AsyncMessage.ShowErrorMessage(
                                (sender2, e2) =>
                                {
                                    if (e2.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                }
                                , "jobRes_ResourceList_DiskFull_Add_Error"
                                , list.Get<string>(Key.JobRecListName));
                        }
                        else if (showResult.Get<int>(Key.nReason) == (int)ResErrCode.CEP_JOBRESOURCE_RC_RESPERCENT_FULL)   //リソースパーセントエラー
                        {
                            AsyncMessage.ShowErrorMessage(
                                (sender2, e2) =>
                                {
                                    if (e2.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                }
                                , "jobRes_ResourceList_NoPage_Add_Error"
                                , list.Get<string>(Key.JobRecListName));
                        }
                        else if (showResult.Get<int>(Key.nReason) == (int)ResErrCode.CEP_JOBRESOURCE_RC_CANCEL)
                        {
                            AsyncMessage.ShowInformationMessage(
                                (sender2, e2) =>
                                {
                                    if (e2.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                }
                                , "jobRes_ResourceList_Cancel_Import"
                                , list.Get<string>(Key.JobRecListName));
                        }
                        else if (showResult.Get<int>(Key.nReason) == (int)ResErrCode.CEP_JOBRESOURCE_RC_CANCEL_ERR)
                        {
                            AsyncMessage.ShowErrorMessage(
                                (sender2, e2) =>
                                {
                                    if (e2.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                }
                                , "jobRes_ResourceList_Cancel_Import_Error"
                                , list.Get<string>(Key.JobRecListName));
                        }
                        else
                        {
                            // RC_ERROR from ProgressShow's default ends here, for example a raw
                            // status of 4. It gets the general registration message, which takes
                            // no name argument.
                            AsyncMessage.ShowErrorMessage(
                                (sender2, e2) =>
                                {
                                    if (e2.result == AsyncMessageResult.OK)
                                    {
                                        callback(false);
                                    }
                                }
                                , "jobRes_Resource_Regist_Error");
                        }
                    }
                    else
                    {
                        // On success bResult is true, so the caller receives true.
                        callback(showResult.Get<bool>(Key.bResult));
                    }
                }
           );

            // A client file has already been uploaded and is imported by name with name, comment,
            // and template. A server file is registered through SetJobResourceList using the
            // merged dictionary.
            if (filetype == FileSelectionSourceType.Client)
            {
                // The log entry uses the dialog's name property, while the server-file path below
                // logs the name from the dictionary.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JobRES_RES_IMPORT, JobRecListNameProp);
                // The first of the two boolean arguments is the overwrite flag. It is false here
                // and true in the retry after the "already exists" prompt.
                Services.ServiceLocator.Job.JobResourceListImport(
                    type,
                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    JobRecListNameProp,
                    JobRecListCommentProp,
                    filename,
                    _TemplateName,
                    false,
                    false,
                    Framework.SystemConfiguration.Current.ClientUniqueID,
                    re_result =>
                    {
                        // On failure nDetail is the reason code for the switch. On success it is
                        // the creation ticket, which the else branch handles.
                        bRet = re_result.Get<bool>(Key.bResult);
                        nRet = re_result.Get<int>(Key.nDetail);

                        if (bRet == false)
                        {
                            switch (nRet)
                            {
                                // Disk full closes the progress dialog first and then shows the
                                // message. completed receives false once OK is pressed.
                                case (int)ReasonCode.CEP_JOBRESOURCE_RC_DISKFULL:
                                    // Each failure closes the progress dialog itself. AutoClose is
                                    // set for the close and cleared again once it finishes.
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }
                                        , "jobRes_ResourceList_DiskFull_Add_Error"
                                        , list.Get<string>(Key.JobRecListName));
                                    break;

                                case (int)ReasonCode.CEP_JOBRESOURCE_RC_RESSET_NOTEXIST:
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            // Here the progress dialog is closed only after the
                                            // message callback runs, not before the message is
                                            // shown.
                                            jobresProgressFactory.AutoClose = true;
                                            jobresProgressFactory.CloseDialog(() =>
                                            {
                                                jobresProgressFactory.AutoClose = false;
                                            });

                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }
                                        , "jobRes_ResourceList_Recset_NotExist_Add_Error"
                                        , ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp
                                        );
                                    break;

                                // When the name already exists the progress dialog stays open
                                // while the user is asked. On OK the import is repeated with
                                // overwrite set, and on any other answer the result is false.
                                case (int)ReasonCode.CEP_JOBRESOURCE_RC_ALREADY:
                                    AsyncMessage.ShowWarningMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                // This is the same import with the overwrite flag
                                                // set to true.
                                                Services.ServiceLocator.Job.JobResourceListImport(
                                                    type,
                                                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                    JobRecListNameProp,
                                                    JobRecListCommentProp,
                                                    filename,
                                                    _TemplateName,
                                                    true,
                                                    false,
                                                    Framework.SystemConfiguration.Current.ClientUniqueID,
                                                    force_result =>
                                                    {
                                                        bRet = force_result.Get<bool>(Key.bResult);
                                                        nRet = force_result.Get<int>(Key.nDetail);

                                                        if (bRet == false)
                                                        {   // 失敗
                                                            switch (nRet)
                                                            {
                                                                // Failures of the overwrite import close the dialog
                                                                // and end with false. In-use, no-edit-data and
                                                                // missing set each have their own message; anything
                                                                // else gets the edit error.
                                                                case (int)ResErrCode.CEP_JOBRESOURCE_RC_RSC_USING:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }
                                                                        , "jobRes_ResourceList_RscUsing_Edit_Error"
                                                                        , list.Get<string>(Key.JobRecListName));
                                                                    break;

                                                                case (int)ReasonCode.CEP_JOBRESOURCE_RC_NOEDITDATA:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }
                                                                        , "jobRes_ResourceList_Modify_NG_Edit_Error"
                                                                        , list.Get<string>(Key.JobRecListName));
                                                                    break;

                                                                case (int)ReasonCode.CEP_JOBRESOURCE_RC_RESSET_NOTEXIST:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }
                                                                        , "jobRes_ResourceList_Recset_NotExist_Edit_Error"
                                                                        , ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(Key.JobRecListName));
                                                                    break;

                                                                default:
                                                                    jobresProgressFactory.AutoClose = true;
                                                                    jobresProgressFactory.CloseDialog(() =>
                                                                    {
                                                                        jobresProgressFactory.AutoClose = false;
                                                                    });
                                                                    AsyncMessage.ShowErrorMessage(
                                                                        (sender_force, e_force) =>
                                                                        {
                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                            {
                                                                                callback(bRet);
                                                                            }
                                                                        }
                                                                        , "jobRes_ResourceList_Edit_Error"
                                                                        , list.Get<string>(Key.JobRecListName));
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // On success nDetail carries the ticket of the
                                                            // server-side creation, not an error detail. It is
                                                            // stored so the progress dialog can follow that
                                                            // ticket.
                                                            jobresProgressFactory.TicketId = (uint)nRet;
                                                            // If the user pressed cancel before the ticket was
                                                            // known, the cancel can only be sent now that the
                                                            // ticket exists.
                                                            if (jobresProgressFactory.Canceled)
                                                            {
                                                                PropDict dictlist = new PropDict();
                                                                // The IOT sequence number and ticket together
                                                                // identify the creation to cancel. _iotId must be
                                                                // the same value given to the progress factory.
                                                                dictlist.Add(Key.IotId, _iotId);                  // Main I/F(IOT)通番
                                                                dictlist.Add(Key.TicketId, (uint)nRet);             // 作成(登録)TicketID

                                                                ServiceLocator.Job.CancelCreateJobResource(
                                                                  type,
                                                                  dictlist,
                                                                  CancelRes =>
                                                                  {
                                                                      // The cancel outcome goes back through the progress
                                                                      // factory, which reports CANCEL or CANCEL_FAIL.
                                                                      // ProgressShow maps these to RC_CANCEL or
                                                                      // RC_CANCEL_ERR for the messages in its callback.
                                                                      if (CancelRes == ResourceResult.Success)
                                                                      {
                                                                          jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                      }
                                                                      else
                                                                      {
                                                                          jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                      }

                                                                  }
                                                                  );
                                                            }
                                                        }
                                                    }
                                                    );
                                            }
                                            else
                                            {
                                                // When the user declines the overwrite, the result
                                                // is false and the progress dialog is not closed
                                                // here.
                                                callback(false);
                                            }
                                        }
                                        , "jobRes_ResourceList_Import_Already"
                                        , JobRecListNameProp

                                        );
                                    break;
                                 // The entry limit for the resource set has been reached.
                                 case (int)ReasonCode.CEP_JOBRESOURCE_RC_MAXENTRY:
                                    // The entry limit follows the same close-then-message pattern
                                    // as disk full.
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }
                                        , "jobRes_ResourceList_MaxEntry_Add_Error"
                                        , list.Get<string>(Key.JobRecListName));
                                    break;

                                // Any other import failure, including unknown codes, shows the add
                                // error with the resource name.
                                default:
                                    jobresProgressFactory.AutoClose = true;
                                    jobresProgressFactory.CloseDialog(() =>
                                    {
                                        jobresProgressFactory.AutoClose = false;
                                    });
                                    AsyncMessage.ShowErrorMessage(
                                        (sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                callback(bRet);
                                            }
                                        }
                                        , "jobRes_ResourceList_Add_Error"
                                        , list.Get<string>(Key.JobRecListName));
                                    break;
                            }
                        }
                        else
                        {
                            // This is the same ticket and cancel handling as the forced path
                            // above, for the first import attempt that succeeded.
                            jobresProgressFactory.TicketId = (uint)nRet;
                            // When Canceled is false nothing more is sent, and this branch does
                            // not call callback. It runs from the ProgressShow handler once the
                            // dialog reports its final status.
                            if (jobresProgressFactory.Canceled)
                            {
                                PropDict dictlist = new PropDict();
                                dictlist.Add(Key.IotId, _iotId);                  // Main I/F(IOT)通番
                                dictlist.Add(Key.TicketId, (uint)nRet);             // 作成(登録)TicketID

                                ServiceLocator.Job.CancelCreateJobResource(
                                    type,
                                    dictlist,
                                    CancelRes =>
                                    {
                                        if (CancelRes == ResourceResult.Success)
                                        {
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                        }
                                        else
                                        {
                                            jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                        }

                                    }
                                    );
                            }
                            // 編集データを取得
                            _waterItem.JobRecListName = list.Get<string>(Key.JobRecListName);
                            // The item is updated from the dictionary passed in, not from the
                            // dialog properties. On this client path that dictionary is the merged
                            // CheckDict built in Apply.
                            _waterItem.JobRecListComment = list.Get<string>(Key.JobRecListComment);
                            // The file name and template come from the dictionary, holding the
                            // chosen path and the combo's name as Apply set them.
                            _waterItem.WatermarkFileName = list.Get<string>(Key.WatermarkFileName);
                            _waterItem.PrtOptTemplateName = list.Get<string>(Key.PrtOptTemplateName);
                            // With orgSelItem pointing at the saved item, later refreshes that
                            // pass no name select this item by its name. Apply's own refresh
                            // passes the name directly.
                            _model.orgSelItem = _waterItem;
                        }
                    }
                );
            }
            else
            {
                // A server file is registered from the merged dictionary itself, so the path
                // chosen on the server is sent as WatermarkFileName.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JobRES_RES_IMPORT, list.Get<string>(Key.JobRecListName));
                // The fourth argument is the overwrite flag: false on this first attempt, true in
                // the retry after the already-exists prompt.
                Services.ServiceLocator.Job.SetJobResourceList(
                   type,
                   ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                   list,
                   false,
                   SystemConfiguration.Current.ClientUniqueID,
                   result =>
                   {
                       bRet = result.Get<bool>(Key.bResult);
                       nRet = result.Get<int>(Key.nDetail);

                       if (!bRet)
                       {   // 失敗
                           // On failure any extension is cut from the name in the shared
                           // dictionary before it appears in the messages. This changes the
                           // caller's CheckDict.
                           nPos = list.Get<string>(Key.JobRecListName).LastIndexOf(".");
                           if (nPos > 0)
                           {
                               list.Set(
                                   Key.JobRecListName,
                                   list.Get<string>(Key.JobRecListName).Substring(0, nPos));
                           }

                           switch (nRet)
                           {
                               // Disk full closes the dialog and then shows the message with the
                               // cut name.
                               case (int)ReasonCode.CEP_JOBRESOURCE_RC_DISKFULL:
                                   jobresProgressFactory.AutoClose = true;
                                   jobresProgressFactory.CloseDialog(() =>
                                   {
                                       jobresProgressFactory.AutoClose = false;
                                   });
                                   AsyncMessage.ShowErrorMessage(
                                       (sender, e) =>
                                       {
                                           if (e.result == AsyncMessageResult.OK)
                                           {
                                               callback(bRet);
                                           }
                                       }
                                       , "jobRes_ResourceList_DiskFull_Add_Error"
                                       , list.Get<string>(Key.JobRecListName));
                                   break;

                               // A missing resource set names both the current set and the cut
                               // resource name in its message.
                               case (int)ResErrCode.CEP_JOBRESOURCE_RC_RESSET_NOTEXIST:
                                   jobresProgressFactory.AutoClose = true;
                                   jobresProgressFactory.CloseDialog(() =>
                                   {
                                       jobresProgressFactory.AutoClose = false;
                                   });
                                   AsyncMessage.ShowErrorMessage(
                                       (sender, e) =>
                                       {
                                           if (e.result == AsyncMessageResult.OK)
                                           {
                                               callback(bRet);
                                           }
                                       }
                                       , "jobRes_ResourceList_Recset_NotExist_Add_Error"
                                       , ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(Key.JobRecListName));
                                   break;

                               // The overwrite prompt resends the same dictionary with the
                               // overwrite flag set to true.
                               case (int)ResErrCode.CEP_JOBRESOURCE_RC_ALREADY:
                                   AsyncMessage.ShowWarningMessage(
                                       (sender, e) =>
                                       {
                                           // The cut happened before this prompt, so the forced
                                           // request sends the name without its last extension.
                                           // For example, "mark.v2" is sent as "mark".
                                           if (e.result == AsyncMessageResult.OK)
                                           {
                                               ConsoleLogGenerator.Current.AddLog(ConsoleLogType.JobRES_RES_IMPORT, list.Get<string>(Key.JobRecListName));
                                               Services.ServiceLocator.Job.SetJobResourceList(
                                                  type,
                                                  ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                  list,
                                                  true,
                                                  SystemConfiguration.Current.ClientUniqueID,
                                                  force_result =>
                                                  {
                                                      bRet = force_result.Get<bool>(Key.bResult);
                                                      nRet = force_result.Get<int>(Key.nDetail);

                                                      if (!bRet)
                                                      {   // 失敗
                                                          switch (nRet)
                                                          {
                                                              case (int)ResErrCode.CEP_JOBRESOURCE_RC_RSC_USING:
                                                                  jobresProgressFactory.AutoClose = true;
                                                                  jobresProgressFactory.CloseDialog(() =>
                                                                  {
                                                                      jobresProgressFactory.AutoClose = false;
                                                                  });
                                                                  AsyncMessage.ShowErrorMessage(
                                                                      (sender_force, e_force) =>
                                                                      {
                                                                          if (e_force.result == AsyncMessageResult.OK)
                                                                          {
                                                                              // Once the in-use error on the forced set is
                                                                              // acknowledged, the dialog completes with true.
                                                                              bRet = true;
                                                                              callback(bRet);
                                                                          }
                                                                      }
                                                                      , "jobRes_ResourceList_RscUsing_Edit_Error"
                                                                      , list.Get<string>(Key.JobRecListName));
                                                                  break;

                                                              // MODIFY_NG and a missing set after the forced set
                                                              // each end with false once acknowledged.
                                                              case (int)ResErrCode.CEP_JOBRESOURCE_RC_RES_MODIFY_NG:
                                                                  jobresProgressFactory.AutoClose = true;
                                                                  jobresProgressFactory.CloseDialog(() =>
                                                                  {
                                                                      jobresProgressFactory.AutoClose = false;
                                                                  });
                                                                  AsyncMessage.ShowErrorMessage(
                                                                      (sender_force, e_force) =>
                                                                      {
                                                                          if (e_force.result == AsyncMessageResult.OK)
                                                                          {
                                                                              callback(bRet);
                                                                          }
                                                                      }
                                                                      , "jobRes_ResourceList_Modify_NG_Edit_Error"
                                                                      , list.Get<string>(Key.JobRecListName));
                                                                  break;

                                                              case (int)ResErrCode.CEP_JOBRESOURCE_RC_RESSET_NOTEXIST:
                                                                  jobresProgressFactory.AutoClose = true;
                                                                  jobresProgressFactory.CloseDialog(() =>
                                                                  {
                                                                      jobresProgressFactory.AutoClose = false;
                                                                  });
                                                                  AsyncMessage.ShowErrorMessage(
                                                                      (sender_force, e_force) =>
                                                                      {
                                                                          if (e_force.result == AsyncMessageResult.OK)
                                                                          {
                                                                              callback(bRet);
                                                                          }
                                                                      }
                                                                      , "jobRes_ResourceList_Recset_NotExist_Edit_Error"
                                                                      , ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(Key.JobRecListName));
                                                                  break;

                                                              // Other failures of the forced set show the edit
                                                              // error, not the add error.
                                                              default:
                                                                  jobresProgressFactory.AutoClose = true;
                                                                  jobresProgressFactory.CloseDialog(() =>
                                                                  {
                                                                      jobresProgressFactory.AutoClose = false;
                                                                  });
                                                                  AsyncMessage.ShowErrorMessage(
                                                                      (sender_force, e_force) =>
                                                                      {
                                                                          if (e_force.result == AsyncMessageResult.OK)
                                                                          {
                                                                              callback(bRet);
                                                                          }
                                                                      }
                                                                      , "jobRes_ResourceList_Edit_Error"
                                                                      , list.Get<string>(Key.JobRecListName));
                                                                  break;
                                                          }
                                                      }
                                                      else
                                                      {
                                                          // This is the forced overwrite that succeeded.
                                                          // Ticket and cancel handling are the same as on the
                                                          // first attempt.
                                                          jobresProgressFactory.TicketId = (uint)nRet;
                                                          if (jobresProgressFactory.Canceled)
                                                          {
                                                              PropDict dictlist = new PropDict();
                                                              dictlist.Add(Key.IotId, _iotId);                  // Main I/F(IOT)通番
                                                              dictlist.Add(Key.TicketId, (uint)nRet);             // 作成(登録)TicketID

                                                              ServiceLocator.Job.CancelCreateJobResource(
                                                                  type,
                                                                  dictlist,
                                                                  CancelRes =>
                                                                  {
                                                                      if (CancelRes == ResourceResult.Success)
                                                                      {
                                                                          jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                      }
                                                                      else
                                                                      {
                                                                          jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                      }

                                                                  }
                                                                  );
                                                          }
                                                          // 編集データを取得
                                                          _waterItem.JobRecListName = list.Get<string>(Key.JobRecListName);
                                                          // The name written back is the cut one sent in the
                                                          // forced request. This path leaves orgSelItem
                                                          // unchanged, unlike the first-attempt success.
                                                          _waterItem.JobRecListComment = list.Get<string>(Key.JobRecListComment);
                                                          _waterItem.WatermarkFileName = list.Get<string>(Key.WatermarkFileName);
                                                          _waterItem.PrtOptTemplateName = list.Get<string>(Key.PrtOptTemplateName);
                                                      }
                                                  }
                                                 );
                                           }
                                           else
                                           {
                                               // Declining the overwrite completes with false, and
                                               // this branch does not close the progress dialog.
                                               callback(false);
                                           }
                                       }
                                       , "jobRes_ResourceList_Already"
                                       , list.Get<string>(Key.JobRecListName)
                                       );
                                   break;

                               // As on the client path, the entry limit ends the save with the
                               // max-entry message.
                               case (int)ReasonCode.CEP_JOBRESOURCE_RC_MAXENTRY:
                                   jobresProgressFactory.AutoClose = true;
                                   jobresProgressFactory.CloseDialog(() =>
                                   {
                                       jobresProgressFactory.AutoClose = false;
                                   });
                                   AsyncMessage.ShowErrorMessage(
                                       (sender, e) =>
                                       {
                                           if (e.result == AsyncMessageResult.OK)
                                           {
                                               callback(bRet);
                                           }
                                       }
                                       , "jobRes_ResourceList_MaxEntry_Add_Error"
                                       , list.Get<string>(Key.JobRecListName));
                                   break;

                               // Any other reason from the first set request shows the add error
                               // with the cut name.
                               default:
                                   jobresProgressFactory.AutoClose = true;
                                   jobresProgressFactory.CloseDialog(() =>
                                   {
                                       jobresProgressFactory.AutoClose = false;
                                   });
                                   AsyncMessage.ShowErrorMessage(
                                       (sender, e) =>
                                       {
                                           if (e.result == AsyncMessageResult.OK)
                                           {
                                               callback(bRet);
                                           }
                                       }
                                       , "jobRes_ResourceList_Add_Error"
                                       , list.Get<string>(Key.JobRecListName));
                                   break;
                           }
                       }
                       else
                       {
                           // For a server-side file, a successful SetJobResourceList also returns
                           // the creation ticket in nDetail.
                           jobresProgressFactory.TicketId = (uint)nRet;
                           // As on the client path, when Canceled is false the callback is left to
                           // the ProgressShow handler.
                           if (jobresProgressFactory.Canceled)
                           {
                               PropDict dictlist = new PropDict();
                               dictlist.Add(Key.IotId, _iotId);                  // Main I/F(IOT)通番
                               dictlist.Add(Key.TicketId, (uint)nRet);             // 作成(登録)TicketID

                               ServiceLocator.Job.CancelCreateJobResource(
                                  type,
                                  dictlist,
                                  CancelRes =>
                                  {
                                      if (CancelRes == ResourceResult.Success)
                                      {
                                          jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                      }
                                      else
                                      {
                                          jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                      }

                                  }
                                  );
                           }
                           // 編集データを取得
                           _waterItem.JobRecListName = list.Get<string>(Key.JobRecListName);
                           // The item is updated from the merged dictionary. On this first-attempt
                           // path the name is uncut, because cutting only follows a failure.
                           _waterItem.JobRecListComment = list.Get<string>(Key.JobRecListComment);
                           _waterItem.WatermarkFileName = list.Get<string>(Key.WatermarkFileName);
                           _waterItem.PrtOptTemplateName = list.Get<string>(Key.PrtOptTemplateName);
                           // orgSelItem is pointed at the edited item so the list refresh in Apply
                           // can reselect it.
                           _model.orgSelItem = _waterItem;
                       }
                   }
                );
            }
        }

        /// <summary>
        /// This returns 0 when there is nothing to report. New entries must have a file (code 7082)
        /// and then a template (code 7083), checked in that order. Edits are not checked.
        /// </summary>
        private int DataCheck(PropDict CheckDict)
        {
            int nResult = 0;

            if (_IsNew == true)
            {
                // The test is for an empty string, which is the value Apply sets when no file was
                // chosen.
                if (CheckDict.Get<string>(Key.WatermarkFileName) == "")
                {
                    // Returning at once means a missing file hides a missing template, so each
                    // Apply shows at most one of these messages.
                    nResult = 7082;
                    return nResult;
                }

                if (CheckDict.Get<string>(Key.PrtOptTemplateName) == "")
                {
                    nResult = 7083;
                    return nResult;
                }
            }

            // Edits skip both checks and always return zero here.
            return nResult;
        }

        /// <summary>
        /// Shows the message for a DataCheck code. It always returns false, so Apply treats every
        /// nonzero code as a stop. The message callbacks do nothing.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool bRet = false;

            switch (code)
            {
                // Code 7081 is handled here, but DataCheck never returns it.
                case 7081:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                        }
            , "jobRes_ResourceName_Empty", _waterItem.JobRecListName
                        );
                    break;

                case 7082:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                        }
                        , "jobRes_Watermark_NotSelect"
                        );
                    break;

                case 7083:
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) =>
                        {
                        }
                        , "jobRes_Watermark_Template_NotSelect"
                        );
                    break;
                    
                // Any other code shows nothing and still returns false.
                default:
                    break;
            }
            return bRet;
        }

        /// <summary>
        /// These values must match the status codes the progress dialog reports. DISKFULL and
        /// NO_PAGE are not contiguous with the others, so do not renumber them.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            /// <summary>
            /// Only END counts as success. RUN and ERROR have no case in ProgressShow and fall into
            /// its general error.
            /// </summary>
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56
        }
        /// <summary>
        /// Shows the import progress dialog and turns its final status code into a PropDict with
        /// bResult and nReason. SaveResource reads both keys, so each case must add both.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            // The dialog's string argument is ignored; only the integer status is translated.
            jobresProgressFactory.ShowDialog(
               (str, result) =>
               {
                   PropDict resultDict = new PropDict();

                   // The status arrives as a raw int and is cast to PROGRESS_STATUS. Any value
                   // without a case, including RUN and ERROR, reports failure with the generic
                   // error reason.
                   switch ((PROGRESS_STATUS)result)
                   {
                       // Success carries a reason of 0, which SaveResource never reads, because it
                       // tests bResult first.
                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                           resultDict.Add(Key.bResult, true);
                           resultDict.Add(Key.nReason, (int)0);
                           break;

                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                           resultDict.Add(Key.bResult, false);
                           resultDict.Add(Key.nReason, (int)ResErrCode.CEP_JOBRESOURCE_RC_CANCEL);
                           break;

                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                           resultDict.Add(Key.bResult, false);
                           resultDict.Add(Key.nReason, (int)ResErrCode.CEP_JOBRESOURCE_RC_CANCEL_ERR);
                           break;

                       // For example, a raw status of 36 becomes RC_DISKFULL, which SaveResource
                       // shows as the disk-full add error.
                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                           resultDict.Add(Key.bResult, false);
                           resultDict.Add(Key.nReason, (int)ResErrCode.CEP_JOBRESOURCE_RC_DISKFULL);
                           break;

                       // A raw status of 56 becomes RC_RESPERCENT_FULL, which SaveResource shows
                       // as the no-page add error.
                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                           resultDict.Add(Key.bResult, false);
                           resultDict.Add(Key.nReason, (int)ResErrCode.CEP_JOBRESOURCE_RC_RESPERCENT_FULL);
                           break;

                       default:
                           resultDict.Add(Key.bResult, false);
                           resultDict.Add(Key.nReason, (int)ResErrCode.CEP_JOBRESOURCE_RC_ERROR);
                           break;
                   }

                   // completed runs for each result the dialog reports, after bResult and nReason
                   // are both set.
                   completed(resultDict);

               }
               );

        }
    }
}
