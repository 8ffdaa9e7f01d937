using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Models;
namespace VELDEVAN.JobProperty.ViewModels
{
    public class MessageAreaVM : DefaultDialogViewModel<MessageAreaModel>
    {
        public MessageAreaVM(MessageAreaModel model)
            : base(model)
        {
        }

        #region properties

        /// <summary>
        /// Header Information value for alert message bar
        /// </summary>
        public string HeaderInformation
        {
            get { return Model.BaseModel.HeaderInformation; }
        }

        /// <summary>
        /// Header Information title for alert message bar
        /// </summary>
        public string HeaderInformationTitle
        {
            get { return Model.BaseModel.HeaderInformationTitle; }
        }

        /// <summary>
        /// Title Area Visibility
        /// Warning Icon, Comfildential Icon
        /// </summary>
        public System.Windows.Visibility TitleAreaVisivility
        {
            get
            {
                // Template, joint job and multi-edit dialogs hide the warning and confidential
                // title icons; every other type shows them.
                if (this.Model.BaseModel.MessageSubAreaType == MessageSubAreaType.Template
                    || this.Model.BaseModel.MessageSubAreaType == MessageSubAreaType.JointJob
                    || this.Model.BaseModel.MessageSubAreaType == MessageSubAreaType.MultiEdit)
                {
                    return System.Windows.Visibility.Collapsed;

                }
                return System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// OverwriteIcon Visibility
        /// Overwite icon when template dialog.
        /// </summary>
        public System.Windows.Visibility OverwriteIconAreaVisivility
        {
            get
            {
                // Only the template dialog shows the overwrite icon.
                if (this.Model.BaseModel.MessageSubAreaType == MessageSubAreaType.Template)
                {
                    return System.Windows.Visibility.Visible;
                }
                return System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// OverwriteIcon Visibility for MultiEdit
        /// Overwite icon when multi edit dialog  Will be smaller.
        /// </summary>
        public System.Windows.Visibility MultiEditIconAreaVisivility
        {
            get
            {
                // Multi-edit shows its own smaller overwrite icon instead of the template one.
                if (this.Model.BaseModel.MessageSubAreaType == MessageSubAreaType.MultiEdit)
                {
                    return System.Windows.Visibility.Visible;
                }
                return System.Windows.Visibility.Collapsed;
            }
        }

        #endregion
    }
}
