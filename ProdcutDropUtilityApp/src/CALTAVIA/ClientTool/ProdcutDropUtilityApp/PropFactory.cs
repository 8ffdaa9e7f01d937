/*
 * Configures and opens the job property dialog through the DialogFactory base. The constructor
 * sets the title, the print/cancel/help buttons and a fixed size, and stores the model in a static
 * property. ShowDialog with a callback wraps that model in a PropViewModel and passes it to
 * CreateDialogView with the shared view. ViewInstance comes from PrecreateView; until that runs,
 * null is passed.
 */
using System;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
	public class PropFactory : DialogFactory<JobPropsBaseModel, JobPropsViewModel, ClientBaseVeiw>
	{
		public const int DEFAULT_WIDTH = 1298;
		public const int DEFAULT_HEIGHT = 786;

		public static ClientBaseVeiw ViewInstance { get; set; }

		public static PropModel Model { get; set; }

		public PropFactory (PropModel model) : base() {
			Title = ProductSystemManager.GetInstance().ProductInfo.JobPropertyWndTitle;
			Buttons = DialogButtons.PRINT_CANCEL_HELP;
			CustomizedButtonLabels(DialogTypes.Print, "JobProp_PrintButton_title");

			Width = DEFAULT_WIDTH;
			Height = DEFAULT_HEIGHT;

			Model = model;

			ShowInTaskbar = true;
			Topmost = true;

			OpenHandler += _dialogView_Opened;
		}

		/// <summary>
		/// display property setting window
		/// </summary>
		public override void ShowDialog(Action<string, object> callerback)
		{
			// A new view model is built on each call, but it always wraps the last model given to
			// a constructor.
			PropViewModel viewModel = new PropViewModel(Model);
			CreateDialogView(viewModel, ViewInstance, callerback);
		}

		/// <summary>
		/// for window opended event
		/// </summary>
		void _dialogView_Opened(object sender , EventArgs e)
		{
			// Topmost is set in the constructor so the window opens in front, then cleared here so
			// it does not stay above other windows.
			_dialogView.Topmost = false;
		}

		/// <summary>
		/// not supported
		/// </summary>
		public override void ShowDialog()
		{
			throw new NotSupportedException();
		}

		public static void PrecreateView()
		{
			Logger.Info("creating view");
			ViewInstance = new ClientBaseVeiw();
		}

		public void DisposeView()
		{
			_dialogView.DialogContent = null;
		}
	}
}
