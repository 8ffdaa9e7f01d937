/*
 * View model for the resource set list screen. It exposes the model's Items and SelectedItem, a
 * keyword-filtered view with its count, and commands for new, edit, delete, copy, export, import,
 * select and reload. Each command is built on first access and cached. Its second lambda decides
 * when it can run, and most require exactly one selected row. The new, edit and delete flows
 * refresh the shared list through ReLoad, which afterwards reselects the previous item by name.
 */
namespace VELDEVAN.ResourceManager.ResourceSet.ViewModels
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.ResourceSet;
    using VELDEVAN.Framework.ResourceSet.Models;
    using VELDEVAN.Framework.ViewModels;
    using VELDEVAN.Framework.Views;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Collections;
    using VELDEVAN.PrintService;
    using VELDEVAN.ResourceManager.ResourceSet.Models;
    using VELDEVAN.ResourceManager.ResourceSet.Views;
    using VELDEVAN.Services;
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Collections.ObjectModel;

    /// <summary>
    /// リソースセットメインクラス
    /// </summary>
    public class ResourceSetVM : PropsDialogViewModel<ResourceSetModel>
    {
        /// <summary>
        /// Holds the model of the most recently opened copy dialog; it is replaced on each copy.
        /// </summary>
        private ResourceSetCopyModel copyModel;
        /// <summary>
        /// Set from outside this class; most commands use it to require exactly one selected row.
        /// </summary>
        private int _selectedItemsCount = 0;

        #region ビューモデルプロパティ

        public ResourceSetVM(ResourceSetModel model, string selectName = null)
            : base(model)
        {
            // An empty keyword shows every item. Otherwise an item matches if its name or comment
            // contains the keyword, ignoring case; for example, "std" matches "Standard".
            this.FilteredItems = new FilteredCollection<ResourceSetItemModel>(this.Items);
            this.FilteredItems.FilterAction = (item, kwd) =>
            {
                return string.IsNullOrEmpty(kwd)
                    || item.ResourceSetName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };

            // ResourceSetCount reads the filtered count, so bindings are told to refresh whenever
            // the filtered view changes.
            this.FilteredItems.CollectionChanged += (s, e) => {
                this.OnPropertyChanged("ResourceSetCount");
            };
            // The loop does not stop at the first match, so if several names are equal, the last
            // one is selected.
            if (selectName != null)
            {
                foreach (var rscSet in this.Items)
                {
                    if (rscSet.ResourceSetName.Equals(selectName))
                    {
                        this.SelectedItem = rscSet;
                    }
                }
            }
        }

        /// <summary>
        /// リソースセットリスト情報
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> Items
        {
            get { return base.Model.Items; }
        }

        /// <summary>
        /// 検索用のリソースセットリスト情報
        /// </summary>
        public FilteredCollection<ResourceSetItemModel> FilteredItems { get; private set; }

        /// <summary>
        /// アクティブなResourceSetItemModel. 
        /// </summary>
        public ResourceSetItemModel SelectedItem
        {
            // The selection is stored on the model, not here, so the model sees changes made
            // through the view model.
            get { return base.Model.SelectedItem; }
            set
            {
                base.Model.SelectedItem = value;
                this.OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// 選択数   
        /// </summary>
        public int SelectedItemsCount
        {
            get
            {
                return this._selectedItemsCount;
            }
            set
            {
                this._selectedItemsCount = value;
                this.OnPropertyChanged("SelectedItemsCount");
            }
        }

        /// <summary>
        /// ResourceSet数
        /// </summary>
        public string ResourceSetCount
        {
            get 
            {
                // Counts only the items passing the current filter and returns the count as a
                // string.
                return this.FilteredItems.Count.ToString();
            }
        }

        /// <summary>
        /// LCDSが有効なとき非表示に
        /// </summary>
        public Visibility IsLcdsJob
        {
            get
            {
                // Collapsed when Enable_LCDS is on, otherwise Visible.
                if (SystemConfiguration.Current.Enable_LCDS)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }

            }
        }

        /// <summary>
        /// エクスポート・インポート機能が使用されているかどうか
        /// </summary>
        public Visibility ExportImportVisibility
        {
            get
            {
                // Always Visible.
                return Visibility.Visible;
            }
        }



        #endregion

        #region リソースセット一覧画面(ResourceSetMainView)

        #region 新規

        /// <summary>
        /// [新規]コマンド
        /// </summary>
        private ICommand _newCommand;
        public ICommand NewCommand
        {
            get
            {
                if (this._newCommand == null)
                {
                    this._newCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          // false opens the settings dialog for a new set. Closing it reloads the
                          // list whatever the outcome.
                          var resourceSetSetting = new ResourceSetSettingFactory(false);
                          resourceSetSetting.CloseHandler += (s, e) =>
                          {
                              this.ReLoad();
                          };
                          resourceSetSetting.ShowDialog();
                      },
                      p => true);
                }

                return this._newCommand;
            }
        }
        #endregion

        #region 編集

        /// <summary>
        /// 編集ボタン用ビューコマンド
        /// </summary>
        private ICommand _editCommand;
        public ICommand EditCommand
        {
            get
            {
                if (this._editCommand == null)
                {
                    this._editCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          // Opens the same settings dialog with true and the selected item.
                          var resourceSetSetting = new ResourceSetSettingFactory(true, this.SelectedItem);
                          resourceSetSetting.CloseHandler += (s, e) =>
                          {
                              this.ReLoad();
                          };
                          resourceSetSetting.ShowDialog();
                      },
                      p => this.SelectedItemsCount == 1
                       && this.SelectedItem != null
                       && (SystemState.LogonState.HasAuthority("ResourceSetMainView_Reference") || !this.SelectedItem.ResourceSetName.Equals(ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT) || SystemConfiguration.Current.Enable_LCDS));
                }

                return this._editCommand;
            }
        }
        #endregion

        #region 削除

        /// <summary>
        /// 削除ボタン用ビューコマンド
        /// </summary>
        private ICommand _deleteCommand;
        public ICommand DeleteCommand
        {
            get
            {
                if (this._deleteCommand == null)
                {
                    this._deleteCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          string rscSetName = this.SelectedItem.ResourceSetName;
                          // Asks with a Yes/No warning whose default button is No. The list
                          // reloads only if the model reports that the delete succeeded.
                          AsyncMessage.ShowWarningMessage((s, e) =>
                          {
                              if (e.result == AsyncMessageResult.Yes)
                              {
                                  this.Model.DeleteResourceSet((result) =>
                                  {
                                      if (result)
                                      {
                                          this.ReLoad();
                                      }
                                  });
                              }
                          }, (int)ASyncMessageButtons.YesNo, AsyncMessageButton.NO_BTN, "resourceset_delete_warning", this.SelectedItem.ResourceSetName);
                      },
                      p => this.SelectedItemsCount == 1
                       && this.SelectedItem != null
                       && !this.SelectedItem.ResourceSetName.Equals(ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT));
                }

                return this._deleteCommand;
            }
        }
        #endregion

        #region コピー

        /// <summary>
        /// コピーボタン用ビューコマンド
        /// </summary>
        private ICommand _copyCommand;
        public ICommand CopyCommand
        {
            get
            {
                if (this._copyCommand == null)
                {
                    this._copyCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          var factoryDialog = new ResourceSetCopyFactory();
                          // A new copy model is made for each click. Its property changes are
                          // raised again on this view model under the same names so bindings here
                          // update.
                          this.copyModel = new ResourceSetCopyModel(this.SelectedItem.ResourceSetName);
                          this.copyModel.PropertyChanged += (s, e) =>
                          {
                              this.OnPropertyChanged(e.PropertyName);
                          };
                          factoryDialog.ShowDialog(this.copyModel);
                      },
                      p => this.SelectedItemsCount == 1);
                }

                return this._copyCommand;
            }
        }
        #endregion

        #region エクスポート

        /// <summary>
        /// エクスポートボタン用ビューコマンド
        /// </summary>
        private ICommand _exportCommand;
        public ICommand ExportCommand
        {
            get
            {
                if (this._exportCommand == null)
                {
                    this._exportCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          var factoryDialog = new ResourceSetExportFactory();
                          // The export dialog gets the selected item.
                          factoryDialog.ShowDialog(this.SelectedItem);
                      },
                      p => this.SelectedItemsCount == 1);
                }

                return this._exportCommand;
            }
        }
        #endregion

        #region インポート

        /// <summary>
        /// インポートボタン用ビューコマンド
        /// </summary>
        private ICommand _importCommand;
        public ICommand ImportCommand
        {
            get
            {
                if (this._importCommand == null)
                {
                    this._importCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          var factoryDialog = new ResourceSetImportFactory();
                          factoryDialog.ShowDialog();
                      },
                      p => true);
                }

                return this._importCommand;
            }
        }
        #endregion

        /// <summary>
        /// 選択ボタン用ビューコマンド
        /// </summary>
        private ICommand _selectCommand;
        public ICommand SelectCommand
        {
            get
            {
                if (this._selectCommand == null)
                {
                    this._selectCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          // Does nothing if the item is already selected. The name is captured
                          // first because the reload may replace the items. The set becomes active
                          // only if it still exists after the reload; otherwise an error names it.
                          if (!this.SelectedItem.IsSelected)
                          {
                              string rscSetName = this.SelectedItem.ResourceSetName;
                              ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ChangeActiveResourceSet, rscSetName);
                              ResourceSetInfo.Current.RscSetList.LoadAsync(result =>
                              {
                                  if (ResourceSetInfo.Current.RscSetList.FirstOrDefault(x => x.ResourceSetName == rscSetName) != null)
                                  {
                                      ResourceSetInfo.Current.RscSetList.SelectedResourceSet = rscSetName;
                                      this.SelectedItem = this.Items.FirstOrDefault(x => x.ResourceSetName == rscSetName);
                                  }
                                  else
                                  {
                                      AsyncMessage.ShowErrorMessageString(null, string.Format(Foundation.Resources.Messages.MessageStrings.resourceset_notexist_error, rscSetName));
                                  }
                              });
                          }
                      },
                      p => this.SelectedItemsCount == 1);
                }

                return this._selectCommand;
            }
        }

        /// <summary>
        /// リロードボタン用ビューコマンド
        /// </summary>
        private ICommand _reLoadCommand;
        public ICommand ReLoadCommand
        {
            get
            {
                if (this._reLoadCommand == null)
                {
                    this._reLoadCommand = new ActiveDelegateCommand<ResourceSetVM>(
                      this,
                      p =>
                      {
                          ReLoad();
                     },
                      p => true);
                }

                return this._reLoadCommand;
            }
        }

        //リロード処理
        private void ReLoad()
        {
            // The selection is captured before the reload. Afterwards the item with the same name
            // is selected again, or null if that set is gone. IsBusyState stays true until the
            // load callback runs.
            var selectedResourceSet = this.SelectedItem;

            this.IsBusyState = true;
            ResourceSetInfo.Current.RscSetList.LoadAsync(result =>
            {
                this.IsBusyState = false;
                if (selectedResourceSet != null)
                {
                    this.SelectedItem = this.Items.FirstOrDefault(x => x.ResourceSetName == selectedResourceSet.ResourceSetName);
                }
            });
        }

        #endregion


    }
}
