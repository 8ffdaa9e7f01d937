/*
 * Opens the dialog for assigning calibrations to a list of media, built on a CalibrationModel
 * created from the media list, the joined media names and a target type. The parameterized
 * constructor restores the window's width, height and maximized state from AppSettings. It also
 * subscribes to size and state changes so the next dialog opens the same way. Each ShowDialog
 * overload calls StartOpening, then loads a new model, and on success wraps it in a CalibrationVM
 * and view. The overloads differ in that one passes a view name and the other passes the caller's
 * callback and links the model back to this factory.
 */
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.MediaLib.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Collections.Generic;
using System.Windows;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
    public class MediaLibraryCalibAssignDialogFactory : DialogFactory<CalibrationModel, CalibrationVM, MediaLibCalibAssignDialogView_Fenviro>
    {
        List<MediaResourceListItemModel> _MediaList;

        /// <summary>
        /// Sets only minimum size; _MediaList stays unset and the name and target fields keep their
        /// initializers.
        /// </summary>
        public MediaLibraryCalibAssignDialogFactory()
        {
            this.MinHeight = 600;
            this.MinWidth = 800;
        }

        public MediaLibraryCalibAssignDialogFactory(List<MediaResourceListItemModel> MediaList,string medianames,string targetType="CMYK")
        {
            _MediaList = MediaList;
            joindMsg = medianames;
            TargetType = targetType;
            this.Width = Framework.AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = Framework.AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;
            // Size is saved only while the window is Normal, so a maximized size never overwrites
            // the remembered normal width and height.
            SizeChanged += delegate (object s, SizeChangedEventArgs e)
            {
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            // Only Maximized and Normal update the flag; any other state, such as Minimized,
            // leaves the saved value unchanged.
            WindowStateChanged += delegate (object s, EventArgs e)
            {
                if (DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };
        }



        /// <summary>
        /// Set by the parameterized constructor; its targetType parameter also defaults to "CMYK",
        /// matching this initializer.
        /// </summary>
        string joindMsg = "";
        string TargetType = "CMYK";
        public override void ShowDialog()
        {
            
            if (StartOpening())
                return;
            // A new model is created on each call, so reopening rebuilds the list from the stored
            // constructor arguments.
            var model = new CalibrationModel(_MediaList, joindMsg, TargetType);
            model.Load(result =>
            {

                if (result)
                {
                    var vm = new CalibrationVM(model);
                    var view = new MediaLibCalibAssignDialogView_Fenviro(vm);
                    CreateDialogView(vm, view, "CalibrationView");
                }
                else
                {
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog(Action<string, object> callerback)
        {

            if (StartOpening())
                return;
            var model = new CalibrationModel(_MediaList, joindMsg, TargetType);
            // Gives the model a reference back to this factory; the overload without a callback
            // does not set it.
            model.mediaLibraryCalibAssignDialogFactory = this;
            model.Load(result =>
            {

                if (result)
                {
                    var vm = new CalibrationVM(model);
                    var view = new MediaLibCalibAssignDialogView_Fenviro(vm);
                    // The caller's callback goes to CreateDialogView in place of the view name
                    // used by the other overload.
                    CreateDialogView(vm, view, callerback);

                }
                else
                {
                    CancelOpening();
                }
            });
        }
    }
}
