/*
 * Manages the dialog's list of color replacement definitions, which is the model's Replacements
 * collection. New and Edit open a ColorReplacePropDefinitionFactory dialog whose callback returns
 * an item under the key "ColorReplacementListItemModel". That item is appended, put in place of
 * the edited row, or, if its input values match another row, written over that row after a yes/no
 * prompt. Delete removes every row in SelectedListItems after a warning. Changes to SelectedItem
 * or SelectedItemsCount call SetCommands so Delete and Edit re-check CanExecute, and button
 * visibility follows the user's authority keys.
 */
using System.Windows;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// カラー置換定義ダイアログ ViewModelクラス。
    /// </summary>
    public class ColorReplacePropVM : PropsDialogViewModel<ColorReplacePropModel>
    {
        /// <summary>
        /// -1 means no row is selected; EditExecute reads this value as the position of the row
        /// being edited, so it has to point at the same row as SelectedItem.
        /// </summary>
        private int _selectedIndex = -1;

        private ColorReplacementListItemModel _selectedItem;
        /// <summary>
        /// Set by the view to the grid's whole selection; DeleteSelectedReplacementItem removes
        /// every item in it, and EditCanExecute refuses more than one.
        /// </summary>
        private IList _selectedListItems;
        private int _selectedItemsCount;

        private RelayCommand<ColorReplacePropVM> _deleteCommand;

        private RelayCommand<ColorReplacePropVM> _newCommand;

        private RelayCommand<ColorReplacePropVM> _editCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">Model</param>
        public ColorReplacePropVM( ColorReplacePropModel model ) : base( model )
        {
            // Delete and Edit are re-evaluated through SetCommands; New never is, since
            // NewCanExecute always returns true.
            _deleteCommand = new RelayCommand<ColorReplacePropVM>( DeleteExecute, DeleteCanExecute );
            _newCommand = new RelayCommand<ColorReplacePropVM>( NewExecute, NewCanExecute );
            _editCommand = new RelayCommand<ColorReplacePropVM>( EditExecute, EditCanExecute );
        }

        #region プロパティ・データバインド

        /// <summary>
        /// リソースセットの種類によって編集モードを確認する
        /// </summary>
        public bool IsEdit
        {
            get { return Model.IsEdit; }
            set { Model.IsEdit = value; }
        }

        /// <summary>
        /// 表示名
        /// </summary>
        public string Name
        {
            get { return Model.Name; }
            set { Model.Name = value; }
        }

        /// <summary>
        /// 元々の表示名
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
        /// カラー置換ジョブ属性編集ReadOnlyCheckFunction
        /// </summary>
        [DependentProperty("IsEdit")]
        [DependentProperty("IsJobProp")]
        public bool IsNameReadOnly
        {
            get
            {
                // True only when the dialog is in edit mode for a job property; the
                // DependentProperty attributes tie this property's change notice to IsEdit and
                // IsJobProp.
                if (Model.IsEdit && Model.IsJobProp)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// カラー置換ジョブ属性編集コマンドReadOnlyCheckFunction
        /// </summary>
        [DependentProperty("IsEdit")]
        [DependentProperty("IsJobProp")]
        public bool IsCommandReadOnly
        {
            get
            {
                // Uses the same condition as IsNameReadOnly: true only when both IsEdit and
                // IsJobProp are true.
                if (Model.IsEdit && Model.IsJobProp)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// [追加]ボタン表示の判断
        /// </summary>
        public Visibility IsNewVisible
        {
            get
            {
                // Each button's visibility is looked up under its own authority key, so a user can
                // see Add without Edit or Delete; lacking the key collapses the button rather than
                // disabling it.
                if (!SystemState.LogonState.HasAuthority("ColorReplacePropView_New"))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// [編集]ボタン表示の判断
        /// </summary>
        public Visibility IsEditVisible
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("ColorReplacePropView_Edit"))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// [削除]ボタン表示の判断
        /// </summary>
        public Visibility IsDeleteVisible
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("ColorReplacePropView_Delete"))
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// [印刷シミュレーション]ボタン表示の判断
        /// </summary>
        public Visibility IsAddExtractVisible
        {
            get
            {
                // Returns Collapsed in every case, so this button is never shown from this view
                // model.
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 置換定義
        /// </summary>
        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get { return Model.Replacements; }
            set { Model.Replacements = value; }
        }

        /// <summary>
        /// 選択された内容
        /// </summary>
        public ColorReplacementListItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Only a real change raises the notice and calls SetCommands, so Delete and Edit
                // re-check CanExecute whenever the selected row changes, including to null.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                    SetCommands();
                }
            }
        }

        /// <summary>
        /// リストの複数チェック
        /// </summary>
        public IList SelectedListItems
        {
            get { return _selectedListItems; }
            set
            {
                // No change notice and no SetCommands here; the commands see a new selection list
                // only when SelectedItem or SelectedItemsCount changes.
                if (value != _selectedListItems)
                {
                    _selectedListItems = value;
                }
            }
        }

        /// <summary>
        /// 選択中行数
        /// </summary>
        public int SelectedItemsCount
        {
            get { return _selectedItemsCount; }
            set
            {
                if (!_selectedItemsCount.Equals(value))
                {
                    _selectedItemsCount = value;
                    SetCommands();
                    OnPropertyChanged("SelectedItemsCount");
                }
            }
        }

        /// <summary>
        /// 選択行表示位置
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            // Raises the change notice even when the value is the same as before.
            set { _selectedIndex = value; OnPropertyChanged("SelectedIndex"); }
        }

        /// <summary>
        /// ボタンMargin
        /// </summary>
        public Thickness Button_Margin
        {
            get
            {
                return ResourceLayoutSetting.Button_Margin;
            }
        }

        #endregion

        /// <summary>
        /// [削除]ボタンクリック操作の定義
        /// </summary>
        public RelayCommand<ColorReplacePropVM> DeleteCommand
        {
            get
            {
                return _deleteCommand;
            }
        }

        /// <summary>
        /// [削除]ボタンクリック操作
        /// </summary>
        /// <param name="parameter">
        /// コマンド実行パラメータ
        /// <remarks>バインド前の指定: GridView SelectedItems</remarks>
        /// </param>
        public void DeleteExecute(object parameter)
        {
            // The delete runs only if the user answers OK; any other answer leaves Replacements as
            // it is.
            AsyncMessage.ShowWarningMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
            {
                if (e.result == AsyncMessageResult.OK)
                {
                    DeleteSelectedReplacementItem();
                }
            }, 12, 8, "colorReplaceProp_delete");
        }

        /// <summary>
        /// [削除]ボタン操作の使用可否制御
        /// </summary>
        /// <param name="parameter">
        /// コマンド実行パラメータ
        /// <remarks>バインド前の指定: Grid SelectedItem</remarks>
        /// </param>
        /// <returns></returns>
        public bool DeleteCanExecute(object parameter)
        {
            // カラー置換定義が選択されているないとき
            // [削除]ボタンは使用不可
            if (SelectedItem == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// [追加]ボタンクリック操作の定義
        /// </summary>
        public RelayCommand<ColorReplacePropVM> NewCommand
        {
            get
            {
                return _newCommand;
            }
        }

        /// <summary>
        /// [追加]ボタンクリック操作
        /// </summary>
        /// <param name="parameter">
        /// コマンド実行パラメータ
        /// <remarks>バインド前の指定: 1(固定値)</remarks>
        /// </param>
        public void NewExecute(object parameter)
        {
            // New items belong to the resource set chosen in the resource-set list, except for job
            // properties, which use the model's JobPropResourceSet.
            var resourceSetName = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            if (Model.IsJobProp)
                resourceSetName = Model.JobPropResourceSet;

            // false and null open the definition dialog in add mode with no starting item;
            // EditExecute passes true and SelectedItem instead.
            var dialogView = new ColorReplacePropDefinitionFactory(false, null, Model.IsLocalDataMode, Model.IsFromPage, resourceSetName, Model.ProfileName, Model.ProfileType, Model.SpotColorCorrectionIntent);

            // 親ウインドウを指定してtrueを返すコンストラクタを持つダイアログから
            // ダイアログを開く(このメソッドはasyncメソッドである！)
            dialogView.ShowDialog(delegate (string result, dynamic dict)
            {
                // A null dict leaves the list untouched, and the dialog is not closed from here.
                if (dict != null)
                {
                    int iLoopCount = 0;
                    ColorReplacementListItemModel newItem = null;

                    if (dict.Contains("ColorReplacementListItemModel"))
                    {
                        // If the key is missing, newItem stays null; AddDataToCollection then
                        // skips the add, though the dialog still closes.
                        newItem = dict.Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
                    }

                    // Looks for an existing row whose input values match the new item; iLoopCount
                    // tracks that row's position for the overwrite.
                    foreach (var row in Replacements)
                    {
                        // 置換色定義の入力値判断
                        if (row.InValuesEquals(newItem))
                        {
                            // メッセージ：上書きしますか？
                            AsyncMessage.ShowWarningMessageYN(delegate (object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    // The callback runs later, but the loop has already returned,
                                    // so iLoopCount still holds the matching row's index; a match
                                    // at the third row replaces Replacements[2].
                                    Replacements[iLoopCount] = newItem;
                                    SelectedItem = newItem;
                                    // The definition dialog closes only on OK; declining the
                                    // overwrite leaves it open with the user's input.
                                    dialogView.DialogView.CloseDialog();
                                }
                            }, "colorReplace_overwrite");
                            // Leaves the callback so a duplicate is never also appended.
                            return;
                        }
                        iLoopCount++;
                    }
                    // No row matched, so the item is appended and selected.
                    AddReplacementItemToList(newItem);

                    dialogView.DialogView.CloseDialog();
                }
            });
        }

        /// <summary>
        /// [追加]ボタン操作の使用可否制御
        /// </summary>
        /// <param name="parameter">
        /// コマンド実行パラメータ
        /// <remarks>バインド前の指定: 1(固定値)</remarks>
        /// </param>
        /// <returns></returns>
        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 入力値ではカラー置換定義を選択する
        /// </summary>
        /// <param name="invalue"></param>
        public void SetSelectedItem(Dictionary<ColorTypeIndex, double> invalue)
        {
            // Selects the first row whose InValue equals invalue and stops; each non-matching row
            // before it sets SelectedItem to null, so with no match the selection ends up null,
            // and an empty list leaves it unchanged.
            foreach (var item in Replacements)
            {
                if (item.InValue.Equals(invalue))
                {
                    this.SelectedItem = item;
                    return;
                }
                else
                {
                    this.SelectedItem = null;
                }
            }
        }

		/// <summary>
		/// [編集]ボタンクリック操作の定義
		/// </summary>
		public RelayCommand<ColorReplacePropVM> EditCommand
		{
			get
			{
				return _editCommand;
			}
		}

		/// <summary>
		/// [編集]ボタンクリック操作
		/// </summary>
		/// <param name="parameter">
		/// コマンド実行パラメータ
		/// <remarks>バインド前の指定: 1(固定値)</remarks>
		/// </param>
		public void EditExecute(object parameter)
		{
			// 権限判定
			if (!SystemState.LogonState.HasAuthority("ColorReplacePropView_Edit"))
			{
				// Without Edit authority nothing happens, even though EditCanExecute does not
				// check authority.
				return;
			}

            var resourceSetName = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            if (Model.IsJobProp)
                resourceSetName = Model.JobPropResourceSet;

            // true with SelectedItem opens the definition dialog in edit mode on the selected row.
            var dialogView = new ColorReplacePropDefinitionFactory(true, SelectedItem, Model.IsLocalDataMode, Model.IsFromPage, resourceSetName, Model.ProfileName, Model.ProfileType, Model.SpotColorCorrectionIntent);

			// 親ウインドウを指定してtrueを返すコンストラクタを持つダイアログから
			// ダイアログを開く(このメソッドはasyncメソッドである！)
			dialogView.ShowDialog(delegate (string result, dynamic dict)
				{
					if (dict != null)
					{
						ColorReplacementListItemModel newItem = null;

						if (dict.Contains("ColorReplacementListItemModel"))
						{
							newItem = dict.Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
						}

						// The edited row's position is copied from SelectedIndex when the dialog
						// returns, and both the replace and the overwrite use that copy.
						int iSelectedIndex = SelectedIndex;
						int iLoopCount = 0;
						foreach (var row in Replacements)
						{
							// The edited row itself is skipped, so saving it with unchanged input
							// values is a plain replace rather than an overwrite prompt.
							if (iLoopCount != iSelectedIndex && row.InValuesEquals(newItem))
							{
								// メッセージ：上書きしますか？
								AsyncMessage.ShowWarningMessageYN(delegate (object sender, AsyncMessageNotifyEventArgs e)
								{
									if (e.result == AsyncMessageResult.OK)
									{
										// Merges the two rows: the new item takes the matching
										// row's place and the original is removed. With [A, B, C]
										// and row 0 edited to match C, index 2 becomes the new
										// item and RemoveAt(0) leaves [B, new]; editing row 2 to
										// match A gives [new, B].
										Replacements[iLoopCount] = newItem;
										SelectedItem = newItem;
										Replacements.RemoveAt(iSelectedIndex);
										dialogView.DialogView.CloseDialog();
									}
								}, "colorReplace_overwrite");
								return;
							}
							iLoopCount++;
						}

						// No other row matched, so the edited row is replaced in place and
						// reselected.
						Replacements[iSelectedIndex] = newItem;
						SelectedItem = newItem;

						dialogView.DialogView.CloseDialog();
					}
				});
		}

		/// <summary>
		/// [編集]ボタン操作の使用可否制御
		/// </summary>
		/// <param name="parameter">
		/// コマンド実行パラメータ
		/// <remarks>バインド前の指定: 1(固定値)</remarks>
		/// </param>
		/// <returns></returns>
		public bool EditCanExecute(object parameter)
		{
			// 選択内容がないときに編集できない
			if (parameter == null)
			{
				// Editing needs the bound parameter and SelectedItem both non-null, and at most
				// one row in SelectedListItems.
				return false;
			}

			if (this.SelectedItem == null)
			{
				return false;
			}

			// 複数選択の場合
			if (SelectedListItems != null && SelectedListItems.Count > 1)
			{
				// A null SelectedListItems does not block editing; only a count above one does.
				return false;
			}

			return true;
		}

		#region カラー置換定義コントロール

		/// <summary>
		/// カラー置換定義を追加する
		/// </summary>
		/// <param name="item">ColorReplaceListItemModel</param>
		private void AddReplacementItemToList(ColorReplacementListItemModel item)
        {
            // Selects the item even when AddDataToCollection skipped a null item, which sets
            // SelectedItem to null.
            AddDataToCollection(item);
            SelectedItem = item;
        }

        /// <summary>
        /// カラー置換定義を追加する
        /// </summary>
        /// <param name="item">
        /// <para>選択されたカラー置換定義</para>
        /// <para>オブジェクトの場合</para>
        /// </param>
        private void AddDataToCollection(ColorReplacementListItemModel item)
        {
            if (item == null)
            {
                return;
            }

            Replacements.Add(item);
        }

        /// <summary>
        /// 選択したカラー置換定義を削除する
        /// </summary>
        private void DeleteSelectedReplacementItem()
        {
            // Works on SelectedListItems rather than SelectedItem, so every selected row is
            // deleted, not just the focused one.
            IList list = SelectedListItems;

            int loopCount = list.Count;
            // Walks from the last index down so that, should this list shrink as its items leave
            // Replacements, the indices still to be visited stay valid.
            for (int i = loopCount - 1; i >= 0; i--)
            {
                ColorReplacementListItemModel selectedReplacement = (ColorReplacementListItemModel)list[i];
                DeleteReplacementItem(selectedReplacement);
            }
        }

        /// <summary>
        /// カラー置換定義を削除する
        /// </summary>
        /// <param name="item">
        /// <para>選択されたカラー置換定義</para>
        /// <para>オブジェクトの場合</para>
        /// </param>
        private void DeleteReplacementItem(ColorReplacementListItemModel item)
        {
            // Null entries are skipped; Remove on an item that is not in Replacements changes
            // nothing.
            if (item == null)
            {
                return;
            }

            DeleteItemData(item);
        }

        /// <summary>
        /// カラー置換定義を削除する
        /// </summary>
        /// <param name="item">
        /// <para>選択されたカラー置換定義</para>
        /// <para>オブジェクトの場合</para>
        /// </param>
        private void DeleteItemData(ColorReplacementListItemModel item)
        {
            Replacements.Remove(item);
        }

        /// <summary>
        /// カラー置換定義操作による各コマンドの
        /// 実行可否チェックメソッドの
        /// コールバック用メソッドを
        /// まとめて実行する。
        /// </summary>
        public void SetCommands()
        {
            // New is not refreshed because NewCanExecute always returns true.
            _deleteCommand.RaiseCanExecuteChanged();
            _editCommand.RaiseCanExecuteChanged();
        }

        #endregion
    }
}
