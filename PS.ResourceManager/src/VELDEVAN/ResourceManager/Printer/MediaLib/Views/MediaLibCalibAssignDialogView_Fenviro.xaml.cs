/*
 * Code-behind for the calibration assignment view: it binds a CalibrationVM, forwards
 * double-clicks to the property dialog and pushes search text into the view model's filtered list.
 * The factory supplies the view model through the second constructor. The parameterless
 * constructor builds its own model and view model.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Printer.MediaLib.Views
{
    /// <summary>
    /// Interaction logic for MediaLibCalibAssignDialogView_Fenviro.xaml
    /// </summary>
    public partial class MediaLibCalibAssignDialogView_Fenviro : VELDEVAN.Controls.UserControl
    {
        CalibrationVM _vm;
        public MediaLibCalibAssignDialogView_Fenviro()
        {
            this.InitializeComponent();

            var model = new CalibrationModel();
            // The callback is empty, so nothing waits on the load result; the view model is built
            // as soon as Load returns.
            model.Load(result =>
            {

            });

            this.DataContext = new CalibrationVM(model);
            _vm = new CalibrationVM(model);
            // The DataContext ends as _vm, the second view model created on the same model.
            this.DataContext = _vm;


        }

        public MediaLibCalibAssignDialogView_Fenviro(CalibrationVM vm)
        {
            this.InitializeComponent();
            _vm = vm;
            this.DataContext = _vm;
        }

        private void CalibrationDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Reads the view model from DataContext; after either constructor this is the same
            // object as _vm.
            var vm = (CalibrationVM)DataContext;
            if (vm.SelectedItem != null)
                vm.ShowPropDialog();

        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            string keyword = searchTextBox.Text;       
            // Every text change updates the keyword on _vm's filtered list, so filtering follows
            // each keystroke.
            _vm.FilteredList.SearchKeyword = keyword;
        }
    }
}
