/*
 * Opens the copy dialog for custom impositions, from either one list item or a list of items,
 * together with the manager model. ShowDialog picks the model constructor by whether a list was
 * given, loads the model, and only then creates the view model and dialog view. If loading fails,
 * it cancels the opening instead.
 */
using System.Collections;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition
{
    /// <summary>
    /// Builds the copy dialog of one custom imposition or of several.
    /// </summary>
    public class CustomImpositionCopyFactory : DialogFactory<CustomImpositionCopyModel, CustomImpositionCopyVM, JobResCopyCommonView>
    {
        private readonly CustomImpositionListItemModel _item;
        /// <summary>
        /// Stays null when the single-item constructor is used, and ShowDialog relies on that to
        /// choose the single-item model.
        /// </summary>
        private readonly IList _items;
        private readonly CustomImpositionManagerModel _mgrModel;

        public CustomImpositionCopyFactory(CustomImpositionListItemModel item, CustomImpositionManagerModel model)
        {
            _item = item;
            _mgrModel = model;
            this.Width = 500;
            this.Height = 550;
        }

        public CustomImpositionCopyFactory(IList items, CustomImpositionManagerModel model)
        {
            _items = items;
            _mgrModel = model;
            this.Width = 500;
            this.Height = 550;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing is built or loaded.
            if (StartOpening())
                return;

            // For example, the IList constructor leaves _items non-null, so the list overload of
            // the model is used; the other constructor leaves it null and _item is used.
            CustomImpositionCopyModel model = _items == null ? new CustomImpositionCopyModel(_item, _mgrModel) : new CustomImpositionCopyModel(_items, _mgrModel);
            // The view is created inside the Load callback, so it only exists after loading
            // reports true.
            model.Load(result =>
            {
                if (result)
                {
                    this.CreateDialogView(new CustomImpositionCopyVM(model));
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }
    }
}
