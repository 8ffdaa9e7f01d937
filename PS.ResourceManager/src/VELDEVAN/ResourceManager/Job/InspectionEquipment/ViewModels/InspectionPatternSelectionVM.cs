/*
 * Manages the list of page patterns in the page-selection dialog, backing its New, Edit and Delete
 * buttons. New and Edit open the pattern editor with a PropDict and apply the returned PropDict to
 * PatternList. Delete asks for confirmation and removes the items last passed to SetSelectedItems.
 * It also shifts the model's combo-box index past earlier removed entries. Each PatternList change
 * recomputes IsReference, which is false whenever a pattern holds an open-ended range such as
 * "5-". All commands are disabled for editing while the model is in Reference mode.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    /// <summary>
    /// 印刷ページ指定ダイアログのViewModel
    /// </summary>
    public class InspectionPatternSelectionVM : PropsDialogViewModel<Models.InspectionPatternSelectionModel>
    {
        #region 隠蔽フィールド

        /// <summary>
        /// [新規]ボタンのコマンド
        /// </summary>
        private DelegateCommand<InspectionPatternSelectionVM> _newCommand;

        /// <summary>
        /// [編集]ボタンのコマンド
        /// </summary>
        private DelegateCommand<InspectionPatternSelectionVM> _editCommand;

        /// <summary>
        /// [削除]ボタンのコマンド
        /// </summary>
        private DelegateCommand<InspectionPatternSelectionVM> _deleteCommand;

        /// <summary>
        /// 選択済みコレクション
        /// </summary>
        private IList _patternSelectedItems = new ObservableCollection<PatternDataItemModel>();

        /// <summary>
        /// 一致の場合true
        /// </summary>
        private bool _isReference = true;

        /// <summary>
        /// 帳票単位チェックボックス
        /// </summary>
        private bool _isApplyPerReport = true;
        #endregion 隠蔽フィールド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデル</param>
        public InspectionPatternSelectionVM(Models.InspectionPatternSelectionModel model)
            : base(model)
        {
            _newCommand = new DelegateCommand<InspectionPatternSelectionVM>
                                    (NewExecute, NewCanExecute);

            _editCommand = new DelegateCommand<InspectionPatternSelectionVM>
                                    (EditExecute, EditCanExecute);

            _deleteCommand = new DelegateCommand<InspectionPatternSelectionVM>
                                    (DeleteExecute, DeleteCanExecute);

            // In Reference mode IsReference starts false regardless of the patterns. In any other
            // mode it starts as the result of the open-range check.
            if (Model.InspectionMode == InspectionMode.Reference)
            {
                _isReference = false;
            }
            else
            {
                if (!CheckPageRepeats())
                    _isReference = false;
            }

            // The handler is attached to the collection present at construction. From then on,
            // every add or remove recomputes IsReference.
            PatternList.CollectionChanged += new NotifyCollectionChangedEventHandler(PatternList_CollectionChanged);
        }        

        #endregion コンストラクタ

        #region プロパティ

        /// <summary>
        /// 選択件数
        /// </summary>
        public int SelectCount
        {
            get
            {
                return Model.SelectCount;
            }

            set
            {
                Model.SelectCount = value;
            }
        }

        /// <summary>
        /// リスト
        /// </summary>
        public ObservableCollection<PatternDataItemModel> PatternList
        {
            get
            {
                return Model.PatternList;
            }

            set
            {
                Model.PatternList = value;
                // Replacing the list re-queries the New button's state.
                NewCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// 選択済みコレクション
        /// </summary>
        public IList PatternSelectedItems
        {
            get
            {
                return _patternSelectedItems;
            }

            set
            {
                _patternSelectedItems = value;
            }
        }

        /// <summary>
        /// 選択しているアイテム
        /// </summary>
        public PatternDataItemModel SelectedItem
        {
            get
            {
                return Model.SelectedItem;
            }

            set
            {
                Model.SelectedItem = value;
            }
        }

        /// <summary>
        /// 選択しているインデックス
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return Model.SelectedIndex;
            }

            set
            {
                Model.SelectedIndex = value;
            }
        }

        /// <summary>
        /// 帳票間の重複の禁止フラグ
        /// </summary>
        public bool InspectionRepeat
        {
            get
            {
                return Model.InspectionRepeat;
            }

            set
            {
                Model.InspectionRepeat = value;
            }
        }

        /// <summary>
        /// 単位帳票間の重複の禁止フラグ
        /// </summary>
        public bool InspectionApplyPerReport
        {
            get
            {
                return Model.InspectionApplyPerReport;
            }

            set
            {
                Model.InspectionApplyPerReport = value;
            }
        }

        /// <summary>
        /// 一致の場合true
        /// </summary>
        public bool IsReference
        {
            get
            {
                return _isReference;
            }

            set
            {
                _isReference = value;
            }
        }
        /// <summary>
        /// 帳票単位チェックボックス
        /// </summary>
        public bool IsApplyPerReport
        {
            get
            {
                return _isApplyPerReport;
            }

            set
            {
                _isApplyPerReport = value;
            }
        }

        /// <summary>
        /// 帳票単位表示
        /// </summary>
        public Visibility IsApplyPerReportVisibility
        {
            get
            {
                // Inside job properties the check box row is visible only for an LCDS job.
                // Otherwise it follows the system-wide Enable_LCDS setting.
                if (Model._isJobProp)
                {
                    if (Model._isLcdsJob == false)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }
                else
                {
                    if (SystemConfiguration.Current.Enable_LCDS == false)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }
            }
        }
        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// ページリストに対する変更時のイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        void PatternList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // IsReference is recomputed after every list change, including the remove and reinsert
            // that EditExecute performs. The view is then notified explicitly because the backing
            // field is set directly.
            _isReference = CheckPageRepeats();
            OnPropertyChanged("IsReference");
        }
        #endregion メソッド

        #region NewCommand
        /// <summary>
        /// [新規] ボタンのコマンド
        /// </summary>
        public DelegateCommand<InspectionPatternSelectionVM> NewCommand
        {
            get
            {
                return _newCommand;
            }
        }

        /// <summary>
        /// [新規] ボタンのコマンド
        /// </summary>
        /// <param name="parameter">未使用</param>
        public void NewExecute(object parameter)
        {
            //リスト数
            if (PatternList.Count == 10)
            {
                // At ten patterns a warning is shown and no editor opens, so the list never grows
                // past ten through this command.
                AsyncMessage.ShowWarningMessage(null, 1, "area_pattern_add_msg_max_count");
                return;
            }

            List<string> pages = new List<string>();
            foreach (var page in PatternList)
            {
                pages.Add(page.PatternValue);
            }

            // The existing page values are passed to GetNewNum. A returned 0 is replaced by 1, so
            // the editor always starts with a page number of at least 1.
            int pageNum = InspectionCommon.Current.GetNewNum(pages, true);
            if (pageNum == 0)
            {
                pageNum = 1;
            }

            PropDict prop = new PropDict();
            prop.Add("PatternName", GetPatternName());
            prop.Add("PatternPage", pageNum.ToString());
            prop.Add("InspectionRepeat", InspectionRepeat);
            new InspectionPatternEditorFactory(prop, PatternEditorMode.New).ShowDialog
            (
                (string result, object dict) =>
                {
                    // A null dict from the editor leaves the list and selection unchanged.
                    if (dict != null)
                    {
                        PropDict propDict = (PropDict)dict;
                        bool isFirst = false;
                        PropDict addProp = new PropDict();

                        // When the list is empty the index is set to 0 before the add. The new
                        // item can then be selected as PatternList[0] right after it is inserted.
                        if (PatternList.Count == 0)
                        {
                            SelectedIndex = 0;
                            isFirst = true;
                        }

                        addProp.Add("PatternName", propDict.Get<string>("PatternName"));
                        // The editor returns the page under PatternPage, but it is stored on the
                        // item as PatternValue.
                        addProp.Add("PatternValue", propDict.Get<string>("PatternPage"));
                        // The index -1 marks an item created in this dialog. DeleteExecute leaves
                        // such items out when it shifts the combo-box index.
                        addProp.Add("PatternIndex", -1);

                        PatternDataItemModel item = new PatternDataItemModel(addProp);

                        PatternList.Add(item);

                        if (isFirst == true)
                        {
                            SelectedItem = PatternList[SelectedIndex];
                        }
                        // All three buttons are re-queried, since the list size and selection may
                        // have changed.
                        NewCommand.OnCanExecuteChanged();
                        DeleteCommand.OnCanExecuteChanged();
                        EditCommand.OnCanExecuteChanged();
                    }
                }
            );
        }

        /// <summary>
        /// [新規] ボタンが実行可能かのチェック
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>実行可能ならTrue</returns>
        public bool NewCanExecute(object parameter)
        {
            if (Model.InspectionMode == InspectionMode.Reference)
                return false;

            return true;
        }
        #endregion NewCommand

        #region EditCommand
        /// <summary>
        /// [編集] ボタンのコマンド
        /// </summary>
        public DelegateCommand<InspectionPatternSelectionVM> EditCommand
        {
            get
            {
                return _editCommand;
            }
        }

        /// <summary>
        /// [編集] ボタンのアクション
        /// </summary>
        /// <param name="parameter">未使用</param>
        public void EditExecute(object parameter)
        {
            PropDict prop = new PropDict();
            // SelectedItem is used without a null check. EditCanExecute allows this command only
            // when exactly one item is selected.
            prop.Add("PatternName", SelectedItem.PatternName);
            prop.Add("PatternPage", SelectedItem.PatternValue);
            prop.Add("InspectionRepeat", InspectionRepeat);
            new InspectionPatternEditorFactory(prop, PatternEditorMode.Edit).ShowDialog
            (
                (string result, object dict) =>
                {
                    if (dict != null)
                    {
                        PropDict propDict = (PropDict)dict;

                        SelectedItem.PatternName = propDict.Get<string>("PatternName");
                        SelectedItem.PatternValue = propDict.Get<string>("PatternPage");
                    
                        PatternDataItemModel item = SelectedItem;
                        // The same item is removed and reinserted at its own position. This raises
                        // Remove and Add events on PatternList, which refreshes bound views and
                        // runs PatternList_CollectionChanged to recheck for open ranges.
                        int removeIndex = PatternList.IndexOf(SelectedItem);
                        PatternList.RemoveAt(removeIndex);
                        PatternList.Insert(removeIndex, item);

                        // After the reinsert, the item at SelectedIndex is assigned back to
                        // SelectedItem.
                        SelectedItem = PatternList[SelectedIndex];
                    }
                }
            );
        }

        /// <summary>
        /// [編集] ボタンが実行可能かのチェック
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>実行可能ならTrue</returns>
        public bool EditCanExecute(object parameter)
        {
            // Editing needs exactly one selected item. Zero items or several, for example two,
            // disable the button, and so does Reference mode.
            if (SelectCount == 1 && Model.InspectionMode != InspectionMode.Reference)
            {
                return true;
            }
            return false;
        }
        #endregion EditCommand

        #region DeleteCommand
        /// <summary>
        /// [削除] ボタンのコマンド
        /// </summary>
        public DelegateCommand<InspectionPatternSelectionVM> DeleteCommand
        {
            get
            {
                return _deleteCommand;
            }
        }

        /// <summary>
        /// [削除] ボタンのアクション
        /// </summary>
        /// <param name="parameter">未使用</param>
        public void DeleteExecute(object parameter)
        {
            // A one-element replacement list is passed to the message call together with its
            // count. The button arguments offer Yes and No, with No as the default.
            List<string> replace = new List<string> { "" };
            AsyncMessage.ShowWarningMessageForMultiSelection
            (
                (object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    //はいボタン押下時
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        int moveUpCnt = 0;
                        // The loop walks PatternSelectedItems from index SelectCount-1 down to 0.
                        // It relies on SetSelectedItems having stored the list and its count
                        // together. Going backwards keeps lower indices valid if the selection
                        // list shrinks as items leave PatternList.
                        for (int i = SelectCount - 1; i >= 0; i--)
                        {
                            var item = (PatternDataItemModel)PatternSelectedItems[i];
                            // Deleting the item whose PatternIndex equals the original combo-box
                            // index sets the shared isPatternComboBoxChange flag. Otherwise each
                            // removed item that came before the current combo-box index is
                            // counted, except new items marked -1.
                            if (item.PatternIndex == Model.OrgPatternComboBoxSelectedIndex)
                            {
                                InspectionCommon.Current.isPatternComboBoxChange = true;
                            }
                            else if (item.PatternIndex < Model.PatternComboBoxSelectedIndex && item.PatternIndex != -1)
                            {
                                moveUpCnt++;
                            }

                            PatternList.RemoveAt(PatternList.IndexOf((PatternDataItemModel)PatternSelectedItems[i]));
                        }
                        // The combo-box index is shifted down by the number of removed earlier
                        // items. For example, with the index at 3, removing the items with
                        // PatternIndex 0 and 1 gives moveUpCnt 2, and the index becomes 1.
                        Model.PatternComboBoxSelectedIndex = Model.PatternComboBoxSelectedIndex - moveUpCnt;
                        // If any items remain, the first one is selected. An empty list leaves the
                        // selection properties as they were.
                        if (PatternList.Count > 0)
                        {
                            SelectedIndex = 0;
                            SelectedItem = PatternList[SelectedIndex];
                        }
                        NewCommand.OnCanExecuteChanged();
                        DeleteCommand.OnCanExecuteChanged();
                        EditCommand.OnCanExecuteChanged();

                    }
                }
            ,"pattern_delete_msg", "", replace, replace.Count, AsyncMessageButton.YES_BTN | AsyncMessageButton.NO_BTN, AsyncMessageButton.NO_BTN);
        }

        /// <summary>
        /// [削除] ボタンが実行可能かのチェック
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>実行可能ならTrue</returns>
        public bool DeleteCanExecute(object parameter)
        {
            // Deleting needs at least one selected item and a mode other than Reference.
            if (SelectCount > 0 && Model.InspectionMode != InspectionMode.Reference)
            {
                return true;
            }
            return false;
        }
        #endregion DeleteCommand

        #region メソッド

        /// <summary>
        /// ページの名前(ページ + 番号)を取得します
        /// </summary>
        /// <returns>ページの名前</returns>
        private string GetPatternName()
        {
            // The name is built from the localized pattern_name prefix followed by a number from
            // GetNewNum.
            string no = global::VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.pattern_name;
            int pageNum = 1;


            List<string> exist = new List<string>();
            foreach (var one in PatternList)
            {
                // The prefix is stripped from each existing name, and only names whose rest is all
                // ASCII digits are kept. For example, prefix+"1", prefix+"3" and "Custom" give
                // ["1","3"].
                string s = one.PatternName.Replace(global::VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.pattern_name, "");
                if (IsNumber(s) && int.Parse(s) == int.Parse(s))
                {
                    exist.Add(s);
                }
            }

            pageNum = InspectionCommon.Current.GetNewNum(exist, false);

            no += pageNum.ToString();
            return no;
        }

        /// <summary>
        /// 文字列が数値(半角)か判断します
        /// </summary>
        /// <param name="s">文字列</param>
        /// <returns>数値ならTrue</returns>
        public static bool IsNumber(string s)
        {
            // Null, empty or whitespace-only strings are not numbers.
            if (string.IsNullOrWhiteSpace(s))
                return false;

            // The pattern accepts only the half-width digits 0-9. "12" matches, while "1a" and
            // full-width digits do not.
            System.Text.RegularExpressions.Regex rex =
                new System.Text.RegularExpressions.Regex(@"^[0-9]*$");

            return rex.IsMatch(s);
        }

        /// <summary>
        /// 選択済み項目の設定を行います
        /// </summary>
        /// <param name="selects">選択項目</param>
        public void SetSelectedItems(IList selects)
        {
            // The list and its count are stored together. DeleteExecute indexes the list up to
            // SelectCount-1, and the Edit and Delete buttons are re-queried because both depend on
            // the count.
            PatternSelectedItems = selects;
            SelectCount = selects.Count;
            DeleteCommand.OnCanExecuteChanged();
            EditCommand.OnCanExecuteChanged();
        }

        /// <summary>
        /// 印刷ウィンドウ クローズ時イベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        public void PrintWindowClose(object sender, EventArgs e)
        {
            // Model.Cancel runs only when IsOKButtonWindowClose is set on the model, and its
            // result callback ignores the outcome.
            if (Model.IsOKButtonWindowClose)
            {
                Model.Cancel(
                (bool res) =>
                {
                    // nop.
                })
                ;
            }
            return;
        }

        /// <summary>
        /// ページの重複をチェックする
        /// </summary>
        /// <returns></returns>
        private bool CheckPageRepeats()
        {
            bool rtn = true;
            // Returns true only if no pattern has an open-ended segment. An empty PatternList
            // therefore returns true.
            PatternList.ToList().ForEach(o =>
            {
                if (!CheckEndPageRepeat(o.PatternValue))
                    rtn = false;
            });

            return rtn;
        }

        private bool CheckEndPageRepeat(string str)
        {
            // Each comma-separated segment of the page text is checked in turn. The first segment
            // that ends in a hyphen with at least one character before it returns false.
            foreach (var presultEvent in str.Split(','))
            {
                PageRangeItem pr = new PageRangeItem();
                pr.Value = presultEvent;

                //ハイフン
                int hyphen = presultEvent.IndexOf("-");

                //開始ページのみ
                if (hyphen > 0 && hyphen == presultEvent.Length - 1)
                {
                    // For "1-3,5-", the segment "5-" has its hyphen at index 1, which equals its
                    // length minus 1, so it counts as an open range. A segment such as "-3" has
                    // its hyphen at index 0 and is not rejected.
                    return false;
                }
            }

            // Reached when no segment is open-ended, as in "1-3,5" or "7".
            return true;
        }

        #endregion メソッド
    }
}
