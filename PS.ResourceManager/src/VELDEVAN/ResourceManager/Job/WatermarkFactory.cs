/*
 * Creates and shows the watermark set dialog. The parameterless constructor gives a fixed 1024 by
 * 768 window with only a Close button. The bool constructor chooses OK/Cancel or Close, restores
 * the size and maximized state from AppSettings, and writes them back as the window changes.
 * SetJobPropRecSetName and SetJobPropIsLocalDataMode fill fields that ShowDialog(action,
 * selectName) reads when building the model, so they take effect only if called before it. That
 * overload loads the model asynchronously. On success it creates the view and hooks Closed to
 * detach the model's handlers. On failure it releases the guard and shows a warning or an error
 * message.
 */
using System;


using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Views;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using VELDEVAN.Portability.Controls;

namespace VELDEVAN.ResourceManager.Job
{
    /// <summary>
    /// 設定：Job Watermark集合ファクトリ クラス
    /// </summary>
    public class WatermarkFactory : DialogFactory<WatermarkModel, WatermarkVM, WatermarkFactoryView>
    {
        /// <summary>
        /// Record set passed to the model as JobPropResourceSet; stays "SYSTEM_DEFAULT" until
        /// SetJobPropRecSetName replaces it.
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// Held in a field so addDialog_Closed can reach the model created by the latest
        /// ShowDialog(action, selectName).
        /// </summary>
        private WatermarkModel model;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WatermarkFactory() 
        {
            this.Title = ApplicationStrings.watermarkSetting_title;
            // The parameterless form offers only Close and does not restore or persist window
            // geometry.
            this.Buttons = (int)(DialogViewButtons.Close);

            this.Width = 1024;
            this.Height = 768;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WatermarkFactory(bool isProp)
        {
            _strRecSetName = "SYSTEM_DEFAULT";

            this.Title = ApplicationStrings.watermarkSetting_title;
            // With isProp true the OK and Cancel flags are combined into one int; otherwise only
            // Close.
            this.Buttons = (int)(isProp ? DialogViewButtons.OK | DialogViewButtons.Cancel : DialogViewButtons.Close);

            // Geometry comes from stored settings, so the dialog reopens at the size and state it
            // was last left in.
            this.Width = AppSettings.Current.ResourceSelectionWindowWidth;
            this.Height = AppSettings.Current.ResourceSelectionWindowHeight;
            this.WindowState = (AppSettings.Current.IsResourceSelectionWindowMaximized) ? System.Windows.WindowState.Maximized : System.Windows.WindowState.Normal;
            SizeChanged += (s, e) =>
            {
                // Only Normal-state sizes are saved, so the maximized size never overwrites the
                // size to restore to.
                if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                    AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                }
            };
            // A Minimized window matches neither branch below, so the stored maximized flag stays
            // as it was.
            WindowStateChanged += (s, e) =>
            {
                // 最大化の場合は、スタートアップで最大化を復元するように設定
                if (DialogView.WindowState == WindowState.Maximized )
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = true;
                }
                else if (DialogView.WindowState == WindowState.Normal)
                {
                    AppSettings.Current.IsResourceSelectionWindowMaximized = false;
                }
            };
        }

        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

        /// <summary>
        /// ローカルデータモード　Set
        /// </summary>
        /// <param name="bMode"></param>
        private bool _IsLocalDataMode = false; // JobPropertyのリソース選択からのコールで設定する
        public void SetJobPropIsLocalDataMode( bool bMode )
        {
            _IsLocalDataMode = bMode;
        }

        /// <summary>
        /// ダイアロボックスを表示
        /// </summary>
        public override void ShowDialog()
        {
            // Builds a plain WatermarkModel with no selection and skips both the opening guard and
            // Load.
            var viewModel = new WatermarkVM(new WatermarkModel(), null);
            this.CreateDialogView(viewModel, null, false);
        }

        /// <summary>
        /// ダイアロボックスを表示
        /// </summary>
        /// <param name="action"></param>
        public override void ShowDialog(Action<string, object> action)
        {
            //
            // 複数ウィンドウ起動抑止
            //
            if (StartOpening())
                return;
            // The guard is released again before the overload called below runs its own
            // StartOpening.
            CancelOpening();
            // Delegates with no preselected name.
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName)
        {
            //
            // 複数ウィンドウ起動抑止
            //
            if (StartOpening() == true)
                return;

            // True only when running Standalone and the flag was set; e.g. Standalone false gives
            // false whatever the flag holds.
            bool bIsLocalDataMode = (ServiceLocator.Standalone && this._IsLocalDataMode == true); // JobPropertyのリソース選択からのコールの時のみ
            model = new WatermarkModel(this, bIsLocalDataMode);
            // プロパティの時は
            //     WatermarkJobPropertyOptions.IsJobPropが有効な為 JobResourceListRefreshがServer取得で動作し
            //     WatermarkModel.RefreshFolders でも ServiceLocator.Standalone がfalseの時は、Serverから取得となる
            //     真の場合は、プロパティでサーバーに接続済みなのでローカルをみるべき
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;

            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new WatermarkVM(model, selectName);
                    var view = new WatermarkFactoryView(viewModel);
                    // The caller's action is handed to CreateDialogView together with the
                    // explicitly built view.
                    this.CreateDialogView(viewModel, view, action, false);

                    // Subscribed after CreateDialogView so it attaches to the DialogView just
                    // created for this model.
                    DialogView.Closed += new EventHandler(addDialog_Closed);

                }
                else
                {
                    this.CancelOpening();
                    // Local-data mode reports a missing-file warning; otherwise a service-call
                    // error is shown.
                    if (model.IsLocalDataMode)
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    else
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        private void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                var sea = new ServerEventArgs(true);
                // DialogResult is a nullable bool; comparing with true makes a null result count
                // as false.
                sea.ArgsAdd("result", this.DialogView.DialogResult == true);
                sea.ArgsAdd("modified", true);

                // model is null if ShowDialog(action, selectName) has never run on this factory.
                if (this.model != null)
                {
                    this.model.RemoveEventHandler();
                }
            }
            catch (Exception ex)
            {
                // Any exception during close handling is only logged at debug level and not
                // rethrown, so closing continues.
                Logger.Debug(ex.StackTrace);
            }
        }

        private void FactoryClosed(ServerEventArgs e)
        {
        }

        /// <summary>
        /// SizeChanged イベントハンドラ
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void csa(object s, SizeChangedEventArgs e)
        {
            // Same rule as the SizeChanged lambda: only a Normal-state window's size is saved.
            if (DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
            }
        }

        /// <summary>
        /// WindowStateChanged ハンドラ
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void csb(object s, EventArgs e)
        {
            // 最大化の場合は、スタートアップで最大化を復元するように設定
            if (DialogView.WindowState == WindowState.Maximized)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = true;
            }
            else if (DialogView.WindowState == WindowState.Normal)
            {
                AppSettings.Current.IsResourceSelectionWindowMaximized = false;
            }
        }
    }
}
