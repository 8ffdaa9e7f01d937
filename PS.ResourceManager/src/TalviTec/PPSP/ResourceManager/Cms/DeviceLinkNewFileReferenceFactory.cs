/*
 * Builds a file reference dialog for device link creation, in one of two forms picked by
 * OpenDeviceLinkFileReferenceDialogType. The constructor chooses the title from that type and
 * fixes an 800 by 700 OK and Cancel dialog. ShowDialog gives the same type and this factory to a
 * DeviceLinkNewFileReferenceModel and creates the view model and view once its Load reports
 * success. Otherwise it shows a service-call error and cancels the opening.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkNewFileReferenceFactory :DialogFactory<DeviceLinkNewFileReferenceModel,DeviceLinkNewFileReferenceVM,DeviceLinkNewFileReferenceView>
    {
        private const int WIDTH = 800;
        private const int HEIGHT = 700;
        private OpenDeviceLinkFileReferenceDialogType _dialogType;

       /// <summary>
       /// ファイル選択ダイアログ生成。
       /// </summary>
       /// <param name="dialogType">ファイル数</param>
        public DeviceLinkNewFileReferenceFactory(OpenDeviceLinkFileReferenceDialogType dialogType)
        {
            // Only InputFile gets the input file title; every other value of the type falls
            // through to the output file title.
            if (dialogType == OpenDeviceLinkFileReferenceDialogType.InputFile)
            {
                this.Title = ApplicationStrings.deviceLinkNew_file_inputfile_lbl;
            }
            else
            {
                this.Title = ApplicationStrings.deviceLinkNew_file_outputfile_lbl;
            }

            this.Width = WIDTH;
            this.Height = HEIGHT;
            this.Buttons = ObrefenPrintServicesDialogButtons.Cancel | ObrefenPrintServicesDialogButtons.Ok;
            // Kept so that the model built in ShowDialog receives the same type that picked the
            // title.
            _dialogType = dialogType;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkNewFileReferenceModel(this, _dialogType);

            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new DeviceLinkNewFileReferenceVM(model);

                    CreateDialogView(viewModel, callerback, false, null);
                }
                else
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }

            });
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            throw new NotImplementedException();
        }
    }
}
