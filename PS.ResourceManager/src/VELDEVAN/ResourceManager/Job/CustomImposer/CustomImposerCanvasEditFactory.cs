/*
 * Opens the canvas-thumbnail edit dialog for a given content control. The factory fixes the title,
 * buttons and a 480 by 550 size. ShowDialog builds a CustomImposerCanvasEditModel around the
 * stored control and loads it. It then creates the view model and dialog view in the load
 * callback.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
using System.Windows.Controls;
namespace VELDEVAN.ResourceManager.Job.CustomImposer
{
    public class CustomImposerCanvasEditFactory : DialogFactory<CustomImposerCanvasEditModel, CustomImposerCanvasEditViewModel , CustomImposerCanvasEditView>
    {
        /// <summary>
        /// The control handed to the constructor, passed unchanged to the model when the dialog
        /// opens.
        /// </summary>
        private ContentControl ChooseCanvasThumb;

        public CustomImposerCanvasEditFactory(ContentControl chooseCanvasThumb)
        {
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.CustomImposerThumbnailEdit_Title;
            this.Buttons = DialogButtons.Close | DialogButtons.Minimize | DialogButtons.AlwaysTop;
            this.Width = 480;
            this.Height = 550;
            this.ChooseCanvasThumb = chooseCanvasThumb;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, no model is built and no second view is created.
            if (this.StartOpening())
            {
                return;
            }
            var model = new CustomImposerCanvasEditModel(this.ChooseCanvasThumb);
            // The load result is not checked, so the view model and dialog view are created
            // whatever value is passed back.
            model.Load(res =>
            {
                CustomImposerCanvasEditViewModel viewModel = new CustomImposerCanvasEditViewModel(model);
                this.CreateDialogView(viewModel, null, false);
            });
        }
    }
}
