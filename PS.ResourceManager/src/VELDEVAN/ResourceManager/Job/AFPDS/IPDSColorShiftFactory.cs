/*
 * Sets up the color shift dialog for an IPDS attachment in the same way. The constructor sets the
 * title and size and stores the attachment. Each ShowDialog call builds a fresh model and view
 * model from it.
 */
namespace VELDEVAN.ResourceManager.Job.AFPDS
{
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using VELDEVAN.ResourceManager.Job.Models;
    using VELDEVAN.ResourceManager.Job.ViewModels;
    using VELDEVAN.ResourceManager.Job.Views;
    using System.Windows;

    public class IPDSColorShiftFactory : DialogFactory<IPDSColorShiftModel, IPDSColorShiftVM, IPDSColorShiftView>
    {
        IIpdsAttachment_IPDS Iattachmentmodel;

        public IPDSColorShiftFactory(IIpdsAttachment_IPDS Model) : base()
        {
            Title = ApplicationStrings.ipds_color_title;
            // Only touch devices set a height, giving 570 by 420; otherwise width is 500 and
            // height keeps whatever value base() left.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 570;
                Height = 420;
            }
            else
            {
                Width = 500;
            }
            Iattachmentmodel = Model;
        }

        public override void ShowDialog()
        {
            IPDSColorShiftVM vm = new IPDSColorShiftVM(new IPDSColorShiftModel(Iattachmentmodel));
            CreateDialogView(vm, null, false, null);
        }
    }
}
