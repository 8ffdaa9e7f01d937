/*
 * Backs the new/edit dialog for a PCL job list, passing the name, comment, resource items and
 * selection state through to a PCLNewEditModel. The media/option command collects the INDEX of
 * every selected row and opens an item settings dialog on a copy of the focused row. When the
 * dialog returns, it writes a fresh copy of the edited settings into each of those rows and raises
 * changes so the list redraws. IsRefer reports whether the current logon is at the Refer level.
 */
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using VELDEVAN.Foundation;
using VELDEVAN.ResourceManager.Job.PCL;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class PCLNewEditVM : PropsDialogViewModel<PCLNewEditModel>
    {
        #region [内部変数]

        /// <summary>
        /// This is the same object handed to the base constructor; only the comment property reads
        /// through it.
        /// </summary>
        private PCLNewEditModel _pclmodel;

        #endregion

        #region [コンストラクター]

        public PCLNewEditVM(PCLNewEditModel model) : base(model)
        {
            _pclmodel = model;
        }

        #endregion

        #region [メソッド]

        #endregion

        #region [プロパティ]

        ///<summary>
        ///リスト名
        ///<summary>
        public string JobRecListName
        {
            get
            {
                return this.Model.JobRecListName;
            }
            set
            {
                this.Model.JobRecListName = value;
            }
        }

        ///<summary>
        ///コメント
        ///<summary>
        public string JobRecListComment
        {
            get
            {
                return _pclmodel.JobRecListComment;
            }
            set
            {
                _pclmodel.JobRecListComment = value;
            }
        }

        #region [Media/Option]

        public ObservableCollection<PCLResourceItemModel> PCLResourceItem
        {
            get
            {
                return this.Model.PCLResourceItem;
            }
            set
            {
                this.Model.PCLResourceItem = value;
            }
        }

        public int SelectedMediaOptIndex
        {
            get
            {
                return this.Model.SelectedMediaOptIndex;
            }
            set
            {
                this.Model.SelectedMediaOptIndex = value;
            }
        }

        public PCLResourceItemModel SelectedMediaOptItem
        {
            get
            {
                return this.Model.SelectedMediaOptItem;
            }
            set
            {
                this.Model.SelectedMediaOptItem = value;
            }
        }

        public bool IsSelectedMediaOptItem
        {
            get
            {
                return (this.SelectedMediaOptItem != null);
            }
        }


        public IList SelectedItems
        {
            get
            {
                return this.Model.SelectedItems;
            }
            set
            {
                this.Model.SelectedItems = value;

                // IsSelectedMediaOptItem is computed from SelectedMediaOptItem, but its change is
                // raised here, when the multi-selection list is replaced.
                this.OnPropertyChanged("IsSelectedMediaOptItem");
            }
        }

        #region [MediaOpt]
        private ICommand _MediaOptCommand;
        public ICommand MediaOptCommand
        {
            get
            {
                // Created once on first read and cached. The can-execute argument is null, so the
                // selection test is made inside the handler instead.
                return this._MediaOptCommand ?? (this._MediaOptCommand = new DelegateCommand<object>((object obj) =>
                {
                    if (this.IsSelectedMediaOptItem == false)
                    {
                        return; // 処理終了
                    }

                    // Indexes are captured before the dialog opens, so the rows updated are the
                    // ones selected when the command ran.
                    List<int> inx = new List<int>();
                    foreach (PCLResourceItemModel i in this.SelectedItems)
                    {
                        inx.Add(i.INDEX);
                    }

                    // ダイアログ表示
                    new PCLItemSettingFactory(new PCLResourceItemModel(this.SelectedMediaOptItem.toPropDict())).ShowDialog(delegate (string result, object list)
                    {
                        PCLResourceItemModel tlist = list as PCLResourceItemModel;
                        // Iterates over a snapshot because the loop replaces elements of the live
                        // ObservableCollection, which would break its enumeration. Each row's
                        // INDEX is used as its position, so INDEX must equal the row's place in
                        // the collection. For example, with rows 0 and 2 selected, positions 0 and
                        // 2 each get their own new model.
                        foreach (PCLResourceItemModel item in new List<PCLResourceItemModel>(this.PCLResourceItem))
                        {
                            if (inx.Contains(item.INDEX))
                            {
                                // 変更内容をセット
                                this.PCLResourceItem[item.INDEX] = new PCLResourceItemModel(tlist.toPropDict());
                                // INDEX is set explicitly so that each replacement keeps the index
                                // of the row it replaced.
                                this.PCLResourceItem[item.INDEX].INDEX = item.INDEX;
                            }
                        }

                        this.OnPropertyChanged("PCLResourceItem"); // ListViewを更新
                        this.OnPropertyChanged("SelectedMediaOptItem"); // ListViewを更新
                    });
                }, null));
            }
        }
        #endregion

        public bool IsRefer
        {
            get
            {
                return (SystemState.LogonState.CurrentLevel == Foundation.States.LogonLevel.Refer);
            }
        }

        #endregion
        #endregion
    }
}
