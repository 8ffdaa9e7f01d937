/*
 * Opens a 1000 by 600 OK/Cancel dialog for picking a resource in the imposition layout editor.
 * ShowDialog fetches the resource set list through the editor model. On success it builds the view
 * model from that model and the edit mode given to the constructor; on failure it shows an error
 * and cancels opening.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition.Views;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Build the ImpositionManager-Laout Editor Resource Selecting Dialog.
    /// </summary>
    public class ResourceSelectFactory : DialogFactory<ImpositionEditorModel, ResourceSelectVM, ResourceSelectView>
    {
        #region Constants
        private const double RESOURCE_SELECT_DIALOG_WIDTH = 1000d;
        private const double RESOURCE_SELECT_DIALOG_HEIGHT = 600d;
        #endregion

        #region Properties
        /// <summary>
        /// Fixed at construction and passed to the view model; callers can read it back afterwards.
        /// </summary>
        public RscEditMode Mode { get; private set; }
        #endregion

        #region Variables
        private readonly ImpositionEditorModel _lpModel;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceSelectFactory"/> class.
        /// </summary>
        /// <param name="lpModel">The Imposition Editor view model.</param>
        /// <param name="mode">The RscEditMode.</param>
        public ResourceSelectFactory(ImpositionEditorModel lpModel, RscEditMode mode)
        {
            _lpModel = lpModel;
            Mode = mode;

            this.Width = RESOURCE_SELECT_DIALOG_WIDTH;
            this.Height = RESOURCE_SELECT_DIALOG_HEIGHT;
            this.Title = ApplicationStrings.impositionManager_title;
            this.Buttons = DialogButtons.OkCancel;
        }

        /// <summary>
        /// Creates the instance.
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, no list is fetched.
            if (StartOpening())
                return;

            _lpModel.GetResourceSetList(result =>
            {
                if (!result)
                {
                    // Here the error is shown before opening is cancelled, the reverse of the
                    // order in the save-new layout dialog.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                    return;
                }

                var viewmodel = new ResourceSelectVM(_lpModel, Mode);
                this.CreateDialogView(viewmodel);
            });
        }
    }
}
