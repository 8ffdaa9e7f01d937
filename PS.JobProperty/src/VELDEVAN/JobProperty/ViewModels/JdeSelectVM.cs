/*
 * Lets the user pick one entry from the model's file list. It wraps the list in a filtered view
 * that keeps names containing a keyword, ignoring case, and raises a count notification whenever
 * that view changes. It can also preselect an entry by exact name.
 */
using System;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    public class JdeSelectVM : PropsDialogViewModel<JdeSelectModel>
    {
        private JdeSelectModel _model;

        public System.Collections.ObjectModel.ObservableCollection<JdeFileItemModel> FileList => _model.FileList;
        public FilteredCollection<JdeFileItemModel> FilteredItems { get; private set; }
        public JdeFileItemModel SelectedItem
        {
            get => _model.SelectedItem;
            set
            {
                if (_model.SelectedItem != value)
                {
                    _model.SelectedItem = value;
                }
            }
        }
        /// <summary>
        /// Read fresh from the filtered view on each access, so bindings update only when the
        /// CollectionChanged handler below raises PropertyChanged.
        /// </summary>
        public string JdeSetCount => FilteredItems.Count.ToString();

        public JdeSelectVM(JdeSelectModel model, string selectName = null)
            : base(model)
        {
            _model = model;

            FilteredItems = new FilteredCollection<JdeFileItemModel>(FileList);
            FilteredItems.FilterAction =
                (item, kwd) =>
                {
                    // A null or empty keyword keeps every item; otherwise the keyword may sit
                    // anywhere in the name, ignoring case, so "ab" keeps "Cab.jde".
                    return string.IsNullOrEmpty(kwd) ? true : (item.FileName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
                };
            FilteredItems.CollectionChanged += (s, e) => OnPropertyChanged("JdeSetCount");

            if (selectName != null)
            {
                foreach(var item in FileList)
                {
                    // Exact, case-sensitive comparison; the loop does not stop at a match, so if
                    // names repeat, the last matching item becomes selected.
                    if(item.FileName.Equals(selectName))
                    {
                        SelectedItem = item;
                    }
                }
            }

        }
    }
}
