/*
 * Lets the user pick one file from the model's file list through a keyword-filtered view. The view
 * model shows how many files pass the filter and preselects a file when the caller passes its
 * name. FilteredItems wraps FileList, and JdeSetCount is re-announced on every CollectionChanged
 * event of that filtered view.
 */
using System;
using System.Collections.ObjectModel;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public class JdeSelectVM : PropsDialogViewModel<JdeSelectModel>
    {
        // Model
        private JdeSelectModel _model;

        /// <summary>
        /// JDECMDのファイルリストモデル
        /// </summary>
        public ObservableCollection<JdeFileItemModel> FileList
        {
            get
            {
                return _model.FileList;
            }
        }

        /// <summary>
        /// フィルタされたJDECMDのファイルリストモデル
        /// </summary>
        public FilteredCollection<JdeFileItemModel> FilteredItems
        {
            get;
            private set;
        }

        /// <summary>
        /// 選択されたJDECMDのファイル情報（View表示用）
        /// </summary>
        public JdeFileItemModel SelectedItem
        {
            get
            {
                return _model.SelectedItem;
            }

            set
            {
                // Writes to the model only when the item differs, so assigning the current item
                // again changes nothing.
                if (_model.SelectedItem != value)
                {
                    _model.SelectedItem = value;
                }
            }
        }
        
        // ダイアログに設定したファイル数の表示用
        public string JdeSetCount
        {
            get
            {
                // Counts the filtered items rather than the whole list, so the number shown
                // changes as the keyword narrows the list.
                return this.FilteredItems.Count.ToString();
            }
        }
        
        /// <summary>
        /// ViewModelを生成する
        /// </summary>
        /// <param name="model">Model</param>
        /// <param name="selectName">ジョブ情報に設定済みのファイル名称</param>

        public JdeSelectVM(JdeSelectModel model, string selectName = null)
            : base(model)
        {
            // Must run before FilteredItems is built, because FileList reads _model and would
            // throw NullReferenceException while the field is still null.
            this._model = model;

            this.FilteredItems = new FilteredCollection<JdeFileItemModel>(this.FileList);
            this.FilteredItems.FilterAction = (item, kwd) => 
            {
                // A null or empty keyword keeps every item. Otherwise the file name must contain
                // the keyword, ignoring case under the current culture, so "ab" matches
                // "XAbY.txt".
                return string.IsNullOrEmpty(kwd) || item.FileName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };

            // ファイル数をファイル一覧より取得するために、都度、JdeSetCountを更新する
            this.FilteredItems.CollectionChanged += (s, e) => {
                this.OnPropertyChanged("JdeSetCount");
            };
            
            //　前画面でジョブ情報に設定されているファイル情報がnullかどうかチェックし、
            //　nullかどうか以外の場合に、更新をするようにした
            if (selectName != null)
            {
                foreach (JdeFileItemModel fileModel in this.FileList)
                {
                    // The match is exact and case-sensitive. The loop does not stop at a hit, so
                    // with duplicate names the last one is selected; if no file matches, the
                    // model's selection is left as it was.
                    if (fileModel.FileName.Equals(selectName))
                    {
                        this.SelectedItem = fileModel;
                    }
                }
            }
        }
    }
}
