/*
 * A dialog view-model that exposes the fields of a copy model for binding. It keeps the model
 * passed to its constructor and also hands that model to the base dialog class. It holds no values
 * of its own: every getter reads the model at the time it is called, so changes made to the model
 * show up on the next read. Some setters write through to the model, and the index setter filters
 * what it accepts.
 */
namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class LCDSCopyVM : Framework.ViewModels.PropsDialogViewModel<Models.LCDSCopyModel>
    {
        /// <summary>
        /// This is the same instance given to the base class. The constructor does not check it, so
        /// a null model makes every getter throw NullReferenceException.
        /// </summary>
        Models.LCDSCopyModel _lcdsCopyModel;
        public LCDSCopyVM(Models.LCDSCopyModel model) : base(model)
        {
            _lcdsCopyModel = model;
        }

        public string CopyJobRecSetName_Src
        {
            get
            {
                return _lcdsCopyModel.CopyJobRecSetName_Src;
            }
            set
            {
            }
        }

        public string CopyJobRecListName_Src
        {
            get
            {
                return _lcdsCopyModel.CopyJobRecListName_Src;
            }
            set
            {
            }
        }

        public string MultiCopyJobRecListName_Src
        {
            get
            {
                return _lcdsCopyModel.MultiCopyJobRecListName_Src;
            }
            set
            {

            }
        }

        public System.Collections.ObjectModel.ObservableCollection<Framework.ResourceSet.Models.ResourceSetItemModel> CopyJobRecSetAll
        {
            get
            {
                return _lcdsCopyModel.CopyJobRecSetAll;
            }
            set
            {

            }
        }

        /// <summary>
        /// Negative values, such as -1, are dropped, and so is a value equal to the stored one. For
        /// example, with the model holding 2, setting 2 or -1 changes nothing, while setting 3
        /// stores 3.
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                return _lcdsCopyModel.JobRecSetIndex;
            }
            set
            {
                int temp = value;
                if (temp >= 0 && _lcdsCopyModel.JobRecSetIndex != temp)
                {
                    _lcdsCopyModel.JobRecSetIndex = temp;
                }
            }
        }

        /// <summary>
        /// Writes the value to the model without checking or comparing it first.
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            get
            {
                return _lcdsCopyModel.CopyJobRecListName_Dist;
            }
            set
            {
                _lcdsCopyModel.CopyJobRecListName_Dist = value;
            }
        }

        public System.Windows.Visibility IsVisibleCopyJobRecListName_Src
        {
            get
            {
                return _lcdsCopyModel.IsVisibleCopyJobRecListName_Src;
            }
            set
            {
                _lcdsCopyModel.IsVisibleCopyJobRecListName_Src = value;
            }
        }

        public System.Windows.Visibility IsVisibleMultiCopyJobRecListName_Src
        {
            get
            {
                return _lcdsCopyModel.IsVisibleMultiCopyJobRecListName_Src;
            }
            set
            {
                _lcdsCopyModel.IsVisibleMultiCopyJobRecListName_Src = value;
            }
        }

        public System.Windows.Visibility IsVisibleCopyJobRecListName_Dist
        {
            get
            {
                return _lcdsCopyModel.IsVisibleCopyJobRecListName_Dist;
            }
            set
            {
                _lcdsCopyModel.IsVisibleCopyJobRecListName_Dist = value;
            }
        }

        /// <summary>
        /// Always Visible, whatever the model holds.
        /// </summary>
        public System.Windows.Visibility IsResSetSettingVisible
        {
            get
            {
                return System.Windows.Visibility.Visible;
            }
        }
    }
}
