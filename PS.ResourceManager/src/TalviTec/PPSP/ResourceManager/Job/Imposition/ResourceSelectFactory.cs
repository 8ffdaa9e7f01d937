/*
 * Opens the large resource selection dialog over the imposition editor model, in the edit mode
 * given at construction. The resource set list is fetched first. On failure an error message is
 * shown and the opening is cancelled; otherwise the view model is built from the model and the
 * mode, and its view is created.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ResourceSelectFactory : DialogFactory<ImpositionEditorModel, ResourceSelectVM, ResourceSelectView>
    {
        private const double RESOURCE_SELECT_DIALOG_WIDTH = 1000;
        private const double RESOURCE_SELECT_DIALOG_HEIGHT = 600;

        private readonly ImpositionEditorModel _lpModel;

        /// <summary>
        /// Set once by the constructor and passed to the view model, so one factory always opens
        /// the dialog in the same mode.
        /// </summary>
        public RscEditMode Mode { get; private set; }

        public ResourceSelectFactory(ImpositionEditorModel lpModel, RscEditMode mode)
        {
            _lpModel = lpModel;
            Mode = mode;
            Width = RESOURCE_SELECT_DIALOG_WIDTH;
            Height = RESOURCE_SELECT_DIALOG_HEIGHT;
            Title = ApplicationStrings.impositionManager_title;
            Buttons = DialogButton.OK | DialogButton.Cancel;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            _lpModel.GetResourceSetList((result) =>
            {
                if (!result)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                    return;
                }

                ResourceSelectVM viewModel = new ResourceSelectVM(_lpModel, Mode);
                CreateDialogView(viewModel);
            });

        }

    }
}
