/*
 * Sets up the resource set import dialog for Fenviro touch panels. It uses a fixed size, OK/Cancel
 * buttons and no check of the device. ShowDialog returns early when StartOpening reports true.
 * Otherwise it creates an empty import model and, after that model has loaded, builds the view
 * model and the Fenviro view.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Views;

namespace VELDEVAN.ResourceManager.ResourceSet
{
    /// <summary>
    /// Import dialog for Fenviro touch panels, with a fixed size of 1600x900.
    /// </summary>
    public class ResourceSetTouchImportFactory_Fenviro : DialogFactory<ResourceSetImportModel, ResourceSetImportVM, ResourceSetTouchImportView_Fenviro>
    {
        public ResourceSetTouchImportFactory_Fenviro()
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.ResourceSet_import_title;
            Width = 1600;
            Height = 900;
            Buttons = DialogButtons.OK | DialogButtons.Cancel;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            // The model gets no arguments, so the import starts with nothing selected by the
            // caller.
            ResourceSetImportModel model = new ResourceSetImportModel();

            // The view model and view are made only inside the Load callback.
            model.Load(result =>
            {
                ResourceSetImportVM viewModel = new ResourceSetImportVM(model);
                CreateDialogView(viewModel);
            });
        }
    }
}
