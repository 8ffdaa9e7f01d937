using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;

namespace CALTAVIA.ResourceManager.PPSP.Cms
{
	/// <summary>
	/// 色調補正プロセスダイアログファクトリ
	/// </summary>
	public class CMSProgressFactory : DialogFactory<CMSProgressModel, CMSProgressVM, CMSProgressView>
	{
		/// <summary>
		/// プロセスの開始元
		/// </summary>
		private PROGRESS_TYPE _startSource;

		/// <summary>
		/// 作成デバイス（ジョブ作成時のみ使用）
		/// </summary>
		private uint _deviceType;

		/// <summary>
		/// DialogModel
		/// </summary>
		private CMSProgressModel model;

		/// <summary>
		/// デバイスID
		/// </summary>
		private uint _iotId = DeviceInfo.Items[0].Id;

		/// <summary>
		/// ジョブID
		/// </summary>
		private uint _jobId = 0;

		/// <summary>
		/// ジョブID設定済みフラグ
		/// </summary>
		private bool _isJobIdSet = false;

		/// <summary>
		/// 色調補正UICM終了フラグ(処理等で使用)
		/// </summary>
		private bool _isUicmClose = false;

		/// <summary>
		/// 自動でウィンドウを閉じるか(CMS終了動作)
		/// </summary>
		private bool _isAutoWindowClose;

		/// <summary>
		/// 表示メッセージ
		/// </summary>
		private string _progressMes = string.Empty;

		/// <summary>
		/// 色調補正プロセスダイアログファクトリのコンストラクタ
		/// </summary>
		/// <param name="iotId">指定IOT</param>
		/// <param name="startSource">プロセスの開始元</param>
		/// <param name="deviceType">作成デバイス(jobdef専用)</param>
		/// <param name="buttons">ボタン(メッセージ表示時は無し)</param>
		public CMSProgressFactory(uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0, int buttons = 8)
		{
			Title = ApplicationStrings.calibProcessing_title;
			if (SystemConfiguration.Current.IsFenviroTouch)
			{
				Width = 720;
				Height = 255;
			}
			else
			{
				Width = 250;
			}
			Buttons = buttons;

			_startSource = startSource;
			_iotId = iotId;
			_deviceType = deviceType;
			// The model is built here rather than in ShowDialog so the property setters below can
			// forward values to it before the dialog is shown; it receives the arguments just
			// assigned, so keep the assignments above it.
			model = new CMSProgressModel(this, _iotId, _startSource, _deviceType);
		}

		/// <summary>
		/// 色調補正プロセスの開始元
		/// </summary>
		/// <param name="startSource">開始元タイプ</param>
		public PROGRESS_TYPE StartSource
		{
			get
			{
				return _startSource;
			}
			set
			{
				_startSource = value;
				// Both copies must stay in step: the VM is built from _startSource, while the
				// model holds its own copy.
				model._startSource = _startSource;
			}
		}

		/// <summary>
		/// 色調補正プロセスのジョブID
		/// </summary>
		/// <param name="jobId">ジョブID</param>
		public uint JobId
		{
			get
			{
				return _jobId;
			}
			set
			{
				_jobId = value;
				_isJobIdSet = true;
				model.JobId = _jobId;
				// Setting a job ID is what enables the OK button for print sources; until then it
				// stays disabled after the view opens.
				SetButtonEnable(true);
			}
		}

		/// <summary>
		/// 色調補正UICM終了
		/// </summary>
		/// <param name="jobId">UICM終了フラグ</param>
		public bool IsUicmClose
		{
			get
			{
				return _isUicmClose;
			}
			set
			{
				_isUicmClose = value;
				model.IsUicmClose = _isUicmClose;
			}
		}

		/// <summary>
		/// ウィンドウを自動クローズ時
		/// </summary>
		/// <param name="jobId">クローズ時フラグ</param>
		public bool IsAutoWindowClose
		{
			get
			{
				return _isAutoWindowClose;
			}
			set
			{
				_isAutoWindowClose = value;
				model.IsAutoWindowClose = _isAutoWindowClose;
			}
		}

		/// <summary>
		/// 表示メッセージ
		/// </summary>
		public string ProgressMes
		{
			get
			{
				return _progressMes;
			}
			set
			{
				_progressMes = value;
				model.ProgressMes = value;
			}
		}

		/// <summary>
		/// Opens the dialog without a caller callback.
		/// </summary>
		public override void ShowDialog()
		{
		    ShowDialog(null);
		}

		/// <summary>
		/// 色調補正プロセスダイアログを非同期で表示する
		/// </summary>
		/// <param name="callerback">ダイアログ終了時処理</param>
		public override void ShowDialog(Action<string, object> callerback)
		{
			// A true result means opening is already under way or cannot proceed, so nothing more
			// is done.
			if (StartOpening())
			{
				return;
			}

			//モデルのロード
			model.Load((bool result) =>
			{
				if (result)
				{
					//VMの作成
					CMSProgressVM vm = new CMSProgressVM(model, this, _startSource);

					//ダイアログの作成
					CreateDialogView(vm, callerback, false, null);

					//Closeボタン無し
					DialogView.HasCloseButton = false;

					//ウィンドウ終了時処理追加
					DialogView.Closed += (sender, e) =>
					{
						vm.PrintWindowClose(sender, e);
					};

					// These print sources start with OK disabled because a job ID has not yet been
					// received; the JobId setter enables it later. If JobId is set before the view
					// exists, SetButtonEnable does nothing, so this call enables the button in
					// that case.
					switch (_startSource)
					{
						case PROGRESS_TYPE.CREATION_PRINT:
						case PROGRESS_TYPE.CONFIRM_PRINT:
						case PROGRESS_TYPE.ILSCREATION_PRINT:
						case PROGRESS_TYPE.PLATENCREATION_PRINT:
						case PROGRESS_TYPE.ILSSCAN_PRINT:
						case PROGRESS_TYPE.PLATENSCAN_PRINT:
						case PROGRESS_TYPE.ACQSCREATION_PRINT:

							//始めにジョブID取らないとButtonボタンを無効にしない、始めは無効しとく
							SetButtonEnable(_isJobIdSet);
							break;
						default:
							//それ以外はOKボタンのみ必要(異常終了時はOKのみ表示かつメッセージ変更→VMにて実施)
							break;
					}

					//FormViewのButton使用
					DialogView.Opened += new EventHandler(DialogView_Opened);
				}
				else
				{
					Logger.Error("ProcessingModel load failed.");
					// Load failure abandons the open so a later ShowDialog call can try again.
					CancelOpening();
				}
			});
		}

		/// <summary>
		/// OKButtonの状態
		/// </summary>
		/// <param name="isEnable">OKボタン状態</param>
		public void SetButtonEnable(bool isEnable)
		{
			// Does nothing until CreateDialogView has created the view, so calls made before
			// ShowDialog are lost.
			if (null != _dialogView)
			{
				// Button ID 8 matches the default buttons value passed to the constructor.
				_dialogView.EnableButton(8, isEnable);
			}
		}

		/// <summary>
		/// プロセスダイアログ表示完了時処理
		/// </summary>
		/// <param name="sender">イベント送信元</param>
		/// <param name="e">イベント引数</param>
		private void DialogView_Opened(object sender, EventArgs e)
		{
			model.IsOpened = true;
		}
	}
}
