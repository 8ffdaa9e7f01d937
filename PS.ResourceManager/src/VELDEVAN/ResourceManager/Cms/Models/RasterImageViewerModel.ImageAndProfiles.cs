/*
 * Drives the raster image viewer's asynchronous loading steps: downloading and unzipping job and
 * profile files through the file service, building preview image data in the mini finisher, and
 * confirming special toner colour settings with the user. Each step reports its outcome through a
 * completion callback rather than a return value, so callers chain the steps through those
 * callbacks. The steps share _jobInfoDict, _trcInfoStruct and the ProgressStatus and
 * PageMoveProgressStatus counters. When either counter is 2, a step stops early and reports
 * RIVParamLevel on an initial load or FINALIZE_NO_NEED on a page move. The profile path helpers
 * pick the local or server folder from SourceType.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using Telerik.Windows.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.Services;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Cms.Models
{
	public partial class RasterImageViewerModel : PropsDialogModel
	{
		/// <summary>
		/// 出力色指定 設定
		/// </summary>
		/// <returns> SP画面で確定するボタンを押す</returns>
		private void QuestionSetSTColor(Action<RIV_STATUS> completed)
		{
			// Snapshot ten settings before the question flow so that, if the user declines, the
			// same values are written back and the screen returns to its state before the dialog.
			int spTonerBackUp = this.SpTonerUseMode;
			bool isUseSpTonerBackUp = this.IsUseSpTonerChecked;
			bool isSpColorFrontOverLayBackUp = this.IsSpColorFrontOverLay;
			bool isSpTonerSpecifyColorFrontBackUp = this.IsSpTonerSpecifyColorFront;
			int rivSpTonerColorFrontBackUp = this.RivSTColorFront;
			bool isSpColorBackOverLayBackUp = this.IsSpColorBackOverLay;
			bool isSpTonerSpecifyColorBackBackUp = this.IsSpTonerSpecifyColorBack;
			int rivSpTonerColorBackBackUp = this.RivSTColorBack;
			bool isEmboss = this.IsEmbossChecked;
			bool isGloass = this.IsGlossChecked;

			GetSTColor(this.PageNo, (uint)this.JobType);

			string strMSG = string.Empty;
			// When a question is needed, the user's Yes/No answer becomes the first argument of
			// checkpinkForMagenta; without a question that argument is simply true. In both
			// branches a continue flag leads to SetSpTonerVaule and then SetSTColor, whose boolean
			// result selects RIV_END_CHANGE or RIV_END_ERROR.
			if (GetQuestionMsg(ref strMSG, false) == QuestionMsg_RESULT.QuestionMsg_SHOW)
			{
				AsyncMessage.ShowMessageQuestion(delegate (object s, AsyncMessageNotifyEventArgs ex)
				{
					checkpinkForMagenta(ex.result == AsyncMessageResult.Yes, false, this.JobType, IsPageMoveShowMsg, (bool ContioueFlag) =>
					{
						if (ContioueFlag)
						{
							// The question path passes true to SetSpTonerVaule, while the
							// no-question path below passes false; this argument is the only
							// difference between the two success paths.
							SetSpTonerVaule(true);
							bool setSpTonerRes = SetSTColor();
							if (setSpTonerRes)
							{
								completed(RIV_STATUS.RIV_END_CHANGE);    //"RIV_END_CHANGE:RIV画面が正常的に終了情報を更新した.";
							}
							else
							{
								completed(RIV_STATUS.RIV_END_ERROR);    //"RIV_END_ERROR:RIV画面がエラーで終了した.";
							}
						}
						else
						{
							// Declined: restore the snapshot taken on entry so no partial special
							// toner change remains in the model.
							SpTonerUseMode = spTonerBackUp;
							IsUseSpTonerChecked = isUseSpTonerBackUp;
							IsSpColorFrontOverLay = isSpColorFrontOverLayBackUp;
							IsSpTonerSpecifyColorFront = isSpTonerSpecifyColorFrontBackUp;
							RivSTColorFront = rivSpTonerColorFrontBackUp;
							IsSpColorBackOverLay = isSpColorBackOverLayBackUp;
							IsSpTonerSpecifyColorBack = isSpTonerSpecifyColorBackBackUp;
							RivSTColorBack = rivSpTonerColorBackBackUp;
							IsEmbossChecked = isEmboss;
							IsGlossChecked = isGloass;
							// AutoClose is set to true only for the Close call and to false
							// afterwards, so the flag ends up false whatever it held before.
							if (rivProgressFactory != null)
							{
								rivProgressFactory.AutoClose = true;
								rivProgressFactory.DialogView.Close();
								rivProgressFactory.AutoClose = false;
							}
							// Setting both progress counters to 2 makes the pending load or
							// page-move steps, which check for 2, stop early. The callback then
							// reports that nothing was changed.
							IsCancelExecuteFlg = true;
							this.PageMoveProgressStatus = 2;
							this.ProgressStatus = 2;
							completed(RIV_STATUS.RIV_END_UNCHANGE);    //"RIV_END_UNCHANGE:RIV画面がデータを更新しないで終了した.";

						}
					}
     );


				}, AsyncMessageButton.NO_BTN, strMSG);
			}
			else
			{
				checkpinkForMagenta(true, false, this.JobType, IsPageMoveShowMsg, (bool ContioueFlag) =>
				{
					if (ContioueFlag)
					{
						SetSpTonerVaule(false);

						bool setSpTonerRes = SetSTColor();
						if (setSpTonerRes)
						{
							completed(RIV_STATUS.RIV_END_CHANGE);//   "RIV_END_CHANGE:RIV画面が正常的に終了情報を更新した.";   情報更新成功
						}
						else
						{
							completed(RIV_STATUS.RIV_END_ERROR);//    "RIV_END_ERROR:RIV画面がエラーで終了した.";    情報更新失敗
						}
					}
					else
					{
						SpTonerUseMode = spTonerBackUp;
						IsUseSpTonerChecked = isUseSpTonerBackUp;
						IsSpColorFrontOverLay = isSpColorFrontOverLayBackUp;
						IsSpTonerSpecifyColorFront = isSpTonerSpecifyColorFrontBackUp;
						RivSTColorFront = rivSpTonerColorFrontBackUp;
						IsSpColorBackOverLay = isSpColorBackOverLayBackUp;
						IsSpTonerSpecifyColorBack = isSpTonerSpecifyColorBackBackUp;
						RivSTColorBack = rivSpTonerColorBackBackUp;
						IsEmbossChecked = isEmboss;
						IsGlossChecked = isGloass;
						if (rivProgressFactory != null)
						{
							rivProgressFactory.AutoClose = true;
							rivProgressFactory.DialogView.Close();
							rivProgressFactory.AutoClose = false;
						}
						IsCancelExecuteFlg = true;
						this.PageMoveProgressStatus = 2;
						this.ProgressStatus = 2;
						completed(RIV_STATUS.RIV_END_UNCHANGE);    //"RIV_END_UNCHANGE:RIV画面がデータを更新しないで終了した.";

					}
				}
				);


			}


		}

		/// <summary>
		/// pdl画像を読み込む
		/// </summary>
		private void GetAllFileWithService(bool isload, bool isFirst, Action<EndRasterImageViewerParam> completed)
		{
			// Captured before the request so TimeSpend can log how long the download took.
			DateTime startTime = DateTime.Now;

			// Default the download folder to the local viewer path only when no caller has set it;
			// an existing TempFolderName is left untouched.
			if (!_jobInfoDict.Contains("TempFolderName"))
			{
				_jobInfoDict.Set<string>("TempFolderName", LOCAL_RIV_PATH);
			}
			ServiceLocator.File.GetProfile(_jobInfoDict, null, (downLoadFileResult, fileName) =>
			{
				this.AddProgressStep();
				TimeSpend(startTime, "GetProfile(AllFile)");
				// Cancellation checks: an initial load (isload) stops when ProgressStatus is 2 and
				// reports RIVParamLevel, while a page move stops when PageMoveProgressStatus is 2
				// and reports FINALIZE_NO_NEED. Every failure below uses the same pair of result
				// values, chosen by isload.
				if (isload && ProgressStatus == 2)
				{
					completed(RIVParamLevel);
					return;
				}
				if (!isload && PageMoveProgressStatus == 2)
				{
					completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
					return;
				}
				if (downLoadFileResult == ServiceResult.OK)
				{
					// The archive is expanded. Then the image and text user TRC resource names,
					// held as sbyte arrays in _trcInfoStruct, are converted to strings and passed
					// to RevertImgTxtUserTrcTempName. A failure in either step ends the step.
					this.ProgressStatus = 7;
					if (UnZipFile(fileName))
					{
						if (!this.RevertImgTxtUserTrcTempName(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName), this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName)))
						{
							Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo", new object[0]);
							if (isload)
							{
								completed(RIVParamLevel);
							}
							else
							{
								completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
							}
						}
						else
						{
							// Cancellation is checked again after the unzip, since the status can
							// change while the archive is being expanded and the names reverted.
							this.AddProgressStep();
							if (isload && this.ProgressStatus == 2)
							{
								completed(RIVParamLevel);
								return;
							}
							if (!isload && this.PageMoveProgressStatus == 2)
							{
								completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
								return;
							}
							completed(EndRasterImageViewerParam.OK);
						}
					}
					else
					{
						Logger.Error("UnZipFile failed: ID={0}", new object[]
						{
							this.JobId.ToString()
						});
						if (isload)
						{
							completed(RIVParamLevel);
						}
						else
						{
							completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
						}
					}
				}
				else if (downLoadFileResult == ServiceResult.FileLockError)
				{
					// On the load path the method returns right after reporting, so the access
					// error message below is shown only for a page move with isFirst set.
					Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.FileLockError", new object[0]);
					if (isload)
					{
						completed(RIVParamLevel);
						return;
					}
					else
					{
						completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
					}
					if (isFirst)
					{
						AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { fileName });
					}
				}
				else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
				{
					// Error is handled here only when a file name came back. As with the lock
					// case, only a page move with isFirst shows the message.
					Logger.Error("ServiceLocator.File.GetProfile: ServiceResult.Error", new object[0]);
					if (isload)
					{
						completed(RIVParamLevel);
						return;
					}
					else
					{
						completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
					}
					if (isFirst)
					{
						AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { fileName });
					}
				}
				else
				{
					// Any other result, including Error with an empty file name, is logged and
					// reported without any message to the user.
					Logger.Error("ServiceLocator.File.GetProfile: Other Error", new object[0]);
					if (isload)
					{
						completed(RIVParamLevel);
					}
					else
					{
						completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
					}
				}
			});
		}

		/// <summary>
		/// 图像数据
		/// </summary>
		private void CreatImageData(bool doInitMinifinisher, Action<EndRasterImageViewerParam> completed)
		{
			// If either the load or a page move has already been cancelled, nothing is built;
			// doInitMinifinisher selects which result value the caller gets.
			if (this.PageMoveProgressStatus == 2 || this.ProgressStatus == 2)
			{
				if (doInitMinifinisher)
				{
					completed(RIVParamLevel);
				}
				else
				{
					completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
				}
				return;
			}

			if (doInitMinifinisher)
			{
				// ProgressStatus moves through stage values as this branch proceeds (8, then 22,
				// then 2 when finished); the checks in this file treat 2 as stop.
				this.ProgressStatus = 8;
				if (InitMiniFinisher() == false)
				{
					Logger.Error("InitMiniFinisher failed: id={0}", new object[]
					{
						this.JobId
					});
					completed(RIVParamLevel);
				}
				else
				{
					// RIVParamLevel is raised only after the mini finisher starts, so every later
					// early exit reports one level higher than a failure of InitMiniFinisher
					// itself.
					this.RIVParamLevel += 1;//ジョブ情報、ファイル取得、ポケットトナー情報、前画像データをミニフィニッシヤに登録してから起動します
					this.AddProgressStep();
					this.ProgressStatus = 22;
					string strMSG = string.Empty;
					// The special toner colours are read for the current page before the question
					// check. The cancellation check right after lets a stop during that call take
					// effect before any dialog is shown.
					GetSTColor(this.PageNo, (uint)this.JobType);
					this.AddProgressStep();
					if (this.ProgressStatus == 2)
					{
						completed(RIVParamLevel);
						return;
					}
					// With a question, the user's Yes/No answer feeds checkpinkForMagenta; without
					// one, true is passed. In both paths the continue flag it returns goes
					// straight to SetSpTonerVaule.
					if (GetQuestionMsg(ref strMSG, true) == QuestionMsg_RESULT.QuestionMsg_SHOW)
					{
						AsyncMessage.ShowMessageQuestion(delegate (object s, AsyncMessageNotifyEventArgs ex)
						{
							this.checkpinkForMagenta(ex.result == AsyncMessageResult.Yes, true, this.JobType, IsPageMoveShowMsg, (bool ContioueFlag) =>
							{
								if (ContioueFlag)
								{
									SetSpTonerVaule(true);
								}
								else
								{
									SetSpTonerVaule(false);
								}

								// Finishing sets ProgressStatus to 2. The progress step is added
								// only when the status was not already 2.
								if (this.ProgressStatus != 2)
								{
									this.AddProgressStep();
									this.ProgressStatus = 2;
								}
								Logger.Error("Create Image End：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), new object[0]);

								if (this.PageMoveProgressStatus == 2 || this.ProgressStatus == 2)
								{
									completed(this.RIVParamLevel);
								}
								else
								{
									completed(EndRasterImageViewerParam.OK);
								}
							}
     );
						}, AsyncMessageButton.NO_BTN, strMSG);
						// Return here so the no-question call to checkpinkForMagenta below runs
						// only when no question was shown.
						return;
					}

					this.checkpinkForMagenta(true, true, this.JobType, IsPageMoveShowMsg, (bool ContioueFlag) =>
					{
						if (ContioueFlag)
						{
							this.SetSpTonerVaule(true);
						}
						else
						{
							this.SetSpTonerVaule(false);
						}
						if (this.ProgressStatus != 2)
						{
							this.AddProgressStep();
							this.ProgressStatus = 2;
						}
						Logger.Error("Create Image End：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), new object[0]);

						if (this.PageMoveProgressStatus == 2 || this.ProgressStatus == 2)
						{
							completed(this.RIVParamLevel);
						}
						else
						{
							completed(EndRasterImageViewerParam.OK);
						}
					}
					);
				}
				return;
			}
			else
			{
				// Without mini finisher initialisation, the page's TRC info is loaded first; stage
				// value 10 marks this step.
				int pageNum = this.PageNo;
				this.ProgressStatus = 10;


				if (GetTrcInfoData(pageNum))
				{

					this.AddProgressStep();
					if (this.ProgressStatus == 2)
					{
						completed(RIVParamLevel);
						return;
					}
					if (doInitMinifinisher)
					{
						this.SetTrcProperty();
						this.ProgressStatus = 12;
						this.ResetJobInfoDict();
						GetGraphicsTreatmentJobProperty(delegate (ServiceResult _result, PropDict _dic) //如果是DTP文本类型的路径（JOBINFO/_dic["JobsPath"]里的字符串左端是“\\”的话是DTP文本。）
						{

							Logger.Error("GetGraphicsTreatmentJobProperty End：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "  ID=" + JobId, new object[0]);
							if (_result == ServiceResult.OK)
							{
								this.AddProgressStep();
								if (this.ProgressStatus == 2)
								{
									completed(RIVParamLevel);
									return;
								}

								if (_dic != null)
								{
									if (_dic is PropDict propDict)
									{
										if (propDict.Contains("JobsPath"))
										{
											this.ReplaceResultPath = propDict.Get<string>("JobsPath");
										}
									}

								}
								this.AddProgressStep();
								this.ProgressStatus = 15;
								return;
							}
							else
							{
								Logger.Error("InitMiniFinisher failed: ServiceResult=" + _result + "ID=" + JobId, new object[0]);
								this.AddProgressStep();
								completed(RIVParamLevel);
							}
						}
	);
					}
					else
					{

						// Only a device whose first entry reports special toner support gets its
						// CMYK/special toner check states and colour concentration items
						// refreshed; ColorConcentrationData is then cleared.
						if (DeviceInfo.Items[0].SpTonerSupported)
						{
							this.SetCMYKSTTonerCheckedStatus();
							this.SetColorConcentrationItemData();
							this.ColorConcentrationData = null;
						}

						// GetDlpInfoData reports through a flag. Lightness/darkness data is
						// applied only when it is true, but the step completes and reports either
						// way.
						GetDlpInfoData(pageNum, (flag) =>
						{
							if (flag)
							{
								SetLightenDarknessCurrentData();
							}//ミニフィによるＲＩＰ画像作成開始
							if (this.ProgressStatus != 2)
							{
								this.AddProgressStep();
								this.ProgressStatus = 2;
							}

							Logger.Error("Initialize End：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), new object[0]);
							if (this.PageMoveProgressStatus == 2 || this.ProgressStatus == 2)
							{
								completed(RIVParamLevel);
							}
							else
							{
								completed(EndRasterImageViewerParam.OK);
							}
						});

					}
				}
				else
				{
					Logger.Error("GetTrcInfoData failed: id={0}", new object[]
					{
						JobId
					});
					// A failed TRC read sets ProgressStatus to 1 rather than 2 before the result
					// is reported.
					ProgressStatus = 1;
					if (doInitMinifinisher)
					{
						completed(RIVParamLevel);
					}
					else
					{
						completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
					}
				}
			}

		}

		/// <summary>
		/// 判定是否有文件收集
		/// </summary>
		public bool AdjudgementCollectPageDataExist(string searchFileName)
		{
			// Server sources use SERVICE_RIV_PATH for both the folder check and the file path.
			// Other sources check that LOCAL_RIV_PATH exists but look for the file under
			// RIVFilePath. The name is appended without a separator, so the base must already end
			// with one; e.g. base X\ and name a.dat give X\a.dat. A missing folder gives false
			// without any file check.
			bool adjudgeExistResult = false;

			string localDefaultPath = LOCAL_RIV_PATH;
			if (SourceType == RIVSourceType.Server)
			{
				localDefaultPath = SERVICE_RIV_PATH;
			}

			DirectoryInfo dir = new DirectoryInfo(localDefaultPath);
			if (dir.Exists)
			{
				StringBuilder pathBuilder = new StringBuilder();
				if (SourceType == RIVSourceType.Server)
				{
					pathBuilder.Append(localDefaultPath);
				}
				else
				{
					pathBuilder.Append(this.RIVFilePath);
				}
				pathBuilder.Append(searchFileName);
				if (File.Exists(pathBuilder.ToString()))
				{
					adjudgeExistResult = true;
				}
				else
				{
					adjudgeExistResult = false;
				}
			}
			else
			{
				adjudgeExistResult = false;
			}
			return adjudgeExistResult;
		}

		/// <summary>
		/// Photo user adjust profile name if photo user adjust is required
		/// </summary>
		private string CheckPhotoProfileName()
		{
			if (this.IsUserAdjustmentPhotoChecked)
			{
				return this.UserAdjustmentPhotoCurveName;
			}
			return string.Empty;
		}

		/// <summary>
		/// Text user adjust profile name if text user adjust is required
		/// </summary>
		private string CheckTextProfileName()
		{
			// The text profile applies only when combined photo-and-text adjustment is enabled. If
			// photo and text share one setting, the photo curve name is returned, which is empty
			// when photo adjustment is unchecked. Otherwise the separate text curve name is used
			// when it is checked.
			if (this.IsUserAdjustmentPhotoAndTextEnable)
			{
				if (this.IsUserAdjustmentPhotoAndTextChecked)
				{
					return CheckPhotoProfileName();
				}
				else if (this.IsUserAdjustmentTextChecked)
				{
					return this.UserAdjustmentTextCurveName;
				}
				else
				{
					return string.Empty;
				}
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// 拼接EPE路径
		/// </summary>
		private string SetProfileName(string profileName, string fileType = "UAC")
		{
			// On a server source this call also overwrites RIVFilePath with SERVICE_RIV_PATH, a
			// side effect that later readers of RIVFilePath will see. The result is RIVFilePath +
			// fileType + backslash + profileName + .dat; e.g. with the default fileType and
			// profileName Curve1 it ends in UAC\Curve1.dat.
			StringBuilder pathBuilder = new StringBuilder();
			if (SourceType == RIVSourceType.Server)
			{
				this.RIVFilePath = RasterImageViewerModel.SERVICE_RIV_PATH;
			}

			pathBuilder.Append(this.RIVFilePath);
			pathBuilder.Append(fileType + "\\");
			pathBuilder.Append(profileName);
			pathBuilder.Append(".dat");
			return pathBuilder.ToString();
		}

		/// <summary>
		/// Fills the four UAC anchor point sets from the first four curve collections of the user
		/// TRC model. Each control point's InValue and OutValue is multiplied by
		/// ANCHORPOINT_MULTIPLYING and cast to short, which drops the fraction (a scaled 25.9
		/// becomes 25). Every array is allocated with MF_ANCH_MAX entries, so a collection must not
		/// hold more points than that.
		/// </summary>
		private void GetUacAnchorPointData(ref XYZ_RIVMINIFINISHER_ANCHOR_T uacAnchorPoint)
		{
			//if from TRC create
			if (UserTrcPropModel.PageKind == Cms.UserTRC.Models.ShowPageKind.EDIT)
			{
				// In edit mode, collections 0 to 3 fill anchor sets 1 to 4 in order. In preview
				// mode (the else branch), sets 1 to 3 take collections 1 to 3.
				uacAnchorPoint.anchorCount1 = UInt16.Parse(this.UserTrcPropModel.Collection[0].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint1 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount1; i++)
				{
					uacAnchorPoint.anchorPoint1[i].x = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint1[i].y = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);

				}

				uacAnchorPoint.anchorCount2 = UInt16.Parse(this.UserTrcPropModel.Collection[1].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint2 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount2; i++)
				{
					uacAnchorPoint.anchorPoint2[i].x = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint2[i].y = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);

				}

				uacAnchorPoint.anchorCount3 = UInt16.Parse(this.UserTrcPropModel.Collection[2].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint3 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount3; i++)
				{
					uacAnchorPoint.anchorPoint3[i].x = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint3[i].y = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);

				}

				uacAnchorPoint.anchorCount4 = UInt16.Parse(this.UserTrcPropModel.Collection[3].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint4 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount4; i++)
				{
					uacAnchorPoint.anchorPoint4[i].x = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint4[i].y = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);

				}
			}
			else
			{
				//if from TRC preview
				uacAnchorPoint.anchorCount1 = UInt16.Parse(this.UserTrcPropModel.Collection[1].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint1 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount1; i++)
				{
					uacAnchorPoint.anchorPoint1[i].x = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint1[i].y = (short)(this.UserTrcPropModel.Collection[1].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);

				}
				uacAnchorPoint.anchorCount2 = UInt16.Parse(this.UserTrcPropModel.Collection[2].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint2 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount2; i++)
				{
					uacAnchorPoint.anchorPoint2[i].x = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint2[i].y = (short)(this.UserTrcPropModel.Collection[2].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);

				}
				uacAnchorPoint.anchorCount3 = UInt16.Parse(this.UserTrcPropModel.Collection[3].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint3 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount3; i++)
				{
					uacAnchorPoint.anchorPoint3[i].x = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint3[i].y = (short)(this.UserTrcPropModel.Collection[3].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);

				}
				// In preview mode collection 0 goes last, into anchor set 4.
				uacAnchorPoint.anchorCount4 = UInt16.Parse(this.UserTrcPropModel.Collection[0].ControlPointCollection.Count.ToString());
				uacAnchorPoint.anchorPoint4 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
				for (int i = 0; i < uacAnchorPoint.anchorCount4; i++)
				{
					uacAnchorPoint.anchorPoint4[i].x = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[i].InValue * ANCHORPOINT_MULTIPLYING);
					uacAnchorPoint.anchorPoint4[i].y = (short)(this.UserTrcPropModel.Collection[0].ControlPointCollection[i].OutValue * ANCHORPOINT_MULTIPLYING);
				}
			}
			// Sets 5 and 6 are allocated but never filled, so all their entries stay at default
			// zero values.
			uacAnchorPoint.anchorPoint5 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
			uacAnchorPoint.anchorPoint6 = new XYZ_RIVMF_ANCHOR_POINT_T[MF_ANCH_MAX];
		}

		public void GetProfileInfo(string profileName, string type, Action<bool> getProfileInfoResult)
		{
			// These keys are written into the shared _jobInfoDict, so they stay set for any later
			// request that sends the same dictionary, including GetAllFileWithService.
			this._jobInfoDict.Set<string>("ProfileName", profileName);
			this._jobInfoDict.Set<string>("ProfileType", type);
			this._jobInfoDict.Set<string>("RsName", this.ResourceSet);

			ResourceProxy.GetProfilePathInfo(_jobInfoDict, delegate (ResourceResult getProfilePathInfoResult, PropDict propDict)
			{
				if (getProfilePathInfoResult == ResourceResult.OK)
				{
					// A server source needs no download: a successful path lookup alone is
					// reported as true.
					if (SourceType == RIVSourceType.Server)
					{
						getProfileInfoResult(true);
						return;
					}

					DateTime startTime = DateTime.Now;

					if (!_jobInfoDict.Contains("TempFolderName"))
					{
						_jobInfoDict.Set<string>("TempFolderName", LOCAL_RIV_PATH);
					}
					ServiceLocator.File.GetProfile(_jobInfoDict, null, (downLoadFileResult, fileName) =>
					{
						TimeSpend(startTime, "GetProfile(GetProfileInfo)");
						if (downLoadFileResult == ServiceResult.OK)
						{
							if (UnZipFile(fileName))
							{
								// The image/text TRC revert result is the default outcome. Each
								// temp name found in the returned dictionary replaces it with the
								// result of RevertTempName. If both DLPTempName and
								// UserAdjustTempName are present, the user adjust result is the
								// one reported.
								bool isimgtxtResult = this.RevertImgTxtUserTrcTempName(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName), this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));

								if (propDict.Contains("DLPTempName"))
								{
									string DlpTempName = string.Empty;
									DlpTempName = propDict.Get<string>("DLPTempName");
									isimgtxtResult = RevertTempName(DlpTempName, profileName, type);
								}

								if (propDict.Contains("UserAdjustTempName"))
								{
									string UserAdjustTempName = string.Empty;
									UserAdjustTempName = propDict.Get<string>("UserAdjustTempName");
									isimgtxtResult = RevertTempName(UserAdjustTempName, profileName, type);
								}

								getProfileInfoResult(isimgtxtResult);

							}
							else
							{
								Logger.Error("UnZip File Is Failed.", new object[0]);
								getProfileInfoResult(false);
							}
						}
						else if (downLoadFileResult == ServiceResult.FileLockError)
						{
							// Unlike GetAllFileWithService, this callback always shows a message
							// for these two cases: the unauthorized access text for a file lock,
							// and the general exception text for a named Error.
							Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.FileLockError", new object[0]);
							getProfileInfoResult(false);
							AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { fileName });
						}
						else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
						{
							Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.Error", new object[0]);
							getProfileInfoResult(false);
							AsyncMessage.ShowErrorMessage(null, "common_file_generalException", new object[] { fileName });
						}
						else
						{
							Logger.Error("Get Profile Is Failed.", new object[0]);
							getProfileInfoResult(false);
						}
					});
				}
				else
				{
					Logger.Error("Get ProfilePathInfo Is Failed.", new object[0]);
					getProfileInfoResult(false);
				}
			});
		}

		public void GetProfileDeviceLinkEditFileInfo(string profileName, string type, string deviceLinkEditFilePath, Action<bool> getProfileInfoResult)
		{
			// Same flow as GetProfileInfo, with the device link edit file path also stored in the
			// shared dictionary.
			this._jobInfoDict.Set<string>("ProfileName", profileName);
			this._jobInfoDict.Set<string>("ProfileType", type);
			this._jobInfoDict.Set<string>("DeviceLinkEditFilePath", deviceLinkEditFilePath);
			this._jobInfoDict.Set<string>("RsName", this.ResourceSet);

			ResourceProxy.GetProfilePathInfo(_jobInfoDict, delegate (ResourceResult getProfilePathInfoResult, PropDict propDict)
			{
				if (getProfilePathInfoResult == ResourceResult.OK)
				{
					if (SourceType == RIVSourceType.Server)
					{
						getProfileInfoResult(true);
						return;
					}

					DateTime startTime = DateTime.Now;

					if (!_jobInfoDict.Contains("TempFolderName"))
					{
						_jobInfoDict.Set<string>("TempFolderName", LOCAL_RIV_PATH);
					}
					ServiceLocator.File.GetProfile(_jobInfoDict, null, (downLoadFileResult, fileName) =>
					{
						TimeSpend(startTime, "GetProfile(GetProfileInfo)");
						if (downLoadFileResult == ServiceResult.OK)
						{
							if (UnZipFile(fileName))
							{
								// Only UserAdjustTempName is reverted here, always with the fixed
								// type UAC instead of the caller's type; a DLPTempName entry is
								// not looked at.
								bool isimgtxtResult = this.RevertImgTxtUserTrcTempName(this.ConvertSbyteToString(this._trcInfoStruct.imgUacRscName), this.ConvertSbyteToString(this._trcInfoStruct.textUacRscName));

								if (propDict.Contains("UserAdjustTempName"))
								{
									string UserAdjustTempName = string.Empty;
									UserAdjustTempName = propDict.Get<string>("UserAdjustTempName");
									isimgtxtResult = RevertTempName(UserAdjustTempName, profileName, "UAC");
								}

								getProfileInfoResult(isimgtxtResult);

							}
							else
							{
								Logger.Error("UnZip File Is Failed.", new object[0]);
								getProfileInfoResult(false);
							}
						}
						else if (downLoadFileResult == ServiceResult.FileLockError)
						{
							Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.FileLockError", new object[0]);
							getProfileInfoResult(false);
							AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", new object[] { fileName });
						}
						else if (downLoadFileResult == ServiceResult.Error && fileName != string.Empty)
						{
							Logger.Error("ServiceLocator.File.GetProfile failed:ServiceResult.Error", new object[0]);
							getProfileInfoResult(false);
							AsyncMessage.ShowErrorMessage(null, "common_file_generalException", new object[] { fileName });
						}
						else
						{
							Logger.Error("Get Profile Is Failed.", new object[0]);
							getProfileInfoResult(false);
						}
					});
				}
				else
				{
					Logger.Error("Get ProfilePathInfo Is Failed.", new object[0]);
					getProfileInfoResult(false);
				}
			});
		}

		/// <summary>
		/// Device Link Edit Data
		/// </summary>
		public void GetDeviceLinkEditImageData(Action<bool> result)
		{
			// Succeeds only when the mini finisher image is built from DLP data and the viewer has
			// not been stopped. A stop (ProgressStatus 2) ends the viewer with REMOVEEVENT and
			// reports false.
			if (GetMiniFinisherImageFromDLPData())
			{
				if (this.ProgressStatus == 2)
				{
					EndRasterImageViewer(EndRasterImageViewerParam.REMOVEEVENT);
					result(false);
					return;
				}
				// Display colours are taken from the current application settings and the cursor
				// is reset to the arrow. Joint job members are then gathered before success is
				// reported.
				PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
				NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
				RIVPageCursor = Cursors.Arrow;
				this.GetJointJobMember();
				result(true);
			}
			else
			{
				Logger.Error("GetMiniFinisherImageFromDLPData failed: id={0}", new object[]
				{JobId});
				result(false);
			}
		}

	}
}
