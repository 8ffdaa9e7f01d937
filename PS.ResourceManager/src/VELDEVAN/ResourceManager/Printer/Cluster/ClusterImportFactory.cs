/*
 * Opens the cluster import dialog, which the constructor sizes to 820 wide by 700 high. ShowDialog
 * checks StartOpening, creates an import model and loads it asynchronously. The view model and
 * dialog are built through CreateDialogView only when the load reports success; a failed load
 * calls CancelOpening instead.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;

namespace VELDEVAN.ResourceManager.Printer.Cluster
{
    /// <summary>
    /// クラスタインポートダイアログを生成するファクトリークラス
    /// </summary>
    public class ClusterImportFactory : DialogFactory<ClusterImportModel, ClusterImportViewModel, ClusterImportView>
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ClusterImportFactory()
        {
            Height = 700;
            Width = 820;
        }

        /// <summary>
        /// インポートダイアログを表示して、閉じる
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, nothing is loaded or shown.
            if (StartOpening())
                return;

            var dialogModel = new ClusterImportModel(1);
            dialogModel.Load(result =>
            {
                if (result) // 読み込みが完了したら
                {
                    ClusterImportViewModel dialogViewModel = new ClusterImportViewModel(dialogModel);

                    // ダイアログの生成
                    CreateDialogView(dialogViewModel);
                }
                else
                {
                    CancelOpening();
                }
            });
        }

    }
}
