/*
 * Builds the imposition copy dialog for either one list item or several selected items from the
 * imposition manager. The constructor that was used decides the mode, and the matching copy model
 * is built when the dialog is shown. The view appears only after the model loads successfully, and
 * a failed load cancels the opening without a message.
 */
using System.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// インポジコピーダイアログデータ作成クラス
    /// </summary>
    public class ImpositionCopyFactory : DialogFactory<ImpositionCopyModel, ImpositionCopyVM, ImpositionCopyView>
    {
        private readonly ImpositionListItemModel _item;
        private readonly ImpositionManagerModel _impModel;
        private readonly IList _items;
        /// <summary>
        /// Chooses which copy model constructor runs. Only one of _item and _items is set, and the
        /// other stays null.
        /// </summary>
        private readonly bool bMultiCopy;

        public ImpositionCopyFactory(ImpositionListItemModel item, ImpositionManagerModel model)
        {
            _item = item;
            _impModel = model;
            bMultiCopy = false;

            //ReEditing 最小のための最初サイズを設定しておく。
            this.Width = 500;
            this.Height = 500;

        }

        /// <summary>
        /// Multi-copy form: the non-generic list is passed as it is to the copy model.
        /// </summary>
        public ImpositionCopyFactory(IList items, ImpositionManagerModel model)
        {
            _items = items;
            _impModel = model;
            bMultiCopy = true;

            //ReEditing 最小のための最初サイズを設定しておく。
            this.Width = 500;
            this.Height = 500;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            // A new model is created on each ShowDialog call, so every opening loads its data
            // again.
            ImpositionCopyModel model = (bMultiCopy)
                                            ? new ImpositionCopyModel(_items, _impModel)
                                            : new ImpositionCopyModel(_item, _impModel);

            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new ImpositionCopyVM(model);
                    CreateDialogView(viewModel);
                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
