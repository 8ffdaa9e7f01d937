/*
 * Sets up the barcode shift dialog for an IPDS attachment. The constructor fixes the title and
 * size and keeps the attachment. ShowDialog wraps that attachment in a new model and view model,
 * then hands them to the inherited CreateDialogView.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;
namespace VELDEVAN.ResourceManager.Job.AFPDS
{
    public class IPDSBarcodeShiftFactory : DialogFactory<IPDSBarcodeShiftModel, IPDSBarcodeShiftVM, IPDSBarcodeShiftView>
    {
        IIpdsAttachment_IPDS iattachmentModel;

        public IPDSBarcodeShiftFactory(IIpdsAttachment_IPDS Model) : base()
        {
            Title = ApplicationStrings.ipds_barcode_shift_title;
            // Touch devices get width 500 and other devices 350, while height is 270 either way.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 500;
            }
            else
            {
                Width = 350;
            }
            Height = 270;
            iattachmentModel = Model;
        }

        public override void ShowDialog()
        {
            IPDSBarcodeShiftVM viewModel = new IPDSBarcodeShiftVM(new IPDSBarcodeShiftModel(iattachmentModel));
            CreateDialogView(viewModel, null, false, null);
        }
    }
}
