/*
 * Exposes a note resource's copy settings to a dialog by passing each property through to the
 * NoteCopyModel given to the constructor, so the model holds all state. The source set and list
 * names can be read but not changed by the view. The destination name and visibility flags are
 * written straight into the model. The set index takes only non-negative changes. The resource set
 * list comes from the shared ResourceSetInfo, and the first printer device's flags decide whether
 * the resource set setting is shown.
 */
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Framework.ResourceSet.Models;

// Disable warning for missing XML documentation for public items.
#pragma warning disable 1591

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class NoteCopyVM : PropsDialogViewModel<NoteCopyModel>
    {
        private NoteCopyModel _noteCopyModel;

        public NoteCopyVM(NoteCopyModel model): base(model)
        {
            this._noteCopyModel = model;
        }

        public string CopyJobRecSetName_Src
        {
            get { return _noteCopyModel.CopyJobRecSetName_Src; }
            // The setter does nothing, so a two-way binding cannot change the source set name held
            // by the model.
            set { }
        }

        public string CopyJobRecListName_Src
        {
            get { return _noteCopyModel.CopyJobRecListName_Src; }
            set { }
        }

        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get { return VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList; }
            set { }
        }

        public int JobRecSetIndex
        {
            get { return _noteCopyModel.JobRecSetIndex; }
            set{
                int index = value;

                // Negative indexes and unchanged ones are ignored, so the model keeps its last set
                // when a WPF selector reports -1 for no selection.
                if (index>=0 && _noteCopyModel.JobRecSetIndex != index)
                {
                    _noteCopyModel.JobRecSetIndex = index;
                }
            }
        }

        public string CopyJobRecListName_Dist
        {
            get { return _noteCopyModel.CopyJobRecListName_Dist; }
            set { _noteCopyModel.CopyJobRecListName_Dist = value; }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get { return _noteCopyModel.IsVisibleCopyJobRecListName_Src; }
            set{ _noteCopyModel.IsVisibleCopyJobRecListName_Src = value; }
        }
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get { return _noteCopyModel.IsVisibleMultiCopyJobRecListName_Src; }
            set{ _noteCopyModel.IsVisibleMultiCopyJobRecListName_Src = value; }
        }
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get { return _noteCopyModel.IsVisibleCopyJobRecListName_Dist; }
            set{ _noteCopyModel.IsVisibleCopyJobRecListName_Dist = value; }
        }
        
    public Visibility IsResSetSettingVisible
        {
            get
            {
                // Only the first entry of DeviceInfo.Items is checked. The setting is collapsed
                // when neither IsContinuousSheet nor IsColor is true, and visible when either one
                // is.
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
