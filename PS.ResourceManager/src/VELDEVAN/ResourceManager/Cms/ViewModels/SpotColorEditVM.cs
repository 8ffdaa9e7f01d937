using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Editor of one spot colour (new or existing): its name, Lab or CMYK values and halftone,
    /// over SpotColorEditModel. In edit mode an extra button undoes the edits by reading the
    /// colour again.
    /// </summary>
    public class SpotColorEditVM : PropsDialogViewModel<SpotColorEditModel>
    {
        public SpotColorEditVM(SpotColorEditModel model)
            : base(model)
        {
        }

        /// <summary>
        /// Whether the name cannot be changed (an existing standard colour).
        /// </summary>
        public bool NameReadOnly
        {
            get { return Model.NameReadOnly; }
        }

        public string SpotColorName
        {
            get { return Model.SpotColorName; }
            set { Model.SpotColorName = value; }
        }

        /// <summary>
        /// Whether the colour is given by Lab or by CMYK values.
        /// </summary>
        public string SelectedLabOrCMYKValue
        {
            get { return Model.SelectedLabOrCMYKValue; }
            set { Model.SelectedLabOrCMYKValue = value; }
        }

        public double SpotColorLValue
        {
            get { return Model.SpotColorLValue; }
            set { Model.SpotColorLValue = value; }
        }

        public double SpotColorAValue
        {
            get { return Model.SpotColorAValue; }
            set { Model.SpotColorAValue = value; }
        }

        public double SpotColorBValue
        {
            get { return Model.SpotColorBValue; }
            set { Model.SpotColorBValue = value; }
        }

        public double SpotColorCValue
        {
            get { return Model.SpotColorCValue; }
            set { Model.SpotColorCValue = value; }
        }

        public double SpotColorMValue
        {
            get { return Model.SpotColorMValue; }
            set { Model.SpotColorMValue = value; }
        }

        public double SpotColorYValue
        {
            get { return Model.SpotColorYValue; }
            set { Model.SpotColorYValue = value; }
        }

        public double SpotColorKValue
        {
            get { return Model.SpotColorKValue; }
            set { Model.SpotColorKValue = value; }
        }

        /// <summary>
        /// The undo button works except while the colour is being saved.
        /// </summary>
        public bool IsRestoreEnable
        {
            get { return !Model.IsApplyRun; }
        }

        /// <summary>
        /// Undoes the edits: the colour is read again from the service and every value shown
        /// anew; a failed read is reported and leaves the edits as they are.
        /// </summary>
        public void CancelEditExecute()
        {
            Model.Load(result =>
            {
                if (result)
                {
                    OnPropertyChanged(null);
                }
                else
                {
                    Logger.Error("SpotColorEdit reload of {0} failed.", Model.SpotColorName);
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }
    }
}
