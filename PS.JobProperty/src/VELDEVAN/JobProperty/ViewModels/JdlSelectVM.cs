/*
 * Offers the model's file list for selection through a view filtered by a case-insensitive
 * substring of each file name. It announces the visible count again whenever the filtered view
 * changes. When a name is passed in, it selects the matching entry.
 */
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using System;

namespace VELDEVAN.JobProperty.ViewModels
{
    public class JdlSelectVM : PropsDialogViewModel<JdlSelectModel>
    {
        private JdlSelectModel _model;

        public System.Collections.ObjectModel.ObservableCollection<JdlFileItemModel> FileList => _model.FileList;
        public FilteredCollection<JdlFileItemModel> FilteredItems { get; private set; }
        public JdlFileItemModel SelectedItem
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
        /// Computed from the filtered view on every read, and refreshed for bindings only by the
        /// CollectionChanged subscription in the constructor.
        /// </summary>
        public string JdlSetCount => FilteredItems.Count.ToString();

        public JdlSelectVM(JdlSelectModel model, string selectName = null)
            : base(model)
        {
            _model = model;

            FilteredItems = new FilteredCollection<JdlFileItemModel>(FileList);
            FilteredItems.FilterAction =
                (item, kwd) =>
                {
                    // With no keyword every item passes; otherwise the name must contain the
                    // keyword in any case, so "ab" keeps "Cab.jdl".
                    return string.IsNullOrEmpty(kwd) ? true : (item.FileName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
                };
            FilteredItems.CollectionChanged += (s, e) => OnPropertyChanged("JdlSetCount");

            if (selectName != null)
            {
                foreach (var item in FileList)
                {
                    // Equals here compares case-sensitively; without a break, duplicate names
                    // leave the last matching item as the selection.
                    if (item.FileName.Equals(selectName))
                    {
                        SelectedItem = item;
                    }
                }
            }

        }
    }
}
