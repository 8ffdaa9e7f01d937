/*
 * Opens the calibration selection dialog. The constructor fixes the size, title and OK/Cancel
 * buttons. ShowDialog loads a CalibrationSelectModel asynchronously and builds the view model and
 * dialog view only after the model's Load callback reports success. On failure it cancels the
 * opening instead. An optional file name becomes the initial selection once the view has loaded.
 */
using System.Linq;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Cms
{
    public class CalibrationSelectFactory : DialogFactory<CalibrationSelectModel, CalibrationSelectVM, CalibrationSelectView>
    {
        public CalibrationSelectFactory()
        {
            // Default size is 810x515; a touch pointing device overrides it with 1600x900.
            Width = 810;
            Height = 515;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 1600;
                Height = 900;
            }
            Title = ApplicationStrings.colorRes_Calibration_txt_lbl;
            Buttons = DialogButtons.Cancel | DialogButtons.OK;
        }

        public override void ShowDialog()
        {
            // When StartOpening returns true the call ends here; otherwise this overload throws
            // NotImplementedException, and only the callback overloads go on to open the dialog.
            if (StartOpening())
            { return; }

            throw new System.NotImplementedException();
        }

        public override void ShowDialog(System.Action<string, object> callerback)
        {
            ShowDialog(callerback, null);
        }

        public void ShowDialog(System.Action<string, object> callerback, string selectName)
        {
            if (StartOpening())
            { return; }

            // The model is given this factory, and Load reports success through the bool passed to
            // the delegate; nothing is created until that callback runs.
            var model = new CalibrationSelectModel(this);
            model.Load(
                delegate(bool result)
                {
                    if (result)
                    {
                        var viewModel = new CalibrationSelectVM(model);

                        this.CreateDialogView(viewModel, callerback, false);

                        // Preselection runs in the view's Loaded handler. A null selectName skips
                        // it. The match is an exact, case-sensitive FileName comparison, so if two
                        // entries are both named "a" the later one ends up selected.
                        this.DialogView.Loaded += new RoutedEventHandler(
                                (s, e) =>
                                {
                                    if (selectName != null)
                                    {
                                        foreach (var file in viewModel.FileList)
                                        {
                                            if (file.FileName == selectName)
                                            {
                                                viewModel.SelectedItem = file;
                                            }
                                        }
                                    }
                                }
                            );

                    }
                    else
                    {
                        Logger.Error("Calibrationget calib file list failed by Other from {0}", result);
                        CancelOpening();

                    }
                });
        }
    }
}
