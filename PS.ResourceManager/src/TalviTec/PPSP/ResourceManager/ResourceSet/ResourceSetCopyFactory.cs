/*
 * Opens the resource-set copy dialog for a model the caller supplies. The constructor fixes a 550
 * by 330 OK/Cancel dialog, and ShowDialog(model) loads that model; inside the load callback it
 * builds the view model, creates the view and hands the view back to the model.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// ダイヤログファクトリクラスです
    /// </summary>
    public class ResourceSetCopyFactory : DialogFactory<ResourceSetCopyModel, ResourceSetCopyVM, ResourceSetCopyView>
    {
        public ResourceSetCopyFactory()
            : base()
        {
            this.Title = ApplicationStrings.ResourceSet_copyresource_title;
            this.Width = 550;
            this.Height = 330;
            this.Buttons = DialogButton.OKCancel;
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public void ShowDialog(ResourceSetCopyModel model)
        {
            // Everything after loading runs inside the callback, so this method creates no view
            // until Load invokes it.
            model.Load(result =>
            {
                var viewModel = new ResourceSetCopyVM(model);

                this.CreateDialogView(viewModel);
                model.Dialog = this.DialogView;
            });

        }

        /// <summary>
        /// Has an empty body, so this dialog is shown through the overload that takes a model.
        /// </summary>
        public override void ShowDialog()
        {
        }
    }
}
