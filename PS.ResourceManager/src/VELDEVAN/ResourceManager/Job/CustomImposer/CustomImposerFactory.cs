/*
 * Opens and manages the main custom imposer window for one resource, chosen by ID and name. The
 * constructor restores the window's size and maximized state from AppSettings and hooks
 * SizeChanged to write them back. ShowDialog loads a CustomImposerModel asynchronously. On success
 * it wires an editor model, a view model and close/open handlers, then builds the view and copies
 * the title onto it. On failure it cancels the opening and shows a generic service-call error.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.Models;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;
using VELDEVAN.ResourceManager.Job.CustomImposer.Views;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.Models;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels;
using System;
using System.Windows;
using ApplicationStrings = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;

namespace VELDEVAN.ResourceManager.Job.CustomImposer
{
    public class CustomImposerFactory : DialogFactory<CustomImposerModel, CustomImposerViewModel, CustomImposerView>
    {
        /// <summary>
        /// Created anew on each ShowDialog call; the close handler and the view model both hold on
        /// to it.
        /// </summary>
        private CustomImposerModel customImposerModel;
        /// <summary>
        /// Resource ID and name passed to the model; the defaults are 0 and an empty string.
        /// </summary>
        uint selectId;
        string selectedResourceName;


        public CustomImpositionManagerVM customImpositionManagerVM; // ユーザDNを取得する

        /// <summary>
        /// CSIGN-ID0000018対応
        /// </summary>
        /// <param name="_customImpositionManagerVM">ユーザDNを取得する</param>
        public CustomImposerFactory(CustomImpositionManagerVM _customImpositionManagerVM , uint _selectId = 0, string _selectedResourceName = "")
        {
            this.customImpositionManagerVM = _customImpositionManagerVM;
            this.selectId = _selectId;
            this.selectedResourceName = _selectedResourceName;
            this.Width = AppSettings.Current.CustomImposerWindowWidth;
            this.Height = AppSettings.Current.CustomImposerWindowHeight;
            this.WindowState = AppSettings.Current.IsCustomImposerWindowMaximized ? WindowState.Maximized : WindowState.Normal;
            // The flag is set to true first and cleared only when the window is Normal. So
            // Maximized or Minimized leaves it true and keeps the last normal width and height,
            // which the constructor restores on the next open.
            this.SizeChanged += (s, e) =>
            {
                AppSettings.Current.IsCustomImposerWindowMaximized = true;

                //暫定
                if (this.DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsCustomImposerWindowMaximized = false;
                    AppSettings.Current.CustomImposerWindowWidth = this.DialogView.Width;
                    AppSettings.Current.CustomImposerWindowHeight = this.DialogView.Height;
                }
            };

            // Unlike the other imposer dialogs, this one also offers a Maximize button, which the
            // saved maximized state relies on.
            this.Buttons = DialogButtons.Close | DialogButtons.Minimize | DialogButtons.AlwaysTop | DialogButtons.Maximize;
        }

        public override void ShowDialog()
        {
             customImposerModel = new CustomImposerModel(this.selectId , this.selectedResourceName);
            customImposerModel.Load(result =>
            {
                if (result)
                {
                    // The editor model works on the settings data that the load has just filled
                    // in, so it must be created inside the callback and not before Load.
                    var edidModel = new CustomImposerEditorModel(customImposerModel.CustomImposerSettingData);
                    var vm = new CustomImposerViewModel(customImposerModel, edidModel,this);
                    // Gives the model a back-reference to the view model it has just been handed.
                    customImposerModel.vm = vm;
                    // On close, the model's thumbnail event handler is removed and thumbnail
                    // creation in the view model is stopped, so no thumbnail work outlives the
                    // window.
                    this.CloseHandler += (s, e) =>
                    {
                        customImposerModel.RemoveThumnailEventHandler();
                        vm.StopCreateThumbnailImageOnClosed();
                    };
                    // The setting list is built when the dialog opens, not while loading.
                    this.OpenHandler += (s, e) =>
                    {
                        edidModel.CreateSettingList();
                    };
                    // A view is created only when none exists yet. ChangeTitle must follow
                    // CreateDialogView, because it writes to _dialogView.
                    if (_dialogView == null)
                    {
                        this.CreateDialogView(vm, "CustomImpositionManagerView_Edit", null, false);
                        ChangeTitle();
                    }
                    var busyIndicator = this.DialogView.FindName("BusyIndicator") as Controls.BusyIndicator;
                    if (busyIndicator != null)
                    {
                        // A zero delay makes the busy indicator appear at once instead of after
                        // its default wait.
                        busyIndicator.DisplayAfter = new TimeSpan(0, 0, 0);
                    }
                }
                else
                {
                    // CancelOpening runs before the message is shown. ShowErrorMessage is called
                    // without a code, so errorCode is 0 and the default serviceCall_error message
                    // is shown.
                    this.CancelOpening();
                    ShowErrorMessage();
                }
            });
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        /// <param name="errorCode"></param>
        private void ShowErrorMessage(int errorCode = 0)
        {
            // Maps a numeric code to a message key. Codes 8, 32 and 33 have their own page-file,
            // size-over and printable-area messages, while any other value, including 0, falls to
            // serviceCall_error.
            switch (errorCode)
            {
                //ページファイルエラー
                case 8:
                    AsyncMessage.ShowErrorMessage(null, "imposition_pagefile_error");
                    break;

                case 32:
                    AsyncMessage.ShowWarningMessageOK(null, "imposition_sizeover_error");
                    break;

                //カスタム面付け、ワークエリアオーバー
                case 33:
                    AsyncMessage.ShowWarningMessageOK(null, "imposition_printablareaover_error");
                    break;

                default:
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    break;
            }
        }

        public void ChangeTitle()
        {
             // Copies the factory's Title onto the live view; _dialogView must already exist.
             _dialogView.Title = this.Title;
        }

        /// <summary>
        /// Holds the same logic as the SizeChanged lambda in the constructor: it sets the maximized
        /// flag, and stores the size only when the window is Normal.
        /// </summary>
        private void ddk(object s, SizeChangedEventArgs e)
        {
            AppSettings.Current.IsCustomImposerWindowMaximized = true;

            //暫定
            if (this.DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.IsCustomImposerWindowMaximized = false;
                AppSettings.Current.CustomImposerWindowWidth = this.DialogView.Width;
                AppSettings.Current.CustomImposerWindowHeight = this.DialogView.Height;
            }
        }
    }
}
