/*
 * Binds the imposition copy dialog to an ImpositionCopyModel, passing each property through to the
 * model. The source names and the resource set list are read-only in effect, since their setters
 * discard values. The destination name and the three visibility flags are written straight into
 * the model. The set index accepts only non-negative values that differ from the current one.
 * Whether the resource set settings show depends on the first printer device.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Telerik.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ResourceSet;
using ModelsJobDefinition = VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ImpositionCopyPropDialog
    /// </summary>
    public class ImpositionCopyVM : PropsDialogViewModel<ModelsJobDefinition.ImpositionCopyModel>
    {
        #region private field

        private ModelsJobDefinition.ImpositionCopyModel _impCopyModel;

        #endregion

        #region constructor
        public ImpositionCopyVM(ModelsJobDefinition.ImpositionCopyModel model)
            : base(model)
        {
            _impCopyModel = model;
        }

        #endregion

        #region Public Property
        /// <summary>
        /// The empty setter lets a two-way binding write without failing, while keeping the model's
        /// source name unchanged.
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            get { return _impCopyModel.CopyJobRecSetName_Src; }
            set {}
        }

        public string CopyJobRecListName_Src
        {
            get { return _impCopyModel.CopyJobRecListName_Src; }
            set {}
        }

        public string MultiCopyJobRecListName_Src
        {
            get { return _impCopyModel.MultiCopyJobRecListName_Src; }
            set { }
        }

        /// <summary>
        /// Writes are dropped, so the list can only change inside the model.
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> CopyJobRecSetAll
        {
            get { return _impCopyModel.CopyJobRecSetAll; }
            set { }

        }

        public int JobRecSetIndex
        {
            get
            {
                return _impCopyModel.JobRecSetIndex;
            }
            set
            {
                int val = value;
				// A negative value, such as -1 when a selector clears its selection, is ignored
				// and the model keeps its set. For example, with the index at 2, setting 2 or -1
				// writes nothing and setting 0 writes 0.
				if ((val >= 0) && (_impCopyModel.JobRecSetIndex != val))
                {
                    _impCopyModel.JobRecSetIndex = val;
                }
            }
        }

        public string CopyJobRecListName_Dist
        {
            get { return _impCopyModel.CopyJobRecListName_Dist; }
            set 
            { 
                // The name is stored as given, with no check for empty or duplicate names.
                _impCopyModel.CopyJobRecListName_Dist = value ;
            }
        }
        public Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _impCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _impCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }

        }
        public Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _impCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _impCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }

        }
        public Visibility IsVisibleCopyJobRecListName_Dist
        {
            get 
            { 
                return _impCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set 
            {
                _impCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }

        }
        public Visibility IsResSetSettingVisible
        {
            get
            {
                // This is computed on every read from the first device item, so at least one
                // device must exist or the index throws. It returns Collapsed for non-continuous
                // sheets and Visible otherwise. The property has no setter and raises no change
                // itself, so bindings read it only when they ask again.
                if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet == false)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion
    }

}
