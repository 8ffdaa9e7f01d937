/*
 * Backs the copy dialog for PCL resource lists in the same way as the inspection-level copy
 * dialog, with every property reading or writing PCLCopyModel through the field set in the
 * constructor. The single and multiple source names and the resource set list come from the model.
 * The destination name and the chosen resource set index go back to it. Three visibility flags,
 * also stored on the model, control which name fields the view shows.
 */
using System.Collections.ObjectModel;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Printer;
using VELDEVAN.PrintService;
using Telerik.Windows.Controls;
using static VELDEVAN.Foundation.SystemState;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    class PCLCopyVM : PropsDialogViewModel<PCLCopyModel>
    {
        public PCLCopyVM(PCLCopyModel model) : base(model)
        {
            _pclCopyModel = model;
        }
        public string CopyJobRecSetName_Src
        {
            get
            {
                return _pclCopyModel.CopyJobRecSetName_Src;
            }
            set
            {
            }
        }

        public string CopyJobRecListName_Src
        {
            get
            {
                return _pclCopyModel.CopyJobRecListName_Src;
            }
            set
            {
            }
        }

        public string MultiCopyJobRecListName_Src
        {
            get
            {
                return _pclCopyModel.MultiCopyJobRecListName_Src;
            }
            set
            {
            }
        }

        /// <summary>
        /// Unlike the inspection-level copy dialog, this takes the resource set list from the
        /// model, so it holds whatever list the model was given.
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _pclCopyModel.CopyJobRecSetAll;
            }
            set
            {

            }
        }

        /// <summary>
        /// Negative and unchanged values are ignored, so a selector that reports -1 when it loses
        /// its selection leaves the model's chosen set in place.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _pclCopyModel.JobRecSetIndex;
            }
            set
            {
                if (value >= 0 && _pclCopyModel.JobRecSetIndex != value)
                {
                    _pclCopyModel.JobRecSetIndex = value;
                }
            }
        }

        public string CopyJobRecListName_Dist
        {
            get
            {
                return _pclCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                _pclCopyModel.CopyJobRecListName_Dist = value;
            }
        }
        /// <summary>
        /// The visibility flags are stored on the model, so code that fills PCLCopyModel can set
        /// them as well as the view.
        /// </summary>
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _pclCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _pclCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _pclCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _pclCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _pclCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _pclCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // Hidden only when the first device entry is neither continuous-sheet nor color.
                // Items[0] is read without a check, so at least one device entry must exist. For
                // example, a color device that is not continuous-sheet gets Visible.
                if ( ! DeviceInfo.Items[0].IsContinuousSheet && ! DeviceInfo.Items[0].IsColor)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        private PCLCopyModel _pclCopyModel;


    }
}
