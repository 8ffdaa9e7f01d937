/*
 * Passes a color shift entry's ID and its red, green and blue components directly between the
 * dialog and its ColorShiftModel, with no conversion.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class ColorShiftVM : PropsDialogViewModel<ColorShiftModel>
	{
        #region [コンストラクタ]
        public ColorShiftVM(Models.ColorShiftModel model) : base(model)
        {
        }

        #endregion

        #region [	プロパティ	]
        /// <summary>
        /// // ColorID
        /// <summary>
        public int ColorID
        {
            get
            {
                return this.Model.ColorID;
            }
            // Writing ColorID replaces the ID directly on the model; nothing here checks it
            // against other entries.
            set
            {
                this.Model.ColorID = value;
            }
        }

        /// <summary>
        /// // Red
        /// <summary>
        public uint RedValue
        {
            // No range check is made here, so any uint, including values above 255, is handed to
            // the model as given. Green and blue behave the same.
            get
            {
                return this.Model.RedValue;
            }
            set
            {
                this.Model.RedValue = value;
            }
        }

        /// <summary>
        /// // Green
        /// <summary>
        public uint GreenValue
        {
            get
            {
                return this.Model.GreenValue;
            }
            set
            {
                this.Model.GreenValue = value;
            }
        }

        /// <summary>
        /// // Blue
        /// <summary>
        public uint BlueValue
        {
            get
            {
                return this.Model.BlueValue;
            }
            set
            {
                this.Model.BlueValue = value;
            }
        }
        #endregion
    }
}
