/*
 * Opens the media library selection dialog for job properties. It restores the last size and
 * maximized state from AppSettings and writes them back as the user resizes. The constructor also
 * caps the height to the primary screen. ShowDialog combines the flag stored by
 * SetJobPropIsLocalDataMode with ServiceLocator.Standalone, loads a MediaLibMgrModel
 * asynchronously, and builds the view model and view only when Load reports success.
 */
using VELDEVAN.Framework;
using System;

namespace VELDEVAN.ResourceManager.Printer.MediaLib
{
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Services;
using System.Windows.Forms;

    using VELDEVAN.ResourceManager.Printer.Models;
    using VELDEVAN.ResourceManager.Printer.ViewModels;
    using VELDEVAN.ResourceManager.Printer.Views;

    public class MediaLibraryDialogFactory : DialogFactory<MediaLibMgrModel, MediaLibMgrVM, MediaLibMgrView>
    {
        /// <summary>
        /// Height ceiling for the clamp below: 850, lowered to the primary screen height when that
        /// is smaller.
        /// </summary>
        private int ScreenHeight;
        bool _IsLocalDataMode = false;

        public MediaLibraryDialogFactory()
            : base()
        {
            ScreenHeight = 850;
            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;
            
            //ウインドウサイズの変更
            this.SizeChanged += (s, e) =>
            {
                // Only a normal window's size is saved, so a maximized size never replaces the
                // remembered restore size.
                if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = this.DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = this.DialogView.Height;
                }
            };
            this.WindowStateChanged += (s, e) =>
            {
                // A minimized state matches neither branch, so the stored maximized flag is left
                // as it was.
                if (this.DialogView.WindowState == System.Windows.WindowState.Maximized)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (this.DialogView.WindowState == System.Windows.WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };

            // ウインドウサイズ最大化にするとき、ウインドウの高さを画面の高さに調整する。ヘルプボタンが隠されないようにする
            int screenMaxH = Screen.PrimaryScreen.Bounds.Height;
            if (screenMaxH < this.ScreenHeight)
            {
                this.ScreenHeight = screenMaxH;
            }

            // Example: a 768-high screen gives ScreenHeight 768, so a saved height of 800 becomes
            // 728. On a 1080 screen the cap stays 850, so 900 becomes 810. A height between the
            // cap minus 40 and the cap is left unchanged.
            if(this.Height > this.ScreenHeight)
            {
                // 画面の高さがこの値より大きかったら、ヘルプボタンを隠される可能性がある。
                this.Height = this.ScreenHeight - 40;
            }
            this.Title = ApplicationStrings.mediaList_select_lbl;
        }

        /// <summary>
        /// Read only when ShowDialog runs, so it must be set before that call to take effect.
        /// </summary>
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            this._IsLocalDataMode = bMode;
        }

        public override void ShowDialog(Action<string, object> action)
        {
            this.ShowDialog(action, "");
        }

        public void ShowDialog(Action<string, object> action , string oldName)
        {
            if (this.StartOpening()) return;
            var model = new MediaLibMgrModel(true);
            model.Factory = this;
            // Local data mode needs both the standalone service setting and the flag from
            // SetJobPropIsLocalDataMode.
            model.IsLocalDataMode = ServiceLocator.Standalone && _IsLocalDataMode;
            model.IsJobProp = true;

            model.Load(result =>
            {
                if (result)
                {

                    MediaLibMgrVM viewModel = new MediaLibMgrVM(model,false, oldName);
                    MediaLibMgrView v = new MediaLibMgrView(true, model, viewModel);
                    this.CreateDialogView(viewModel, v, action);
                  
                }
                else
                {
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            System.Windows.MessageBox.Show("MediaLibraryDialogFactory!!!");
        }
    }
} //end of namespace
