/*
 * Opens the stock library manager from the imposition preview and exposes the stock the user
 * chose. ShowDialog links the model back to this factory, loads it asynchronously, and only on
 * success builds the view model and view and shows them; a failed load shows nothing and reports
 * no error. SelectedItem reads the model's selection whenever it is asked.
 */
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview
{
    /// <summary>
    /// 用紙ライブラリを起動するDialog。
    /// </summary>
    public class ImpositionStockLibraryDialogFactory : StockLibraryDialogFactory
    {
        /// <summary>
        /// One model per factory instance, so repeated ShowDialog calls reload and reuse the same
        /// model and its selection.
        /// </summary>
        private StockLibMgrModel model = new StockLibMgrModel();

        /// <summary>
        /// Dialog表示
        /// </summary>
        public override void ShowDialog()
        {
            model.Factory = this;
            model.Load((res) =>
            {
                if (res)
                {
                    StockLibMgrVM vm = new StockLibMgrVM(model,false, null);
                    StockLibMgrView view = new StockLibMgrView(true,model, vm);

                    // Passes an explicit view, unlike factories that let the base create one from
                    // the view model.
                    this.CreateDialogView(vm, view);
                }
            });
        }
        /// <summary>
        /// 選択項目
        /// </summary>
        public StockResourceListItemModel SelectedItem
        {
            get
            {
                // Reads the model live, so the value is whatever selection the dialog last left in
                // the model.
                return model.StockListSelect;
            }
        }
    }
}
