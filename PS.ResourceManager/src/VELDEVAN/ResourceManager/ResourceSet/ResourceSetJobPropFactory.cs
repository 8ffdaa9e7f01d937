/*
 * Opens the resource set dialog in a 1024x768 job-property view. The isProp flag chooses the
 * buttons. The overload with a callback passes the factory itself to the model, a name to
 * pre-select to the view model, and the callback to CreateDialogView. The parameterless overload
 * builds everything with null and has no callback.
 */
using System;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Views;

namespace VELDEVAN.ResourceManager.ResourceSet
{
    public class ResourceSetJobPropFactory : DialogFactory<
        Models.ResourceSetModel, ViewModels.ResourceSetVM, Views.ResourceSetJobPropView>
    {
        public ResourceSetJobPropFactory(bool isProp)
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.ResourceSet_title;
            Width = 1024;
             Height = 768;
            // With isProp true the buttons are OK/Cancel; with false they are IgnoreChange/Close,
            // the same as the main resource set dialog.
            Buttons = isProp ? DialogButtons.OK | DialogButtons.Cancel : DialogButtons.IgnoreChange | DialogButtons.Close;
        }

        public override void ShowDialog()
        {
            // This path has no StartOpening check; it builds the model with null and creates the
            // view with no callback.
            ResourceSetModel model = new ResourceSetModel(null);

            model.Load(result =>
            {
                ResourceSetVM viewModel = new ResourceSetVM(model, null);

                CreateDialogView(viewModel);
            });
        }

        /// <summary>
        /// The action goes to CreateDialogView along with the view; selectName defaults to null and
        /// goes to the view model.
        /// </summary>
        public void ShowDialog(Action<string,object> action, string selectName = null)
        {
            if (StartOpening())
            {
                return;
            }
            // Here the model gets this factory instead of null.
            ResourceSetModel model = new ResourceSetModel(this);

            model.Load(result =>
            {
                ResourceSetVM viewModel = new ResourceSetVM(model,selectName);

                CreateDialogView(viewModel, action);
            });
        }
    }
}
