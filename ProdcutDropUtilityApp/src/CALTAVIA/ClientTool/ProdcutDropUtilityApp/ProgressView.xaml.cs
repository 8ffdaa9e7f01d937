/*
 * Drives a progress window that uploads the files queued in the shared ProductSystemManager one at
 * a time on a BackgroundWorker, then closes itself and reports the outcome as DialogResult. When
 * the window loads, StartSyncTread runs up to printcount passes. Each pass sends the head file
 * through SendStart, waits, then removes that file. The printend field is set by the control's end
 * and cancel events and by the worker's error handler. The Closing handler reads it: cancel clears
 * the queue and yields false, a finished send yields true, and anything else leaves the result
 * null.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Threading;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
	public partial class ProgressView
	{

		private CLogger mLogger;

		private BackgroundWorker bw;

		/// <summary>
		/// Latest upload request, kept so the cancel event can call CancelCommand on it; null until
		/// the first send starts.
		/// </summary>
		private UploadRequest ur;

		private int printcount;

		/// <summary>
		/// Outcome read by the Closing handler to choose DialogResult; written from both the UI
		/// thread and the worker thread.
		/// </summary>
		private state printend;

		private enum state {
			NULL = 0,
			SENDING,
			SENDEND,
			CANCEL,
			ERROR
		}

		public ProgressView()
		{
			InitializeComponent();
			mLogger = CLogger.GetInstance();

			ur = null;
			printend = state.NULL;
			mLogger.LogWrite("ProgressView constructor end");
		}

		/// <summary>
		/// Sets how many sends the worker loop makes; with 0 the loop does nothing and the window
		/// closes with a null result.
		/// </summary>
		public ProgressView(int printcount) : this()
		{
			mLogger.LogWrite("ProgressView constructor start printcount={0}", printcount);
			this.printcount = printcount;
		}

		private void progressUserControl1_Loaded(object sender, RoutedEventArgs e)
		{
			mLogger.LogWrite("ProgressView progressUserControl1_Loaded start");

			mLogger.LogWrite("ProgressView progressUserControl1_Loaded end");
		}

		private void PROGRESS_USERCONTROL_EndEvent(object sender, RoutedEventArgs e)
		{
			mLogger.LogWrite("PROGRESS_USERCONTROL_EndEvent start");

			// The send counts as finished only when one file is queued or the next print does not
			// reuse the same settings; otherwise the control is asked to start its background
			// thread again.
			if (ProductSystemManager.GetInstance().SendFilesInfo.GetCount() == 1 || (! ProductSystemManager.GetInstance().PrintDataProp.SameSettingToNexPrint)) {

				mLogger.LogWrite("ProgressView state:SENDEND");

				printend = state.SENDEND;
				return;
			}
			PROGRESS_USERCONTROL.StartBackGroundTread();
		}

		private void PROGRESS_USERCONTROL_CancelEvent(object sender, RoutedEventArgs e)
		{
			mLogger.LogWrite("PROGRESS_USERCONTROL_CancelEvent start");

			// ur is still null if cancel arrives before any send has begun.
			if (ur != null) {
				ur.CancelCommand();
			}

			printend = state.CANCEL;
			mLogger.LogWrite("ProgressView state:CANCEL");
			// Close raises Closing, which sees CANCEL, clears the queue and sets the result to
			// false.
			Close();
		}

		private void PROGRESSVIEW_WINDOW_Loaded(object sender, RoutedEventArgs e)
		{
			mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded start");
			StartSyncTread();
			mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded end");
		}

		private void StartBackGroundTread()
		{
			bw = new System.ComponentModel.BackgroundWorker();
			bw.DoWork += delegate(object s, DoWorkEventArgs evt) {
			 SendStart();
			};

			bw.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs evt) {

			 mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");
			};

			mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");
			bw.RunWorkerAsync();
		}

		private void StartSyncTread()
		{
			bw = new System.ComponentModel.BackgroundWorker();
			bw.DoWork += delegate(object s, DoWorkEventArgs evt) {

			 	mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");

			 	mLogger.LogWrite("■■■■■StartSyncTread printcount={0}■■■■■",printcount);

				// A worker thread does not take on the UI thread's culture, so the shared culture
				// is copied to keep culture-dependent formatting and resources on this thread in
				// line with it.
				var cultureinfo = ProductSystemManager.GetInstance().Cultureinfo;
				Thread.CurrentThread.CurrentUICulture = cultureinfo;
				Thread.CurrentThread.CurrentCulture = cultureinfo;

			 	try {
				 	for (int i = 0; i < printcount; i++) {

				 		mLogger.LogWrite("■■■■  {0} {1}  ■■■■", i, ProductSystemManager.GetInstance().SendFilesInfo.GetFirstFile().Name);
				 	  	// SendStart always sends the head of the queue, and DeleteFirstFile then
				 	  	// advances it, so with printcount 3 and files A, B, C the passes send A,
				 	  	// then B, then C.
				 	  	SendStart();

				 	   	Thread.Sleep(2000);
				 	  	ProductSystemManager.GetInstance().SendFilesInfo.DeleteFirstFile();

				 	  	// A cancel set on the UI thread ends the loop only after the current file
				 	  	// has been sent and removed.
				 	  	if (printend == state.CANCEL || printend == state.ERROR) {
				 	  		break;
				 	  	}
				 	}
			   }
			   catch (Exception ex) {
			 	  	// A DropUtilityException shows itself and any other exception is only logged;
			 	  	// either way the state becomes ERROR, so Closing leaves DialogResult null.
			 	  	if (ex is DropUtilityException) {
			 	  		((DropUtilityException)ex).Show(true);
			 	  	}
			 	  	else {
			 	  		DropUtilityException.Log(ex);
			 	  	}

			 	  	PROGRESS_USERCONTROL.End = true;

			 	  	printend = state.ERROR;
			 	  	mLogger.LogWrite("ProgressView state:ERROR");
			 	}
			 };

			bw.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs evt) {
			 	mLogger.LogWrite("■■■■■BackgroundWorker completed■■■■■");

			 	// This handler runs after the loop ends, whether by completion, cancel or error,
			 	// and Close is queued on the window's dispatcher.
			 	this.Dispatcher.BeginInvoke(new Action(()=> {
			 	Close();
			 	}));
			};

			bw.RunWorkerAsync();
		}

		private bool SendStart()
		{

			mLogger.LogWrite("★★★★★SEND START★★★★★");

			ProductSystemManager psm = ProductSystemManager.GetInstance();

			// Each call builds a fresh request from the shared print properties, the protocol
			// version, the head file and the print options.
			ur = new UploadRequest(psm.PrintDataProp, PrinterDriverAPPRSC.PROTOCOL_VERSION, psm.SendFilesInfo.GetFirstFile(),psm.Printoption);

			try {
				ur.Send();
			} catch (DropUtilityException ex) {

			 	mLogger.LogWrite("★★★★★SEND ERROR★★★★★");

			 	// The error goes back to the loop's catch block, which sets the ERROR state.
			 	throw ex;
			}

			mLogger.LogWrite("★★★★★SEND END★★★★★");
			return true;
		}

		private void PROGRESSVIEW_WINDOW_Closed(object sender, EventArgs e)
		{
			mLogger.LogWrite("ProgressView Closed");
		}

		private void PROGRESSVIEW_WINDOW_Closing(object sender, CancelEventArgs e)
		{
			mLogger.LogWrite("PROGRESSVIEW_WINDOW_Closing ");

			bool? value = null;
			switch (printend) {
			 	case state.CANCEL:

				 	ProductSystemManager.GetInstance().SendFilesInfo.Clear();
				 	mLogger.LogWrite("■■■■  SendFilesInfo Clear  ■■■■");

				 	value = false;break;

			 	case state.SENDEND:
				 	value = true;
				 	break;

			 	case state.ERROR:
			 	default:
				 	mLogger.LogWrite("■■■■■BackgroundWorker INTERNALERROR END■■■■■");
				 	break;
			}

			mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");
			DialogResult = value;
			return;
		}
	}
}
