/*
 * Opens the dialog for saving the current imposition layout as a new resource. It sets the editor
 * model's resource name, clears its comment and then fetches the resource set list from the
 * service. Only after a successful fetch is the view model built. A failed fetch cancels the
 * opening and shows a service-call error.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class LayoutPropsConfigFactory : DialogFactory<ImpositionEditorModel, LayoutPropsConfigVM, LayoutPropsConfigView>
    {
        private const double LAYOUT_PROP_CONFIG_DIALOG_WIDTH = 420;
        private const double LAYOUT_PROP_CONFIG_DIALOG_HEIGHT = 360;

        private readonly ImpositionEditorModel _model;

        public LayoutPropsConfigFactory(ImpositionEditorModel model)
        {
            _model = model;
            this.Width = LAYOUT_PROP_CONFIG_DIALOG_WIDTH;
            this.Height = LAYOUT_PROP_CONFIG_DIALOG_HEIGHT;
            this.Title = ApplicationStrings.Imposition_SaveNew_lbl;
            this.Buttons = DialogButton.OK | DialogButton.Cancel;
        }

        public override void ShowDialog()
        {
            // The default resource name is the current local time: two-digit year, month and day,
            // a hyphen, then 24-hour hours, minutes and seconds.
            ShowDialog(DateTime.Now.ToString("yyMMdd-HHmmss"));
        }

        public void ShowDialog(string resourceName)
        {
            if (StartOpening())
                return;

            // The name and the emptied comment are written to the shared editor model before the
            // fetch, so they stay set even if the fetch fails.
            _model.ResourceName = resourceName;
            _model.Comment = "";

            _model.GetResourceSetList((result) =>
            {
                if (!result)
                {
                    CancelOpening();
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                LayoutPropsConfigVM viewModel = new LayoutPropsConfigVM(_model);

                CreateDialogView(viewModel);
            });

        }
    }
}
