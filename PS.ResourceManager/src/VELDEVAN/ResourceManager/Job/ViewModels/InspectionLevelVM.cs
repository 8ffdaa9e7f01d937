/*
 * Backs the inspection-level list screen. It shows the model's list through a keyword filter and
 * turns each toolbar command either into a dialog for the selected entry (new, edit, delete, copy,
 * export, import, redisplay, chart print) or into a print or export of the whole list. The list,
 * the selected row and its index all live on InspectionLevelModel, and each dialog is given that
 * model. On construction the list is loaded if it is absent, and the entry named selectName, when
 * one is given, is selected once the list is available.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation.Collections;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;

using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class InspectionLevelVM : SettingCommonVM
    {
        private InspectionLevelEditProps propDlg;
        private InspectionLevelCopyProps copyPropDlg;
        private InspectionLevelChartPrintProps chartPrintPropDlg;
        private InspectionLevelExportProps exportPropDlg;
        private InspectionLevelImportProps importPropDlg;
        private InspectionLevelModel _inspectionLevelModel;

        private string _KeyName = "InspectionLevelView";

        public InspectionLevelVM(InspectionLevelModel model, string selectName = null) : base(model)
        {
            KeyName = _KeyName;
            _inspectionLevelModel = model;
            
            // When the model has no list yet, loading is asynchronous and the selection by name
            // runs in the completion callback; otherwise it runs at once on the existing list.
            // Both paths walk the list in order, select the first entry whose name equals
            // selectName, and notify the view of both the item and its index. For example, a
            // selectName matching the third entry gives JobRecListIndex 2.
            if (jobRecList == null)
            {
                _inspectionLevelModel._inspectionLevelModel.LoadAsync((result2) =>
                {
                    if (selectName != null)
                    {
                        var idx = 0;
                        foreach (var item in (jobRecList as Collection<InspectionLevelItemModel>))
                        {
                            if (item.JobRecListName == selectName)
                            {
                                JobRscListSelect = item;
                                JobRecListIndex = idx;
                                OnPropertyChanged("JobRscListSelect");
                                OnPropertyChanged("JobRecListIndex");
                                break;
                            }
                            idx++;
                        }
                    }
                });
            }
            else
            {
                if (selectName != null)
                {
                    var idx = 0;
                    foreach (var item in (jobRecList as Collection<InspectionLevelItemModel>))
                    {
                        if (item.JobRecListName == selectName)
                        {
                            JobRscListSelect = item;
                            JobRecListIndex = idx;
                            OnPropertyChanged("JobRscListSelect");
                            OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        idx++;
                    }
                }
            }
            FilteredList = new FilteredCollection<InspectionLevelItemModel>(jobRecList);
            // An entry passes if the keyword is null or empty, or if the keyword appears in its
            // name or its comment, ignoring case under the current culture. For example, the
            // keyword "abc" matches the comment "Test ABC". Name and comment must be non-null
            // whenever the keyword is not empty.
            FilteredList.FilterAction = (item, kwd) =>
            {
                    return string.IsNullOrEmpty(kwd) ||
                        (!(item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) == -1)) ||
                            (!(item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) == -1));
            };
        }

        #region Common

        public FilteredCollection<InspectionLevelItemModel> FilteredList { get; private set; }

        /// <summary>
        /// Forwards the search text to the filtered list, whose FilterAction decides which entries
        /// stay visible.
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            FilteredList.SearchKeyword = keyword;
        }

        public override void NewCommandExecute(object parameter)
        {
            (propDlg ?? new InspectionLevelEditProps(null, _inspectionLevelModel)).ShowNew();
        }
        /// <summary>
        /// Edits the first item of the multi-selection rather than JobRscListSelect. Index 0 is
        /// read without a check, so at least one item must be selected.
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {

            InspectionLevelItemModel item = JobRscListSelectedItems[0] as InspectionLevelItemModel;
            (propDlg ?? new InspectionLevelEditProps(item, _inspectionLevelModel)).ShowEdit();
        }
        /// <summary>
        /// Delete, copy, export, import, redisplay and chart print all pass JobRscListSelect, the
        /// single selected row held on the model.
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            (propDlg ?? new InspectionLevelEditProps(_inspectionLevelModel.JobRscListSelect, _inspectionLevelModel)).ShowDelete();
        }
        public override void CopyCommandExecute(object parameter)
        {
            (copyPropDlg ?? new InspectionLevelCopyProps(_inspectionLevelModel.JobRscListSelect, _inspectionLevelModel)).ShowCopy();
        }

        public override void SaveCommandExecute(object parameter)
        {
            (exportPropDlg ?? new InspectionLevelExportProps(_inspectionLevelModel.JobRscListSelect, _inspectionLevelModel)).ShowSave();
        }

        public override void LoadCommandExecute(object parameter)
        {
            (importPropDlg ?? new InspectionLevelImportProps(_inspectionLevelModel.JobRscListSelect, _inspectionLevelModel)).ShowLoad();
        }

        public override void RedispCommandExecute(object parameter)
        {
            (propDlg ?? new InspectionLevelEditProps(_inspectionLevelModel.JobRscListSelect, _inspectionLevelModel)).ReDisplay();
        }

        public override void ChartPrintCommandExecute(object parameter)
        {
            (chartPrintPropDlg ?? new InspectionLevelChartPrintProps(_inspectionLevelModel.JobRscListSelect, _inspectionLevelModel)).ShowChartPrint();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 一覧リスト
        /// </summary>
        public InspectionLevelListModel jobRecList
        {
            get
            {
                return _inspectionLevelModel.jobRecList;
            }
            set
            {
                _inspectionLevelModel.jobRecList = value;
            }
        }
        /// <summary>
        /// 一覧リスト選択数
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get
            {
                return _inspectionLevelModel.JobRscListSelectedCount;
            }
            set
            {
                _inspectionLevelModel.JobRscListSelectedCount = value;
            }
        }

        /// <summary>
        /// 一覧リスト選択行
        /// </summary>
        public InspectionLevelItemModel JobRscListSelect
        {
            get
            {
                return _inspectionLevelModel.JobRscListSelect;
            }
            set
            {
                _inspectionLevelModel.JobRscListSelect = value;
            }
        }

        /// <summary>
        /// This is the position of the selected row in the list, kept on the model next to
        /// JobRscListSelect; the constructor sets both together.
        /// </summary>
        public int JobRecListIndex
        {
            get
            {
                return _inspectionLevelModel.JobRecListIndex;
            }
            set
            {
                _inspectionLevelModel.JobRecListIndex = value;
            }
        }
        #endregion プロパティ
        /// <summary>
        /// Prints the list view with the inspection-level tab text as its title, and does nothing
        /// when no view is attached.
        /// </summary>
        public override void ListPrintCommandExecute(object parameter)
        {
            string pageTitle = TabStrings.JobResource_InspectionLevel;
            if (view != null)
            {
                view.Print(null, pageTitle);
            }
        }

        /// <summary>
        /// The export dialog is created for the base model's job resource type and is shown only
        /// when a view is attached.
        /// </summary>
        public override void ListSaveCommandExecute(object parameter)
        {
            var factory = new JobResListExportDialogFactory(this._model.JobRecType);

            if (view != null)
            {
                factory.ShowDialog(view);
            }
        }

    }
}
