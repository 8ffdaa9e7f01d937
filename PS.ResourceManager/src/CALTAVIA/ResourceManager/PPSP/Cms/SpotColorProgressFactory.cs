/*
 * Builds and opens the spot-color progress dialog. One model is created in the constructor and
 * kept for the factory's lifetime. The JobId, IsAutoWindowClose and ProgressMes setters copy their
 * values into that model, so they work both before and after the dialog is shown. ShowDialog loads
 * the model and, on success, builds the view model and a view without a close button, whose Closed
 * event is routed to the view model.
 */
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
	/// スポット色プロセスダイアログファクトリ
	/// </summary>
	public class SpotColorProgressFactory : DialogFactory<SpotColorProgressModel, SpotColorProgressVM, SpotColorProgressView>
	{
		/// <summary>
		/// プロセスの開始元
		/// </summary>
		private SPOTCOLOR_PROGRESS_TYPE _startSource;

		/// <summary>
		/// DialogModel
		/// </summary>
		private SpotColorProgressModel model;

		/// <summary>
		/// デバイスID
		/// </summary>
		private uint _iotId = DeviceInfo.Items[0].Id;

		/// <summary>
		/// ジョブID
		/// </summary>
		private uint _jobId = 0;

		/// <summary>
		/// 自動でウィンドウを閉じるか(CMS終了動作)
		/// </summary>
		private bool _isAutoWindowClose;

		/// <summary>
		/// 表示メッセージ
		/// </summary>
		private string _progressMes = string.Empty;

		/// <summary>
		/// スポット色プロセスダイアログファクトリのコンストラクタ
		/// </summary>
		/// <param name="iotId">指定IOT</param>
		/// <param name="startSource">プロセスの開始元</param>
		/// <param name="buttons">ボタン(メッセージ表示時は無し)</param>
		public SpotColorProgressFactory(uint iotId, SPOTCOLOR_PROGRESS_TYPE startSource = SPOTCOLOR_PROGRESS_TYPE.CREATION_START, int buttons = 8)
		{
			Title = ApplicationStrings.SpotColorProcessing_title;
			Width = 250;
			Buttons = buttons;

			_startSource = startSource;
			_iotId = iotId;
			// The model is created here rather than in ShowDialog, so property setters called
			// before showing have a model to write to.
			model = new SpotColorProgressModel(this, _iotId, _startSource);
		}

		/// <summary>
		/// プロセスのジョブID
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
				model.JobId = _jobId;
				// This always enables OK, even when the value is 0. Before the view exists, the
				// call has no effect.
				SetButtonEnable(true);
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
		/// スポット色プロセスダイアログを非同期で表示する
		/// </summary>
		/// <param name="callerback">ダイアログ終了時処理</param>
		public override void ShowDialog(Action<string, object> callerback)
		{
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
					SpotColorProgressVM vm = new SpotColorProgressVM(model, this, _startSource);

					//ダイアログの作成
					CreateDialogView(vm, callerback, false, null);

					//Closeボタン無し
					DialogView.HasCloseButton = false;

					//ウィンドウ終了時処理追加
					DialogView.Closed += (sender, e) =>
					{
						vm.PrintWindowClose(sender, e);
					};

					switch (_startSource)
					{
						// Only for CREATION_PRINT, OK starts disabled unless a job ID was already
						// set. For example, JobId = 5 assigned while Load was running did nothing
						// to the button, so 5 != 0 enables it here. A job ID of 0 counts as not
						// received.
						case SPOTCOLOR_PROGRESS_TYPE.CREATION_PRINT:
							//始めにジョブID取らないとButtonボタンを無効にしない、始めは無効しとく
							SetButtonEnable(_jobId != 0);
							break;
						default:
							//それ以外はOKボタンのみ必要(異常終了時はOKのみ表示かつメッセージ変更→VMにて実施)
							break;
					}
				}
				else
				{
					Logger.Error("SpotColorProgressModel load failed.");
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
			// Button 8 is the same value as the constructor's default buttons argument. Nothing
			// happens until CreateDialogView has produced the view.
			if (null != _dialogView)
			{
				_dialogView.EnableButton(8, isEnable);
			}
		}
	}
}
