/*
 * Opens the form settings dialog in job-property mode. ShowDialog(action, selectName) creates a
 * FormModel bound to this factory, gives it the resource set name and data mode stored by the two
 * setters, and loads it asynchronously. Only a successful load builds the view model and view and
 * shows the dialog. On failure the opening guard is released and a warning or an error message is
 * shown, depending on the model's data mode. Call the setters before ShowDialog, because their
 * values are read only when the model is created.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
	public class FormFactory : DialogFactory<FormModel, FormVM, FormFactoryView>
	{
		/// <summary>
		/// Local data mode takes effect only when ServiceLocator.Standalone is also true.
		/// </summary>
		private Boolean _IsLocalDataMode = false;
		private String _strRecSetName = "SYSTEM_DEFAULT";

		public FormFactory()
		{
			Title = ApplicationStrings.form_Setting_title;
			Buttons = DialogViewButtons.OKCancelApply | DialogViewButtons.Close;
			Width = 1024d;
			Height = 768d;
		}
		/// <summary>
		/// With isProp true the dialog gets only Ok and Cancel. Otherwise it gets the same buttons
		/// as the parameterless constructor.
		/// </summary>
		public FormFactory(Boolean isProp)
		{
			_strRecSetName = "SYSTEM_DEFAULT";
			Title = ApplicationStrings.form_Setting_title;
			if (isProp)
			{
				Buttons = DialogViewButtons.Ok | DialogViewButtons.Cancel;
			}
			else
			{
				Buttons = DialogViewButtons.OKCancelApply | DialogViewButtons.Close;
			}
			Width = 1024d;
			Height = 768d;
		}

		public void SetJobPropRecSetName(String strRecSetName)
		{
			_strRecSetName = strRecSetName;
		}
		public void SetJobPropIsLocalDataMode(Boolean bMode)
		{
			_IsLocalDataMode = bMode;
		}

		public override void ShowDialog()
		{
			// This overload uses no opening guard and loads nothing. It builds the dialog directly
			// from an empty FormModel.
			var vm = new FormVM(new FormModel(), null);
			CreateDialogView(vm, null, false, null);
		}
		public override void ShowDialog(System.Action<string, object> action)
		{
			ShowDialog(action, null);
		}
		public void ShowDialog(System.Action<string, object> action, String selectName = null)
		{
			// When StartOpening returns true, nothing is created or shown.
			if (StartOpening())
			{
				return;
			}

			Boolean bIsLocalDataMode;
			if (ServiceLocator.Standalone && _IsLocalDataMode)
			{
				bIsLocalDataMode = true;
			}
			else
			{
				bIsLocalDataMode = false;
			}

			var model = new FormModel(this, bIsLocalDataMode);
			model.IsJobProp = true;
			model.JobPropResourceSet = _strRecSetName;
			model.Load(delegate(bool result)
			{
				if (result)
				{
					var vm = new FormVM(model, selectName);
					var view = new FormFactoryView(vm);
					CreateDialogView(vm, view, action, false, null);
					// The Closed handler is attached again each time a load succeeds and a dialog
					// is created.
					DialogView.Closed += new EventHandler(addDialog_Closed);
				}
				else
				{
					CancelOpening();
					// ローカル呼び出し失敗
					if (model.IsLocalDataMode)
					{
						AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
					}
					// JOB呼び出し失敗
					else
					{
						AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					}
				}

			});
		}

		void addDialog_Closed(object sender, EventArgs e)
        {
            try
			{
				ServerEventArgs args = new ServerEventArgs(true);
				args.ArgsAdd("result", DialogView.DialogResult == true ? true : false);
				args.ArgsAdd("modified", true);
                // Any exception raised here is only written to the debug log and then swallowed.
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        void FactoryClosed(TalviTec.PPSP.Services.ServerEventArgs e)
        {
        }
	}
}
