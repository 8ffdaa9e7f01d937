/*
 * Holds the raster image viewer's zoom and rotation lookup tables, its asynchronous save chain,
 * the navigator overlay geometry, page navigation and the check-box properties that pass through
 * to the model. Saving runs as nested callbacks: the page's TRC data, then the per-page
 * adjustment, then the job properties, with failing steps restoring the arrow cursor and reporting
 * one result. A page move in CheckUserAdjust follows the same callback pattern. It advances the
 * model's progress steps and restores the previous page number when a step fails or the progress
 * status is PMP_ERROR. Most properties read and write straight through to the model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.UPRTStructuresEnum;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
	{
		private void InitMagnificationDict()
		{
			// Maps each zoom choice to a scale factor, so PERCENT_50 gives 0.5 and PERCENT_200
			// gives 2. ACTUAL_PIXEL and PERCENT_100 both map to 1, and FIT_TO_WINDOW stores 0
			// rather than a scale. Each call builds a new dictionary, so calling again does not
			// throw on duplicate keys from Add.
			_magnificationDict = new Dictionary<MagnificationEnum, double>();
			_magnificationDict.Add(MagnificationEnum.PERCENT_1, MAGNIFICATION_PERCENT_1);
			_magnificationDict.Add(MagnificationEnum.PERCENT_2, MAGNIFICATION_PERCENT_2);
			_magnificationDict.Add(MagnificationEnum.PERCENT_3, MAGNIFICATION_PERCENT_3);
			_magnificationDict.Add(MagnificationEnum.PERCENT_4, MAGNIFICATION_PERCENT_4);
			_magnificationDict.Add(MagnificationEnum.PERCENT_5, MAGNIFICATION_PERCENT_5);
			_magnificationDict.Add(MagnificationEnum.PERCENT_6_25, MAGNIFICATION_PERCENT_6_25);
			_magnificationDict.Add(MagnificationEnum.PERCENT_12_5, MAGNIFICATION_PERCENT_12_5);
			_magnificationDict.Add(MagnificationEnum.PERCENT_25, MAGNIFICATION_PERCENT_25);
			_magnificationDict.Add(MagnificationEnum.PERCENT_50, 0.5);
			_magnificationDict.Add(MagnificationEnum.PERCENT_75, MAGNIFICATION_PERCENT_75);
			_magnificationDict.Add(MagnificationEnum.PERCENT_100, 1d);
			_magnificationDict.Add(MagnificationEnum.PERCENT_150, MAGNIFICATION_PERCENT_150);
			_magnificationDict.Add(MagnificationEnum.PERCENT_200, 2d);
			_magnificationDict.Add(MagnificationEnum.PERCENT_400, 4d);
			_magnificationDict.Add(MagnificationEnum.PERCENT_800, 8d);
			_magnificationDict.Add(MagnificationEnum.PERCENT_1600, MAGNIFICATION_PERCENT_1600);
			_magnificationDict.Add(MagnificationEnum.ACTUAL_PIXEL, 1d);
			_magnificationDict.Add(MagnificationEnum.FIT_TO_WINDOW, 0d);
		}

		private void InitMagnificationSelectionDict()
		{
			// Holds the zoom combo box labels. It has 17 entries against 18 in the scale table
			// because ACTUAL_PIXEL has no label, so reading ACTUAL_PIXEL through this dictionary's
			// indexer throws KeyNotFoundException.
			_magnificationSelectionDict = new Dictionary<MagnificationEnum, string>();
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_1, ComboStrings.RasterImageViewerMagnification_1);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_2, ComboStrings.RasterImageViewerMagnification_2);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_3, ComboStrings.RasterImageViewerMagnification_3);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_4, ComboStrings.RasterImageViewerMagnification_4);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_5, ComboStrings.RasterImageViewerMagnification_5);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_6_25, ComboStrings.RasterImageViewerMagnification_6_25);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_12_5, ComboStrings.RasterImageViewerMagnification_12_5);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_25, ComboStrings.RasterImageViewerMagnification_25);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_50, ComboStrings.RasterImageViewerMagnification_50);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_75, ComboStrings.RasterImageViewerMagnification_75);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_100, ComboStrings.RasterImageViewerMagnification_100);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_150, ComboStrings.RasterImageViewerMagnification_150);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_200, ComboStrings.RasterImageViewerMagnification_200);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_400, ComboStrings.RasterImageViewerMagnification_400);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_800, ComboStrings.RasterImageViewerMagnification_800);
            _magnificationSelectionDict.Add(MagnificationEnum.PERCENT_1600, ComboStrings.RasterImageViewerMagnification_1600);
            _magnificationSelectionDict.Add(MagnificationEnum.FIT_TO_WINDOW, ComboStrings.RasterImageViewerMagnification_Fit_To_Window);
		}

		private void InitPreViewImageRotationAngleDict()
		{
			// Maps the four rotation choices to the DEG constants that the navigator methods below
			// switch on.
			_rotationAngleDict = new Dictionary<RotationAngleEnum, int>();
			_rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG0, DEG0);
			_rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG90, DEG90);
			_rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG180, DEG180);
			_rotationAngleDict.Add(RotationAngleEnum.ROTATIONANGLE_DEG270, DEG270);
		}
		
		private void SetImageCanvasSize(double imageViewWidth, double imageViewHeight)
		{
			// Math.Round with no rounding mode sends midpoints to the even neighbour, so 100.5
			// becomes 100 and 101.5 becomes 102.
			ImageCanvasWidth = Math.Round(imageViewWidth, 0);
			ImageCanvasHeight = Math.Round(imageViewHeight, 0);
		}
		
		/// <summary>
		/// Saves the page's TRC data, then saves per-page adjustments when adjust-per-page is
		/// checked and they changed, then saves the job. Reports exactly one RIV_STATUS through
		/// completed; when GetAdjustPerPage reports incomplete, RIV_END_ERROR is reported.
		/// </summary>
		private void SaveRasterImage(Action<RIV_STATUS> completed)
		{
			// Each outcome path below restores the arrow cursor, either here or inside SaveJob,
			// SavePageTRCInfo or SaveJobProps.
			RIVPageCursor = Cursors.Wait;
			//  Save the information displayed in the window to TRC file.
			_model.SaveTrcInfoWithMinifinisher(PageNo, (bool ret) =>
			{
				if (!ret)
				{   //  Save TRC information failure.
					RIVPageCursor = Cursors.Arrow;
					Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, PageNo);
					completed.Invoke(RIV_STATUS.RIV_END_ERROR);
				}
				else
				{   //  Save TRC information success.
					// IsAdjustPerPageCheck and IsPerPageChanged are read only after
					// GetAdjustPerPage reports complete.
					_model.GetAdjustPerPage((bool complete) =>
					{
						if (complete)
						{
							// The page's TRC file is written before the job is saved only when
							// per-page adjustment is both checked and changed. The other two
							// branches go straight to SaveJob.
							if (_model.IsAdjustPerPageCheck())
							{   //  Save by page
								if (_model.IsPerPageChanged())
								{   //  Adjusted value of pages to save
									SavePageTRCInfo((bool saveComplete) =>
									{
										if (saveComplete)
										{   //  Save the TRC file successfully
											SaveJob((RasterImageViewerModel.ChangeOptionResult result) =>
											{
												// Here OPTION_UNCHANGED still yields RIV_END_CHANGE,
												// because the page TRC file has already been
												// written. The other two SaveJob callers report
												// RIV_END_UNCHANGE for it.
												if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED || result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
												{ //  Get job attribute information successfully
													completed.Invoke(RIV_STATUS.RIV_END_CHANGE);
												}
												else
												{ //  Error
													completed.Invoke(RIV_STATUS.RIV_END_ERROR);
												}
											});
										}
										else
										{   //  Failed to save TRC file
											completed.Invoke(RIV_STATUS.RIV_END_ERROR);
										}
									});
								}
								else
								{   //  Without going SavePageTRCInfo
									SaveJob((RasterImageViewerModel.ChangeOptionResult result) =>
									{
										if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
										{   //  Get changed value successfully
											completed.Invoke(RIV_STATUS.RIV_END_CHANGE);
										}
										else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
										{   //  Get job attribute value success but no change
											completed.Invoke(RIV_STATUS.RIV_END_UNCHANGE);
										}
										else
										{   //  Error
											completed.Invoke(RIV_STATUS.RIV_END_ERROR);
										}
									});
								}
							}
							else
							{   //  Not saved by page
								SaveJob((RasterImageViewerModel.ChangeOptionResult result) =>
								{
									if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
									{   //  Get changed value successfully
										completed.Invoke(RIV_STATUS.RIV_END_CHANGE);
									}
									else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
									{   //  Get job attribute value success but no change
										completed.Invoke(RIV_STATUS.RIV_END_UNCHANGE );
									}
									else
									{   //  Error
										completed.Invoke(RIV_STATUS.RIV_END_ERROR);
									}
								});
							}
						}
						else
						{   //  Failed to get per-page adjustment
							RIVPageCursor = Cursors.Arrow;
							Logger.Error("Get Adjust Per Page Is Failed: JobId={0}, PageNo={1}.", JobId, PageNo);
							completed.Invoke(RIV_STATUS.RIV_END_ERROR);
						}

					});
				}
			});
		}

		/// <summary>
		/// Reads which job options changed through AdjustChangeOption and reduces the outcome to
		/// OPTION_CHANGED, OPTION_UNCHANGED, SERVICE_ERRO or MINIFINISHERERROR. Job properties are
		/// written through SaveJobProps only when options changed.
		/// </summary>
		private void SaveJob(Action<RasterImageViewerModel.ChangeOptionResult> completed)
		{
			//	Get the changed value of the Job attribute information
			Model.AdjustChangeOption((RasterImageViewerModel.ChangeOptionResult changedResult) =>
			{
				if (changedResult == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
				{   //  Get changed value successfully
					SaveJobProps((bool complete) =>
					{
						if (complete)
						{
							completed(RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED);
						}
						else
						{
							// A failed property save is reported as an error, so SaveRasterImage
							// ends with RIV_END_ERROR.
							completed(RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO);
						}
					});
				
				}
				else if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO)
				{   //  Get changed value failed
					RIVPageCursor = Cursors.Arrow;
					Logger.Error("Get ChangeOption Is Failed.");
					// The callback runs before the error message is requested, so the caller's
					// status is reported first.
					completed(changedResult);
					AsyncMessage.ShowErrorMessage( null, "RasterImageViewer_Save_Fail");
				}
				else if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR)
				{   //  Minifinisher error
					// Unlike the service error, a minifinisher error shows no message here.
					RIVPageCursor = Cursors.Arrow;
					Logger.Error("Minifinisher error.");
					completed(changedResult);
				}
				else
				{   //  Get the changed value of the job attribute information successfully, no change
					// Any result other than the three above, OPTION_UNCHANGED included, is
					// reported as OPTION_UNCHANGED.
					RIVPageCursor = Cursors.Arrow;
					completed(RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED);
				}
			});
		}

		/// <summary>
		/// Writes the page's TRC file through the model and reduces the result to a bool. FullName
		/// from the callback is used only to name the file in the access and general exception
		/// messages. Success leaves the cursor unchanged, since SaveJob follows in the caller.
		/// </summary>
		private void SavePageTRCInfo(Action<bool> completed)
		{
			Model.SaveTrcInfo((SaveTrcFileResult saveTrcInfoResult, string FullName) =>
			{
				if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_SUCCESS)
				{   //  Save successfully
					completed(true);
				}
				else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION)
				{   //	Save failed  UnauthorizedAccessException occured
					RIVPageCursor = Cursors.Arrow;
					completed(false);
                    AsyncMessage.ShowErrorMessage( null, "common_file_unauthorizedAccess", FullName);
				}
				else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_EXCEPTION)
				{   //  Save failed  other exceptions occurred
					RIVPageCursor = Cursors.Arrow;
					completed(false);
                    AsyncMessage.ShowErrorMessage( null, "common_file_generalException", FullName);
				}
				else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_ERRO)
				{   //  Save failed
					RIVPageCursor = Cursors.Arrow;
					Logger.Error("Save Job TRC Info Is Failed.");
					completed(false);
					AsyncMessage.ShowErrorMessage( null, "RasterImageViewer_Save_Fail");
				}
				else
				{   //  Not saved
					// Any other result fails with only a log entry and no message.
					RIVPageCursor = Cursors.Arrow;
					Logger.Error("Save Job TRC Info Is Failed.");
					completed(false);
				}
			});
		}

		/// <summary>
		/// Writes job properties and reports true for SERVICE_ERROR_CDM_SUCCESS.
		/// INVALID_OPTION_ERROR counts as success only when the first device entry's engine is
		/// N_SERIES_UPD. No message is shown for that result on any engine.
		/// </summary>
		private void SaveJobProps(Action<bool> completed)
		{
			Model.SaveJobProps((JobPropServiceResult setJobPropsResult) =>
			{
				if (setJobPropsResult == JobPropServiceResult.INVALID_OPTION_ERROR)
				{   //  Set failed
					RIVPageCursor = Cursors.Arrow;
					Logger.Error("Save Job Property Is Failed.");
                    // Items[0] is read directly, so the device list must hold at least one entry
                    // when this result arrives.
                    if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.N_SERIES_UPD)
					{
						completed(true);
					}
					else
					{
						completed(false);
					}
                    
				}
				else if (setJobPropsResult == JobPropServiceResult.SERVICE_ERROR_CDM_SUCCESS)
				{   //  Set successfully
					RIVPageCursor = Cursors.Arrow;
					completed(true);
				}
				else
				{   //  Set failed
					RIVPageCursor = Cursors.Arrow;
					Logger.Error("Save Job Property Is Failed.");
					completed(false);
					AsyncMessage.ShowErrorMessage( null, "RasterImageViewer_Save_Fail");
				}
			});
		}
		
		#region Private method

		/// <summary>
		/// Positions the navigator's visible-area rectangle horizontally from the preview's scroll
		/// offset. The offset is scaled by navigator width over preview view width. It is clamped
		/// between -0.001 and the navigator extent minus the rectangle width, where the extent is
		/// the navigator image height at 90 and 270 degrees because width and height swap. When
		/// isMagnificationChanged is true, an in-range offset leaves MoveX unchanged and only the
		/// clamped edges apply.
		/// </summary>
		private void SetNavigatroRectangleMoveXDistance(bool isMagnificationChanged = false)
		{
			double ratio = 0;
			// Example: a navigator width of 200 and a preview view width of 2000 give a ratio of
			// 0.1. An offset of 500 then maps to 50. With an 80-wide rectangle, an offset of 1500
			// maps to 150, which is clamped to 120.
			ratio = NavigatorImageWidth / PagePreViewImageViewWidth;
			switch (ImageRotationAngle)
			{
				case DEG0:
				case DEG180:
					if (PreViewImageHorizontalOffset * ratio <= 0)
					{
						// The left edge is set to -0.001, while the vertical method uses 0 for its
						// top edge.
						NavigatorRectangleMoveX = -0.001;
					}
					else if (PreViewImageHorizontalOffset * ratio >= (NavigatorImageWidth - NavigatorViewWidth))
					{
						NavigatorRectangleMoveX = NavigatorImageWidth - NavigatorViewWidth;
					}
					else if (!isMagnificationChanged)
					{
						NavigatorRectangleMoveX = PreViewImageHorizontalOffset * ratio;
					}
					break;
				case DEG90:
				case DEG270:
					if (PreViewImageHorizontalOffset * ratio <= 0)
					{
						NavigatorRectangleMoveX = -0.001;
					}
					else if (PreViewImageHorizontalOffset * ratio >= (NavigatorImageHeight - NavigatorViewWidth))
					{
						NavigatorRectangleMoveX = NavigatorImageHeight - NavigatorViewWidth;
					}
					else if (!isMagnificationChanged)
					{
						NavigatorRectangleMoveX = PreViewImageHorizontalOffset * ratio;
					}
					break;
				default:
					// Angles outside the four DEG constants leave the rectangle where it was.
					break;
			}
		}
		
		/// <summary>
		/// Vertical counterpart of the X method. The offset is scaled by navigator height over
		/// preview view height and clamped to 0 below and to the extent minus the rectangle height
		/// above. At 90 and 270 degrees the extent is the navigator image width.
		/// </summary>
		private void SetNavigatroRectangleMoveYDistance(bool isMagnificationChanged = false)
		{
			double ratio = 0;
			// Example: with a navigator height of 150, a preview view height of 1500 and a
			// rectangle height of 60, an offset of 400 maps to 40. An offset of 1200 maps to 120,
			// which is clamped to 90.
			ratio = NavigatorImageHeight / PagePreViewImageViewHeight;
			switch (ImageRotationAngle)
			{
				case DEG0:
				case DEG180:
					if (PreViewImageVerticalOffset * ratio <= 0)
					{
						NavigatorRectangleMoveY = 0;
					}
					else if (PreViewImageVerticalOffset * ratio >= (NavigatorImageHeight - NavigatorViewHeight))
					{
						NavigatorRectangleMoveY = NavigatorImageHeight - NavigatorViewHeight;
					}
					else if (!isMagnificationChanged)
					{
						NavigatorRectangleMoveY = PreViewImageVerticalOffset * ratio;
					}
					break;
				case DEG90:
				case DEG270:
					if (PreViewImageVerticalOffset * ratio <= 0)
					{
						NavigatorRectangleMoveY = 0;
					}
					else if (PreViewImageVerticalOffset * ratio >= (NavigatorImageWidth - NavigatorViewHeight))
					{
						NavigatorRectangleMoveY = NavigatorImageWidth - NavigatorViewHeight;
					}
					else if (!isMagnificationChanged)
					{
						NavigatorRectangleMoveY = PreViewImageVerticalOffset * ratio;
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Turns a register point in image coordinates into a margin for the marker on the
		/// navigator. The point is divided by NavigatorImageMagnification, mirrored or swapped to
		/// match the rotation, then shifted left and up by the marker size divided by HALF.
		/// </summary>
		private Thickness GetNavigatorRegisterMargin(Point registerPoint)
		{
			Thickness margin = new Thickness();

			switch (ImageRotationAngle)
			{
				case DEG0:
					margin.Left = registerPoint.X / NavigatorImageMagnification - NavigatorPointWidth / HALF;
					margin.Top = registerPoint.Y / NavigatorImageMagnification - NavigatorPointHeight / HALF;
					break;
				case DEG90:
					// At 90 degrees image Y runs right to left across the navigator and image X
					// runs down. Example: point (400, 300), magnification 10 and navigator image
					// height 150 give Left 150 - 30 = 120 and Top 40, before the marker shift.
					margin.Left = NavigatorImageHeight - registerPoint.Y / NavigatorImageMagnification - NavigatorPointWidth / HALF;
					margin.Top = registerPoint.X / NavigatorImageMagnification - NavigatorPointHeight / HALF;
					break;
				case DEG180:
					margin.Left = NavigatorImageWidth - registerPoint.X / NavigatorImageMagnification - NavigatorPointWidth / HALF;
					margin.Top = NavigatorImageHeight - registerPoint.Y / NavigatorImageMagnification - NavigatorPointHeight / HALF;
					break;
				case DEG270:
					// At 270 degrees image Y runs left to right, and image X runs bottom to top
					// measured from NavigatorImageWidth.
					margin.Left = registerPoint.Y / NavigatorImageMagnification - NavigatorPointWidth / HALF;
					margin.Top = NavigatorImageWidth - registerPoint.X / NavigatorImageMagnification - NavigatorPointHeight / HALF;
					break;
				default:
					// Other angles return a zero Thickness.
					break;
			}

			return margin;
		}
		
		/// <summary>
		/// Updates both axes with the same flag. X runs before Y, and neither uses the other's
		/// result.
		/// </summary>
		private void SetNavigatroRectangleMoveDistance(bool isMagnificationChanged = false)
		{
			//Set the X direction move distance
			SetNavigatroRectangleMoveXDistance(isMagnificationChanged);
			//Set the Y direction move distance
			SetNavigatroRectangleMoveYDistance(isMagnificationChanged);
		}

		#endregion
		#region Init Command

		/// <summary>
		/// Constructs the FirstPageCommand.
		/// </summary>
		public FirstPageCommand FirstPageCmd
		{
			// Created on first read and reused after that. SetPageButtonCommand calls the backing
			// fields directly, so these getters must have been read before it runs.
			get { return _firstPageCmd ?? (_firstPageCmd = new FirstPageCommand()); }
		}

		/// <summary>
		/// Constructs the PreviousPageCommand.
		/// </summary>
		public PreviousPageCommand PreviousPageCmd
		{
			get { return _previousPageCmd ?? (_previousPageCmd = new PreviousPageCommand()); }
		}

		/// <summary>
		/// Constructs the FollowingPageCommand.
		/// </summary>
		public FollowingPageCommand FollowingPageCmd
		{
			get { return _followingPageCmd ?? (_followingPageCmd = new FollowingPageCommand()); }
		}
		/// <summary>
		/// Constructs the LastPageCommand.
		/// </summary>
		public LastPageCommand LastPageCmd
		{
			get { return _lastPageCmd ?? (_lastPageCmd = new LastPageCommand()); }
		}
		#endregion
		#region Page navigation
		/// <summary>
		/// The member ID of the build job that is currently displayed.
		/// </summary>
		public uint BuildMemberId
		{
			get { return _model.BuildMemberId; }
			set { _model.BuildMemberId = value; }
		}
		/// <summary>
		/// The page number that is currently displayed.
		/// </summary>
		public int PageNo
		{
			get { return _model.PageNo; }
			set
			{
				// Writing the page number also makes the model update the current build member, so
				// BuildMemberId can change with it. No change notification is raised here.
				_model.PageNo = value;
				_model.SetCurrentBuildJobMemberId();
			}
		}
		/// <summary>
		/// Whether Or Not To Enable To Set The Page No
		/// </summary>
		public bool IsPageNoEnabled
		{
			get { return _isPageNoEnabled; }
			set
			{
				_isPageNoEnabled = value;
				OnPropertyChanged("IsPageNoEnabled");
			}
		}
		/// <summary>
		/// Whether Or Not To Enable The Page Area
		/// </summary>
		public bool IsPageAreaEnabled
		{
			get { return _isPageAreaEnabled; }
			set
			{
				_isPageAreaEnabled = value;
				OnPropertyChanged("IsPageAreaEnabled");
			}
		}

		/// <summary>
		/// The total quantity of pages in a job.
		/// </summary>
		public int PageCount
		{
			get { return _model.PageCount; }
		}

		/// <summary>
		/// Page range mode of this job
		/// </summary>
		public int PageRangeMode
		{
			get { return _model.PageRangeMode; }
			set { _model.PageRangeMode = value; }
		}

		/// <summary>
		/// Page preview image.
		/// </summary>
		public BitmapSource PagePreviewOrginalImage
		{
			get { return _model.PagePreviewOrginalImage; }
		}

		/// <summary>
		/// Set the page number.
		/// </summary>
		/// <param name="buttonName"></param>
		private void SetPageNumber(string buttonName)
		{
			// Matches button names exactly, so any other name, including an empty one, leaves
			// PageNo unchanged. The increments go through the PageNo setter, so each one also
			// updates the build member.
			if (buttonName.Equals("FirstPage"))
			{
				PageNo = 1;
			}
			else if (buttonName.Equals("FollowingPage"))
			{
				PageNo++;
			}
			else if (buttonName.Equals("PreviousPage"))
			{
				PageNo--;
			}
			else if (buttonName.Equals("LastPage"))
			{
				PageNo = PageCount;
			}
		}

		/// <summary>
		/// Check the current page if perform the adjustment.
		/// </summary>
		public void CheckUserAdjust(int temppage, string buttonName)
		{
            // temppage is both the page whose TRC data is saved and the page restored when the
            // move stops. Each stopping path resets PageNo to it, restores the arrow cursor and
            // re-queries the page buttons.
            CheckUserAdjustment((bool res) =>
            {
                // The progress status is tested first in each callback, so PMP_ERROR abandons the
                // move even when the step itself succeeded.
                if (_model.PageMoveProgressStatus == (int)CmsModel.PageMoveProgressStatusEnum.PMP_ERROR)
                {
                    PageNo = temppage;
                    RIVPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                }
                else
                {
                    // Progress steps are added after the adjustment check, after the colour save
                    // whether or not it succeeded, and after the TRC save whether or not it
                    // succeeded.
                    _model.AddProgressStep();

                    if (res)
                    {
                        SaveColorAdjust((bool complete) =>
                        {
                            _model.AddProgressStep();
                            if (complete)
                            {
                                _model.SaveTrcInfoWithMinifinisher(temppage, (bool ret) =>
                                {
                                    if (_model.PageMoveProgressStatus == (int)CmsModel.PageMoveProgressStatusEnum.PMP_ERROR)
                                    {
                                        PageNo = temppage;
                                        RIVPageCursor = Cursors.Arrow;
                                        SetPageButtonCommand();
                                    }
                                    else
                                    {
                                        _model.AddProgressStep();

                                        if (!ret)
                                        {   //  Save TRC information failure.
                                            Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, temppage);
                                            PageNo = temppage;
                                            RIVPageCursor = Cursors.Arrow;
                                            SetPageButtonCommand();
                                        }
                                        else
                                        {   // Save TRC information success.
                                            // The cancel flag is cleared before the page change,
                                            // so only a value set while ChangPageInfo runs sends
                                            // the page back. It is cleared again once handled.
                                            IsCancelExecuteFlg = false;
                                            // The build member from before the move is kept so
                                            // that, if the new page belongs to another member,
                                            // IsPageMoveShowMsg is switched off.
                                            uint tempBuildMemberId = BuildMemberId;
                                            Logger.Info("*****oldBuildMemberId = {0}", BuildMemberId);
                                            SetPageNumber(buttonName);

                                            ChangPageInfo((bool result) =>
                                            {
                                                Logger.Info("*****newBuildMemberId = {0}", BuildMemberId);

                                                if (tempBuildMemberId != BuildMemberId)
                                                {
                                                    IsPageMoveShowMsg = false;
                                                }

                                                if (IsCancelExecuteFlg || _model.PageMoveProgressStatus == (int)CmsModel.PageMoveProgressStatusEnum.PMP_ERROR)
                                                {
                                                    PageNo = temppage;
                                                    RIVPageCursor = Cursors.Arrow;
                                                    SetPageButtonCommand();
                                                    IsCancelExecuteFlg = false;
                                                }
                                                else
                                                {
                                                    // AddOrgAdjustInfo runs only for a move that was
                                                    // neither cancelled nor in PMP_ERROR.
                                                    _model.AddOrgAdjustInfo();
                                                }

                                                // The timing log runs for both kept and reverted
                                                // moves, so the logged PageNo is the one left after
                                                // any revert. It is skipped for an empty button
                                                // name, and its elapsed time is measured from the
                                                // model's ButtonBeginTime.
                                                if (!string.Empty.Equals(buttonName))
                                                {
                                                    Logger.Info("RasterImageViewer When [{0}]Button Is Clicked And PageNo Is {1} Spend Time: {2}", buttonName, PageNo, (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");
                                                }
                                            });
                                        }
                                    }


                                });
                            }
                            else
                            {   //  Failed to save TRC file
                                Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, temppage);
                                PageNo = temppage;
                                RIVPageCursor = Cursors.Arrow;
                                SetPageButtonCommand();
                            }
                        });
                    }
                    else
                    {
                        // When CheckUserAdjustment reports false, nothing is saved and the page
                        // stays at temppage.
                        PageNo = temppage;
                        RIVPageCursor = Cursors.Arrow;
                        SetPageButtonCommand();
                    }
                }


            });
		}

		/// <summary>
		/// Set the comand.
		/// </summary>
		public void SetPageButtonCommand()
		{
			// Raising CanExecuteChanged makes bound buttons ask again whether they can run. The
			// page number box is enabled only while the cursor is not Wait, which is why the
			// callers above restore the arrow cursor first.
			_firstPageCmd.RaiseCanExecuteChanged();
			_previousPageCmd.RaiseCanExecuteChanged();
			_followingPageCmd.RaiseCanExecuteChanged();
			_lastPageCmd.RaiseCanExecuteChanged();
			IsPageNoEnabled = RIVPageCursor != Cursors.Wait;
		}
		#endregion

		#region IsChecked

		public bool IsCheckedPhoto
		{
			get
			{
				return Model.IsCheckedPhoto;
			}
			set
			{
				Model.IsCheckedPhoto = value;
			}
		}
		public BitmapImage PhotoButtonIcon
		{
			// Looked up in the application resources on every read. A missing key yields null, and
			// a resource of another type makes the cast throw.
			get { return (BitmapImage)Application.Current.Resources["RIV_Image_Btn"]; }
		}
		public BitmapImage TextButtonIcon
		{
			get { return (BitmapImage)Application.Current.Resources["RIV_Text_Btn"]; }
		}
		public bool IsCheckedText
		{
			get
			{
				return Model.IsCheckedText;
			}
			set
			{
				Model.IsCheckedText = value;
			}
		}

		//pixel
		public string PixelInformation
		{
			get { return _model.PixelInformation; }
			set { _model.PixelInformation = value; }
		}
		public string OldPixelInformation
		{
			get { return _model.OldPixelInformation; }
			set { _model.OldPixelInformation = value; }
		}

		//color adjust
		public ObservableCollection<ColorConcentrationItemModel> ColorConcentrationData
		{
			get { return _model.ColorConcentrationData; }
			set { _model.ColorConcentrationData = value; }
		}

		public ColorConcentrationItemModel SelectedColorItem
		{
			get { return _model.SelectedColorItem; }
			set { _model.SelectedColorItem = value; }
		}
		public bool IsCheckedC
		{
			get
			{
				return _model.IsCheckedC;
			}
			set
			{
				// The model is updated before ChangeColorImage runs, with channel 0 for C, 1 for M
				// and 2 for Y. ChangeColorImage is called on every set, even when the value is
				// unchanged, and no property change is raised here.
				_model.IsCheckedC = value;

				//change cmy image color
				ChangeColorImage(0, value);
			}
		}
		public bool IsCheckedM
		{
            get
            {
                return _model.IsCheckedM;
            }
            set
            {
                _model.IsCheckedM = value;

                //change cmy image color
                ChangeColorImage(1, value);
            }
		}
		public bool IsCheckedY
		{
			get
			{
				return _model.IsCheckedY;
			}
			set
			{
				_model.IsCheckedY = value;

				//change cmy image color
				ChangeColorImage(2, value);
			}
		}
		#endregion
	}
}
