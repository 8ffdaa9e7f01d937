/*
 * Offers the model's file list through a FilteredCollection that keeps the files whose names
 * contain the typed keyword. The view model exposes the filtered count as text and raises
 * JdlSetCount on each change of the filtered view. An optional name given to the constructor
 * selects the matching file in the model.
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
    public class JdlSelectVM : PropsDialogViewModel<JdlSelectModel>
    {
        // Model
        private JdlSelectModel _model;

        /// <summary>
        /// JDLCMDのファイルリストモデル
        /// </summary>
        public ObservableCollection<JdlFileItemModel> FileList
        {
            get
            {
                return _model.FileList;
            }
        }

        /// <summary>
        /// フィルタされたJDLCMDのファイルリストモデル
        /// </summary>
        public FilteredCollection<JdlFileItemModel> FilteredItems
        {
            get;
            private set;
        }

        /// <summary>
        /// 選択されたJDLCMDのファイル情報（View表示用）
        /// </summary>
        public JdlFileItemModel SelectedItem
        {
            get
            {
                return _model.SelectedItem;
            }

            set
            {
                // The model is assigned only when the item changes; setting the same item again
                // does nothing.
                if (_model.SelectedItem != value)
                {
                    _model.SelectedItem = value;
                }
            }
        }
        
        public string JdlSetCount
        {
            get
            {
                // Counts only the items left by the filter, not the full FileList.
                return this.FilteredItems.Count.ToString();
            }
        }
        
        /// <summary>
        /// ViewModelを生成する
        /// </summary>
        /// <param name="model">Model</param>
        /// <param name="selectName">ジョブ情報に設定済みのファイル名称</param>

        public JdlSelectVM(JdlSelectModel model, string selectName = null)
            : base(model)
        {
            // Assigned first because FileList, read on the next line, dereferences _model.
            this._model = model;

            this.FilteredItems = new FilteredCollection<JdlFileItemModel>(this.FileList);
            this.FilteredItems.FilterAction = (item, kwd) => 
            {
                // An empty or null keyword shows all files. Otherwise the match is a
                // case-insensitive substring search under the current culture, so "jd" matches
                // "MyJDL.txt".
                return string.IsNullOrEmpty(kwd) || item.FileName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };

            // ファイル数をファイル一覧より取得するために、都度、JDLSetCountを更新する
            this.FilteredItems.CollectionChanged += (s, e) => {
                this.OnPropertyChanged("JdlSetCount");
            };
            
            //　前画面でジョブ情報に設定されているファイル情報がnullかどうかチェックし、
            //　nullかどうか以外の場合に、更新をするようにした
            if (selectName != null)
            {
                foreach (JdlFileItemModel fileModel in this.FileList)
                {
                    // Equals is case-sensitive and the loop continues after a hit, so the last
                    // file with that exact name wins; if no file matches, no selection is made
                    // here.
                    if (fileModel.FileName.Equals(selectName))
                    {
                        this.SelectedItem = fileModel;
                    }
                }
            }
        }
    }
}
