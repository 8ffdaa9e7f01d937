/*
 * Builds the IPDS color shift dialog. The constructor sets the title and a 700 by 600 size and
 * keeps the attachment model; each ShowDialog call wraps that model in a fresh ColorShiftModel and
 * view model before the view is created.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.AFPDS
{
    public class ColorShiftFactory : DialogFactory<ColorShiftModel, ColorShiftVM, ColorShiftView>
    {
        IIpdsAttachment Iattachmentmodel;
        public ColorShiftFactory(IIpdsAttachment Model)
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.ipds_color_title;

            this.Width = 700;
            this.Height = 600;
            Iattachmentmodel = Model;
        }

        public override void ShowDialog()
        {
            ColorShiftVM vm = new ColorShiftVM(new ColorShiftModel(Iattachmentmodel));
            this.CreateDialogView(vm);
        }
    }
}
