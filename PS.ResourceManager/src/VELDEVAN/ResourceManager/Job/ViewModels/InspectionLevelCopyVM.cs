/*
 * Backs the copy dialog for inspection-level lists. Source names and visibility flags are read
 * from InspectionLevelCopyModel, and the destination name and the chosen resource set index are
 * written back to it. The list of resource sets comes from the shared ResourceSetInfo.Current
 * instance, not from the model. The model can be reached both through the base Model property and
 * through a private field that holds the same object, and the properties use the two
 * interchangeably.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation.Collections;
using Telerik.Windows.Controls;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.ResourceManager.Job.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class InspectionLevelCopyVM : PropsDialogViewModel<InspectionLevelCopyModel>
    {
        public InspectionLevelCopyVM(InspectionLevelCopyModel model) : base(model)
        {
            _inspectionLevelModel = model;
        }

        public string CopyJobRecSetName_Src
        {
            get
            {
                return Model.CopyJobRecSetName_Src;
            }
            set
            {
            }
        }

        /// <summary>
        /// This is the index into CopyJobRecSetAll of the chosen resource set. Negative values are
        /// ignored, and so are writes equal to the current index. A selector that reports -1 when
        /// it loses its selection therefore does not clear the model's choice.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return Model.JobRecSetIndex;
            }
            set
            {
                if (value >= 0 && Model.JobRecSetIndex != value)
                {
                    Model.JobRecSetIndex = value;
                }
            }
        }

        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                // The list is read on each access from the global current resource set info, so
                // the dialog shows whatever list that shared instance holds at that moment.
                return VELDEVAN.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList;
            }
            set
            {
            }
        }

        public string CopyJobRecListName_Src
        {
            get
            {
                return _inspectionLevelModel.CopyJobRecListName_Src;
            }
            set
            {
            }
        }

        public string CopyJobRecListName_Dist
        {
            get
            {
                return _inspectionLevelModel.CopyJobRecListName_Dist;
            }
            set
            {
                _inspectionLevelModel.CopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _inspectionLevelModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _inspectionLevelModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _inspectionLevelModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _inspectionLevelModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _inspectionLevelModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _inspectionLevelModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Resource set settings are hidden only when the first device entry is neither
                // continuous-sheet nor color, and either capability makes them visible. For
                // example, IsContinuousSheet false with IsColor true gives Visible. Items[0] is
                // read without a check, so at least one device entry must exist.
                if (!DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        private InspectionLevelCopyModel _inspectionLevelModel;
    }
}
