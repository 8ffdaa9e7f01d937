/*
 * Opens the barcode-shift dialog for an IIpdsAttachment. The constructor fixes the title and a 700
 * by 600 size and keeps the attachment. ShowDialog wraps the attachment in a BarcodeShiftModel and
 * a BarcodeShiftVM and passes them straight to CreateDialogView. There is no load step and no
 * StartOpening check, so every call goes to CreateDialogView.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Images;

namespace VELDEVAN.ResourceManager.Job.AFPDS
{
    /// <summary>
    /// IPDS Barcode偏移用的Dialog工廠
    /// </summary>
    public class BarcodeShiftFactory : DialogFactory<BarcodeShiftModel, BarcodeShiftVM, BarcodeShiftView>
    {
        /// <summary>
        /// IPDS Barcode偏移用的Dialog工廠
        /// </summary>
        public BarcodeShiftFactory(IIpdsAttachment Model)
        {
            this.Title = ApplicationStrings.ipds_barcode_shift_title;
            this.Width = 700;
            this.Height = 600;
            iattachmentModel = Model;
        }

        /// <summary>
        /// Barcode偏移的介面Model
        /// </summary>
        IIpdsAttachment iattachmentModel;

        /// <summary>
        /// 顯示設定
        /// </summary>
        public override void ShowDialog()
        {
            var vm = new BarcodeShiftVM(new BarcodeShiftModel(iattachmentModel));
            base.CreateDialogView(vm);
        }
    }
}
