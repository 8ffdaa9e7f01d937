/*
 * Binds the device-link profile edit dialog to its model by passing the profile name and comment
 * straight through, with no conversion or checks.
 */
using TalviTec.PPSP.ResourceManager.Cms.Models;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DeviceLinkProfileEditVM : PropsDialogViewModel<DeviceLinkProfileEditModel>
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">model</param>
        public DeviceLinkProfileEditVM(DeviceLinkProfileEditModel model)
            : base(model)
        {
        }

        #region プロパティ

        /// <summary>
        /// Exposed to the view as Name but stored as the model's ProfileName; writes go straight to
        /// the model.
        /// </summary>
        public string Name
        {
            get { return base.Model.ProfileName; }
            set { base.Model.ProfileName = value; }
        }

        public string Comment
        {
            get { return base.Model.Comment; }
            set { base.Model.Comment= value; }
        }
        #endregion
    }
}
