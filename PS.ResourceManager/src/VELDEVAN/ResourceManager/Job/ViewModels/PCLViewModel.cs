/*
 * Drives the PCL job resource list screen on top of SettingCommonVM. The constructor asks the
 * PCLModel to load when it has no list, selects the row named by selectName, and wraps the list in
 * a FilteredCollection that the search box narrows by name or comment. Toolbar commands open
 * dialogs through factories or run the delete confirmation, passing the model or its current
 * selection. The selection, the button flags and the list itself live on the model, so the dialogs
 * and this view share them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.PCL;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Collections;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class PCLViewModel: SettingCommonVM
    {
        #region [定数]
        #endregion

        #region [フィールド]
        #endregion

        #region [メソッド]

        #endregion

        #region [プロパティ]
        #endregion

        #region [内部変数]
        /// <summary>
        /// This is the model passed to the base constructor, kept with its concrete type so
        /// PCL-specific members can be reached.
        /// </summary>
        public PCLModel _pclModel = null;
        #endregion

        #region [コンストラクタ]
        public PCLViewModel(PCLModel model, string selectName = null) : base(model)
        {
            this.KeyName = "PCLView";
            _pclModel = model;
            // The load callback does nothing, so the constructor continues without acting on the
            // load result.
            if (this.JobRecList == null)
            {
                _pclModel.Load(delegate (bool result2)
                {
                    return;
                });
            }
            // Every row is checked with no early exit, so if several rows share selectName the
            // last one ends up selected. No match leaves the selection unchanged.
            if(selectName != null) {
                foreach(PCLItemModel item in jobRecList) {
                    if(item.JobRecListName == selectName) {
                        JobRscListSelect = item;
                        OnPropertyChanged("JobRscListSelect");
                    }
                }
            }
            this.FilteredList = new FilteredCollection<PCLItemModel>(this.JobRecList);
            // An empty or null keyword shows every row. Otherwise a row stays when the keyword
            // appears anywhere in its name or comment, ignoring case under the current culture.
            // For example, "inv" keeps a row named "Invoice".
            this.FilteredList.FilterAction = (item, kwd) =>
                string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        #endregion

        #region [	プロパティ	]
        #region [フィールド]
        public FilteredCollection<PCLItemModel> FilteredList { get; private set; }
        #endregion
        #endregion

        #region [	メソッド	]
        public override void SetSearchKeyword(string keyword)
        {
            this.FilteredList.SearchKeyword = keyword;
        }

        public override void NewCommandExecute(object parameter)
        {

            new PCLNewEditFactory(this._pclModel).ShowDialog();
        }

        public override void EditCommandExecute(object parameter)
        {
            // New and edit use the same dialog factory; edit also passes the current selection.
            PCLNewEditFactory factory = new PCLNewEditFactory(this._pclModel);
            factory.ShowDialog(this.JobRscListSelect);
        }

        public override void DeleteCommandExecute(object parameter)
        {
            this.ShowDelete();
        }

        #region [ShowDelete]
        /// <summary>
        /// 削除確認画面の表示処理
        /// </summary>
        private void ShowDelete()
        {
            List<String> names;
            // The title is set even when nothing is selected, although no dialog follows in that
            // case.
            this.DialogTitle = ApplicationStrings.pcl_delete;
            int itemCount = this._pclModel.JobRscListSelectedItems.Count;
            if (itemCount > 0)
            {
                names = new List<String>();
                // Names are collected before the dialog, so the confirmation text and the delete
                // call both use the selection at the time of the click.
                foreach (PCLItemModel item in this._pclModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection(
                                        delegate (object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            // Only Yes deletes. Any other answer sets the delete,
                                            // copy, save and load button flags back to true on the
                                            // model.
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                // The same 21 is also passed to the export and
                                                // import factories below.
                                                this._pclModel.DeleteJobResourceList(21, names);
                                            }
                                            else
                                            {
                                                // 削除ボタンを有効にする
                                                this._pclModel.IsBtnRscDelete = true;
                                                // コピーボタンを有効にする
                                                this._pclModel.IsBtnRscCopy = true;
                                                // 保存ボタンを有効にする
                                                this._pclModel.IsBtnRscSave = true;
                                                // 読出ボタンを有効にする
                                                this._pclModel.IsBtnRscLoad = true;
                                            }
                                            return;
                                        },
                                        "jobRes_ResourceList_Delete",
                                        "jobRes_ResourceList_Multi_Main",
                                        names,
                                        itemCount,
                                        12,
                                        8);
            }
        }
        #endregion

        /// <summary>
        /// Passes through to the model's delete button flag, the same flag the confirmation
        /// callback sets.
        /// </summary>
        public bool IsBtnRscDelete
        {
            get
            {
                return this._pclModel.IsBtnRscDelete;
            }
            set
            {
                this._pclModel.IsBtnRscDelete = value;
            }
        }

        public override void CopyCommandExecute(object parameter)
        {
            // Copy uses the model's own selection, which is the same value JobRscListSelect
            // returns.
            PCLCopyFactry factory = new PCLCopyFactry(this._pclModel, this._pclModel.JobRscListSelect);
            factory.ShowDialog();
        }

        public override void SaveCommandExecute(object parameter)
        {
            this.ShowSave();
        }

        #region [ShowSave]
        /// <summary>
        /// リストファイルの保存処理
        /// </summary>
        private void ShowSave()
        {
            string title = ApplicationStrings.pcl_export;
            int itemCount = this._pclModel.JobRscListSelectedItems.Count;
            List<String> name = new List<String>();
            string comment = "";

            if (itemCount > 0)
            {
                foreach (PCLItemModel item in this._pclModel.JobRscListSelectedItems)
                {
                    name.Add(item.JobRecListName);
                    // Only the first selected row's comment is passed on. For example, rows A
                    // (comment "x") and B give names [A, B] and comment "x". With nothing
                    // selected, the dialog still opens with an empty name list and an empty
                    // comment.
                    if (this._pclModel.JobRscListSelectedItems.IndexOf(item) == 0)
                    {
                        comment = item.JobRecListComment;
                    }
                }
            }

            // Touch and other pointing devices get different export dialogs. Both receive 21, the
            // selected resource set, the names and the comment.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {

                // タッチパネル用ダイアログ表示
                new JobResTouchExportFactory(21, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, name, comment) { Title = title }.ShowDialog();
            }
            else
            {
                // ダイアログ表示
                new JobResExportFactory(21, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, name, comment) { Title = title }.ShowDialog();
            }
        }
        #endregion

        public override void LoadCommandExecute(object parameter)
        {
            this.ShowLoad();
        }

        #region [ShowLoad]
        /// <summary>
        /// リストファイルの読込処理
        /// </summary>
        private void ShowLoad()
        {
            string title = ApplicationStrings.pcl_inport;
            // Import chooses the touch or non-touch dialog the same way export does, and needs no
            // selection.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // タッチパネル用ダイアログ表示
                new JobResTouchImportFactory(21, ResourceSetInfo.Current.RscSetList.SelectedResourceSet) { Title = title }.ShowDialog();
            }
            else
            {
                // ダイアログ表示 
                new JobResImportFactory(21, ResourceSetInfo.Current.RscSetList.SelectedResourceSet) { Title = title }.ShowDialog();
            }
        }
        #endregion

        public override void ListPrintCommandExecute(object parameter)
        {
            string title = Foundation.Resources.Messages.TabStrings.JobResource_PCL;
            // Printing runs only once a grid view is attached; otherwise the command does nothing.
            if (this.view != null)
            {
                GridViewExtensions.Print(this.view, null, title);
            }
        }

        public override void ListSaveCommandExecute(object parameter)
        {
            // The factory is built from the list type even when no view is attached, but its
            // dialog opens only when one is.
            var factory = new JobResListExportDialogFactory(this._model.JobRecType);
            if (this.view != null)
            {
                factory.ShowDialog(view);
            }
        }

        public override void RedispCommandExecute(object param)
        {
            string selectName = null;
            // Clears the model's saved selection and refreshes with no name to select. The command
            // parameter is not used.
            _pclModel.orgSelItem = null;
            // リストの検索処理
            // 引数:リスト種別,selectName(選択項目名)
            this.Model.JobResourceListRefresh(this.Model.JobRecType, selectName);
        }
        #endregion

        #region [	プロパティ	]

        /// <summary>
        /// PCLリストモデル
        /// </summary>
        public PCLListModel JobRecList
        {
            // Read from the model on every access rather than cached here.
            get { return this._pclModel.jobRecList; }
        }

        /// <summary>
        /// 選択されたリストモデル
        /// </summary>
        public PCLItemModel JobRscListSelect
        {
            get { return this._pclModel.JobRscListSelect; }
            set
            {
                _pclModel.JobRscListSelect = value;
            }
        }

        #region [JobRecListCount]
        /// <summary>
        /// リスト数
        /// </summary>
        public string JobRecListCount
        {
            get { return this._pclModel.JobRecListCount; }
        }
        #endregion
        #endregion

        #region [    追加          ]
        /// <summary>
        /// Returns the same model list as JobRecList; the constructor's selection loop reads this
        /// one.
        /// </summary>
        public PCLListModel jobRecList
        {
            get { return this._pclModel.jobRecList; }
        }
        #endregion
    }
}
