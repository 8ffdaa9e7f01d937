/*
 * Defines two factories for the main resource set dialog. They share one flow and differ only in
 * the view type, the size and how that size is set. Each constructor sets the resource set title
 * and IgnoreChange/Close buttons. Each ShowDialog returns early when StartOpening reports true;
 * otherwise it builds a ResourceSetModel with a null argument. After Load it creates a
 * ResourceSetVM with a null second argument and then the view. The Fenviro variant is fixed at
 * 1600x900, and the other is fixed at 960x700; neither reads the system configuration.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Views;

namespace VELDEVAN.ResourceManager.ResourceSet
{
    /// <summary>
    /// Resource set dialog for Fenviro touch panels, with a fixed size of 1600x900 and no device
    /// check.
    /// </summary>
    public class ResourceSetTouchFactory_Fenviro : DialogFactory<ResourceSetModel, ResourceSetVM, ResourceSetTouchView_Fenviro>
    {
        public ResourceSetTouchFactory_Fenviro()
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.ResourceSet_title;
            Width = 1600;
            Height = 900;
            Buttons = DialogButtons.IgnoreChange | DialogButtons.Close;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
            // The model gets null here, whereas the job property factory passes itself.
            ResourceSetModel model = new ResourceSetModel(null);

            model.Load(result =>
            {
                // The view model is made inside the Load callback with null as its second
                // argument, so only after the model has loaded.
                ResourceSetVM viewModel = new ResourceSetVM(model, null);
                CreateDialogView(viewModel);
            });
        }
    }

    /// <summary>
    /// Desktop variant of the same dialog, with the same buttons and flow but a fixed size of
    /// 960x700 and ResourceSetView.
    /// </summary>
    public class ResourceSetFactory : DialogFactory<ResourceSetModel, ResourceSetVM, ResourceSetView>
    {
        public ResourceSetFactory()
        {
            Title = Foundation.Resources.Messages.ApplicationStrings.ResourceSet_title;
            Width = 960;
            Height = 700;
            Buttons = DialogButtons.IgnoreChange | DialogButtons.Close;
            
        }

        public override void ShowDialog()
        {


            if (StartOpening())
            {
                return;
            }
            ResourceSetModel model = new ResourceSetModel(null);

            // As in the Fenviro variant, the view is created only after Load calls back.
            model.Load(result =>
            {
                ResourceSetVM viewModel = new ResourceSetVM(model, null);
                CreateDialogView(viewModel);
            });
        }
    }
}
