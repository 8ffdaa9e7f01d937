namespace TalviTec.ClientTool.GenericDropUtilityApp {
	using System;
	using System.Threading;
	using System.Windows;
	using System.ComponentModel;
	using TalviTec.ClientTool.DropUtilityCommon;
	
	/// <summary>
	/// ProgressView.xaml の相互作用ロジック
	/// </summary>
	public partial class GenericProgressView : Window {
		/// <summary>共通ログ処理</summary>
		private CLogger mLogger;
		/// <summary>
		/// Background Thread用
		/// </summary>
		private BackgroundWorker bw;
		
		/// <summary>
		/// Holds the request currently being sent, so the Cancel handler can ask it to stop. It is
		/// replaced for every file and is null until the first send starts.
		/// </summary>
		private UploadRequest ur;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GenericProgressView() {
			InitializeComponent();
			mLogger = CLogger.GetInstance();
			ur = null;
		}
		/// <summary>
		/// 進捗状況を表示するユーザコントロールの生成が完了したら発生（特に処理なし）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void progressUserControl1_Loaded(object sender, RoutedEventArgs e) {
			mLogger.LogWrite("GenericProgressView progressUserControl1_Loaded start");
			mLogger.LogWrite("GenericProgressView progressUserControl1_Loaded end");
		}
		
		/// <summary>
		/// 送信終了時に発生するイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PROGRESS_USERCONTROL_EndEvent(object sender, System.Windows.RoutedEventArgs e) {
			mLogger.LogWrite("PROGRESS_USERCONTROL_EndEvent start");
			// When only one file is left in the send list and no send failed, the batch is over
			// and the dialog reports success. Otherwise End marks a failed run, and any other
			// state sends the next file.
			if(GenericDropUIManager.GetInstance().SendFilesInfo.GetCount() == 1 && !PROGRESS_USERCONTROL.End) {
				DialogResult = true;
				Close();
			} else if(PROGRESS_USERCONTROL.End) {
				DialogResult = false;
				Close();
			} else {
				PROGRESS_USERCONTROL.StartBackGroundTread();
			}
		}
		/// <summary>
		/// Cancelボタンを押下したら発生
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PROGRESS_USERCONTROL_CancelEvent(object sender, RoutedEventArgs e) {
			mLogger.LogWrite("PROGRESS_USERCONTROL_CancelEvent start");
			//ジョブ要求中止リクエスト送信
			if(ur != null) {
				// The cancel request is sent only when a send has started. The window closes
				// anyway, even while the background loop is still running.
				ur.CancelCommand();
			}
			DialogResult = false;
			Close();
		}
		
		/// <summary>
		/// ProgressViewが表示されたら発生
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PROGRESSVIEW_WINDOW_Loaded(object sender, System.Windows.RoutedEventArgs e) {
			mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded start");
			StartSyncTread();
			mLogger.LogWrite("ProgressView PROGRESSVIEW_WINDOW_Loaded end");
		}
		/// <summary>
		/// Background Threadスタート
		/// </summary>
		private void StartBackGroundTread() {
			bw = new BackgroundWorker();
			bw.DoWork += (s, evt) => {
				DirectSendStart();
			};
			bw.RunWorkerCompleted += (s, evt) => {
				mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");
			};
			mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");
			bw.RunWorkerAsync();
		}
		/// <summary>
		/// Background Threadスタート
		/// </summary>
		private void StartSyncTread() {
			bw = new BackgroundWorker();
			bw.DoWork += (s, evt) => {
				mLogger.LogWrite("■■■■■BackgroundWorker START■■■■■");
				//Opetionダイアログの影響がスレッド処理側に出ていたので、処理追加
				System.Threading.Thread.CurrentThread.CurrentUICulture = GenericDropUIManager.GetInstance().Cultureinfo;
				System.Threading.Thread.CurrentThread.CurrentCulture = GenericDropUIManager.GetInstance().Cultureinfo;				
				int count = 0;
				try {
					// This loop sends the first file in the list and then removes it. It repeats
					// while files remain, so the list shrinks by one on each pass.
					do {
						mLogger.LogWrite("■■■■■{0} {1}■■■■■", ++count, GenericDropUIManager.GetInstance().SendFilesInfo.GetFirstFile().Name);
						if(!DirectSendStart()){
							break;
						}
						// There is a two second pause between files before the next one is sent.
						Thread.Sleep(2000);
					} while(GenericDropUIManager.GetInstance().SendFilesInfo.DeleteFirstFile() > 0);
				}catch(Exception ex) {
					if(ex is DropUtilityException) {
						//送信失敗通知
						((DropUtilityException)ex).Show(true);
					} else {
						DropUtilityException.Log(ex);
					}
					// After a failure, End is set so that a later end event closes the dialog with
					// false instead of starting another send.
					PROGRESS_USERCONTROL.End = true;
					
				}
			};
			bw.RunWorkerCompleted += (s, evt) => {
				mLogger.LogWrite("■■■■■BackgroundWorker END■■■■■");
			};
			bw.RunWorkerAsync();
		}
		/// <summary>
		/// 送信処理
		/// </summary>
		private bool DirectSendStart() {
			mLogger.LogWrite("★★★★★DIRECT SEND START★★★★★");
			//送信開始
			GenericDropUIManager gduimanager = GenericDropUIManager.GetInstance();
			//プロトコルの見直しが発生する場合こちらのバージョンを変更する。
			ur = new UploadRequest(gduimanager.PrintDataProp, Properties.GenericDropUtilityRSC.PROTOCOL_VERSION, gduimanager.SendFilesInfo.GetFirstFile(), gduimanager.Printoption);
			try {
				ur.Send();
			} catch(DropUtilityException ex){
				mLogger.LogWrite("★★★★★DIRECT SEND ERROR★★★★★");
				// The error is rethrown so the loop stops and shows or logs it. Other exception
				// types pass through unlogged here.
				throw ex;
			}
			mLogger.LogWrite("★★★★★DIRECT SEND END★★★★★");
			return true;
		}
		
	}
}
