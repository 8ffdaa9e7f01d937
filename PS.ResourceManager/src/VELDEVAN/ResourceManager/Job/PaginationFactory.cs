/*
 * Builds and shows the pagination dialog in one of two modes fixed at construction: a viewer with
 * only a Close button, or an OK/Cancel picker used from job properties. The constructor sets the
 * title, the buttons and the window size. On desktop it also restores the saved size and maximized
 * state and hooks SizeChanged and WindowStateChanged to write them back to AppSettings. Each
 * ShowDialog returns at once if StartOpening reports true, loads a PaginationModel asynchronously,
 * then picks a touch or desktop view for CreateDialogView, or calls CancelOpening and shows a
 * message when the load fails. The job-property overload reads the values given to the two
 * setters, so they must be called before it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job
{
    public class PaginationFactory : DialogFactory<PaginationModel, PaginationVM, UserControl>
    {
        /// <summary>
        /// Resource set name handed to the model in the job-property path; it starts as the system
        /// default and is replaced by SetJobPropRecSetName.
        /// </summary>
        private string _strRecSetName;
        /// <summary>
        /// Requested local-data mode; it only takes effect when ServiceLocator.Standalone is also
        /// true.
        /// </summary>
        private bool _IsLocalDataMode;

	    /// <summary>
	    /// Model of the job-property path, kept in a field so addDialog_Closed can detach its event
	    /// handlers; the parameterless ShowDialog uses a local of the same name and never sets this
	    /// field.
	    /// </summary>
	    private PaginationModel model;

        /// <summary>
        /// The parameterless form gives the Close-only viewer mode.
        /// </summary>
        public PaginationFactory() : this(false) {}
        public PaginationFactory(bool isProp)
        {
            _strRecSetName = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SYSTEM_DEFAULT;
            // isProp true selects picker mode with OK and Cancel buttons and the selection title.
            if (isProp)
            {
                Title = ApplicationStrings.paginationSetting_select_title;
                Buttons = (int)(VELDEVAN.Framework.Views.DialogViewButtons.OK | VELDEVAN.Framework.Views.DialogViewButtons.Cancel);
            }
            else
            {
                Title = ApplicationStrings.paginationSetting_title;
                Buttons = (int)(VELDEVAN.Framework.Views.DialogViewButtons.Close);
            }

            //タッチパネルならサイズは固定
            if (VELDEVAN.Framework.SystemConfiguration.Current.IsFenviroTouch)
            {
                Width = 1600;
                Height = 900;
            }
            else if (VELDEVAN.Framework.SystemConfiguration.Current.IsNBTouch)
            {
                Width = 1024;
                Height = 768;
            }
			else
            {
                // On desktop the window opens with the last size and maximized state stored in
                // AppSettings.
                Width = AppSettings.Current.ResourceSelectionWindowWidth;
                Height = AppSettings.Current.ResourceSelectionWindowHeight;
                WindowState = AppSettings.Current.IsResourceSelectionWindowMaximized ? WindowState.Maximized : WindowState.Normal;

                // A resize from a Normal window stores the new size, but only when the locale is
                // not "es-ES"; in every other case the stored size is set to 1074 by 768, which
                // the next open then uses.
                SizeChanged += (s, e) =>
                    {
                        if(DialogView.WindowState == WindowState.Normal && AppSettings.Current.CurrentLocale != "es-ES")
                        {
                            AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                            AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
                        }
                        else
                        {
                            AppSettings.Current.ResourceSelectionWindowWidth = 1074;
                            AppSettings.Current.ResourceSelectionWindowHeight = 768;
                        }
                    };

                //最大化/通常状態の保存
                WindowStateChanged += (s, e) =>
                    {
                        // Only Maximized and Normal change the stored flag, so minimizing leaves
                        // the last saved value in place.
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

        }

        /// <summary>
        /// ジョブプロパティから使用される時のリソースセット名
        /// </summary>
        /// <param name="strRecSetName"></param>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }

	    /// <summary>
	    /// Read when ShowDialog(action, selectName) builds its model, so it must be set before that
	    /// call.
	    /// </summary>
	    public void SetJobPropIsLocalDataMode(bool bMode)
	    {
		    _IsLocalDataMode = bMode;
	    }


		/// <summary>
		/// Show Pagination Dialog
		/// </summary>
		public override void ShowDialog()
        {
            // A true result from StartOpening means a dialog is already opening, so this call is
            // dropped.
            if(StartOpening() == true)
            {
                return;
            }

            // Load reports through a callback, and the view is built only once it reports success.
            var model = new PaginationModel(0);
            model.Load(result =>
            {
                if (result == true)
                {
					var vm = new PaginationVM(model);
					// The view chosen here checks IsAltabexTouch, while the constructor's sizing
					// checks IsNBTouch, so the sizing and view branches can differ.
					if (SystemConfiguration.Current.IsFenviroTouch)
					{
						var view = new PaginationFactoryTouchView_Fenviro(vm);
						CreateDialogView(vm, view);
					}
					else if (SystemConfiguration.Current.IsAltabexTouch)
					{
						var view = new PaginationFactoryTouchView(vm);
						CreateDialogView(vm, view);
					}
					else
					{
						var view = new PaginationFactoryView(vm);
						CreateDialogView(vm, view);
					}
                }
                else
                {
                    // CancelOpening releases the opening state so a later ShowDialog is not
                    // blocked by the failed attempt.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					CancelOpening();
				}
            });
        }

        /// <summary>
        /// Forwards with no name to preselect.
        /// </summary>
        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        /// <summary>
        /// Show Pagination Dialog
        /// </summary>
        /// <param name="action">method calls - when ok,apply,Cancelled</param>
        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            if (StartOpening() == true)
            {
                return;
            }

	        //クライアントサイド動作かどうか判定する
	        bool isLocal = ((ServiceLocator.Standalone == true) && (_IsLocalDataMode == true) ? true : false);

	        // The local flag needs both conditions; for example, Standalone true without a call to
	        // SetJobPropIsLocalDataMode(true) gives isLocal false.
	        model = new PaginationModel(this, isLocal);
			// Both job-property values are set before Load is called.
			model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;

			model.Load(result =>
            {
                if (result == true)
                {
					// selectName goes to the view model unchanged and is null when the caller has
					// nothing to preselect.
					var vm = new PaginationVM(model, selectName);

                    if (SystemConfiguration.Current.IsFenviroTouch)
                    {
                        var view = new PaginationFactoryTouchView_Fenviro(vm);
                        // The caller's action is handed to CreateDialogView together with the view
                        // model and view.
                        CreateDialogView(vm, view, action);
                    }
                    else if (SystemConfiguration.Current.IsAltabexTouch)
                    {
                        var view = new PaginationFactoryTouchView(vm);
                        CreateDialogView(vm, view, action);
                    }
                    else
                    {
                        var view = new PaginationFactoryView(vm);
                        CreateDialogView(vm, view, action);
                    }
                    // Subscribed only on the success path, so a failed load leaves no Closed
                    // handler to run.
                    DialogView.Closed += this.addDialog_Closed;
                }
                else
                {
	                CancelOpening();

	                // The message is chosen in order: the -15 detail code first, then local-data
	                // mode, then a generic service error; so a local-mode load that returns -15
	                // still shows the record-set message naming _strRecSetName.
	                if (model.nResultDetail == -15)
	                {
		                // リソースセットのレコードセットが存在しない
						AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Recset_NotExist_Error", _strRecSetName);
	                }
	                else if (model.IsLocalDataMode == true)
	                {
		                //クライアントモードでデータなし
						AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
	                }
	                else
	                {
		                //正しい動作じゃない
						AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					}
				}
            });
        }

        /// <summary>
        /// Detaches the model's event handlers on close; any exception is only logged at debug
        /// level, so the handler itself never throws.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var data = new ServerEventArgs(true);
                data.ArgsAdd("result", this.DialogView.DialogResult == true);
                data.ArgsAdd("modified", true);

				// model is still null when only the parameterless ShowDialog has run, because that
				// path keeps its model in a local.
				if (model != null)
				{
					model.RemoveEventHandler();
				}
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

		private void FactoryClosed(ServerEventArgs e)
		{
		}

		/// <summary>
		/// Applies the same size rule as the SizeChanged lambda in the constructor, including the
		/// 1074 by 768 reset.
		/// </summary>
		private void crs(object s, SizeChangedEventArgs e)
        {
            if (DialogView.WindowState == WindowState.Normal && AppSettings.Current.CurrentLocale != "es-ES")
            {
                AppSettings.Current.ResourceSelectionWindowWidth = DialogView.Width;
                AppSettings.Current.ResourceSelectionWindowHeight = DialogView.Height;
            }
            else
            {
                AppSettings.Current.ResourceSelectionWindowWidth = 1074;
                AppSettings.Current.ResourceSelectionWindowHeight = 768;
            }
        }

        //最大化/通常状態の保存
        private void crt(object s, EventArgs e)
        {
            // Applies the same rule as the WindowStateChanged lambda: Minimized leaves the stored
            // flag unchanged.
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
