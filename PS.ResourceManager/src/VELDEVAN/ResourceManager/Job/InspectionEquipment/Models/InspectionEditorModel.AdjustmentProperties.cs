/*
 * Holds the bindable state of the inspection editor dialog: overwrite and result flags, page and
 * report range, preview images, photo and text curve selections, brightness, CMYK and spot toner
 * buttons, and profile options. Most setters store a backing field and raise OnPropertyChanged so
 * the bound view refreshes. Several setters also start work. Picking a curve name or changing
 * brightness shows a progress dialog, fetches profile or mini finisher data asynchronously,
 * updates edit point data in the completion callback and closes the dialog through
 * CancelIEProgressFactory. The enable flags of the photo, text and photo-and-text controls are
 * recomputed from IsModeless and the checked states, partly inside getters, so merely reading some
 * properties changes others.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
	using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;
	using VELDEVAN.ResourceManager.Cms;
	using VELDEVAN.ResourceManager.Cms.Models;
	using VELDEVAN.ResourceManager.Cms.ViewModels;
	using global::VELDEVAN.Framework.Models;
	using VELDEVAN.Services;
	using VELDEVAN.PrintService;
	using VELDEVAN.Portability.Helper;
	using VELDEVAN.Foundation;
	using VELDEVAN.Foundation.Resources.Messages;

	public partial class InspectionEditorModel : PropsDialogModel
	{
		#region MVVM

		#region flag
		public bool IsImageUserAdjustOverwrite
		{
			get
			{
				return _isImageUserAdjustOverwrite;
			}
			set
			{
				_isImageUserAdjustOverwrite = value;
				this.OnPropertyChanged("IsImageUserAdjustOverwrite");
			}
		}

		public bool IsTextUserAdjustOverwrite
		{
			get
			{
				return _isTextUserAdjustOverwrite;
			}
			set
			{
				_isTextUserAdjustOverwrite = value;
				this.OnPropertyChanged("IsTextUserAdjustOverwrite");
			}
		}

		public bool IsBrightnessOverwrite
		{
			get
			{
				return _isBrightnessOverwrite;
			}
			set
			{
				_isBrightnessOverwrite = value;
				this.OnPropertyChanged("IsBrightnessOverwrite");
			}
		}

		/// <summary>
		/// Unlike the flags above, this and the next three result properties set their field
		/// without OnPropertyChanged, so a bound view is not told when they change.
		/// </summary>
		public int CreateImageResult
		{
			get
			{
				return _createImageResult;
			}
			set
			{
				_createImageResult = value;
			}
		}

		public int CollectPageResult
		{
			get
			{
				return _collectPageResult;
			}
			set
			{
				_collectPageResult = value;
			}
		}

		public bool IsMsgNoButtonCheckedResult
		{
			get
			{
				return _isMsgNoButtonCheckedResult;
			}
			set
			{
				_isMsgNoButtonCheckedResult = value;
			}
		}

		public IE_STATUS MemoryMsgErrorResult
		{
			get
			{
				return _memoryMsgErrorResult;
			}
			set
			{
				_memoryMsgErrorResult = value;
			}
		}
		#endregion

		#region IE原数据
		public PropDict EnvironmentDict
		{
			get
			{
				return _environmentDict;
			}
			set
			{
				_environmentDict = value;
				this.OnPropertyChanged("EnvironmentDict");
			}
		}

		public uint JobId
		{
			get;
			set;
		}

		public int CurrentIEImageResolution
		{
			get
			{
				return _currentIEImageResolution;
			}
			set
			{
				_currentIEImageResolution = value;
			}
		}

		public int OldIEImageResolution
		{
			get
			{
				return _oldIEImageResolution;
			}
			set
			{
				_oldIEImageResolution = value;
				this.OnPropertyChanged("OldIEImageResolution");
			}
		}

		/// <summary>
		/// returns JobType as enum 
		/// JOB_INFO_JOB_TYPE_JAM => 0,JOB_INFO_JOB_TYPE_COPY => 1,JOB_INFO_JOB_TYPE_PREFLIGHT => 2,JOB_INFO_JOB_TYPE_SENDFILE => 3,
		/// </summary>
		public CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType
		{
			get;
			set;
		}
		/// <summary>
		/// true if its a LCDS job
		/// </summary>
		public bool IsLcdsJob
		{
			get;
			set;
		}
		#region IE打开的范围

		public int PageRangeMode
		{
			get
			{
				return _pageRangeMode;
			}
			set
			{
				_pageRangeMode = value;
				this.OnPropertyChanged(PAGERANGEMODE_KEY);
			}
		}

		public bool RecordSpecified
		{
			get
			{
				return _recordSpecified;
			}
			set
			{
				_recordSpecified = value;
				this.OnPropertyChanged(RECORDSPECIFIEDE_KEY);
			}
		}

		public int Record
		{
			get
			{
				return _record;
			}
			set
			{
				_record = value;
				this.OnPropertyChanged(RECORD_KEY);
			}
		}
		#endregion

		#region LCDS做业务中需要显示的页面(PageNo等于IE打开的页面)
		/// <summary>
		/// LCDS做业务中需要显示的页面(PageNo等于IE打开的页面)
		/// </summary>
		public PropArray LcdsPageList
		{
			get
			{
				return _lcdsPageList;
			}
			set
			{
				_lcdsPageList = value;
				// Each element of item is cast to PropDict, so an element of any other type throws
				// InvalidCastException after _lcdsPageList has already been replaced. Assigning
				// ReportList here also runs its setter, which moves the report position back to
				// the start.
				this.ReportList = value.item.Select(x => new InspectionReportItemModel((PropDict)x)).ToList();
				this.OnPropertyChanged("LcdsPageList");
			}
		}
		#endregion

		#region LCDS做业务中使用的报告PageNo的关联的集合
		/// <summary>
		/// LCDS做业务中使用的报告PageNo的关联的集合
		/// </summary>
		public List<InspectionReportItemModel> ReportList
		{
			get
			{
				return _reportList;
			}
			set
			{
				// A null list throws at the Count check below, after the field has already been
				// replaced.
				_reportList = value;
				this.ReportNo = 1;
				if (_reportList.Count >= 1)
				{
					// For entries whose ReportNo values run 1, 1, 2, 3, the last entry gives
					// ReportCount 3, however many pages each report has.
					this.ReportCount = (int)_reportList[_reportList.Count - 1].ReportNo;
				}
				else
				{
					this.ReportCount = 0;
				}
				this.ReportPageNo = 1;
				// ReportList setter always resets to report 1, page 1; ReportCount is the ReportNo
				// of the last entry, so the list is expected to be ordered by report. On an empty
				// list ReportCount and ReportPageCount are set to 0.
				InspectionReportItemModel lastReportItem = _reportList.LastOrDefault(x => x.ReportNo == this.ReportNo);
				// The page count is the ReportPageNo of the last entry matching the ReportNo
				// assigned above. For entries (report 1, page 1), (report 1, page 2), (report 2,
				// page 1) it yields 2, and it is 0 when no entry belongs to that report.
				this.ReportPageCount = lastReportItem != null ? (int)lastReportItem.ReportPageNo : 0;
			}
		}

		#endregion
		#endregion

		#region IE图片显示相关

		/// <summary>
		/// 页面预览图宽度
		/// </summary>
		public double PagePreViewImageWidth
		{
			get;
			set;
		}

		/// <summary>
		/// 页面预览图高度
		/// </summary>
		public double PagePreViewImageHeight
		{
			get;
			set;
		}

		/// <summary>
		/// 页面预览图
		/// </summary>
		public BitmapSource PagePreViewImage
		{
			get
			{
				return _pagePreViewImage;
			}
			set
			{
				this._pagePreViewImage = value;
				this.OnPropertyChanged("PagePreViewImage");
			}
		}

		/// <summary>
		/// IE打开时候最初创建的正常的位图
		/// </summary>
		public BitmapSource PagePreviewOrginalImage
		{
			get
			{
				return _pagePreviewOrginalImage;
			}
			set
			{
				_pagePreviewOrginalImage = value;
				OnPropertyChanged("PagePreviewOrginalImage");
			}
		}


		/// <summary>
		/// 画面上的进度条对象初始化
		/// </summary>
		/// <param name="apiNameIndex"></param>
		/// <param name="isTimeIndeterminate"></param>
		public void ShowIEProgressFactory(int apiNameIndex, bool isTimeIndeterminate = false)
		{
			// Each call stores a new dialog in ieProgressFactory, and CancelIEProgressFactory
			// closes only the one referenced there.
			int maxTime = getMaxTime(apiNameIndex);

			ieProgressFactory = new RIVProgressFactory(false, isTimeIndeterminate, maxTime);
			ieProgressFactory.ShowDialog(null);
		}

		/// <summary>
		/// 画面上的进度条对象初始化
		/// </summary>
		/// <param name="apiNames"></param>
		public void ShowIEProgressFactory(ObservableCollection<int> apiNames)
		{
			// The dialog's max time is the sum of getMaxTime over every listed API index, and an
			// empty collection leaves it at 0. This overload always passes false for the
			// indeterminate-time argument.
			int maxTime = 0;
			foreach (int apiNameIndex in apiNames)
			{
				maxTime = maxTime + getMaxTime(apiNameIndex);
			}
			ieProgressFactory = new RIVProgressFactory(false, false, maxTime);
			ieProgressFactory.ShowDialog(null);
		}

		/// <summary>
		/// 御用命根据指定接口名将调用时间最大化
		/// </summary>
		/// <param name="apiNameIndex">接口名，
		/// 0:ProfileGet,1:PostScriptAnalysis,2:PollGetProgress,3:TicketSend</param>
		/// <returns></returns>
		private int getMaxTime(int apiNameIndex)
		{
			return 0;
		}

		/// <summary>
		/// 关闭IE进度条
		/// </summary>
		public void CancelIEProgressFactory()
		{
			// Does nothing when no dialog is stored, so the failure and completion paths can each
			// call it without checking. AutoClose is true only for the duration of the Close call,
			// and clearing the reference afterwards lets the next ShowIEProgressFactory start a
			// new dialog.
			if (ieProgressFactory != null)
			{
				ieProgressFactory.AutoClose = true;
				ieProgressFactory.DialogView.Close();
				ieProgressFactory.AutoClose = false;
				ieProgressFactory = null;
			}
		}

		public BackgroundWorker BackgroundWorkerObj
		{
			get
			{
				return _backgroundWorkerObj;
			}
			set
			{
				_backgroundWorkerObj = value;
			}
		}

		/// <summary>
		/// The mini finisher completion callbacks in this file read this flag to choose between
		/// updating edit points and logging a failure, so it has to hold the fetch outcome by the
		/// time they run.
		/// </summary>
		public bool MiniFinisherAsyncResult
		{
			get
			{
				return _miniFinisherAsyncResult;
			}
			set
			{
				_miniFinisherAsyncResult = value;
			}
		}

		public DateTime InitStartTime
		{
			get
			{
				return _initStartTime;
			}
			set
			{
				_initStartTime = value;
			}
		}


		/// <summary>
		/// 是否选中图片校正所使用的曲线文件名
		/// </summary>
		public bool IsUserAdjustmentPhotoChecked
		{
			get
			{
				// Reading this property has a side effect. It sets
				// IsUserAdjustmentPhotoCurveNameEnable to true only when the editor is not
				// modeless and photo adjustment is checked, which raises that property's own
				// change notification.
				if (IsModeless == false && _isUserAdjustmentPhotoChecked)
				{
					IsUserAdjustmentPhotoCurveNameEnable = true;
				}
				else
				{
					IsUserAdjustmentPhotoCurveNameEnable = false;
				}
				return _isUserAdjustmentPhotoChecked;
			}
			set
			{
				_isUserAdjustmentPhotoChecked = value;
				this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);
			}
		}
		/// <summary>
		/// 图片校正使用的曲线文件名
		/// </summary>
		public string UserAdjustmentPhotoCurveName
		{
			get
			{
				return _userAdjustmentPhotoCurveName;
			}
			set
			{
				// The previous name is captured first so the completion callback can hand
				// UpdateEditPointData both the old and the new curve name.
				string strSelectBeforeUserTrcName = _userAdjustmentPhotoCurveName;
				_userAdjustmentPhotoCurveName = value;
				this.OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
				// A null or empty name only clears the selection and fetches nothing. Otherwise,
				// ProfileInfo is fetched, then mini finisher data, and only when both succeed are
				// the photo edit points updated and ToneCurveENDTime stamped. Each path closes the
				// progress dialog.
				if (value != null && value != string.Empty)
				{
					//IE进度条初始化设置
					ShowIEProgressFactory(0);
					//Get ProfileInfo
					GetProfileInfo(value, "UAC", delegate(bool getProfileInfoResult)
					{
						if (getProfileInfoResult)
						{
							GetMiniFinisherDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
							{
								if (MiniFinisherAsyncResult)
								{
									// The callback reads _userAdjustmentPhotoCurveName when it
									// runs, not the value captured at assignment, so it uses
									// whichever name was set last.
									UpdateEditPointData(ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo, strSelectBeforeUserTrcName, _userAdjustmentPhotoCurveName);
									ToneCurveENDTime = DateTime.Now;
								}
								else
								{
									Logger.Error("Get MiniFinisherData Is Failed.");
								}
								//关闭进度条
								CancelIEProgressFactory();
							});
						}
						else
						{
							Logger.Error("Get ProfileInfo Is Failed.");
							CancelIEProgressFactory();
						}
					});
				}
			}
		}
		public bool IsCancelExecuteFlg
		{
			get { return _isCancelExecuteFlg; }
			set { _isCancelExecuteFlg = value; }
		}
		/// <summary>
		/// 是否选中“图片加文字”校正
		/// </summary>
		public bool IsUserAdjustmentPhotoAndTextChecked
		{
			get
			{
				// Reading this getter also refreshes the text controls. Text adjustment is enabled
				// only when the editor is not modeless and photo-and-text is unchecked.
				if (IsModeless == false)
				{
					IsUserAdjustmentTextEnable = !_isUserAdjustmentPhotoAndTextChecked;
				}
				else
				{
					IsUserAdjustmentTextEnable = false;
				}

				// The text curve-name box is enabled only when the editor is not modeless, text is
				// checked and photo-and-text is not. For example, text checked together with
				// photo-and-text checked leaves it disabled.
				if ((IsModeless == false) && _isUserAdjustmentTextChecked && !_isUserAdjustmentPhotoAndTextChecked)
				{
					IsUserAdjustmentTextCurveNameEnable = true;
				}
				else
				{
					IsUserAdjustmentTextCurveNameEnable = false;
				}
				return _isUserAdjustmentPhotoAndTextChecked;
			}
			set
			{
				_isUserAdjustmentPhotoAndTextChecked = value;
				this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
				// The choice is also recorded per page, keyed by the current PageNo as a string,
				// so each page keeps its own photo-and-text setting.
				_pagePhotoAndTextCheckedInfoDict.Set(PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);
			}
		}
		/// <summary>
		/// 是否选中文字校正所使用的曲线文件名
		/// </summary>
		public bool IsUserAdjustmentTextChecked
		{
			get
			{
				// Uses the same rule as the photo-and-text getter, so reading either property
				// leaves IsUserAdjustmentTextCurveNameEnable with the same value.
				if (IsModeless == false && _isUserAdjustmentTextChecked && !_isUserAdjustmentPhotoAndTextChecked)
				{
					IsUserAdjustmentTextCurveNameEnable = true;
				}
				else
				{
					IsUserAdjustmentTextCurveNameEnable = false;
				}
				return _isUserAdjustmentTextChecked;
			}
			set
			{
				_isUserAdjustmentTextChecked = value;
				this.OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);
			}
		}
		/// <summary>
		/// 文字校正使用的曲线文件名
		/// </summary>
		public string UserAdjustmentTextCurveName
		{
			get
			{
				return _userAdjustmentTextCurveName;
			}
			set
			{
				// This setter mirrors UserAdjustmentPhotoCurveName but updates the text edit
				// points. The old name is kept for UpdateEditPointData, and a null or empty name
				// skips every fetch.
				string strSelectBeforeUserTrcName = _userAdjustmentTextCurveName;
				_userAdjustmentTextCurveName = value;
				this.OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);
				if (value != null && value != string.Empty)
				{
					//IE进度条初始化设置
					ShowIEProgressFactory(0);
					//Get ProfileInfo
					GetProfileInfo(value, "UAC", delegate(bool getProfileInfoResult)
					{
						if (getProfileInfoResult)
						{
							GetMiniFinisherDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
							{
								if (MiniFinisherAsyncResult)
								{
									// Like the photo callback, this reads the field at completion
									// time, so a name assigned during the fetch is the one
									// applied.
									UpdateEditPointData(ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text, strSelectBeforeUserTrcName, _userAdjustmentTextCurveName);
									ToneCurveENDTime = DateTime.Now;
								}
								else
								{
									Logger.Error("Get MiniFinisherData Is Failed.");
								}
								CancelIEProgressFactory();
							});
						}
						else
						{
							Logger.Error("Get ProfileInfo Is Failed.");
							CancelIEProgressFactory();
						}
					});
				}
			}
		}

		#region 色彩设置相关
		/// <summary>
		/// 调色表
		/// </summary>
		public PropArray ColorConcentrationItemData { get; set; }
		/// <summary>
		/// 色彩设置checkbox状态
		/// </summary>
		public bool IsColorSettingChecked
		{
			get
			{
				return _isColorSettingChecked;
			}
			set
			{
				_isColorSettingChecked = value;
				this.OnPropertyChanged("IsColorSettingChecked");
			}
		}
		/// <summary>
		/// 亮度控件值
		/// 这部分你是直接更改的该数据本身，所以下一次就是更改的过后得数据
		/// 亮度调整过得数据，会更改之前色彩设置的选项，更改时那里的事会在FetchColorEditInfo中进行(担心操作被清理掉了)
		/// 另外，最大最小值的限定判断再次刷新时也会进行
		/// </summary>
		public int BrightnessAdjustment
		{
			get
			{
				return _brightnessAdjustment;
			}
			set
			{
				_brightnessAdjustment = value;
				//双方互补
				this.OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
				//该标记位的用处是，否则刷新提示栏时会出发将值清零，而导致当时未更改的数据不正确
				if (_CheckBrightness == false)
				{
					return;
				}
				// The value has already been stored and announced above, so the gate only decides
				// whether edit points are refreshed. When the editor is not modeless, the refresh
				// runs asynchronously behind a progress dialog. When it is modeless, the image is
				// rebuilt synchronously under a wait cursor before the points are updated.
				ResetModeless();
				if (IsModeless == false)
				{
					//IE进度条初始化设置
					ShowIEProgressFactory(0);
					GetMiniFinisherDataAsync(delegate(object sender, RunWorkerCompletedEventArgs e)
					{
						if (MiniFinisherAsyncResult)
						{
							updatePointDataForBrightness();
						}
						else
						{
							Logger.Error("Get MiniFinisherData Is Failed.");
						}
						CancelIEProgressFactory();
					});

				}
				else
				{
					MouseHelper.OverrideCursor = Cursors.Wait;
					// The anchor is chosen in order. Photo-and-text checked uses
					// GetImageFromAnchor, otherwise an EditKind containing the text kind uses the
					// text anchor, and anything else uses the image anchor. Reading
					// IsUserAdjustmentPhotoAndTextChecked here also recomputes the text enable
					// flags.
					if (IsUserAdjustmentPhotoAndTextChecked)
					{
						GetImageFromAnchor();
					}
					else if (EditKind.Contains(ApplicationStrings.InspectionEquipment_Color_PixlInformation_Text))
					{
						GetImageFromTextAnchor();
					}
					else
					{
						GetImageFromImgAnchor();
					}

					updatePointDataForBrightness();
					MouseHelper.OverrideCursor = null;
				}
			}
		}

		/// <summary>
		/// 根据选中的点重新设置该点显示的颜色及颜色映射表中的值
		/// </summary>
		private void updatePointDataForBrightness()
		{
			// For each registered point key, only the first matching ColorAdjustmentData item
			// receives the current brightness and is pushed to the edit point. Keys without a
			// match are skipped, and the first failed update stops the loop, so later points keep
			// their previous brightness.
			foreach (int key in _registerPointDict.Keys)
			{
				List<ColorAdjustmentItemModel> items = new List<ColorAdjustmentItemModel>();
				if (IsPageAdjustmentChecked)
				{
					// In page adjustment mode, a match must be the same point on the current page,
					// with the page compared against PageNo as a string.
					items = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.Page.Equals(PageNo.ToString())).ToList();
				}
				else
				{
					// Outside page mode, only items that are not page adjustments match. For copy
					// jobs those items must also belong to the current BuildMemberId unless
					// IsBrightnessOverwrite is set.
					if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_COPY)
					{
						if (IsBrightnessOverwrite)
						{
							items = ColorAdjustmentData.Where(cad => cad.PointNum == key && !cad.IsPageAdjustmentChecked).ToList();
						}
						else
						{
							items = ColorAdjustmentData.Where(cad => cad.PointNum == key && cad.BuildMemberId == this.BuildMemberId && !cad.IsPageAdjustmentChecked).ToList();
						}
					}
					else
					{
						items = ColorAdjustmentData.Where(cad => cad.PointNum == key && !cad.IsPageAdjustmentChecked).ToList();
					}
				}
				bool result = false;
				if (items.Count > 0)
				{
					items[0].BrightnessAdjustment = this._brightnessAdjustment;
					if (IsPageAdjustmentChecked)
					{
						// Page mode updates just this point, while the other mode calls
						// UpdateEditPointDataForAllPoint with false as its last argument.
						result = UpdateEditPointData(key, _registerPointDict[key], items[0]);
					}
					else
					{
						result = UpdateEditPointDataForAllPoint(key, _registerPointDict[key], items[0], false);
					}
					if (!result)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// 　亮度控件, Checked　或者　Unchecked yes　是否执行
		/// </summary>
		public bool CheckBrightness
		{
			// Read by the BrightnessAdjustment setter. While this is false, assigning a brightness
			// stores and announces the value but leaves the edit points and image untouched.
			get { return _CheckBrightness; }
			set { _CheckBrightness = value; }
		}


		/// <summary>
		/// 　色校正C按钮是否被按下
		/// </summary>
		public bool IsCheckedC
		{
			get
			{
				return _isCheckedC;
			}
			set
			{
				// The field is set before GetMiniFinisherDataByButtonPress runs, so the fetch
				// already sees the new button state, for example through InColor. The notification
				// comes after the fetch call. The M, Y, K, CT and ST buttons below follow the same
				// order.
				_isCheckedC = value;
				GetMiniFinisherDataByButtonPress();
				this.OnPropertyChanged("IsCheckedC");
			}
		}

		/// <summary>
		/// 　色校正M按钮是否被按下
		/// </summary>
		public bool IsCheckedM
		{
			get
			{
				return _isCheckedM;
			}
			set
			{
				_isCheckedM = value;
				GetMiniFinisherDataByButtonPress();
				this.OnPropertyChanged("IsCheckedM");
			}
		}

		/// <summary>
		/// 　色校正Y按钮是否被按下
		/// </summary>
		public bool IsCheckedY
		{
			get
			{
				return _isCheckedY;
			}
			set
			{
				_isCheckedY = value;
				GetMiniFinisherDataByButtonPress();
				this.OnPropertyChanged("IsCheckedY");
			}
		}

		/// <summary>
		/// 　色校正K按钮是否被按下
		/// </summary>
		public bool IsCheckedK
		{
			get
			{
				return _isCheckedK;
			}
			set
			{
				_isCheckedK = value;
				GetMiniFinisherDataByButtonPress();
				this.OnPropertyChanged("IsCheckedK");
			}
		}

		/// <summary>
		/// 　色校正CT按钮是否被按下
		/// </summary>
		public bool IsCheckedCT
		{
			get
			{
				return _isCheckedCT;
			}
			set
			{
				_isCheckedCT = value;
				GetMiniFinisherDataByButtonPress();
				this.OnPropertyChanged("IsCheckedCT");
			}
		}

		#region 特色使用设置相关属性

		/// <summary>
		/// 标准表面色彩校正ST正面按钮是否被按下
		/// </summary>
		public bool IsCheckedSTFront
		{
			get
			{
				return _isCheckedSTFront;
			}
			set
			{
				// The ST front and back buttons follow the same pattern as the colour buttons and
				// also add their own bits to InColor.
				_isCheckedSTFront = value;
				GetMiniFinisherDataByButtonPress();
				this.OnPropertyChanged("IsCheckedSTFront");
			}
		}

		/// <summary>
		/// 标准表面色彩校正ST背面按钮是否被按下
		/// </summary>
		public bool IsCheckedSTBack
		{
			get
			{
				return _isCheckedSTBack;
			}
			set
			{
				_isCheckedSTBack = value;
				GetMiniFinisherDataByButtonPress();
				this.OnPropertyChanged("IsCheckedSTBack");
			}
		}
		/// <summary>
		/// CookField 引数 Color
		/// </summary>
		public uint InColor
		{
			get
			{
				// Each checked button adds its bit: K 1, C 2, M 4, Y 8, ST front 16, and ST back
				// adds MF_ANCH_MAX. For example, C and K checked give 3, and M, Y and ST front
				// give 28. The CT button contributes nothing here, and the value is computed on
				// each read without any change notification.
				return (uint)((_isCheckedC ? 2 : 0)
					  + (_isCheckedM ? 4 : 0)
					  + (_isCheckedY ? 8 : 0)
					  + (_isCheckedK ? 1 : 0)
					  + (_isCheckedSTFront ? 16 : 0)
					  + (_isCheckedSTBack ? MF_ANCH_MAX : 0));
			}
		}

		/// <summary>
		/// CookField 引数 Tag
		/// Index 使用Tag为索引，使用编辑功能和打印色较正
		/// OUT_PAGE_TAG_photo_code => 0, OUT_PAGE_TAG_text_code => 1, OUT_PAGE_TAG_line_code  => 2,
		/// </summary>
		public uint InTag
		{
			get
			{
				// A constant, independent of the checked buttons and the current page.
				return 7u;
			}
		}

		/// <summary>
		/// 下载Profile文件结果信息
		/// </summary>
		public ServiceResult DownLoadProFileResult
		{
			// Read-only from outside. The backing field, like the one behind FileName, is assigned
			// only inside the class.
			get { return _downLoadProFileResult; }
		}

		/// <summary>
		/// Profile文件完整文件名(i.e. name.prf)
		/// </summary>
		public String FileName
		{
			get { return _fileName; }
		}

		/// <summary>
		/// 控件按钮名称
		/// </summary>
		public String ButtonName { get; set; }

		/// <summary>
		/// 按钮按下始时间
		/// </summary>
		public System.DateTime ButtonBeginTime { get; set; }

		/// <summary>
		/// 特色使用标志
		/// </summary>
		public int SpTonerUseMode
		{
			// This spot toner setting and the ones below, through IeSTColorBack, set their fields
			// without OnPropertyChanged, so the view is not refreshed through these setters.
			get
			{
				return _spTonerUseMode;
			}
			set
			{
				_spTonerUseMode = value;
			}
		}

		/// <summary>
		/// 使用特殊标志
		/// </summary>
		public bool IsUseSpTonerChecked
		{
			get
			{
				return _isUseSpTonerChecked;
			}
			set
			{
				_isUseSpTonerChecked = value;
			}
		}

		/// <summary>
		/// 压纹标志
		/// </summary>
		public bool IsEmbossChecked
		{
			get
			{
				return _isEmbossChecked;
			}
			set
			{
				_isEmbossChecked = value;
			}
		}

		/// <summary>
		/// 光沢标志
		/// </summary>
		public bool IsGlossChecked
		{
			get
			{
				return _isGlossChecked;
			}
			set
			{
				_isGlossChecked = value;
			}
		}

		/// <summary>
		/// 表面特色色彩使用方式
		/// </summary>
		public bool IsSpColorFrontOverLay
		{
			get
			{
				return _isSpColorFrontOverLay;
			}
			set
			{
				_isSpColorFrontOverLay = value;
			}
		}

		/// <summary>
		/// 特色指定颜色标志(For前面)
		/// </summary>
		public bool IsSpTonerSpecifyColorFront
		{
			get
			{
				return _isSpTonerSpecifyColorFront;
			}
			set
			{
				_isSpTonerSpecifyColorFront = value;
			}
		}

		/// <summary>
		/// 特色使用颜色(For前面)
		/// </summary>
		public uint SpTonerColorFront
		{
			get
			{
				return _spTonerColorFront;
			}
			set
			{
				_spTonerColorFront = value;
			}
		}

		/// <summary>
		/// 是否使用Pink for Magenta标志(For前面)
		/// </summary>
		public bool IsPinkForMagentaFront
		{
			get
			{
				return _isPinkForMagentaFront;
			}
			set
			{
				_isPinkForMagentaFront = value;
			}
		}

		/// <summary>
		/// 表面特色色彩使用方式
		/// </summary>
		public bool IsSpColorBackOverLay
		{
			get
			{
				return _isSpColorBackOverLay;
			}
			set
			{
				_isSpColorBackOverLay = value;
			}
		}

		/// <summary>
		/// 特色指定颜色标志(For背面)
		/// </summary>
		public bool IsSpTonerSpecifyColorBack
		{
			get
			{
				return _isSpTonerSpecifyColorBack;
			}
			set
			{
				_isSpTonerSpecifyColorBack = value;
			}
		}

		/// <summary>
		/// 特色使用颜色(For背面)
		/// </summary>
		public uint SpTonerColorBack
		{
			get
			{
				return _spTonerColorBack;
			}
			set
			{
				_spTonerColorBack = value;
			}
		}

		/// <summary>
		/// 是否使用Pink for Magenta标志(For背面)
		/// </summary>
		public bool IsPinkForMagentaBack
		{
			get
			{
				return _isPinkForMagentaBack;
			}
			set
			{
				_isPinkForMagentaBack = value;
			}
		}

		/// <summary>
		/// 标准表面色彩正面
		/// </summary>
		public int IeSTColorFront
		{
			get
			{
				return _ieSTColorFront;
			}
			set
			{
				_ieSTColorFront = value;
			}
		}

		/// <summary>
		/// 标准表面色彩背面
		/// </summary>
		public int IeSTColorBack
		{
			get
			{
				return _ieSTColorBack;
			}
			set
			{
				_ieSTColorBack = value;
			}
		}
		#endregion

		/// <summary>
		/// 签切换页面按纽，提示栏是否要显示 true 显示
		/// </summary>
		public bool IsPageMoveShowMsg
		{
			get
			{
				return _isPageMoveShowMsg;
			}
			set
			{
				_isPageMoveShowMsg = value;
			}
		}

		#endregion
		#endregion

		#region ｒｉｖ制御相关

		public ObservableCollection<ColorAdjustmentItemModel> ColorAdjustmentData
		{
			get
			{
				return _colorAdjustmentData;
			}
			set
			{
				// This collection is queried by updatePointDataForBrightness to find the items for
				// each registered point. Replacing it raises a notification, whereas
				// AllColorAdjustmentData below is replaced silently.
				this._colorAdjustmentData = value;
				this.OnPropertyChanged("ColorAdjustmentData");
			}
		}

		public ObservableCollection<ColorAdjustmentItemModel> AllColorAdjustmentData
		{
			get
			{
				return _allColorAdjustmentData;
			}
			set
			{
				this._allColorAdjustmentData = value;
			}
		}

		public UserTrcPropModel UserTrcPropModel
		{
			get;
			set;
		}

		public bool IsModeless
		{
			get
			{
				return _isModeless;
			}
			set
			{
				_isModeless = value;
				this.OnPropertyChanged("IsModeless");
				// Modeless turns off all five adjustment controls. Leaving modeless re-enables the
				// photo and photo-and-text toggles, though the photo-and-text setter still forces
				// false when no text tag exists. The curve-name and text enables are then derived
				// from the checked states. For example, photo-and-text checked keeps text and its
				// curve name disabled even when text is checked.
				if (value == true)
				{
					this.IsUserAdjustmentPhotoEnable = false;
					this.IsUserAdjustmentPhotoCurveNameEnable = false;
					this.IsUserAdjustmentPhotoAndTextEnable = false;
					this.IsUserAdjustmentTextEnable = false;
					this.IsUserAdjustmentTextCurveNameEnable = false;
				}
				else
				{
					IsUserAdjustmentPhotoEnable = true;
					IsUserAdjustmentPhotoAndTextEnable = true;
					// Reading the checked getters here also runs their own enable recomputation,
					// which agrees with the values assigned in this block.
					if (IsUserAdjustmentPhotoChecked)
					{
						IsUserAdjustmentPhotoCurveNameEnable = true;
					}
					else
					{
						IsUserAdjustmentPhotoCurveNameEnable = false;
					}
					if (IsUserAdjustmentPhotoAndTextChecked)
					{
						IsUserAdjustmentTextEnable = false;
						IsUserAdjustmentTextCurveNameEnable = false;
					}
					else
					{
						IsUserAdjustmentTextEnable = true;
						if (IsUserAdjustmentTextChecked)
						{
							IsUserAdjustmentTextCurveNameEnable = true;
						}
						else
						{
							IsUserAdjustmentTextCurveNameEnable = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// 校正编辑点中已经修改了曲线的校正类型
		/// </summary>
		public List<String> EditKind
		{
			get
			{
				return _editKind;
			}
			set
			{
				_editKind = value;
				this.OnPropertyChanged("EditKind");
				// A null list throws at Count after the field and notification have already
				// changed. When both kinds are present, the photo kind wins, and an empty list
				// clears the name. The name is copied once, so later curve-name changes do not
				// reach UserAdjustmentCurveName until EditKind is assigned again.
				if (EditKind.Count > 0)
				{
					if (EditKind.Contains(ApplicationStrings.InspectionEquipment_Color_PixlInformation_Photo))
					{
						UserAdjustmentCurveName = UserAdjustmentPhotoCurveName;
					}
					else
					{
						UserAdjustmentCurveName = UserAdjustmentTextCurveName;
					}
				}
				else
				{
					UserAdjustmentCurveName = String.Empty;
				}
			}
		}

		/// <summary>
		/// 使用曲线文件名
		/// </summary>
		public String UserAdjustmentCurveName
		{
			get
			{
				return _userAdjustmentCurveName;
			}
			set
			{
				_userAdjustmentCurveName = value;
				this.OnPropertyChanged("UserAdjustmentCurveName");
			}
		}

		/// <summary>
		/// 用户操作界面CheckedListBox也就是用户操作的ListView中选中的校正点的集合 
		/// </summary>
		public IList SelectedColorAdjustmentItems
		{
			get
			{
				return _selectedColorAdjustmentItems;
			}
			set
			{
				_selectedColorAdjustmentItems = value;
			}
		}

		/// <summary>
		/// 是不是使用曲线定制器调整
		/// </summary>
		public bool IsFromlUserTrcProp
		{
			get
			{
				return _isFromlUserTrcProp;
			}
			set
			{
				_isFromlUserTrcProp = value;
			}
		}

		/// <summary>
		/// 鼠标指针
		/// </summary>
		public Cursor IEPageCursor
		{
			get
			{
				return _iePageCursor;
			}
			set
			{
				_iePageCursor = value;
				this.OnPropertyChanged("IEPageCursor");
			}
		}

		/// <summary>
		/// 画面的页码输入框是否使能
		/// </summary>
		public bool IsPageNoEnabled
		{
			get
			{
				return this._isPageNoEnabled;
			}
			set
			{
				this._isPageNoEnabled = value;
				this.OnPropertyChanged("IsPageNoEnabled");
			}
		}

		/// <summary>
		/// 是否当前报告
		/// </summary>
		public bool IsCurrentReportEnabled
		{
			get
			{
				return this._isCurrentReportEnabled;
			}
			set
			{
				this._isCurrentReportEnabled = value;
				this.OnPropertyChanged("IsCurrentReportEnabled");
			}
		}

		/// <summary>
		/// 是否使用报告页码
		/// </summary>
		public bool IsReportPageNoEnabled
		{
			get
			{
				return this._isReportPageNoEnabled;
			}
			set
			{
				this._isReportPageNoEnabled = value;
				this.OnPropertyChanged("IsReportPageNoEnabled");
			}
		}

		public bool IsUserAdjustmentPhotoEnable
		{
			get
			{
				return _isUserAdjustmentPhotoEnable;
			}
			set
			{
				_isUserAdjustmentPhotoEnable = value;
				this.OnPropertyChanged("IsUserAdjustmentPhotoEnable");
			}
		}

		public bool IsUserAdjustmentPhotoCurveNameEnable
		{
			get
			{
				return _isUserAdjustmentPhotoCurveNameEnable;
			}
			set
			{
				_isUserAdjustmentPhotoCurveNameEnable = value;
				this.OnPropertyChanged("IsUserAdjustmentPhotoCurveNameEnable");
			}
		}

		public bool IsUserAdjustmentTextCurveNameEnable
		{
			get
			{
				return _isUserAdjustmentTextCurveNameEnable;
			}
			set
			{
				_isUserAdjustmentTextCurveNameEnable = value;
				this.OnPropertyChanged("IsUserAdjustmentTextCurveNameEnable");
			}
		}

		public bool IsUserAdjustmentPhotoAndTextEnable
		{
			get
			{
				return this._isUserAdjustmentPhotoAndTextEnable;
			}
			set
			{
				// The assigned value is ignored while the editor is modeless or no text tag
				// exists, so this can only become true when the editor is not modeless and
				// _isExistTextTag is set. _isExistTextTag therefore has to be set before this
				// property is assigned for it to take effect.
				if (IsModeless || !_isExistTextTag)
				{
					this._isUserAdjustmentPhotoAndTextEnable = false;
				}
				else
				{
					this._isUserAdjustmentPhotoAndTextEnable = value;
				}
				this.OnPropertyChanged("IsUserAdjustmentPhotoAndTextEnable");
			}
		}

		public bool IsUserAdjustmentTextEnable
		{
			get
			{
				return _isUserAdjustmentTextEnable;
			}
			set
			{
				_isUserAdjustmentTextEnable = value;
				this.OnPropertyChanged("IsUserAdjustmentTextEnable");
			}
		}

		public bool IsPageAdjustmentChecked
		{
			get
			{
				return _isPageAdjustmentChecked;
			}
			set
			{
				// After the notification, page adjustment info is refreshed first and the stored
				// points are then updated with the new state. The flag also decides which items
				// updatePointDataForBrightness matches.
				_isPageAdjustmentChecked = value;
				this.OnPropertyChanged("IsPageAdjustmentChecked");
				UpdatePageAdustmentInfo();
				UpdatePointIsPageAdjustCheckData(value);
			}
		}
		/// <summary>
		/// 该标志是切换到PrinterMode之后才被使用的
		/// </summary>
		public Boolean CmykAdjustmentSpotColor
		{
			get
			{
				return _cmykAdjustmentSpotColor;
			}
			set
			{
				_cmykAdjustmentSpotColor = value;
				OnPropertyChanged("CmykAdjustmentSpotColor");
			}
		}
		public String PrinterMode
		{
			get
			{
				return this._printerMode;
			}
			set
			{
				this._printerMode = value;
				this.OnPropertyChanged("PrinterMode");
			}
		}

		public Boolean ImageEnhance
		{
			get { return _imageEnhance; }
			set
			{
				this._imageEnhance = value;
				OnPropertyChanged("ImageEnhance");
			}
		}
		public UInt32 SpTonerOverlayModeFront
		{
			get { return this._spTonerOverlayModeFront; }
			set
			{
				this._spTonerOverlayModeFront = value;
				OnPropertyChanged("SpTonerOverlayModeFront");
			}
		}
		#endregion

		#region CMYK和设置Profile相关
		/// <summary>
		/// InspactionEditor工reference
		/// </summary>
		public InspectionEditorFactory factory
		{
			get
			{
				return _factory;
			}
			set
			{
				_factory = value;
			}
		}
		/// <summary>
		/// 图片ｓｏｕｒｃｅ切换
		/// </summary>
		public IESourceType SourceType
		{
			get
			{
				return _sourceType;
			}
			set
			{
				_sourceType = value;
				this.OnPropertyChanged("SourceType");
			}
		}

		/// <summary>
		/// 输入配置文件是否可用
		/// </summary>
		public bool IsInputProfileEnabled
		{
			get
			{
				return _isInputProfileEnabled;
			}
			set
			{
				// Like the other profile settings in this region, the setter only stores the value
				// and notifies the view.
				_isInputProfileEnabled = value;
				this.OnPropertyChanged("IsInputProfileEnabled");
			}
		}

		/// <summary>
		/// 编辑器使用cmyk输出的输入配置下拉选项是隐藏还是显示
		/// </summary>
		public Visibility IsInputProfileShow
		{
			get
			{
				return _isInputProfileShow;
			}
			set
			{
				_isInputProfileShow = value;
				this.OnPropertyChanged("IsInputProfileShow");
			}
		}

		/// <summary>
		/// CMYK输出配置文件名
		/// </summary>
		public String CmykDeviceLinkProfile
		{
			get
			{
				return _cmykDeviceLinkProfile;
			}
			set
			{
				_cmykDeviceLinkProfile = value;
				this.OnPropertyChanged("CmykDeviceLinkProfile");
			}
		}

		/// <summary>
		/// DviceLink获取完成后返回状态，状态失效时需要用到．
		/// </summary>
		public Boolean DviceLinkFeedBackStatus
		{
			get
			{
				return _dviceLinkFeedBackStatus;
			}
			set
			{
				_dviceLinkFeedBackStatus = value;
				this.OnPropertyChanged("DviceLinkFeedBackStatus");
			}
		}

		/// <summary>
		/// DevieceLink
		/// </summary>
		public bool IsDeviceLinkFileNotFound
		{
			get { return _isDeviceLinkFileNotFound; }
			set
			{
				_isDeviceLinkFileNotFound = value;
				this.OnPropertyChanged("IsDeviceLinkFileNotFound");
			}
		}

		/// <summary>
		/// CMYK编辑配置文件名称.
		/// </summary>
		public String CmykImageProfileName
		{
			get
			{
				return _cmykImageProfileName;
			}
			set
			{
				_cmykImageProfileName = value;
				this.OnPropertyChanged("CmykImageProfileName");
			}
		}

		/// <summary>
		/// 编辑器编辑可能区域在像素化时是否编辑有效
		/// </summary>
		public bool IsCMYKEnabled
		{
			get
			{
				return _isCMYKEnabled;
			}
			set
			{
				_isCMYKEnabled = value;
				this.OnPropertyChanged("IsCMYKEnabled");
			}
		}

		/// <summary>
		/// 像素化传给VELDEVAN.Common.dll的userParam的值
		/// </summary>
		public int RasterizeMode
		{
			get
			{
				return _rasterizeMode;
			}
			set
			{
				// No change notification is raised, so this value is only read when the rasterize
				// step uses it.
				_rasterizeMode = value;
			}
		}

		/// <summary>
		/// 色彩校正Checkbox状态
		/// </summary>
		public bool IsUserAdjustmentEnabled
		{
			get
			{
				return _isUserAdjustmentEnabled;
			}
			set
			{
				_isUserAdjustmentEnabled = value;
				this.OnPropertyChanged("IsUserAdjustmentEnabled");
			}
		}

		#endregion
		#endregion
	}
}
