/*
 * Presents a searchable list of calibration files from CalibrationSelectModel, together with the
 * selected file and a count label. FilteredList wraps the model's FileList once and filters it by
 * keyword against file name and comment. Its changes raise notifications for the list and the
 * count. Selection is forwarded to the model, and the redisplay command is built on this view
 * model.
 */
using System;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels.Commands;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using System.Windows.Controls;
using VELDEVAN.Foundation.Collections;
using System.Collections.ObjectModel;
using CalibrationSelectModel = VELDEVAN.JobProperty.Models.CalibrationSelectModel;
namespace VELDEVAN.JobProperty.ViewModels
{
    public class CalibrationSelectVM : PropsDialogViewModel<CalibrationSelectModel>
    {
        private readonly CalibrationSelectModel _model; //MVVMに適用するため、再新規定義
        private FilteredCollection<CalibFileItemModel> _filteredList;

        public ObservableCollection<CalibFileItemModel> FileList
        {
            get
            {
                return _model.FileList;
            }
        }

        public FilteredCollection<CalibFileItemModel> FilteredList
        {
            get
            {
                // Created on first read and then reused, so the handlers below are attached only
                // once.
                if (_filteredList == null)
                {
                    _filteredList = new FilteredCollection<CalibFileItemModel>(this.FileList);
                    _filteredList.CollectionChanged += (sender, ev) =>
                    {
                        OnPropertyChanged("FilteredList");
                        OnPropertyChanged("CalibrationCount");
                    };
                    _filteredList.FilterAction = (item, kwd) =>
                    {
                        // A null or empty keyword keeps every item. Otherwise an item stays when
                        // its FileName or Comment contains the keyword, ignoring case; for
                        // example, keyword "std" keeps a file named "Std_A".
                        return string.IsNullOrEmpty(kwd) || item.FileName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                            || item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
                    };
                }
                return _filteredList;
            }
        }

        [DependentProperty("FileList")]
        public string CalibrationCount
        {
            get
            {
                // Counts the filtered items, not the whole FileList, so the label follows the
                // current keyword.
                return string.Format(ApplicationStrings.colorRes_composite_lbl, ApplicationStrings.colorRes_Calibration_btn_lbl, FilteredList.Count.ToString() + ApplicationStrings.common_resource_count_lbl);
            }
        }

        public Visibility RefreshVisibility
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public CalibFileItemModel SelectedItem
        {
            get
            {
                return _model.SelectedItem;
            }
            set
            {
                if (_model.SelectedItem != value)
                {
                    _model.SelectedItem = value;
                }
                // SelectedItem is announced on every set, even when the value did not change.
                OnPropertyChanged("SelectedItem");
            }
        }

        public CalibrationSelectVM(CalibrationSelectModel model)
            : base(model)
        {
            _model = model;
        }

        private ICommand _calibSelectRedisplayCommand;
        public ICommand CalibSelectRedisplayCommand
        {
            get
            {
                // The command is built on first read, and the same instance is returned
                // afterwards.
                return _calibSelectRedisplayCommand ?? (_calibSelectRedisplayCommand = new CalibSelectRedisplayCommand(this));
            }
        }
    }
}
