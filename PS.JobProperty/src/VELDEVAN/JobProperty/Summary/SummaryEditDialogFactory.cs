/*
 * Builds a dialog with a single Close button that edits the summary item currently selected in a
 * JobPropsViewModel. The constructor takes the width and title from that item. It also subscribes
 * to the job model's PropertyChanged, so each property change refreshes the selected items while
 * the dialog exists; the close handler removes that subscription again. ShowDialog opens the view
 * in the read-only style when the job properties are in read-only mode, and in the normal style
 * otherwise.
 */
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Summary.Models;
using VELDEVAN.JobProperty.Summary.ViewModels;
using VELDEVAN.JobProperty.Summary.Views;

using System.Windows;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Summary
{
    public class SummaryEditDialogFactory : DialogFactory<JobProperty.Models.JobPropsBaseModel, SummaryEditViewModel, SummaryEditView>
    {
        private JobPropsViewModel _vm;

        public SummaryEditDialogFactory(JobPropsViewModel vm)
        {
            _vm = vm;
            // Touch and the de-DE locale both get 830, everything else 680; a positive MinWidth on
            // the selected item overrides all three, e.g. a MinWidth of 600 gives 600 + 80 = 680.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = 830;
            }
            else if (AppSettings.Current.CurrentLocale == "de-DE")
            {
                this.Width = 830;
            }
            else
            {
                this.Width = 680;
            }
            var selectedItem = _vm.SelectedSummaryItem;
            if (selectedItem.MinWidth > 0)
            {
                this.Width = selectedItem.MinWidth + 80.0;
            }

            this.Title = selectedItem.DisplayName;
            this.Buttons = DialogButton.Close;

            // Removing the handler on close stops the job model's event from keeping this factory
            // alive and refreshing after the dialog is gone.
            this.CloseHandler += (sender, e) =>
            {
                _vm.Model.PropertyChanged -= SummaryModel_PropertyChanged;
            };

            _vm.Model.PropertyChanged += SummaryModel_PropertyChanged;
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;

            var vm = new SummaryEditViewModel(_vm);

            if (_vm.IsReadOnlyMode)
            {
                base.CreateDialogView(vm, "JobProperty_ReadOnlyView");
                return;
            }

            base.CreateDialogView(vm, null, false, null, false, false);
        }

        private void SummaryModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _vm.Model.RefreshSelectedItems();
        }
    }
}
