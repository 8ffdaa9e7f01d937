/*
 * View model for the LCDS resource list screen: it wraps an LCDSManagerModel, exposes a filtered
 * view of the list and handles the toolbar commands. The constructor loads the list if needed and
 * preselects an item by name. It then builds the filtered collection and installs a filter that
 * tests each item against SearchText under the current SearchType. The reference dialog and
 * SetSearchKeyword change the search text and type and reapply that filter. The delete, copy,
 * save, load, sample, print and export commands open dialogs or call the model for the current
 * selection, while button flags and the selection itself are stored in the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.LCDS;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using Telerik.Windows.Controls;
using System.Text.RegularExpressions;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// LCDSManagerVMクラスです。
    /// </summary>
    internal class LCDSManagerVM : SettingCommonVM
    {
        /// <summary>
        /// モデルクラス
        /// </summary>
        private TalviTec.PPSP.ResourceManager.Job.Models.LCDSManagerModel _LCDSModel = null;

        /// <summary>
        /// 検索タイプ
        /// </summary>
        private LCDSReferenceModel.SearchType _searchType;

        /// <summary>
        /// KeyOption / KeyName
        /// </summary>
        private String _KeyName = "LCDS";

        /// <summary>
        /// 作成を行います。
        /// </summary>
        /// <param name="model"> LCDSListModelクラスのインスタンス </param>
        public LCDSManagerVM(LCDSManagerModel model, String selectName = null)
            : base(model)
        {
            this._LCDSModel = model;

            // KeyOption/KeyNameを設定
            this.KeyName = _KeyName;

            // When the model has no list yet, it is loaded asynchronously and the preselection
            // runs only in the completion callback. Otherwise the preselection runs at once on the
            // existing list.
            if (jobRecList == null)
            {
                _LCDSModel.LCDSListModel.LoadAsync(result2 =>
                {
                    if (selectName != null)
                    {
                        // The loop does not stop at a match, so if several items share the name,
                        // the last one stays selected.
                        foreach (var item in jobRecList)
                        {
                            if (item.JobRecListName == selectName)
                            {
                                // 選択状態にしておく
                                JobRscListSelect = item;
                                // The selection setter writes only to the model, so the change is
                                // raised here for the bound list.
                                OnPropertyChanged("JobRscListSelect");
                            }
                        }
                    }
                });
            }
            else
            {
                if (selectName != null)
                {
                    foreach (var item in jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            // 選択状態にしておく
                            JobRscListSelect = item;
                            OnPropertyChanged("JobRscListSelect");
                        }
                    }
                }
            }

            // The filtered view wraps the model's list; its contents and count are what the screen
            // shows.
            FilteredList = new FilteredCollection<LCDSListItemModel>(_LCDSModel.LCDSListModel);
            // Every change to the filtered view also refreshes the shown count, because
            // JobRecListCount is computed from it.
            FilteredList.CollectionChanged += delegate(object sender, NotifyCollectionChangedEventArgs ev)
            {
                OnPropertyChanged("FilteredList");
                OnPropertyChanged("JobRecListCount");
            };

            // The second argument is unused; the keyword is read from SearchText each time the
            // filter runs on an item.
            FilteredList.FilterAction = delegate(LCDSListItemModel item, string __nouse)
            {
                string keyword = this.SearchText;
                
                // File-name mode matches against "name.type"; any other search type treats the
                // keyword as a comma-separated list of file types.
                if (this.SearchType == LCDSReferenceModel.SearchType.FileName)
                {
                    //「?」「*」「.」を正規表現のパターンに変換 
                    if (string.IsNullOrEmpty(keyword))
                    {
                        // An empty or null keyword lets every item through.
                        return true;
                    }
                    string pattern = "^";
                    // The "." pattern visits each character in turn. "?" becomes a one-character
                    // ".", "*" becomes ".*", a dot becomes a literal "[.]", and anything else is
                    // escaped, so "AB*.FRM" turns into "^AB.*[.]FRM".
                    pattern += Regex.Replace(keyword, ".", delegate(Match m)
                    {
                        string str = "";
                        string check = m.Value;
                        if (check.Equals("?"))
                        {
                            str = ".";
                        }
                        else if (check.Equals("*"))
                        {
                            str = ".*";
                        }
                        else if (check.Equals(".")) 
                        {
                            str = "[.]";  //「.」は正規表現の場合、メタ文字のため、「[.]」を使うことが必要。
                        }
                        else
                        {
                            str = Regex.Escape(check);
                        }
                        return str;
                    });

                    // キーワード内に「*」「?」の文字が含まれていたらインクリメンタルサーチ行わない。
                    if (0 <= keyword.IndexOf("*") || 0 <= keyword.IndexOf("?"))
                    {
                        pattern += "$";
                        Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
                        return regex.IsMatch(item.DisplayName + "." + item.DisplayFileType);

                    }
                    // Without wildcards, the built pattern is unused and the keyword only has to
                    // appear somewhere in "name.type", ignoring case, so "BC" matches "ABC.FRM".
                    return ((item.DisplayName + "." + item.DisplayFileType).IndexOf(keyword, System.StringComparison.CurrentCultureIgnoreCase) != -1);
                }

                // In type mode, the keyword is split on commas and an item passes when its type
                // equals any part, ignoring case, so "FNT,IMG" keeps both types.
                string[] strs = keyword.Split(',');
                foreach (string str in strs)
                {
                    if (string.Compare(item.DisplayFileType, str, true) == 0)
                        return true;
                }
                return false;
            };
        }

        /// <summary>
        /// 検索文字列
        /// </summary>
        public override string SearchText
        {
            get { return this._LCDSModel.SearchText; }
            set { this._LCDSModel.SearchText = value; }
        }

        /// <summary>
        /// 検索タイプ（ファイル名/フォント名）
        /// </summary>
        public LCDSReferenceModel.SearchType SearchType
        {
            // Stored only in this view model, not the model; changing it does not reapply the
            // filter by itself.
            get { return _searchType; }
            set { _searchType = value; }
        }

        /// <summary>
        /// リソースソース一覧
        /// </summary>
        public FilteredCollection<LCDSListItemModel> FilteredList
        {
            // Set once in the constructor; the same instance is used for filtering and counting
            // afterwards.
            get;
            private set;
        }
     
        /// <summary>
        /// 削除ボタンの有効状態
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return _LCDSModel.IsBtnRscDelete; }
            set { _LCDSModel.IsBtnRscDelete = value; }
        }

        /// <summary>
        /// コピーボタンの有効状態
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return _LCDSModel.IsBtnRscCopy; }
            set { _LCDSModel.IsBtnRscCopy = value; }
        }

        /// <summary>
        /// 保存ボタンの有効状態
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return _LCDSModel.IsBtnRscSave; }
            set { _LCDSModel.IsBtnRscSave = value; }
        }

        /// <summary>
        /// ファイル読込ボタンの有効状態
        /// </summary>
        public bool IsBtnRscLoad
        {
            get { return _LCDSModel.IsBtnRscLoad; }
            set { _LCDSModel.IsBtnRscLoad = value; }
        }

        /// <summary>
        /// サンプルボタンの有効状態
        /// </summary>
        public bool IsBtnRscSample
        {
            get { return _LCDSModel.IsBtnRscLCDSSample; }
            set { _LCDSModel.IsBtnRscLCDSSample = value; }
        }

        /// <summary>
        /// リストの件数を取得する
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // The number of items that pass the current filter, as text for display.
                return this.FilteredList.Count.ToString();
            }
        }

        /// <summary>
        /// リソースリストの選択されているindex
        /// </summary>
        public int JobRecListIndex
        {
            get
            {
                return _LCDSModel.JobRecListIndex;
            }

            set
            {
                _LCDSModel.JobRecListIndex = value;
            }
        }

        /// <summary>
        /// リソースリストのLCDSリストモデルクラス
        /// </summary>
        public LCDSListModel jobRecList
        {
            get
            {
                return _LCDSModel.jobRecList;
            }

            set
            {
                _LCDSModel.jobRecList = value;
            }
        }

        /// <summary>
        /// 削除コマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void DeleteCommandExecute(object parameter)
        {
            this.ShowDelete();
        }

        /// <summary>
        /// リソースを削除する処理
        /// </summary>
        private void ShowDelete()
        {
            // 選択されている項目名一覧を取得
            int num = _LCDSModel.JobRscListSelectedItems.Count;
            // Nothing happens when no item is selected.
            if (num > 0)
            {
                List<String> names = new List<String>();
                foreach (LCDSListItemModel item in _LCDSModel.JobRscListSelectedItems)
                {
                    // Each name has the form "list name.file type", which is what the model's
                    // delete call receives.
                    names.Add(item.JobRecListName + "." + item.FileType);
                }

                // 複数選択ダイアログを出す
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (sender, result) =>
                    {
                        // Only a Yes answer deletes. Any other answer sets the delete, copy, save
                        // and load flags back to true and leaves the sample flag as it is.
                        if (result.result == AsyncMessageResult.Yes)
                        {
                            _LCDSModel.DeleteJobResourceList(names);
                        }
                        else
                        {
                            _LCDSModel.IsBtnRscDelete = true;
                            _LCDSModel.IsBtnRscCopy = true;
                            _LCDSModel.IsBtnRscSave = true;
                            _LCDSModel.IsBtnRscLoad = true;
                        }
                    }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, num);
            }
        }

        /// <summary>
        /// リソースコピーコマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void CopyCommandExecute(object parameter)
        {
            // Copy works on exactly one selected item; with none or several, the command does
            // nothing.
            if (JobRscListSelectedItems.Count == 1)
            {
                this.ShowCopy();
            }
        }

        /// <summary>
        /// サンプルコマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void SampleCommandExecute(object parameter)
        {
            // At least one selected item is required; IsAnyItemsSelectedInList applies the
            // stricter sample rule.
            if (JobRscListSelectedItems.Count >= 1)
            {
                this.ShowSample();
            }
        }

        /// <summary>
        /// ファイル保存コマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void SaveCommandExecute(object parameter)
        {
            this.ShowSave();
        }

        /// <summary>
        /// ファイル読込コマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void LoadCommandExecute(object parameter)
        {
            this.ShowLoad();
        }

        /// <summary>
        /// 印刷コマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void ListPrintCommandExecute(object parameter)
        {
            // 印刷タイトル設定
            string printSetting = TabStrings.JobResource_Lcds + " : " + _model.JobPropResourceSet;

            // Printing and its console log entry both happen only when a view is attached.
            if (view != null)
            {
                // 印刷状態通知送信
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMD_LCDSRESOURCE_PRINT, new string[0]);
                view.Print(null, printSetting);
            }
        }

        /// <summary>
        /// リストファイル保存コマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void ListSaveCommandExecute(object parameter)
        {
            // The export dialog is built for the model's recipe type before the view check, and it
            // is shown against the view cast to RadGridView.
            JobResListExportDialogFactory factory = new JobResListExportDialogFactory(_model.JobRecType);
            if (view != null)
            {
                // 保存状態通知送信
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMD_LCDSRESOURCE_EXPORT, new string[0]);
                factory.ShowDialog((RadGridView)view);
            }
        }

        /// <summary>
        /// 更新コマンドの実行処理。
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override void RedispCommandExecute(object parameter)
        {
            _LCDSModel.JobResourceListRefresh();
        }

        /// <summary>
        /// LCDS一覧の選択項目名
        /// </summary>
        public LCDSListItemModel JobRscListSelect
        {
            get
            {
                return _LCDSModel.JobRscListSelect;
            }
            set
            {
                _LCDSModel.JobRscListSelect = value;
            }
        }

        /// <summary>
        /// LCDSリストのウィンドウを表示する
        /// </summary>
        public override void LCDSReferenceCommandExecute(object parameter)
        {
            this.ShowLCDSReference();
        }

        /// <summary>
        /// リソースコピー時の処理
        /// </summary>
        private void ShowCopy()
        {
            string dialogStr = ApplicationStrings.LCDS_Resource_Copy_title;
            
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                LCDSCopyFactory lcdsCopyDialog = new LCDSCopyFactory(_LCDSModel.JobRscListSelect, _LCDSModel);
                lcdsCopyDialog.Title = dialogStr;
                lcdsCopyDialog.ShowDialog();
            }
            else
            {
                LCDSCopyFactory lcdsCopyDialog = new LCDSCopyFactory(_LCDSModel.JobRscListSelect, _LCDSModel);
                lcdsCopyDialog.Title = dialogStr;
                lcdsCopyDialog.ShowDialog();
            }
        }

        /// <summary>
        /// リソースエキスポート時の処理
        /// </summary>
        private void ShowSave()
        {
            string dialogStr = ApplicationStrings.LCDS_Resource_Export_title;

            // The list of "name.type" entries stays empty when nothing is selected and is still
            // passed to the export dialog.
            int num = _LCDSModel.JobRscListSelectedItems.Count;
            List<String> objectNames = new List<String>();
            if (num > 0)
            {
                foreach (LCDSListItemModel item in _LCDSModel.JobRscListSelectedItems)
                {
                    objectNames.Add(item.JobRecListName + "." + item.FileType);
                }
            }

            // Touch devices get the touch variant of the export dialog. Both variants receive the
            // same 18, the selected LCDS resource set and the names.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                JobResTouchExportFactory touchExpDialog = new JobResTouchExportFactory(18, ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet, objectNames);
                touchExpDialog.Title = dialogStr;
                touchExpDialog.ShowDialog();
            }
            else
            {
                JobResExportFactory expDialog = new JobResExportFactory(18, ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet, objectNames);
                expDialog.Title = dialogStr;
                expDialog.ShowDialog();
            }
        }

        /// <summary>
        /// リソースインポート時の処理
        /// </summary>
        private void ShowLoad()
        {
            string dialogStr = ApplicationStrings.LCDS_Resource_Import_title;

            // Import follows the same touch/non-touch split with the same 18 and the selected LCDS
            // resource set, but it receives no item names.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                JobResTouchImportFactory touchImpDialog = new JobResTouchImportFactory(18, ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet);                
                touchImpDialog.Title = dialogStr;
                touchImpDialog.ShowDialog();
            }
            else
            {
                JobResImportFactory impDialog = new JobResImportFactory(18, ResourceSetInfo.Current.RscSetList.SelectedLcdsResourceSet);                
                impDialog.Title = dialogStr;
                impDialog.ShowDialog();
            }
        }

        /// <summary>
        /// サンプル出力時の処理
        /// </summary>
        private void ShowSample()
        {
            // Hands every selected item to the sample dialog, not only the focused one.
            LCDSSampleFactory factory = new LCDSSampleFactory(JobRscListSelectedItems);
            factory.ShowDialog();
        }

        /// <summary>
        /// LCDSリスト表示時の処理
        /// </summary>
        public void ShowLCDSReference()
        {
            LCDSReferenceFactory factory = new LCDSReferenceFactory();
            // The close handler is attached before the dialog opens. Only a true DialogResult
            // copies the dialog's text and search type back and refilters.
            factory.CloseHandler += (s, e) =>
            {
                if (factory.DialogView.DialogResult == true)
                {
                    LCDSReferenceVM vm = factory.DialogView.DataContext as LCDSReferenceVM;
                    if (vm != null)
                    {
                        SetSearchKeyword(vm.GetReferenceText(), vm.SelectedSearchType);
                    }
                }
            };
            // The dialog starts from the current search text and search type.
            factory.ShowDialog(this.SearchText, this.SearchType);
        }
        
        /// <summary>
        /// ソート設定時のキーワード設定
        /// </summary>
        /// <param name="keyword"></param>
        public override void SetSearchKeyword(string keyword)
        {
            // Sets the text and refilters but raises no SearchText change, unlike the two-argument
            // overload.
            this.SearchText = keyword;
            FilteredList.ApplyFilter();
        }

        /// <summary>
        /// ソート指定ウィンドウ設定時の値設定
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="type"></param>
        public void SetSearchKeyword(string keyword, LCDSReferenceModel.SearchType type)
        {
            this.SearchText = keyword;
            // The type is set before refiltering because the filter reads SearchType for each
            // item.
            this.SearchType = type;

            //先にSetSearchKeyword呼ぶとバインドが切れるから、こっちで更新するようにしています。
            this.OnPropertyChanged("SearchText");
            FilteredList.ApplyFilter();
        }

        /// <summary>
        /// リストで、1つ以上選択されているか
        /// </summary>
        /// <param name="parameter"> 未使用</param>
        public override bool IsAnyItemsSelectedInList(object parameter)
        {
            // The sample rule applies only when the parameter is the sample command and something
            // is selected; every other case uses the base rule.
            if ((parameter is SettingCommonVM.SampleCommandImpl) &&
                (this.JobRscListSelectedCount != 0) && (JobRscListSelectedItems != null))
            {
                // サンプル用の場合は、かつもサンプル出力可能ファイルタイプ(FNT,FRM,IMG,LGO,TIL）を選択されているかをみる
                HashSet<LCDSListItemModel.FILETYPE> filetypes = new HashSet<LCDSListItemModel.FILETYPE>();
                // The result is true only when every item is FNT, FRM, IMG, LGO or TIL and all
                // share one type. For example, FNT+FNT gives true, FNT+IMG gives false and FNT+JDL
                // gives false.
                foreach (var item in JobRscListSelectedItems)
                {
                    if (item.FileType != LCDSListItemModel.FILETYPE.FNT
                        && item.FileType != LCDSListItemModel.FILETYPE.FRM
                        && item.FileType != LCDSListItemModel.FILETYPE.IMG
                        && item.FileType != LCDSListItemModel.FILETYPE.LGO
                        && item.FileType != LCDSListItemModel.FILETYPE.TIL)
                    {
                        // サンプル出力可能ファイルタイプ以外が存在した
                        return false;
                    }

                    filetypes.Add(item.FileType);
                    // Once two types have been seen, the result is false, so the rest of the
                    // selection need not be checked.
                    if (1 < filetypes.Count)
                    {
                        break;
                    }
                }

                return 1 == filetypes.Count;
            }
            else
            {
                return base.IsAnyItemsSelectedInList(parameter);
            }
        }
    }
}
