/*
 * Backs the color replacement property dialog. It passes the name, comment, edit flags and
 * replacement list straight through to the wrapped ColorReplacePropModel, and it drives New, Edit
 * and Delete commands over that list. New and Edit open a ColorReplacePropDefinitionFactory
 * dialog, which returns the edited row in a PropDict under the key
 * "ColorReplacementListItemModel". If another row already has equal in-values, an asynchronous
 * overwrite question decides whether that row is replaced. Delete asks for confirmation and then
 * removes every row in the selection list supplied by the view. Changing the selected row or the
 * selection count re-evaluates whether Edit and Delete can run, while New is always enabled.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Adorners;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation.SystemState;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.Models;

    /// <summary>
    /// 着色置換プロパティ画面のVM
    /// </summary>
    public class ColorReplacePropVM : PropsDialogViewModel<ColorReplacePropModel>
    {
        //------------------------------------------------------
        // Members
        //------------------------------------------------------

        // 選択行のModel
        private ColorReplacementListItemModel _selectedItem;
        // 選択行Index
        private int _selectedIndex = -1;
        // 複数選択されたインスタンス
        private IList _selectedListItems = null;
        // 複数選択されたカウント
        private int _selectedItemsCount = 0;
        // Delete
        private RelayCommand<ColorReplacePropVM> _deleteCommand;
        // New
        private RelayCommand<ColorReplacePropVM> _newCommand;
        // Edit
        private RelayCommand<ColorReplacePropVM> _editCommand;

        //------------------------------------------------------
        // Properties
        //------------------------------------------------------

        /// <summary>
        /// 編集の可否
        /// </summary>
        public bool IsEdit
        {
            get { return Model.IsEdit; }
            set { Model.IsEdit = value; }
        }

        /// <summary>
        /// 着色置換プロパティ名
        /// </summary>
        public string Name
        {
            get { return Model.Name; }
            set { Model.Name = value; }
        }

        /// <summary>
        /// オリジナル名
        /// </summary>
        public string OriginalName
        {
            get { return Model.OriginalName; }
            set { Model.OriginalName = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }

        /// <summary>
        /// 名称テキストボックスのReadOnly制御フラグ
        /// </summary>
        [DependentProperty("IsEdit")]
        [DependentProperty("IsJobProp")]
        public bool IsNameReadOnly
        {
            // True only while the model is being edited and is also a job property. The attributes
            // name IsEdit and IsJobProp as the properties this value derives from.
            get { return (Model.IsEdit && Model.IsJobProp); }
        }

        /// <summary>
        /// ボタン有効無効制御フラグ
        /// </summary>
        [DependentProperty("IsEdit")]
        [DependentProperty("IsJobProp")]
        public bool IsCommandReadOnly
        {
            // Same expression as IsNameReadOnly: true only when IsEdit and IsJobProp are both
            // true.
            get { return (Model.IsEdit && Model.IsJobProp); }
        }

        /// <summary>
        /// Newボタンの表示
        /// </summary>
        public Visibility IsNewVisible
        {
            get
            {
                // Authority is looked up on every read and no change is raised, so visibility
                // follows the logon rights as they were when the binding last read this property.
                if (!LogonState.HasAuthority("ColorReplacePropView_New"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Editボタンの表示
        /// </summary>
        public Visibility IsEditVisible
        {
            get
            {
                // The same authority key is checked again inside EditExecute, so the command does
                // nothing even if it is invoked while the button is hidden.
                if (!LogonState.HasAuthority("ColorReplacePropView_Edit"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Deleteボタンの表示
        /// </summary>
        public Visibility IsDeleteVisible
        {
            get
            {
                // Only the button is hidden here; DeleteExecute itself does not check this
                // authority.
                if (!LogonState.HasAuthority("ColorReplacePropView_Delete"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// 着色置換リストのコレクション
        /// </summary>
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get { return Model.Replacements; }
            set { Model.Replacements = value; }
        }

        /// <summary>
        /// 着色置換リストアイテム選択肢
        /// </summary>
        public ColorReplacementListItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Commands are refreshed only when the reference actually changes, because both
                // the Edit and Delete can-execute checks read SelectedItem.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    this.OnPropertyChanged("SelectedItem");
                    SetCommands();
                }
            }
        }

        public IList SelectedListItems
        {
            get { return this._selectedListItems; }
            set
            {
                // No notification or command refresh happens here. EditCanExecute reads this
                // list's count, so its result is re-evaluated only when SelectedItem or
                // SelectedItemsCount changes.
                if (value != this._selectedListItems)
                {
                    _selectedListItems = value;
                }
            }
        }

        public int SelectedItemsCount
        {
            get { return this._selectedItemsCount; }
            set
            {
                if (!this._selectedItemsCount.Equals(value))
                {
                    this._selectedItemsCount = value;

                    // This is the path by which a change in multi-selection size re-evaluates
                    // Edit, which is disabled for more than one selected row.
                    SetCommands();
                    OnPropertyChanged("SelectedItemsCount");
                }
            }
        }

        public int SelectedIndex
        {
            get { return this._selectedIndex; }
            set
            {
                // Unlike the other selection setters, this one notifies even when the value is
                // unchanged. EditExecute reads it as the index of the row to overwrite, and it
                // starts at -1 for no row.
                _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");
            }
        }

        //------------------------------------------------------
        // Constructor
        //------------------------------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">着色置換プロパティModel</param>
        public ColorReplacePropVM(ColorReplacePropModel model) : base(model)
        {
            // Only Delete and Edit later have their can-execute state refreshed by SetCommands,
            // because New's check always returns true.
            _deleteCommand = new RelayCommand<ColorReplacePropVM>(this.DeleteExecute, this.DeleteCanExecute);
            _newCommand = new RelayCommand<ColorReplacePropVM>(this.NewExecute, this.NewCanExecute);
            _editCommand = new RelayCommand<ColorReplacePropVM>(this.EditExecute, this.EditCanExecute);
        }

        //------------------------------------------------------
        // Commands
        //------------------------------------------------------
       
        /// <summary>
        /// Delete (RelayCommand)
        /// </summary>
        public RelayCommand<ColorReplacePropVM> DeleteCommand
        {
            get
            {
                return _deleteCommand;
            }
        }

        /// <summary>
        /// Delete (Execute)
        /// </summary>
        /// <param name="parameter">取得パラメータ</param>
        public void DeleteExecute(object parameter)
        {
            // The warning is asynchronous. Deletion happens in the callback, and only when the
            // user answers YES.
            AsyncMessage.ShowWarningMessage((sender, e) =>
            {
                if (e.result == AsyncMessageResult.YES)
                {
                    DeleteSelectedReplacementItem();
                }
            }
            , 12, "colorReplaceProp_delete");

        }

        /// <summary>
        /// Delete (can execute)
        /// </summary>
        /// <param name="parameter">取得パラメータ</param>
        /// <returns>実行時はTrue</returns>
        public bool DeleteCanExecute(object parameter)
        {
            // Enabled as soon as one row is selected. The rows actually removed come from
            // SelectedListItems, not from SelectedItem.
            if (SelectedItem == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// New (RelayCommand)
        /// </summary>
        public RelayCommand<ColorReplacePropVM> NewCommand
        {
            get
            {
                return _newCommand;
            }
        }

        /// <summary>
        /// New (Execute)
        /// </summary>
        /// <param name="parameter">取得パラメータ</param>
        public void NewExecute(object parameter)
        {
            // Passing false and null opens the definition dialog for a new row with nothing
            // preloaded, whereas EditExecute passes true and the selected row.
            ColorReplacePropDefinitionFactory factory = new ColorReplacePropDefinitionFactory(false, null, Model.IsLocalDataMode, this.Model.IsFromPage);
            factory.ShowDialog((string result, object dict) =>
                {
                    // A null dict leaves the list untouched, and this callback then does not close
                    // the dialog.
                    if (dict != null)
                    {
                        int iLoopCount = 0;
                        ColorReplacementListItemModel newItem = null;

                        if (((PropDict)dict).Contains("ColorReplacementListItemModel"))
                        {
                            newItem = ((PropDict)dict).Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
                        }

                        // iLoopCount tracks the index of listItem, so a matching row can be
                        // replaced in place.
                        foreach (var listItem in Replacements)
                        {
                            //既に登録されている場合、上書き確認
                            if (listItem.InValuesEquals(newItem))
                            {
                                // The question's callback runs later and captures the iLoopCount
                                // variable itself. Because the method returns right after, the
                                // variable still holds the matched index; for example, a match on
                                // the third row gives Replacements[2] = newItem. Any answer other
                                // than YES leaves both the list and the definition dialog open and
                                // unchanged.
                                AsyncMessage.ShowMessageQuestion((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.YES)
                                    {
                                        //上書き
                                        Replacements[iLoopCount] = newItem;
                                        this.SelectedItem = newItem;
                                        //ダイアログ閉じる
                                        ((Window)factory.DialogView).Close();
                                    }
                                }
                                , "colorReplace_overwrite");
                                // Returning stops both the scan and the add below, so a row with
                                // duplicate in-values is never appended.
                                return;
                            }
                            iLoopCount++;
                        }

                        // Reached only when no existing row has equal in-values. A null newItem is
                        // not added, but it still becomes the selection.
                        this.AddReplacementItemToList(newItem);
                        //ダイアログ閉じる
                        ((Window)factory.DialogView).Close();
                    }
                }
            );
        }

        /// <summary>
        /// New (can execute)
        /// </summary>
        /// <param name="parameter">取得パラメータ</param>
        /// <returns>実行時はTrue</returns>
        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// ColorReplaceのレコードを選択状態にする
        /// </summary>
        /// <param name="invalue">認識判定色</param>
        public void SetSelectedItem(Dictionary<ColorTypeIndex, double> invalue)
        {
            // The first row whose InValue equals the argument is selected and the scan stops,
            // while every earlier non-matching row first sets the selection to null. So no match
            // clears the selection, and an empty list leaves it unchanged. The comparison uses
            // InValue's own Equals, not the InValuesEquals used by New and Edit.
            foreach (ColorReplacementListItemModel row in this.Replacements)
            {
                if (row.InValue.Equals(invalue))
                {
                    SelectedItem = row;
                    return;
                }
                else
                {
                    SelectedItem = null;
                }
            }
        }
        
        /// <summary>
        /// Edit (RelayCommand)
        /// </summary>
        public RelayCommand<ColorReplacePropVM> EditCommand
        {
            get
            {
                return _editCommand;
            }
        }

        /// <summary>
        /// Edit (Execute)
        /// </summary>
        /// <param name="parameter">取得パラメータ</param>
        public void EditExecute(object parameter)
        {
            // Repeats the authority check behind IsEditVisible, so a user without that right gets
            // no dialog.
            if (!LogonState.HasAuthority("ColorReplacePropView_Edit"))
            {
                return;
            }

            // Passing true and the current SelectedItem opens the definition dialog preloaded with
            // the row being edited.
            ColorReplacePropDefinitionFactory factory = new ColorReplacePropDefinitionFactory(true, SelectedItem, Model.IsLocalDataMode, this.Model.IsFromPage);
            factory.ShowDialog((string result, object dict) =>
            {
                if (dict != null)
                {
                    ColorReplacementListItemModel newItem = null;

                    if (((PropDict)dict).Contains("ColorReplacementListItemModel"))
                    {
                        newItem = ((PropDict)dict).Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
                    }

                    // Read when the dialog returns, so it is the index of the row selected at that
                    // moment.
                    var selectedIndex = this.SelectedIndex;
                    int iLoopCount = 0;
                    foreach (var listItem in Replacements)
                    {
                        // 選択行以外のリストにあり、選択行と異なる行がある場合
                        if (iLoopCount != selectedIndex && listItem.InValuesEquals(newItem))
                        {
                            // Another row already has the new in-values, so on YES the new row
                            // takes that row's place and the edited row is removed. Example: with
                            // rows A, B, C and A (index 0) edited to B's in-values, the match is
                            // at 1. Replacements[1] becomes the new row, and RemoveAt(0) then
                            // leaves [new, C].
                            AsyncMessage.ShowMessageQuestion((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.YES)
                                {
                                    //上書き
                                    Replacements[iLoopCount] = newItem;
                                    this.SelectedItem = newItem;
                                    // Removal comes after the replacement. Removing first would
                                    // shift a higher match index down by one, and iLoopCount would
                                    // then point at the wrong row.
                                    Replacements.RemoveAt(selectedIndex);
                                    //ダイアログ閉じる
                                    ((Window)factory.DialogView).Close();
                                }
                            }
                            , "colorReplace_overwrite");
                            // Stops the scan, so the unconditional overwrite below is skipped when
                            // a duplicate was found.
                            return;
                        }
                        iLoopCount++;
                    }
                    //上書き処理
                    Replacements[selectedIndex] = newItem;
                    // No other row matched, so the edited row is replaced in place at
                    // selectedIndex and reselected.
                    this.SelectedItem = newItem;
                    //ダイアログ閉じる
                    ((Window)factory.DialogView).Close();
                }
            }
            );
        }

        /// <summary>
        /// Edit (can execute)
        /// </summary>
        /// <param name="parameter">取得パラメータ</param>
        /// <returns>実行時はTrue</returns>
        public bool EditCanExecute(object parameter)
        {
            // A null command parameter disables Edit, so the view must pass one; EditExecute does
            // not otherwise use the parameter.
            if (parameter == null)
            {
                return false;
            }

            if (SelectedItem == null)
            {
                return false;
            }

            // Edit works on a single row, so it is disabled whenever the view reports more than
            // one selected row. A null list counts as no multi-selection.
            if ((SelectedListItems != null) && (SelectedListItems.Count > 1))
            {
                return false;
            }

            return true;
        }
 
        /// <summary>
        /// データを着色置換リストに追加する
        /// </summary>
        /// <param name="item">着色置換リストアイテムのModel</param>
        private void AddReplacementItemToList(ColorReplacementListItemModel item)
        {
            // When the row differs from the current selection, selecting it after adding refreshes
            // the Edit and Delete commands through SelectedItem's setter.
            AddDataToCollection(item);
            SelectedItem = item;
        }

        /// <summary>
        /// データをReplacementsコレクションに追加する
        /// </summary>
        /// <param name="item">着色置換リストアイテムのModel</param>
        private void AddDataToCollection(ColorReplacementListItemModel item)
        {
            // A null item is skipped, so the collection never receives a null row from here.
            if (item != null)
            {
                Replacements.Add(item);
            }
        }
        
        /// <summary>
        /// 指定された行を削除する
        /// </summary>
        private void DeleteSelectedReplacementItem()
        {
            // 後ろの行から削除
            for (int i = this.SelectedListItems.Count - 1; i >= 0; i--)
            {
                // Rows are deleted from the last index of the selection list downward. If removing
                // a row also shrinks this list, the indices still to be visited stay valid.
                ColorReplacementListItemModel selectedItem = (ColorReplacementListItemModel)this.SelectedListItems[i];
                DeleteReplacementItem(selectedItem);
            }
        }
        
        /// <summary>
        /// 指定された行を削除
        /// </summary>
        /// <param name="item">着色置換リストアイテムのModel</param>
        private void DeleteReplacementItem(ColorReplacementListItemModel item)
        {
            // Null entries in the selection list are ignored.
            if (item != null)
            {
                DeleteItemData(item);
            }
        }

        /// <summary>
        /// Replacementsコレクションから削除
        /// </summary>
        /// <param name="item">着色置換リストアイテムのModel</param>
        private void DeleteItemData(ColorReplacementListItemModel item)
        {
            // Removes the first entry equal to item; an item no longer in Replacements leaves the
            // collection unchanged.
            Replacements.Remove(item);
        }

        /// <summary>
        /// コマンドの状態を更新
        /// </summary>
        public void SetCommands()
        {
            // New is not refreshed here because its can-execute check always returns true.
            _deleteCommand.RaiseCanExecuteChanged();
            _editCommand.RaiseCanExecuteChanged();
        }
    }
}
