/*
 * Builds the OK/Cancel output creation dialog. The constructor picks the title from the first
 * device's IsContinuousSheet and picks the width from touch, stylus and locale settings.
 * ShowDialog creates a fresh OutputCreationModel, copies WhereFrom into it and loads it
 * asynchronously. On success it builds the view with OK disabled, and SetOKButtonStatus later
 * switches OK on or off.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
	public class OutputCreationFactory : DialogFactory<OutputCreationModel, OutputCreationVM, OutputCreationView>
    {
        #region フィールド
        /// <summary>
        /// The default applies unless a caller sets WhereFrom before ShowDialog.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT; // CmsTabから呼び出される場合か、OutputCreationFileSelectから呼び出される場合でフォルダ表示が違うため

        /// <summary>
        /// This is read only when ShowDialog copies it into the model, so a change after the dialog
        /// opens has no effect on the open dialog.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        /// <summary>
        /// Fallback width, used only when none of the touch, stylus or locale branches match.
        /// </summary>
        private int WIDTH = 660;

        #endregion


        public OutputCreationFactory()
        {
            // Needs at least one entry in Framework.Printer.DeviceInfo.Items, or the constructor throws.
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                // Continuous-sheet devices get the NoSpot title, and all other devices get the
                // standard creation title.
                Title = ApplicationStrings.outputProfile_creation_NoSpot_title;
            }
            else
            {
                Title = ApplicationStrings.outputProfile_creation_title;
            }

            // The first matching branch wins. For example, touch with de-DE gives 760 by 800,
            // stylus with it-IT gives 700, and a non-touch, non-stylus de-DE setup gives 665. Only
            // the touch branch sets a height.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 760;
                Height = 800;
            }
            else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Stylus)
            {
                Width = 700;
            }
            else if ("de-DE".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 665;
            }
            else if ("it-IT".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 740;
            }
            else if ("es-ES".Equals(AppSettings.Current.CurrentLocale))
            {
                Width = 700;
            }
            else
            {
                Width = this.WIDTH;
            }

            this.Buttons = DialogButtons.Cancel | DialogButtons.OK;
        }

        /// <summary>
        /// Opens the dialog without a caller callback.
        /// </summary>
        public override void ShowDialog()
        {
            ShowDialog(null);
        }

        /// <summary>
        /// コールバック関数付Show
        /// </summary>
        /// <param name="callerback">閉じるときのコールバック関数</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            OutputCreationModel model = new OutputCreationModel(this);
            // This must be copied before Load runs, so the model loads with the caller's origin
            // and not the default.
            model.WhereFrom = this.WhereFrom;
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationVM viewModel = new OutputCreationVM(model);
                    this.CreateDialogView(viewModel, callerback);

                    // 初期化表示ではOKボタンをdisableにしておく
                    SetOKButtonStatus(false);
                }
                else
                {
                    // result is always false here, so the log shows False.
                    Logger.Error("OutputCreationModel load failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// Toggles button index 1, the button the comment above calls OK. It does nothing while
        /// _dialogView is null.
        /// </summary>
        public void SetOKButtonStatus(bool isEnable)
        {
            if (_dialogView != null)
            {
                _dialogView.EnableButton(1, isEnable);
            }
        }
    }
}
