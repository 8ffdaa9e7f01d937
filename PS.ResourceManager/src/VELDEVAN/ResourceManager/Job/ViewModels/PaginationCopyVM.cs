/*
 * Exposes the copy settings for a pagination resource to a dialog, passing each property through
 * to the PaginationCopyModel given to the constructor. The view can read but not change the source
 * set name, the single and multiple source list names, the set list and the selected set. The
 * destination name and the three visibility flags are written through to the model. The set index
 * takes only non-negative changes, and the first printer device's flags decide whether the
 * resource set setting is shown. Unlike the note copy dialog, the set list here comes from the
 * model, not from the shared ResourceSetInfo.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.ResourceSet.Models;

// Disable warning for missing XML documentation for public items.
#pragma warning disable 1591

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class PaginationCopyVM : PropsDialogViewModel<PaginationCopyModel>
    {
        private PaginationCopyModel _pageCopyModel;

        public PaginationCopyVM(PaginationCopyModel model): base(model)
        {
            this._pageCopyModel = model;
        }

        public String CopyJobRecSetName_Src
        {
            get { return _pageCopyModel.CopyJobRecSetName_Src; }
            set { }
        }

        public String CopyJobRecListName_Src
        {
            get { return _pageCopyModel.CopyJobRecListName_Src; }
            set { }
        }

        public String MultiCopyJobRecListName_Src
        {
            get { return _pageCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }

        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _pageCopyModel.CopyJobRecSetAll; }
            set { }
        }

        /// <summary>
        /// The empty setter leaves the selected set owned by the model and drops any change a
        /// binding makes. JobRecSetIndex is the writable way to choose a set.
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            get { return _pageCopyModel.CopyJobRecSetSelect; }
            set { }
        }

        public int JobRecSetIndex
        {
            get { return _pageCopyModel.JobRecSetIndex; }
            set{
                int index = value;

                // A value of -1, which a selector reports when nothing is selected, is ignored,
                // and so is the current index. The model is written only when the index moves to a
                // valid position.
                if (index>=0 && _pageCopyModel.JobRecSetIndex != index)
                {
                    _pageCopyModel.JobRecSetIndex = index;
                }
            }
        }

        public String CopyJobRecListName_Dist
        {
            get { return _pageCopyModel.CopyJobRecListName_Dist; }
            set { _pageCopyModel.CopyJobRecListName_Dist = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _pageCopyModel.IsVisibleCopyJobRecListName_Src; }
            set{ _pageCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _pageCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set{ _pageCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _pageCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set{ _pageCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }

        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Collapsed only when the first device reports neither continuous sheet nor color
                // as true. For example, a continuous-sheet device without color still shows the
                // setting.
                if (VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet != true &&
                    VELDEVAN.Framework.Printer.DeviceInfo.Items[0].IsColor != true)
                {
                    return System.Windows.Visibility.Collapsed;
                }

                return System.Windows.Visibility.Visible;
            }
        }
    }
}
