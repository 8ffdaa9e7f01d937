/*
 * Holds two dialog factories, one for importing printer clusters and one for exporting them. Both
 * ShowDialog methods follow the same order. StartOpening runs first, and the method returns at
 * once if it reports true. Otherwise a model is loaded asynchronously, and the dialog view is
 * created only in the load callback when it reports success. On failure CancelOpening is called
 * instead, which closes the opening begun earlier.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Cluster
{
    /// <summary>
    /// Factory for cluster import
    /// </summary>
    public class ClusterImportFactory : TalviTec.PPSP.Framework.DialogFactory<ClusterImportModel, ClusterImportViewModel, ClusterImportView>
    {

        public ClusterImportFactory()
            : base()
        {
            this.Width = 820;
            this.Height = 700;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }

            // Load is asynchronous: nothing is shown until its callback runs with true.
            var model = new ClusterImportModel(1);
            model.Load((bool result) =>
            {
                if (result)
                {
                    var vm = new ClusterImportViewModel(model);
                    this.CreateDialogView(vm);
                }
                else
                {
                    // Pairs with StartOpening so that a failed load ends the opening begun above.
                    this.CancelOpening();
                }
            });
        }

        #endregion
    }

    /// <summary>
    /// Factory for cluster export
    /// </summary>
    public class ClusterExportFactory : TalviTec.PPSP.Framework.DialogFactory<ClusterExportModel, ClusterExportViewModel, ClusterExportView>
    {
        /// <summary>
        /// ClusterModel
        /// </summary>
        private ClusterModel _model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public ClusterExportFactory(ClusterModel model)
        {
            _model = model;
            this.Width = 800;
            this.Height = 600;
        }

        #region DialogFactory members

        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }

            // The export file name is "Cluster_" followed by the current dated string from
            // InternationalPreference, so the suggested name is built at the time ShowDialog runs.
            string filename = "Cluster_" + InternationalPreference.Current.getCurrentDatedString();
            var model = new ClusterExportModel(1, filename);
            model.Load((bool result) =>
            {
                if (result)
                {
                    // Caching not available for export
                    var vm = new ClusterExportViewModel(model);
                    this.CreateDialogView(vm);
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }

        #endregion
    }
}
