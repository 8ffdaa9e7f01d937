/*
 * Opens an export dialog that selects items from a Telerik RadGridView, for the resource type
 * given at construction. Only the grid overload shows anything; the parameterless override is
 * empty.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;

namespace VELDEVAN.ResourceManager.Job
{
    public class JobResListExportDialogFactory : DialogFactory<JobResListExportModel, JobResListExportViewModel, JobResListExportView>
    {
        private int _nJobResType;

        public JobResListExportDialogFactory(int nJobResType)
        {
            this._nJobResType = nJobResType;

            this.Title = Foundation.Resources.Messages.ApplicationStrings.FileManager_select_export_lbl;
            this.Width = 800;
            this.Height = 600;
        }

        public void ShowDialog(Telerik.Windows.Controls.RadGridView grid)
        {
            if (this.StartOpening())
            {
                return;
            }

            // The model wraps the grid, and the view model receives the stored resource type.
            JobResListExportViewModel vm = new JobResListExportViewModel(new JobResListExportModel(grid),_nJobResType);
            this.CreateDialogView(vm);
            this.CancelOpening();
        }

        public override void ShowDialog() {
        }
    }

}
