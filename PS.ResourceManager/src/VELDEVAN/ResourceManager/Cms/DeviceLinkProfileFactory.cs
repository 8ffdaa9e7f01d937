/*
 * Creates the device link profile dialog in either manager or selection form, depending on where
 * it is opened from. Both constructors choose the title and buttons from the first true flag,
 * checked in the order job properties, print chart, feedback, raster image view. When no flag is
 * set they fall back to the manager title and a raw button value of 32, and only the second
 * constructor also stores local data mode. ShowDialog builds a model, sets the raster flag and
 * resource set name, and loads it. On success it creates the view, makes the busy indicator appear
 * at once and, once the view has loaded, selects the CMYK file named selectName. On failure it
 * maps the model's error detail to a warning or error, removes the model's event handlers and
 * cancels the opening.
 */
using System;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Views;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    ///jobプロパティ、フィードバック、またはジョブプロパティBookletPrintDesignから起動されるジョブレゾース管理のダイアログ提供工場であります。
    /// </summary>
	public class DeviceLinkProfileFactory : DialogFactory<DeviceLinkProfileModel, DeviceLinkProfileVM, DeviceLinkProfileManagerView>
	{
		private const int WIDTH = 1024;
		private const int HEIGHT = 768;
		
		private bool _isFromJobProps;
		private bool _isFromPrintChart;
		private bool _isFromFeedBack;
        private bool _isRasterImageView;
		private bool _isLocalDataMode;
		
		/// <summary>
		/// The resource set name handed to the model before Load; call SetJobPropRecSetName before
		/// ShowDialog to change it.
		/// </summary>
		private string _strRecSetName = "SYSTEM_DEFAULT";

		/// <summary>
		///jobプロパティ、フィードバック、またはジョブプロパティBookletPrintDesignから起動されるジョブレゾース管理のコンストラクタ
		/// </summary>
		/// <param name="isFromJobProps">jobプロパティからかどうか</param>
        /// <param name="isFromPrintChart">プリントチャートからかどうか</param>
		/// <param name="isFromFeedBack">フィードバックからかどうか</param>
        /// <param name="isRasterImageView">ラスタイメージビューからかどうか</param>
		public DeviceLinkProfileFactory(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, bool isRasterImageView=false)
		{
			_isFromJobProps = isFromJobProps;
			_isFromPrintChart = isFromPrintChart;
			_isFromFeedBack = isFromFeedBack;
            _isRasterImageView = isRasterImageView;			
			
			Width = WIDTH;
			Height = HEIGHT;
			// The flags are checked in order, so the first true one wins. For example, with
			// isFromJobProps and isFromFeedBack both true, the dialog gets the selection title
			// rather than the feedback title.
			if(_isFromJobProps)
			{
				Title = ApplicationStrings.deviceLinkProfile_select_title;				
				Buttons = DialogButtons.OK |
								DialogButtons.Cancel;
			}
			else if(isFromPrintChart)
			{
				Title = ApplicationStrings.deviceLinkProfile_select_title;				
				Buttons = DialogButtons.OK |
								DialogButtons.Cancel;
			}
			else if(isFromFeedBack)
			{
				Title = ApplicationStrings.deviceLink_FeedBack_ProfileTitle;				
				Buttons = DialogButtons.OK |
								DialogButtons.Cancel;
			}
            else if (isRasterImageView)
            {
                Title = ApplicationStrings.deviceLinkProfile_select_title;
                Buttons = DialogButtons.OK |
                                DialogButtons.Cancel;
            }
			else
			{
			Title = ApplicationStrings.deviceLinkProfile_mgr_title;				
				// This raw value is used only in the manager case; every flagged case uses OK and
				// Cancel.
				Buttons = 32;
			}
		}

		/// <summary>
		///jobプロパティ、フィードバック、またはジョブプロパティBookletPrintDesignから起動されるジョブレゾース管理のコンストラクタ
		/// </summary>
		/// <param name="isFromJobProps">jobプロパティからかどうか</param>
        /// <param name="isFromPrintChart">プリントチャートからかどうか</param>
		/// <param name="isFromFeedBack">フィードバックからかどうか</param>
		/// <param name="isLocalDataMode">ローカルデータモードかどうか</param>
        /// <param name="isRasterImageView">ラスタイメージビューからかどうか</param>
		public DeviceLinkProfileFactory(bool isFromJobProps, bool isFromPrintChart, bool isFromFeedBack, bool isLocalDataMode, bool isRasterImageView=false)
		{
			_isFromJobProps = isFromJobProps;
			_isFromPrintChart = isFromPrintChart;
			_isFromFeedBack = isFromFeedBack;
			_isRasterImageView = isRasterImageView;
			
			Width = WIDTH;
			Height = HEIGHT;
			if(_isFromJobProps)
			{
				Title = ApplicationStrings.deviceLinkProfile_select_title;				
				Buttons = DialogButtons.OK |
								DialogButtons.Cancel;
			}
			else if(isFromPrintChart)
			{
				Title = ApplicationStrings.deviceLinkProfile_select_title;				
				Buttons = DialogButtons.OK |
								DialogButtons.Cancel;
			}
			else if(isFromFeedBack)
			{
				Title = ApplicationStrings.deviceLink_FeedBack_ProfileTitle;				
				Buttons = DialogButtons.OK |
								DialogButtons.Cancel;
			}
			else if(isRasterImageView)
			{
				Title = ApplicationStrings.deviceLinkProfile_select_title;				
				Buttons = DialogButtons.OK |
								DialogButtons.Cancel;
			}
		    else
			{
			Title = ApplicationStrings.deviceLinkProfile_mgr_title;				
				Buttons = 32;
			}
			// Only this constructor sets _isLocalDataMode; with the other constructor it stays
			// false.
			_isLocalDataMode = isLocalDataMode;
		}

		/// <summary>
		/// Opens the dialog without a caller callback.
		/// </summary>
		public override void ShowDialog()
		{
		    ShowDialog(null);
		}

		/// <summary>
		/// ダイアログ表示
		/// </summary>
		/// <param name="callerback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
		public override void ShowDialog(Action<string, object> callerback)
		{
            // Passes a null selectName, so no CMYK file is preselected.
            ShowDialog(callerback,null);
		}

		/// <summary>
		/// ダイアログ表示
		/// </summary>
		/// <param name="callerback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
		/// <param name="selectName">初期選択対象レソースファイル名</param>
        public void ShowDialog(Action<string, object> callerback, string selectName)
		{
			if (StartOpening())
			{
				return;
			}

            DeviceLinkProfileModel model;
            // Only the job properties case passes _isLocalDataMode to the model. The other cases
            // use the model constructor without it, so local data mode does not reach the model
            // for them even when it is set.
            if (_isFromJobProps)
            {
                model = new DeviceLinkProfileModel(_isFromJobProps, _isFromPrintChart, _isFromFeedBack, _isLocalDataMode, this);
            }
            else
            {
                model = new DeviceLinkProfileModel(_isFromJobProps, _isFromPrintChart, _isFromFeedBack, this);
            }
			model.IsRasterImageView = _isRasterImageView;

			
			// Set before Load, so the name from SetJobPropRecSetName, or SYSTEM_DEFAULT, is
			// already on the model when Load runs; it is also the argument of the missing resource
			// set warning.
			model.JobPropResourceSet = _strRecSetName; //set default resource set
			
			model.Load( result => {
				
				if (result)
				{
					var vm = new DeviceLinkProfileVM(model);				
					CreateDialogView(vm, callerback);
					
					// Looks up the element named BusyIndicator in the created view; when none of
					// that type is found, nothing changes.
					var busyIndicator = DialogView.FindName("BusyIndicator") as BusyIndicator;
					if (busyIndicator != null)
					{
						// A zero DisplayAfter shows the indicator immediately instead of after a
						// delay.
						busyIndicator.DisplayAfter = new System.TimeSpan(0, 0, 0);
					}
																						
					// 初期設定でCMYK処理中のファイルを選択 
					_dialogView.Loaded += (s, e) => {
						if (selectName != null) {
							// The loop does not stop at a match, so when names repeat the last
							// matching item stays selected; when nothing matches, the selection is
							// left as it was.
							foreach (var item in vm.CmykFiles) {
								if (item.Name == selectName) {
					                vm.SelectedItemCMYK  = item;
								}
							}
						}
					};
					
				}
				else
				{
                    // When the detail is NONE no message is shown, but the handlers are still
                    // removed and the opening is still cancelled.
                    if (model.CmsResultDetail != (int)CmsErrorDetail.NONE)
                    {
                        switch(model.CmsResultDetail)
                        {
                            // In local data mode this list error stays silent; outside it, the
                            // feedback-not-exist warning is shown.
                            case (int)CmsErrorDetail.LOCALDATA_MODE_LIST_ERR:
                                //対象プリンタフィーバックプロフィール管理情報取得失敗
								if(!_isLocalDataMode)
								{
                                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "deviceLinkProf_FeedBack_NotExist");
								}
                                break;
                            // The model's resource set name is passed as the message argument, so
                            // the warning names the set that was not found.
                            case (int)CmsErrorDetail.RSC_SET_NOT_EXIST:
                                //ジョブプロパティで指定されているレソースセット名称がレソース管理情報内っていなくて場合があり
                                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "jobRes_ResourceList_Recset_NotExist_Error", model.JobPropResourceSet);
                                break;
                            default:
                                // Any other detail value falls back to the generic service call
                                // error.
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                break;
                        }
                    }

					//Loadが失敗することを伝える
                    model.RemoveEventHandler();
                    // RemoveEventHandler on the line above runs on every failure path, so the
                    // model's handlers are detached before the opening is cancelled.
                    CancelOpening();
                }
			});

	
		}

		/// <summary>
		/// 読込するジョブレゾースセット名を設定
		/// </summary>
		/// <param name="strRecSetName">読込するジョブレゾースセット名称</param>
		public void SetJobPropRecSetName(string strRecSetName)
		{
			// The name is only stored here; it reaches a model on the next ShowDialog, not a
			// dialog that is already open.
			_strRecSetName = strRecSetName;
		}
	}
}
