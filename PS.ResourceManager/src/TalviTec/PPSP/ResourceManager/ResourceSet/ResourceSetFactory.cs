/*
 * Opens the main resource-set dialog at 960 by 700, with only a Close button. ShowDialog creates a
 * model with a null argument and loads it, then creates the view from a new view model inside the
 * load callback.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
    /// <summary>
    /// ダイヤログファクトリクラスです
    /// </summary>
    public class ResourceSetFactory : DialogFactory<ResourceSetModel, ResourceSetVM, ResourceSetView>
    {
        public ResourceSetFactory()
            : base()
        {
            this.Title = ApplicationStrings.ResourceSet_title;
            this.Width = 960;
            this.Height = 700;
            this.Buttons = DialogButton.Close;
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public override void ShowDialog()
        {
            // Passes null here, whereas ResourceSetJobPropFactory's overload passes the factory
            // itself.
            ResourceSetModel model = new ResourceSetModel(null);

            model.Load(result =>
            {
                var viewModel = new ResourceSetVM(model);
                this.CreateDialogView(viewModel);
            });
        }
    }
}
