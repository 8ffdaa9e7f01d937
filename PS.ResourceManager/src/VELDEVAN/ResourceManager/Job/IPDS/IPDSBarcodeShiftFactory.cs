/*
 * Three dialog factories serve the IPDS side: barcode shift and color shift, both built around an
 * IIpdsAttachment_IPDS, and password entry. The constructors only set the title and size. None of
 * the three loads anything, so ShowDialog builds the model and view model synchronously and passes
 * them to CreateDialogView, without the StartOpening and CancelOpening pairing that the load-based
 * factories use. The password factory is opened through its callback overload, which forwards the
 * caller's Action<string, object> to CreateDialogView.
 */
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.IPDS
{
    /// <summary>
    /// IPDS Barcode偏移用的Dialog工廠
    /// </summary>
    public class IPDSBarcodeShiftFactory : DialogFactory<IPDSBarcodeShiftModel, IPDSBarcodeShiftVM, IPDSBarcodeShiftView>
    {
        /// <summary>
        /// IPDS Barcode偏移用的Dialog工廠
        /// </summary>
        public IPDSBarcodeShiftFactory(IIpdsAttachment_IPDS Model)
        {
            this.Title = ApplicationStrings.ipds_barcode_shift_title;
            this.Width = 700;
            this.Height = 600;
            iattachmentModel = Model;
        }

        /// <summary>
        /// Barcode偏移的介面Model
        /// </summary>
        IIpdsAttachment_IPDS iattachmentModel;

        /// <summary>
        /// 顯示設定
        /// </summary>
        public override void ShowDialog()
        {
            // A new model and view model are created on each call, both over the attachment
            // captured by the constructor.
            var vm = new IPDSBarcodeShiftVM(new IPDSBarcodeShiftModel(iattachmentModel));
            base.CreateDialogView(vm);
        }
    }

    /// <summary>
    /// IPDS Color偏移用的DialogFactory
    /// </summary>
    public class IPDSColorShiftFactory : DialogFactory<IPDSColorShiftModel, IPDSColorShiftVM, IPDSColorShiftView>
    {
        /// <summary>
        /// IPDS Color偏移用的DialogFactory
        /// </summary>
        public IPDSColorShiftFactory(IIpdsAttachment_IPDS Model)
        {
            this.Title = ApplicationStrings.ipds_color_title;
            this.Width = 700;
            this.Height = 600;
            this.Iattachmentmodel = Model;
        }


        /// <summary>
        /// Color偏移的介面Model
        /// </summary>
        IIpdsAttachment_IPDS Iattachmentmodel;

        /// <summary>
        /// 顯示
        /// </summary>
        public override void ShowDialog()
        {
            // Same synchronous pattern as the barcode factory: the color model wraps the kept
            // attachment and goes straight to CreateDialogView.
            var vm = new IPDSColorShiftVM(new IPDSColorShiftModel(Iattachmentmodel));
            base.CreateDialogView(vm);
        }
    }

    /// <summary>
    /// IPDS輸入密碼用的Dialog工廠
    /// </summary>
    public class IPDSEnterPasswordFactory : DialogFactory<IPDSEnterPasswordModel, IPDSEnterPasswordVM, IPDSEnterPasswordView>
    {
        /// <summary>
        /// IPDS輸入密碼用的Dialog工廠
        /// </summary>
        public IPDSEnterPasswordFactory()
        {
            this.Title = ApplicationStrings.ipds_enter_password_title;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Touch devices get 40 extra pixels of width, 440 instead of 400, while the height
                // stays 270 on every device.
                this.Width = 400 + 40;
            }
            else
            {
                this.Width = 400;
            }
            this.Height = 270;
        }

        /// <summary>
        /// 顯示新設定項目
        /// </summary>
        /// <param name="callerback">回呼寫法</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // The model receives the factory itself rather than an attachment, and the caller's
            // callback is passed to CreateDialogView unchanged.
            var vm = new IPDSEnterPasswordVM(new IPDSEnterPasswordModel(this));
            base.CreateDialogView(vm, callerback);
        }

        /// <summary>
        /// Using Show Dialog of LacksArgs
        /// </summary>
        public override void ShowDialog()
        {
        }
    }

}
