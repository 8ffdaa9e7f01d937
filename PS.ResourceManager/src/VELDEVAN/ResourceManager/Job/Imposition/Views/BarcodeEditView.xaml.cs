/*
 * Keeps the BarcodeContent text box in step with whichever view model is the data context. With an
 * ImpositionEditorViewModel, it registers eight settings controls through AddPropertyUnit and
 * mirrors BarcodeContet into the box, including on later "BarcodeContent" change notifications.
 * With a BarcodeEditViewModel, it copies the value once. Every text change filters the input to
 * ASCII letters and digits, and the text is written back to the view model only when the box loses
 * focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

using Button = System.Windows.Controls.Button;
using System.Text.RegularExpressions;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class BarcodeEditView : VELDEVAN.Controls.UserControl
    {
        public BarcodeEditView()
        {
            InitializeComponent();
            this.DataContextChanged += this.ViewDataContextChanged;
        }

        private void ViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                vm.AddPropertyUnit(this.barcodeCutMarkPrinting);
                vm.AddPropertyUnit(this.barcodeCutMarkOrigin);
                vm.AddPropertyUnit(this.barcodeCutMarkPrintSide);
                vm.AddPropertyUnit(this.barcodeContent);
                vm.AddPropertyUnit(this.barcodeTextPrint);
                vm.AddPropertyUnit(this.barcodeOffset);
                vm.AddPropertyUnit(this.cutMarkSize);
                vm.AddPropertyUnit(this.cutMarkOffset);
            
                BarcodeContent.Text = vm.BarcodeContet;
                // Only the "BarcodeContent" notification refreshes the box; typed text does not
                // reach the view model until LostFocus.
                vm.PropertyChanged += (s, _e) =>
                {
                    if (_e.PropertyName == "BarcodeContent")
                        BarcodeContent.Text = vm.BarcodeContet;
                };
            }

            var edvm = this.DataContext as BarcodeEditViewModel;
            if (edvm != null)
            {
                BarcodeContent.Text = edvm.BarcodeContet;
            }
        }

        private void BarcodeContent_LostFocus(object sender, RoutedEventArgs e)
        {
            string content = (sender as VELDEVAN.Controls.TextBox).Text;
            var charVm = this.DataContext as BarcodeEditViewModel;
            if (charVm != null)
            {
                charVm.BarcodeContet = content;
            }
            // This check and the one above run independently, so either view model type receives
            // the text.
            var impositionVm = this.DataContext as ImpositionEditorViewModel;
            if(impositionVm != null)
            {
                impositionVm.BarcodeContet = content;
            }
        }
        #region modified for 6069
        private bool _isProcessing = false;
        /// <summary>
        /// _isProcessing blocks re-entry: assigning sender.Text inside Restract raises TextChanged
        /// again, and the flag makes that nested call return at once.
        /// </summary>
        private void BarcodeContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_isProcessing) return;
            this.Restract(sender as VELDEVAN.Controls.TextBox, e);
        }
        private void Restract(VELDEVAN.Controls.TextBox sender, TextChangedEventArgs e)
        {
            _isProcessing = true;
            // Removes every character outside a-z, A-Z and 0-9, so "AB-12 c" becomes "AB12c". Text
            // is reassigned only when something was removed.
            var text = Regex.Replace(sender.Text, "[^a-zA-Z0-9]", "");
            if (!text.Equals(sender.Text))
            {
                sender.Text = text;
            }
            _isProcessing = false;
        }
        #endregion 
    }
}
