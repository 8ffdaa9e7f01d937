/*
 * Opens the resource-set export dialog for one item. ShowDialog(item) wraps the item in a new
 * export model and loads it. Inside the load callback it builds the view model, ties the model's
 * AddEventHandler and RemoveEventHandler to the dialog opening and closing, creates the 750 by 750
 * OK/Cancel view and passes that view to the model.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using TalviTec.PPSP.Framework.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// ダイヤログファクトリクラスです
    /// </summary>
    public class ResourceSetExportFactory : DialogFactory<ResourceSetExportModel, ResourceSetExportVM, ResourceSetExportView>
    {
        public ResourceSetExportFactory()
            : base()
        {
            this.Title = ApplicationStrings.ResourceSet_export_title;
            this.Width = 750;
            this.Height = 750;
            this.Buttons = DialogButton.OKCancel;
        }

        #region
        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public void ShowDialog(ResourceSetItemModel item)
        {
            var model = new ResourceSetExportModel(item);

            model.Load(result =>
            {
                var viewModel = new ResourceSetExportVM(model);
                // These are subscribed before CreateDialogView. Opening adds the model's handlers
                // and closing removes them, which keeps the two paired.
                this.OpenHandler += (s, e) => { model.AddEventHandler(); };
                this.CloseHandler += (s, e) => model.RemoveEventHandler();
                this.CreateDialogView(viewModel);
                model.Dialog = this.DialogView;
            });
        }

        /// <summary>
        /// Has an empty body, so callers use the overload that takes an item.
        /// </summary>
        public override void ShowDialog()
        {
        }


        #endregion
    }
}
