/*
 * Opens the resource-set import dialog at 800 by 750 with OK and Cancel. ShowDialog creates an
 * empty import model and loads it. In the callback it builds the view model, pairs the model's
 * AddEventHandler and RemoveEventHandler with the dialog opening and closing, creates the view and
 * gives that view to the model.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.ResourceSet.Models;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;
using VELDEVAN.ResourceManager.ResourceSet.Views;

namespace VELDEVAN.ResourceManager.ResourceSet
{
    /// <summary>
    /// ダイヤログファクトリクラスです
    /// </summary>
    public class ResourceSetImportFactory : DialogFactory<ResourceSetImportModel, ResourceSetImportVM, ResourceSetImportView>
    {
        public ResourceSetImportFactory()
            : base()
        {
            this.Title = ApplicationStrings.ResourceSet_import_title;
            this.Width = 800;
            this.Height = 750;
            this.Buttons = DialogButton.OKCancel;
        }

        #region
        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public override void ShowDialog()
        {
            var model = new ResourceSetImportModel();

            model.Load(result =>
            {
                var viewModel = new ResourceSetImportVM(model);
                this.OpenHandler += (s, e) => { model.AddEventHandler(); };
                this.CloseHandler += (s, e) => model.RemoveEventHandler();
                this.CreateDialogView(viewModel);
                // Assigned after CreateDialogView, so the model receives DialogView as it stands
                // once the view has been created.
                model.Dialog = this.DialogView;
            });
        }
        #endregion
    }
}
