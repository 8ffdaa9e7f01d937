using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.IPDS
{
    /// <summary>
    /// IPDS Copy用Dialog的工廠
    /// </summary>
    class IPDSCopyFactry : DialogFactory<IPDSCopyModel, IPDSCopyVM, IPDSCopyView>
    {
        /// <summary>
        /// Copy用工廠的初始化
        /// </summary>
        /// <param name="model"></param>
        public IPDSCopyFactry(IPDSModel model, IPDSItemModel item)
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
        IPDSItemModel _item = null;

        /// <summary>
        /// IPDSMasterModel
        /// </summary>
        IPDSModel _model = null;

        /// <summary>
        /// 開啟IPDS Copy用 Dialog
        /// </summary>
        public override void ShowDialog()
        {
            // The load below runs only when no other opening is in progress.
            if (this.StartOpening()) return;

            // The title is set on every call, before loading begins.
            this.Title = Foundation.Resources.Messages.ApplicationStrings.ipds_copy;

            var copyModel = new IPDSCopyModel(this._item, this._model);
            // The view model is built only after a successful load.
            copyModel.Load((result) =>
            {
                if (result)
                {
                    var copyVM = new IPDSCopyVM(copyModel);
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
