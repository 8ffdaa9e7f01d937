using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Collections;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Build Imposition Manager Copy Dialog.
    /// </summary>
    public class ImpositionCopyFactory : VELDEVAN.Framework.DialogFactory<ImpositionCopyModel, ImpositionCopyVM, ImpositionCopyView>
    {
        /// <summary>
        /// Imposition list item.
        /// </summary>
        ImpositionListItemModel _item;

        /// <summary>
        /// Imposition Manager model
        /// </summary>
        ImpositionManagerModel _impModel;

        /// <summary>
        /// The items.
        /// </summary>
        IList _items;

        /// <summary>
        /// Is multi copy
        /// </summary>
        bool bMultiCopy;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionCopyFactory"/> class.
        /// </summary>
        /// <param name="item">The Imposition list item.</param>
        /// <param name="model">The model.</param>
        public ImpositionCopyFactory(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            _item = item;
            _impModel = model;
            bMultiCopy = false;

            this.Width = 500;
            this.Height = 550;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImpositionCopyFactory"/> class.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <param name="model">The model.</param>
        public ImpositionCopyFactory(IList items, ImpositionManagerModel model)
        {
            _items = items;
            _impModel = model;
            // This constructor leaves _item unset, so ShowDialog must take the list branch;
            // bMultiCopy alone picks which field is used.
            bMultiCopy = true;

            this.Width = 500;
            this.Height = 550;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing else runs here and no model is built.
            if (StartOpening())
                return;

            ImpositionCopyModel model;
            // Single and multi copy share one model type; only the constructor overload differs.
            if (!bMultiCopy)
                model = new ImpositionCopyModel(_item, _impModel);
            else
                model = new ImpositionCopyModel(_items, _impModel);

            // The view is created only after Load reports success; a failed load cancels the
            // opening so the factory does not stay half open.
            model.Load(result =>
            {
                if (result)
                {
                    var viewmodel = new ImpositionCopyVM(model);
                    this.CreateDialogView(viewmodel);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
