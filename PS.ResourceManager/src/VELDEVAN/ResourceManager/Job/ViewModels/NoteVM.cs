/*
 * Presents the note resources held by a NoteModel as a searchable list and routes the new, edit,
 * delete, copy, save, load, print, export and redisplay commands to dialogs. The constructor makes
 * sure the model has a list object. When it had none, the constructor starts a remote or local
 * load, and once items are available it selects the one whose name equals the optional selectName.
 * A FilteredCollection over that same list narrows what is shown by the keyword passed in through
 * SetSearchKeyword. Nearly every property reads and writes straight through to the shared
 * NoteModel, so selection, index, counts and button states live there rather than in this class.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using System;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// 図書リストViewModel
    /// </summary>
    public class NoteVM : SettingCommonVM
    {
        /// <summary>
        /// リストデータ
        /// </summary>
        public FilteredCollection<NoteItemModel> FilteredList { get; private set; }

        /// <summary>
        /// The filter set up in the constructor treats a null or empty keyword as matching every
        /// item, so clearing the search shows the whole list again.
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            FilteredList.SearchKeyword = keyword;
        }

        private NoteProps propDlg;

        private string _KeyName = "NoteView";

        /// <summary>
        /// The constructor argument, also handed to the base class; keeping it typed as NoteModel
        /// gives access to note-specific members such as the list, selection and button flags.
        /// </summary>
        private NoteModel _noteModel;
        /// <summary>
		/// Constructor
		/// </summary>
		public NoteVM(NoteModel model, string selectName = null) : base(model)
        {
            KeyName = _KeyName;
            this._noteModel = model;

            // コレがnullだと読込後に失敗する
            if (jobRecList == null)
            {
                // Created before loading starts, so the filtered view built below wraps the list
                // that the load fills.
                jobRecList = new NoteListModel(this._noteModel);
                // Outside local data mode the list is loaded asynchronously through the model's
                // noteListModel, so selecting by name is attempted only once the load reports
                // back, not during construction.
                if (!this._noteModel.IsLocalDataMode) {
                    this._noteModel.noteListModel.LoadAsync((result2) =>
                    {
                        if (selectName != null)
                        {
                            // Linear search by name: with items A, B, C and selectName B, the loop
                            // stops at index 1, stores item and index in the model and raises
                            // change notifications so bindings pick up the selection. Only the
                            // first match is taken; with no match nothing is selected.
                            int index = 0;
                            foreach (NoteItemModel i in jobRecList)
                            {
                                if (i.JobRecListName == selectName)
                                {
                                    JobRscListSelect = i;
                                    JobRecListIndex = index;
                                    OnPropertyChanged(nameof(JobRscListSelect));
                                    OnPropertyChanged(nameof(JobRecListIndex));
                                    break;
                                }
                                index++;
                            }
                        }
                    });
                }
                else if (FileAccessor.Exists(ResourceType.Notes))
                {
                    
                    // In local data mode GetLocalResourceList is called only when FileAccessor
                    // reports a notes resource; otherwise nothing is loaded here and no selection
                    // is made.
                    this._noteModel.GetLocalResourceList((result) =>
                    {
                        if (selectName != null && jobRecList != null)
                        {
                            var index = 0;
                            foreach (NoteItemModel i in jobRecList)
                            {
                                if (i.JobRecListName == selectName)
                                {
                                    JobRscListSelect = i;
                                    JobRecListIndex = index;
                                    OnPropertyChanged(nameof(JobRscListSelect));
                                    OnPropertyChanged(nameof(JobRecListIndex));
                                    break;
                                }
                                index++;
                            }
                        }
                    });
                }
            }
            else
            {
                // A list the model already holds is reused without reloading, and the selection is
                // applied at once rather than in a callback.
                if (selectName != null)
                {
                    int index = 0;
                    foreach (NoteItemModel i in jobRecList)
                    {
                        if (i.JobRecListName == selectName)
                        {
                            JobRscListSelect = i;
                            JobRecListIndex = index;
                            OnPropertyChanged(nameof(JobRscListSelect));
                            OnPropertyChanged(nameof(JobRecListIndex));
                            break;
                        }
                        index++;
                    }
                }

            }

            // Built after the branches above, so it wraps whichever list the model holds at this
            // point, whether newly created or reused.
            FilteredList = new FilteredCollection<NoteItemModel>(jobRecList);
            // An item is kept when the keyword is empty or appears anywhere in its name or
            // comment, ignoring case under the current culture; for example the keyword "plan"
            // keeps an item named "Site Plan" because IndexOf returns 5.
            FilteredList.FilterAction = (item, kwd) =>
                 string.IsNullOrEmpty(kwd)
                 || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                 || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        #region 新規ボタン
        /// <summary>
        /// Passes null as the item, unlike the other commands, which hand NoteProps the model's
        /// current selection; propDlg is used instead when it is set.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            (propDlg ?? new NoteProps(null, this._noteModel)).ShowNew();
        }
        #endregion

        #region 編集ボタン
        public override void EditCommandExecute(object parameter)
        {
            (propDlg ?? new NoteProps(this._noteModel.JobRscListSelect, this._noteModel)).ShowEdit();
        }
        #endregion

        #region 削除
        public override void DeleteCommandExecute(object parameter)
        {
            var dlg = propDlg;
            if (dlg == null)
            {
                dlg = new NoteProps(this._noteModel.JobRscListSelect, this._noteModel);
            }
            // The model's orgSelItem is cleared before the dialog runs; redisplay does the same,
            // while the other commands leave it as it is.
            _noteModel.orgSelItem = null;
            dlg.ShowDelete();
        }

        #endregion

        #region 複写
        public override void CopyCommandExecute(object parameter)
        {
            (propDlg ?? new NoteProps(this._noteModel.JobRscListSelect, this._noteModel)).ShowCopy();
        }

        #endregion

        #region 書込み
        public override void SaveCommandExecute(object parameter)
        {
            (propDlg ?? new NoteProps(this._noteModel.JobRscListSelect, this._noteModel)).ShowSave();
        }
        #endregion

        #region 読込み
        public override void LoadCommandExecute(object parameter)
        {
            (propDlg ?? new NoteProps(this._noteModel.JobRscListSelect, this._noteModel)).ShowLoad();
        }
        #endregion

        #region リスト印刷
        public override void ListPrintCommandExecute(object parameter)
        {

            var resName = TabStrings.JobResource_Note;
            // Printing needs the view; with no view attached the command does nothing. The notes
            // string from TabStrings is passed as the resource name.
            if (view != null)
            {
                view.Print(null, resName);
            }
        }
        #endregion

        #region リスト書出し
        /// <summary>
        /// 図書リストの書出し
        /// リスト書出しを行います
        /// </summary>
        public override void ListSaveCommandExecute(object parameter)
        {
            // The export dialog is chosen by the base model's JobRecType; when there is no view it
            // is created but not shown.
            var exportDialog = new JobResListExportDialogFactory(_model.JobRecType);
            if (view != null)
            {
                exportDialog.ShowDialog(view);
            }
        }
        #endregion

        #region 再表示
        public override void RedispCommandExecute(object parameter)
        {
            var dlg = propDlg;
            if (dlg == null)
            {
                dlg = new NoteProps(this._noteModel.JobRscListSelect, this._noteModel);
            }
            _noteModel.orgSelItem = null;
            dlg.ReDisplay();

        }
        #endregion

        #region プロパティ
        #region リストデータ
        /// <summary>
		/// リストデータ
		/// </summary>
		public NoteListModel jobRecList
        {
            // There is no backing field here: assigning this in the constructor replaces the list
            // stored in the model, which is visible to any other code holding that model.
            get
            {
                return _noteModel.jobRecList;
            }
            set
            {
                _noteModel.jobRecList = value;
            }
        }
        #endregion

        #region 選択履歴カウント
        /// <summary>
        /// 選択履歴カウント
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get
            {
                // Like the other pass-through properties, the setter raises no change
                // notification, so code that sets these must notify bindings itself, as the
                // constructor does for the selection.
                return _noteModel.JobRscListSelectedCount;
            }
            set
            {
                _noteModel.JobRscListSelectedCount = value;
            }
        }
        #endregion

        #region 選択資源データ
        /// <summary>
        /// 選択資源データ
        /// </summary>
        public NoteItemModel JobRscListSelect
        {
            get
            {
                return _noteModel.JobRscListSelect;
            }
            set
            {
                _noteModel.JobRscListSelect = value;
            }
        }
        #endregion

        #region 選択行番号
        /// <summary>
        /// 選択行番号
        /// </summary>
        public int JobRecListIndex
        {
            get
            {
                return _noteModel.JobRecListIndex;
            }
            set
            {
                _noteModel.JobRecListIndex = value;
            }
        }
        #endregion

        #region ボタンの使用制限
        //ボタンの使用制限
        public bool IsBtnRscNew
        {
            get
            {
                // Button enable flags are stored in the model, so they are shared with anything
                // else using the same NoteModel.
                return _noteModel.IsBtnRscNew;
            }
            set
            {
                _noteModel.IsBtnRscNew = value;
            }
        }
        public bool IsBtnRscEdit
        {
            get
            {
                return _noteModel.IsBtnRscEdit;
            }
            set
            {
                _noteModel.IsBtnRscEdit = value;
            }
        }
        public bool IsBtnRscDelete
        {
            get
            {
                return _noteModel.IsBtnRscDelete;
            }
            set
            {
                _noteModel.IsBtnRscDelete = value;
            }
        }
        public bool IsBtnRscCopy
        {
            get
            {
                return _noteModel.IsBtnRscCopy;
            }
            set
            {
                _noteModel.IsBtnRscCopy = value;
            }
        }
        public bool IsBtnRscSave
        {
            get
            {
                return _noteModel.IsBtnRscSave;
            }
            set
            {
                _noteModel.IsBtnRscSave = value;
            }
        }
        public bool IsBtnRscLoad
        {
            get
            {
                return _noteModel.IsBtnRscLoad;
            }
            set
            {
                _noteModel.IsBtnRscLoad = value;
            }
        }
        #endregion
        #region リスト総数
        /// <summary>
        /// リストの総数文字列
        /// </summary>
        public string JobRecListCount { 
            get 
            {
                // The count arrives from the model already as text and has no setter here.
                return _noteModel.JobRecListCount;
            } 
        }
        #endregion
        #endregion

    }
}
