/*
 * Opens the work folder selection dialog and, on non-touch systems, keeps its size and maximized
 * state in AppSettings between openings. When IsNBTouch is true, the constructor fixes a 1024×768
 * size. Otherwise it restores the saved width, height and window state and subscribes handlers
 * that write them back as the window changes. The callback overload builds the model and view
 * model synchronously and creates the view.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Windows;

namespace VELDEVAN.JobProperty
{
    public class WorkFolderSelectionDialogFactory : DialogFactory<WorkFolderSelectionModel, WorkFolderSelectionVM, WorkFolderSelectionView>
    {
        public WorkFolderSelectionDialogFactory()
        {
            this.Title = JobPropertyStrings.workFolderSelectionView_Title;
            if (SystemConfiguration.Current.IsNBTouch)
            {
                Width = 1024;
                Height = 768;
            }
            else
            {
                this.Width = AppSettings.Current.WorkFolderSelectionWindowWidth;
                this.Height = AppSettings.Current.WorkFolderSelectionWindowHeight;
                this.WindowState = AppSettings.Current.IsWorkFolderSelectionWindowMaximized ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;
                // Both handlers read DialogView, so they rely on the view existing when the events
                // fire. They are subscribed only in the non-touch branch, so touch systems save
                // nothing.
                this.SizeChanged += (object s, SizeChangedEventArgs e) =>
                {
                    if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
                    {
                        // 最大化状態の場合にはウィンドウサイズを記憶しない
                        AppSettings.Current.WorkFolderSelectionWindowWidth = this.DialogView.Width;
                        AppSettings.Current.WorkFolderSelectionWindowHeight = this.DialogView.Height;
                    }
                };
                this.WindowStateChanged += (object s, EventArgs e) =>
                {
                    // Only Maximized and Normal update the flag. A Minimized state leaves the
                    // stored value unchanged, so a window minimized while maximized still reopens
                    // maximized.
                    if (this.DialogView.WindowState == System.Windows.WindowState.Maximized)
                    {
                        AppSettings.Current.IsWorkFolderSelectionWindowMaximized = true;
                    }
                    else if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
                    {
                        AppSettings.Current.IsWorkFolderSelectionWindowMaximized = false;
                    }
                };
            }
        }

        public override void ShowDialog()
        {
            return;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            WorkFolderSelectionVM vm;

            if (StartOpening())
                return;

            WorkFolderSelectionModel model = new WorkFolderSelectionModel(this);
            vm = new WorkFolderSelectionVM(model);
            CreateDialogView(vm, callerback);
        }
    }
}
