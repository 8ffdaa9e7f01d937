using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.AFPDS
{
    /// <summary>
    /// AFPDS Copy用Dialog的工廠
    /// </summary>
    class AFPDSCopyFactry : DialogFactory<AFPDSCopyModel, AFPDSCopyVM, AFPDSCopyView>
    {
        /// <summary>
        /// Copy用工廠的初始化
        /// </summary>
        /// <param name="model"></param>
        public AFPDSCopyFactry(IPDSModel model, AFPDSItemModel item)
        {
            this._model = model;
            this._item = item;
            // Hitouch screens get 550 instead of 520, leaving room for the copy button.
            this.Width = 500;
            //保留位置給拷貝按鈕
            this.Height = SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hitouch ? 550 : 520;
        }

        /// <summary>
        /// Itme Model
        /// </summary>
        AFPDSItemModel _item = null;

        /// <summary>
        /// AFPDSMasterModel
        /// </summary>
        IPDSModel _model = null;

        /// <summary>
        /// 開啟AFPDS Copy用 Dialog
        /// </summary>
        public override void ShowDialog()
        {
            // The load below runs only when no other opening is in progress.
            if (this.StartOpening()) return;

            // The title is set on every call, before loading begins.
            this.Title = Foundation.Resources.Messages.ApplicationStrings.afpds_copy;

            var copyModel = new AFPDSCopyModel(this._item, this._model);
            // The view model is built only after a successful load.
            copyModel.Load((result) =>
            {
                if (result)
                {
                    var copyVM = new AFPDSCopyVM(copyModel);
                    base.CreateDialogView(copyVM);
                }
                else
                {
                    // On failure the opening state is cancelled and the error message is shown.
                    this.CancelOpening();
                    AsyncMessage.ShowErrorMessage("serviceCall_error");
                }
            });
        }
    }
}
