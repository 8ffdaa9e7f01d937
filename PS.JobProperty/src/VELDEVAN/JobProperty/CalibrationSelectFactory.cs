/*
 * Opens the calibration file selection dialog and can preselect a file by name. The model is built
 * either in local-data mode or for a given button position, loaded asynchronously, and wrapped in
 * CalibrationSelectVM and shown only on success. With the two-argument constructor, the window
 * size and maximized state are restored from AppSettings and written back as the user resizes, so
 * the next dialog opens the same way.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.Windows;
using CalibrationSelectModel = VELDEVAN.JobProperty.Models.CalibrationSelectModel;

namespace VELDEVAN.JobProperty
{
    public class CalibrationSelectFactory : DialogFactory<CalibrationSelectModel, CalibrationSelectVM, CalibrationSelectView>
    {

        /// <summary>
        /// Chooses which CalibrationSelectModel constructor ShowDialog uses. It stays false unless
        /// the two-argument constructor sets it.
        /// </summary>
        bool _isLocalDataMode;

        int _buttPosition;

        /// <summary>
        /// Uses a fixed 1024 by 768 window and leaves _isLocalDataMode false and _buttPosition 0,
        /// so the model is built from button position 0.
        /// </summary>
        public CalibrationSelectFactory()
        {

            Width = 1024;
            Height = 768;
            Title = JobPropertyStrings.CalibrationSelectDialog_Title;
            Buttons = (int)ButtonType.OK | (int)ButtonType.Cancel | (int)ButtonType.Details;
        }

        public CalibrationSelectFactory(bool isLocalDataMode, int buttPosition)
        {
            Width = AppSettings.Current.ResourceSelectionWindowWidth;
            Height = AppSettings.Current.ResourceSelectionWindowHeight;
            WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized
                ? WindowState.Maximized
                : WindowState.Normal;
            // Only a normal-state size is saved, so maximizing the window does not overwrite the
            // restored width and height.
            SizeChanged += (s, e) =>
            {
                if (base.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            // A minimized window matches neither branch and leaves the stored flag unchanged.
            WindowStateChanged += (s, e) =>
            {
                if (base.DialogView.WindowState == WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (base.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };
            Title = JobPropertyStrings.CalibrationSelectDialog_Title;
            Buttons = (int)ButtonType.OK | (int)ButtonType.Cancel | (int)ButtonType.Details;
            _isLocalDataMode = isLocalDataMode;
            _buttPosition = buttPosition;

        }

        public override void ShowDialog()
        {
            throw new NotSupportedException();
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            ShowDialog(callerback, null);
        }

        /// <summary>
        /// selectName may be null, in which case no item is preselected. The failure path cancels
        /// the opening without showing a message.
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (StartOpening()) return;
            CalibrationSelectModel model = null;
            if (_isLocalDataMode)
            {
                model = new CalibrationSelectModel(this, _isLocalDataMode);
            }
            else
            {
                model = new CalibrationSelectModel(this, _buttPosition);
            }
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new CalibrationSelectVM(model);
                    CreateDialogView(vm, callerback);
                    // The handler is attached after CreateDialogView, when DialogView exists. The
                    // file list is scanned once the view has loaded, and if several items share
                    // the name, the last match stays selected.
                    DialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null)
                        {
                            foreach (CalibFileItemModel item in vm.FileList)
                            {
                                if (item.FileName == selectName)
                                {
                                    vm.SelectedItem = item;
                                }
                            }
                        }
                    };

                }
                else
                {
                    CancelOpening();
                }
            });


        }
    }
}
