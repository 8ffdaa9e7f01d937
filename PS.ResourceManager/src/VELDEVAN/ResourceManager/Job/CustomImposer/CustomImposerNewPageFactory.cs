/*
 * Opens the dialog for adding a new page to a custom imposer layout. It has a fixed title and
 * buttons and a 480 by 550 size. ShowDialog wraps the existing CustomImposerModel in a
 * CustomImposerNewPageModel and loads it. It then creates the view model and dialog view in the
 * load callback.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
namespace VELDEVAN.ResourceManager.Job.CustomImposer
{
    public class CustomImposerNewPageFactory : DialogFactory<CustomImposerNewPageModel, CustomImposerNewPageViewModel, CustomImposerNewPageView>
    {
        /// <summary>
        /// The caller's imposer model, given to the new-page model so the dialog works on the same
        /// data.
        /// </summary>
        private CustomImposerModel customImposerModel;

        public CustomImposerNewPageFactory(CustomImposerModel _customImposerModel)
        {
            this.customImposerModel = _customImposerModel;
           
            this.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.CustomImposerNewPage_title;
            this.Buttons = DialogButtons.Close|DialogButtons.Minimize|DialogButtons.AlwaysTop;
            this.Width = 480;
            this.Height = 550;
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call before any model is built.
            if (this.StartOpening())
            {
                return;
            }
            var model = new CustomImposerNewPageModel(this.customImposerModel);
            // The callback does not check res, so the dialog view is created whatever the load
            // reports.
            model.Load(res =>
            {
                CustomImposerNewPageViewModel viewModel = new CustomImposerNewPageViewModel(model);
                this.CreateDialogView(viewModel,null, false);
            });
        }
    }
}
