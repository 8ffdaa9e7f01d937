/*
 * Builds the dialog for editing the summary item currently selected in a JobPropsViewModel. The
 * dialog is sized from that item's minimum width and titled with the item's display name. While
 * the dialog is open, every PropertyChanged event on the job property model refreshes the selected
 * items, and the close handler removes that subscription. ShowDialog opens a read-only view
 * variant when the parent view model is in read-only mode.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Summary.ViewModels;
using TalviTec.PPSP.JobProperty.Summary.Views;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Summary
{
    public class SummaryEditDialogFactory : DialogFactory<JobPropsBaseModel, SummaryEditViewModel, SummaryEditView>
    {
        private JobPropsViewModel _vm;
        public SummaryEditDialogFactory(JobPropsViewModel vm)
        {
            _vm = vm;

            Width = 680f;

            var item = _vm.SelectedSummaryItem;
            if (item.MinWidth > 0f)
            {
                // Adds 80 in total to the item's minimum width, so a MinWidth of 500 gives 580. A
                // MinWidth of zero or less keeps the default of 680.
                Width = item.MinWidth + 40f + 40f;
            }

            Title = item.DisplayName;
            this.Buttons = 32;

            // Unsubscribing on close matters because the model outlives the dialog. Without it,
            // the model would keep calling this factory after the dialog is gone.
            this.CloseHandler += (sender, e) =>
            {
                _vm.Model.PropertyChanged -= SummaryModel_PropertyChanged;
            };
            _vm.Model.PropertyChanged += SummaryModel_PropertyChanged;
        }

        public override void ShowDialog()
        {
            if (base.StartOpening()) { return; }

            var vm = new SummaryEditViewModel(_vm);

            if (_vm.IsReadOnlyMode)
            {
                base.CreateDialogView(vm, "JobProperty_ReadOnlyView");
                return;
            }

            base.CreateDialogView(vm);
        }

        #region Model更新時のイベント処理
        void SummaryModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _vm.Model.RefreshSelectedItems();
        }
        #endregion
    }

}
