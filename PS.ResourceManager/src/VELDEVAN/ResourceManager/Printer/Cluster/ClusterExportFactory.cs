/*
 * Opens the cluster export dialog, whose size the constructor sets to 800 wide by 600 high.
 * ShowDialog creates an export model named "Cluster_" plus the current dated string and loads it
 * asynchronously. Only after a successful load is the view model built and the dialog created
 * through CreateDialogView; a failed load calls CancelOpening instead.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using VELDEVAN.ResourceManager.Printer.Views;

namespace VELDEVAN.ResourceManager.Printer.Cluster
{
    /// <summary>
    /// クラスタエクスポートダイアログを生成するファクトリークラス
    /// </summary>
    public class ClusterExportFactory : DialogFactory<ClusterExportModel, ClusterExportViewModel, ClusterExportView>
    {
        private ClusterModel _model;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ClusterExportFactory(ClusterModel model)
        {
            _model = model;
            Height = 600;
            Width = 800;
        }

        /// <summary>
        /// エクスポートダイアログを表示して、閉じる
        /// </summary>
        public override void ShowDialog()
        {
            // When StartOpening returns true, no model is created or loaded.
            if (StartOpening())
                return;

            string suffix = InternationalPreference.Current.getCurrentDatedString();

            var dialogModel = new ClusterExportModel(1, "Cluster_" + suffix);
            dialogModel.Load(result =>
            {
                if (result) // 読み込みが完了したら
                {
                    ClusterExportViewModel dialogViewModel = new ClusterExportViewModel(dialogModel);

                    // ダイアログの生成
                    CreateDialogView(dialogViewModel);
                }
                else
                {
                    // A failed load ends the opening without building a view model or dialog.
                    CancelOpening();
                }
            });
        }

    }
}
