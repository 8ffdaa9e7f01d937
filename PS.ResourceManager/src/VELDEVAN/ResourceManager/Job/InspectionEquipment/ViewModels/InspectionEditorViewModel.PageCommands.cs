/*
 * Holds the inspection editor's command logic for editing, copying and deleting inspection areas
 * and for moving between pages. Editing opens a shape setting dialog and, when it closes, either
 * deletes the selected shapes or applies the returned settings, then resets the decode defaults to
 * Code39. In a job context, a page move shows a cancellable progress dialog, sets a wait cursor
 * and calls CheckUserAdjust, which changes PageNo and runs ChangPageInfo. ChangPageInfo loads
 * either the collected page data or a page reload, and CheckUserAdjust restores the previous page,
 * report position and pattern when that chain reports false or was cancelled. The asynchronous
 * steps share PageMoveProgressStatus, which the progress dialog's cancel sets and each step
 * checks. They also share IEPageCursor, whose Wait value SetPageButtonCommand uses to disable page
 * entry fields; it is reset to Arrow whenever a step ends the chain.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Images;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using RadDiagramShape = VELDEVAN.Controls.RadDiagramShape;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    /// <summary>
    /// The view model of inspection equipment editor component.
    /// </summary>
    public partial class InspectionEditorViewModel : PropsDialogViewModel<InspectionEditorModel>
    {
        /// <summary>
        /// Values stored in PageMoveProgressStatus: each page move resets it to Start, and the
        /// progress dialog's cancel callback sets Cancel, which the asynchronous page-load steps
        /// check before continuing.
        /// </summary>
        private const int PageMoveProgressStart = 0;
        private const int PageMoveProgressCancel = 2;

        /// <summary>
        /// Opens the shape setting dialog for the selected inspection area. It passes the selected
        /// index, the shape and area lists, the view size, the paper size and the minimum shape
        /// size for the item's code format.
        /// </summary>
        public void EditCommonExec()
        {
            // With no selected item there is nothing to edit and no dialog opens.
            if (SelectedItem == null) { return; }
            // The swap flag starts false, so only the rotation check below can turn it on for the
            // minimum-size computation.
            InspectionCommon.Current.isMiniWidthLengthSwap = false;

            PropDict propDict = new PropDict();
            propDict.Add("ShapeIndex",  SelectedIndex);         //変更されたアイテム
            propDict.Add("ShapeList", InspectionShapeList);
            propDict.Add("DataList", InspectionAreaList);

            propDict.Add("ImgW", PageViewWidth);
            propDict.Add("ImgH", PageViewHeight);

            // Layout 0 passes paper width and length unchanged; any other layout swaps them, so a
            // width of 210 and length of 297 reach the dialog as width 297 and length 210.
            if (Layout == 0)
            {
                propDict.Add("PaperSizeWidth", PaperSizeWidth);
                propDict.Add("PaperSizeLength", PaperSizeLength);
            }
            else
            {
                propDict.Add("PaperSizeWidth", PaperSizeLength);
                propDict.Add("PaperSizeLength", PaperSizeWidth);
            }

            // The dialog mode depends on the selected item's inspection type and is fixed before
            // the dialog opens.
            ShapeSettingMode shapeSettingMode = GetEditShapeSettingMode(SelectedItem.VariableInspection);

            if (InspectionCommon.Current.IsDecodeType(SelectedItem.VariableInspection) && SelectedItem.CodeFormat != null)
            {
                // For rotations of 90 and 270, the minimum width and length are exchanged while
                // the decode format's minimum size is computed, except for QR and DataMatrix.
                if (SelectedItem.Rotation == ((int)RotationType.TopToBottom).ToString() ||
                    SelectedItem.Rotation == ((int)RotationType.BottomToTop).ToString())
                {
                    // Rotated formats other than DataMatrix and QRCode swap the minimum width and
                    // length.
                    if (SelectedItem.CodeFormat != ((int)InspectionCommon.InspectionAreaCodeFormat.DataMatrix).ToString() &&
                        SelectedItem.CodeFormat != ((int)InspectionCommon.InspectionAreaCodeFormat.QRCode).ToString())                      
                    {
                        InspectionCommon.Current.isMiniWidthLengthSwap = true;
                    }
                }
                // CodeFormat holds an enum value as a decimal string, so it is parsed to int here.
                // The swap flag is on only for this call and is cleared right after it.
                InspectionCommon.Current.SetCurrentSelectShapeMinSize(int.Parse(SelectedItem.CodeFormat));
                InspectionCommon.Current.isMiniWidthLengthSwap = false;
            }
            else
            {
                // Non-decode inspection types compute the minimum size with format 0.
                InspectionCommon.Current.SetCurrentSelectShapeMinSize(0);
            }

            // The minimum size computed by the set call above is read back and handed to the
            // dialog.
            propDict.Add("ShapeMinW", InspectionCommon.Current.GetShapeMinW());
            propDict.Add("ShapeMinH", InspectionCommon.Current.GetShapeMinH());

            // The callback runs when the dialog closes; result is compared as the string form of
            // the enum's integer value.
            new InspectionShapeSettingFactory(propDict, shapeSettingMode).ShowDialog((result, dict) =>
            {
                // A Custom result is only acted on while the decode-menu flag is set, and then
                // deletes every selected shape. Any other result applies the returned dictionary
                // to the edited area.
                if (result == ((int)VELDEVAN.Framework.AsyncMessageResult.Custom).ToString())
                {
                    if (InspectionCommon.Current.isMenuListDecodeFlg)
                    {
                        // The walk runs from the last diagram item down to 0 so that removing an
                        // item does not shift the indexes still to be visited.
                        int nProg = 0;
                        if (Diagram.Items.Count > 0)
                        {
                            nProg = Diagram.Items.Count - 1;
                            for (; nProg >= 0; nProg--)
                            {
                                if (((RadDiagramShape)Diagram.Items[nProg]).IsSelected)
                                {
                                    // The shape and area lists are offset by one from
                                    // Diagram.Items. For example, with diagram items [x, A, B],
                                    // selected B at diagram index 2 is list index 1.
                                    InspectionShapeList.RemoveAt(nProg - 1);
                                    InspectionAreaList.RemoveAt(nProg - 1);
                                    Diagram.Items.RemoveAt(nProg);
                                    // The current page's entry in InspectionPages is 1-based by
                                    // PageNumber, so page 3 is element 2. It receives the updated
                                    // lists and the model is marked modified.
                                    if (InspectionPages.Count > 0 && PageNumber > 0)
                                    {
                                        _model.IsModified = true;
                                        InspectionPages[PageNumber - 1].InspectionShapeList = InspectionShapeList;
                                        InspectionPages[PageNumber - 1].InspectionAreaList = InspectionAreaList;
                                    }

                                    // AreaNum counts diagram items minus the first one, matching
                                    // the list offset. Three remaining items give an AreaNum of 2.
                                    AreaNum = Diagram.Items.Count - 1;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (dict != null)
                    {
                        PropDict areaDict = (PropDict)dict;
                        // The returned dictionary's values are applied to the area at the index
                        // that was edited.
                        areaEdit(areaDict, SelectedIndex);
                    }
                }

                // These resets run after both branches and put decode settings back to Code39,
                // readability inspection, left-to-right rotation and the Code39 minimum size from
                // the system configuration.
                InspectionCommon.Current.isMiniWidthLengthSwap = false;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_WIDTH = SystemConfiguration.Current.InspectionAreaMinimumCode39Width;
                InspectionCommon.Current.SHAPE_CURRENT_MIN_LENGTH = SystemConfiguration.Current.InspectionAreaMinimumCode39Length;
                CodeFormat = ((int)InspectionCommon.InspectionAreaCodeFormat.Code39).ToString();
                CodeInspectionMethod = ((int)CodeInspectionMethodType.Readability).ToString();
                Rotation = ((int)RotationType.LeftToRight).ToString();
                InspectionCommon.Current.isMenuListDecodeFlg = false;
                InspectionCommon.Current.SetDefaultCustomSize(false, (int)InspectionCommon.InspectionAreaCodeFormat.Code39);
            });
        }

        /// <summary>
        /// Exposes the copy command; its availability follows CopyCanExecute.
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> CopyCommand
        {
            get { return _copyCommand; }
        }

        /// <summary>
        /// Collects the selected shapes and copies them, then replaces the Ctrl+C lists with new
        /// empty lists so the next copy starts empty.
        /// </summary>
        public void CopyExecute(object parameter)
        {
            GetCopyShapes();
            CopyShapes();

            CtrlCSelectShapeItems = new List<RadDiagramShape>();
            CtrlCSelectAreaItems = new List<InspectionAreaModel>();
        }

        /// <summary>
        /// Copying is allowed only while at least one diagram item is selected.
        /// </summary>
        public bool CopyCanExecute(object parameter)
        {
            var retval = false;
            if (Diagram.SelectedItems.Count() > 0)
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Exposes the delete command; its availability follows DeleteCanExecute.
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> DeleteCommand
        {
            get { return _deleteCommand; }
        }

        /// <summary>
        /// Builds a confirmation list of the selected area names, then, if the user answers Yes,
        /// removes every selected shape from the diagram and from both lists.
        /// </summary>
        public void DeleteExecute(object parameter)
        {
            int i = 0;
            int nSelIndex = 0;
            int nDeleteOKShape = 0;
            string strShape = "";
            List<string> StrArray = new List<string>();

            foreach (var item in Diagram.SelectedItems)
            {
                var shape = (RadDiagramShape)item;

                // GetSelectShapeIndex returns a diagram position, which is one above the area list
                // index, hence the -1 below.
                nSelIndex = GetSelectShapeIndex(i);
                strShape = InspectionAreaList[nSelIndex - 1].Name;
                // Each area name is inserted into a localized format string before it goes into
                // the confirmation message.
                StrArray.Add(String.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, strShape));
                i++;
            }

            // When nothing is selected no confirmation is shown and nothing is removed.
            if (StrArray.Count > 0)
            {
                nDeleteOKShape = StrArray.Count;
                // The message uses separate resource keys for a single and for several names, and
                // it receives the formatted names and their count.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // Deletion uses the same reverse walk and one-off index mapping as the
                        // Custom branch of EditCommonExec.
                        i = 0;

                        if (Diagram.Items.Count > 0)
                        {
                            i = Diagram.Items.Count - 1;
                            for(; i >= 0; i--)
                            {
                                if (((RadDiagramShape)Diagram.Items[i]).IsSelected)
                                {
                                    InspectionShapeList.RemoveAt(i - 1);
                                    InspectionAreaList.RemoveAt(i - 1);
                                    Diagram.Items.RemoveAt(i);
                                    // The current page's stored lists are replaced only when pages
                                    // exist and PageNumber is at least 1.
                                    if (InspectionPages.Count > 0 && PageNumber > 0)
                                    {
                                        _model.IsModified = true;
                                        InspectionPages[PageNumber - 1].InspectionShapeList = InspectionShapeList;
                                        InspectionPages[PageNumber - 1].InspectionAreaList = InspectionAreaList;
                                    }
                                    // AreaNum is recomputed after every removal so it reflects the
                                    // diagram item count minus one.
                                    AreaNum = Diagram.Items.Count - 1;
                                }
                            }
                        }
                    }

                }, "area_delete_msg", "area_delete_msg_more", StrArray, nDeleteOKShape, 12, 8);
            }
        }

        /// <summary>
        /// Deleting is allowed only while at least one diagram item is selected.
        /// </summary>
        public bool DeleteCanExecute(object parameter)
        {
            var retval = false;
            if (Diagram.SelectedItems.Count() > 0)
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Raises CanExecuteChanged on the page, report and report-page navigation commands so each
        /// one re-queries its can-execute method. Callers invoke it after each change of
        /// IEPageCursor.
        /// </summary>
        public void SetPageButtonCommand()
        {
            _pageTopCommand.OnCanExecuteChanged();
            _pagePrevCommand.OnCanExecuteChanged();
            _pageNextCommand.OnCanExecuteChanged();
            _pageEndCommand.OnCanExecuteChanged();

            _firstReportCommand.OnCanExecuteChanged();
            _previousReportCommand.OnCanExecuteChanged();
            _nextReportCommand.OnCanExecuteChanged();
            _lastReportCommand.OnCanExecuteChanged();

            _firstReportPageCommand.OnCanExecuteChanged();
            _previousReportPageCommand.OnCanExecuteChanged();
            _nextReportPageCommand.OnCanExecuteChanged();
            _lastReportPageCommand.OnCanExecuteChanged();

            // In a job context the page and report number fields are disabled while the wait
            // cursor is shown and enabled otherwise.
            if (_model.IsJobProp)
            {
                IsPageNoEnabled = !(IEPageCursor == Cursors.Wait);
                IsCurrentReportEnabled = !(IEPageCursor == Cursors.Wait);
                IsReportPageNoEnabled = !(IEPageCursor == Cursors.Wait);
            }
        }

        /// <summary>
        /// Moves to the page chosen by pageNavigateOption and loads its data. temppage and the old
        /// report numbers are the values restored on failure or cancel; the report numbers are
        /// restored only for LCDS report options.
        /// </summary>
        public void CheckUserAdjust(int temppage,
            PAGE_NAVIGATE_OPTION pageNavigateOption,
            int oldReportNo = 1,
            int oldReportPageNo = 1)
        {
            // Cleared at the start so only a decline during this move triggers the rollback.
            IsCancelExecuteFlg = false;
            // The build member id from before the load is kept so a change caused by the load can
            // be detected afterwards.
            UInt32 tempBuildMemberId = BuildMemberId;
            Logger.Info("*****oldBuildMemberId = {0}", BuildMemberId);

            // PageNo must change before ChangPageInfo, which builds its file name and requests
            // from PageNo.
            SetPageNumber(pageNavigateOption);

            ChangPageInfo(result =>
            {
                Logger.Info("*****newBuildMemberId = {0}", BuildMemberId);
                // If loading the page changed BuildMemberId, the page-move message is turned off.
                if (tempBuildMemberId != BuildMemberId)
                {
                    IsPageMoveShowMsg = false;
                }
                // Cancel comes from two sources: the user declining the missing-curve question
                // (IsCancelExecuteFlg) or the progress dialog's cancel button. Either way, and
                // when the new page failed to load, the page, report position and pattern roll
                // back to their values from before the move.
                if (!result || IsCancelExecuteFlg || _model.PageMoveProgressStatus == PageMoveProgressCancel)
                {
                    //前のページに戻します。
                    PageNo = temppage;
                    if (IsLcdsReportNavigateOption(pageNavigateOption))
                    {
                        ReportNo = oldReportNo;
                        ReportPageNo = oldReportPageNo;
                    }
                    // The pattern selection returns to the item at PreviousPatternSelectedIndex in
                    // PatternList.
                    PatternSelectedItem = PatternList[PreviousPatternSelectedIndex];
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    IsCancelExecuteFlg = false;
                }
                else
                {
                    // On success the pattern page and preview rotation are updated, the Ctrl+C
                    // lists are emptied and both diagram and global cursor overrides are cleared.
                    Model.UpdatePatternPage();
                    SetPreViewImageRotationAngle(false);
                    CtrlCSelectShapeItems = new List<RadDiagramShape>();
                    CtrlCSelectAreaItems = new List<InspectionAreaModel>();
                    Diagram.Cursor = null;
                    MouseHelper.OverrideCursor = null;
                }

                if (!String.Empty.Equals(pageNavigateOption))
                {
                    Logger.Info("InspectionEquipment When [{0}]Button Is Clicked And PageNo Is {1} " +
                    "Spend Time: {2}", pageNavigateOption, PageNo, (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");

                    // A CreateImageResult of -2001 is logged as an allocation error and shown with
                    // the model's message for that code. Dismissing the message closes the editor
                    // dialog if it is open.
                    if (Model.CreateImageResult == -2001)
                    {
                        Logger.Error("Memory Alloc IE error");
                        AsyncMessage.ShowErrorMessage((sendr, ex) =>
                        {
                            if (factory.DialogView != null)
                            {
                                Logger.Error("IE Close");
                                factory.DialogView.Close();
                            }
                        }, Model.GetErrorMessage(-2001));
                    }
                }
            });
        }

        /// <summary>
        /// Resets the trace info struct with two 50-element name buffers and builds the page data
        /// file name as JobId, underscore, PageNo and "_PAGE.dat", so job 12 page 3 gives
        /// "12_3_PAGE.dat". If that data exists it loads DLP info; otherwise it reloads the page.
        /// completed reports whether the page is ready.
        /// </summary>
        public void ChangPageInfo(Action<bool> completed)
        {
            _model._trcInfoStruct = new Models.XYZ_PAGETRC_INFO_T();
            _model._trcInfoStruct.imgUacRscName = new sbyte[50];
            _model._trcInfoStruct.textUacRscName = new sbyte[50];
            StringBuilder FilePath = new StringBuilder();
            FilePath.Append(Model.JobId);
            FilePath.Append("_");
            FilePath.Append(PageNo);
            FilePath.Append("_PAGE.dat");

            // The status is set to a changed page before either path runs.
            _model.ViewResolutionMsgStatus = IE_STATUS.IE_CHANGED_PAGE;
            if (_model.AdjudgementCollectPageDataExist(FilePath.ToString()))
            {
                // The page number is copied before the asynchronous DLP request so the success
                // path uses the page that was requested.
                int pageNum = PageNo;
                if (_model.ieProgressFactory != null)
                {
                    // The progress dialog's button is disabled on the collected-data path before
                    // the cancel check and the request.
                    _model.ieProgressFactory.SetButtonEnable(false);
                }
                // A cancel already recorded stops the move here, before any data is requested.
                if (_model.PageMoveProgressStatus == PageMoveProgressCancel)
                {
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                    return;
                }
                Model.GetDlpInfoData(pageNum, result =>
                {
                    if (result)
                    {
                        post_Click_when_IS_SET_CMYK_PROFILE_Success(completed, pageNum);
                    }
                    else
                    {
                        IEPageCursor = Cursors.Arrow;
                        SetPageButtonCommand();
                        completed.Invoke(false);
                    }
                });
            }
            else
            {
                PageReload(result =>
                {
                    // A failed reload reports false, so CheckUserAdjust rolls the move back.
                    if (result)
                    {
                        post_PageReload_Success(completed, PageNo);
                    }
                    else
                    {
                        IEPageCursor = Cursors.Arrow;
                        SetPageButtonCommand();
                        completed.Invoke(false);
                    }
                });
            }
        }

        /// <summary>
        /// Forwards the stored button name, start time and current PageNo to the model's reload and
        /// passes its boolean result to completed unchanged.
        /// </summary>
        private void PageReload(Action<bool> completed)
        {
            _model.Reload(_model.ButtonName, _model.ButtonBeginTime, PageNo, 20, result =>
            {
                if (result)
                {
                    completed.Invoke(true);
                }
                else
                {
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Rescales stored register points and returns the ones to show on the current page, keyed
        /// by point number.
        /// </summary>
        public Dictionary<int, Point> SetRegisterPointVisibility()
        {
            Dictionary<int, Point> VisiblePointDict = new Dictionary<int, Point>();
            foreach (ColorAdjustmentItemModel registerItem in ColorAdjustmentData)
            {
                // Points whose colour kind name is empty are scaled by the ratio of the current to
                // the previous image resolution. Going from 100 to 200 moves (10, 20) to (20, 40).
                if (registerItem.PointColorKindName.Equals(String.Empty))
                {
                    // Every such item's PointNum must already be a key in _registerPointDict, or
                    // the lookup throws.
                    Point pt = Model._registerPointDict[registerItem.PointNum];
                    var diff = (double)Model.CurrentIEImageResolution / OldIEImageResolution;
                    pt.X = Model._registerPointDict[registerItem.PointNum].X * diff;
                    pt.Y = Model._registerPointDict[registerItem.PointNum].Y * diff;
                    // Point is a value type, so the scaled copy is written back by removing and
                    // re-adding the dictionary entry.
                    Model._registerPointDict.Remove(registerItem.PointNum);
                    Model._registerPointDict.Add(registerItem.PointNum, pt);
                }
                if (registerItem.PointNumVisibility == Visibility.Visible)
                {
                    // A point is returned only when it is visible, its image is not collapsed and
                    // its Page string equals PageNo as text.
                    if (registerItem.Page.Equals(PageNo.ToString()) &&
                        registerItem.PointNumImgVisibility != Visibility.Collapsed)
                    {
                        // 表示するポイントを取得
                        VisiblePointDict.Add(registerItem.PointNum, Model._registerPointDict[registerItem.PointNum]);
                    }
                }
            }
            // Storing the current resolution makes the next call scale relative to this one rather
            // than the original.
            OldIEImageResolution = Model.CurrentIEImageResolution;
            return VisiblePointDict;
        }

        /// <summary>
        /// Requests the mini finisher data from the model and reports true whenever that request
        /// calls back, whatever it returned.
        /// </summary>
        private void GetPreviewImageAsync(Action<bool> completed)
        {
            _model.GetMiniFinisherDataAsync((sender, e) =>
            {
                completed.Invoke(true);
            }, true, false, false);
        }
        #region helper methods

        /// <summary>
        /// Requests the user adjustment curve (TRC) file for the current page. Curve names come
        /// from the struct's sbyte buffers, and the three flags are nonzero-means-true integers
        /// converted with Convert.ToBoolean.
        /// </summary>
        private void GetTrcFile(Action<bool> completed)
        {
            PropDict TRCInfoDict = new PropDict();
            TRCInfoDict.Set("JobId", _model.JobId);
            TRCInfoDict.Set("PageNo", PageNo);
            // The base directory is "UI/ServiceTemp/" followed by this client's unique id.
            TRCInfoDict.Set("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            TRCInfoDict.Set("UserAdjustmentPhotoCurveName", _model.ConvertSbyteToString(_model._trcInfoStruct.imgUacRscName));
            TRCInfoDict.Set("UserAdjustmentTextCurveName", _model.ConvertSbyteToString(_model._trcInfoStruct.textUacRscName));
            TRCInfoDict.Set("IsUserAdjustmentPhotoChecked", Convert.ToBoolean(_model._trcInfoStruct.imgUacApply));
            TRCInfoDict.Set("IsUserAdjustmentPhotoAndTextChecked", Convert.ToBoolean(_model._trcInfoStruct.colorImgSettingToText));
            TRCInfoDict.Set("IsUserAdjustmentTextChecked", Convert.ToBoolean(_model._trcInfoStruct.textUacApply));

            // A server source sends the server path and a server flag; a local source sends the
            // local temp folder name instead.
            if (_model.SourceType == IESourceType.Server)
            {
                TRCInfoDict.Set("ServerPC_BaseDir", InspectionEditorModel.SERVICE_IE_PATH);
                TRCInfoDict.Set("ServerType", true);
            }
            else
            {
                TRCInfoDict.Set("TempFolderName", InspectionEditorModel.LOCAL_IE_PATH);
            }
            ResourceProxy.GetTrcFile(TRCInfoDict, (getTrcFileResult, TrcFileInfo) =>
            {
                // Each callback counts one progress step and then checks for cancel before using
                // the result.
                _model.AddProgressStep();
                if (_model.PageMoveProgressStatus == PageMoveProgressCancel)
                {
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                    return;
                }
                // On OK, a server source goes straight to applying the new page properties. A
                // local source first records and reverts the temporary curve names and then
                // downloads the profile.
                if (getTrcFileResult == ResourceResult.OK)
                {
                    if (_model.SourceType == IESourceType.Server)
                    {
                        SetNewPageProperty(completed);
                    }
                    else
                    {
                        _model.GetUserTrcTempName(TrcFileInfo);
                        if (!_model.RevertImgTxtUserTrcTempName(_model.ConvertSbyteToString(_model._trcInfoStruct.imgUacRscName),
                            _model.ConvertSbyteToString(_model._trcInfoStruct.textUacRscName)))
                        {
                            Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo");
                            IEPageCursor = Cursors.Arrow;
                            SetPageButtonCommand();
                            completed.Invoke(false);
                        }
                        else
                        {
                            GetProfileFromFileService(completed, TRCInfoDict);
                        }
                    }
                }
                else if (getTrcFileResult == ResourceResult.PARTIAL_SUCCESS)
                {
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                    ShowMessageQuestion(completed, TrcFileInfo);
                }
                else
                {
                    Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Applies the loaded trace properties, fetches the preview and updates the register
        /// points. The curve names are captured before SetTrcProperty and passed to
        /// UpdatePointListWithImage afterwards.
        /// </summary>
        private void SetNewPageProperty(Action<bool> completed)
        {
            string orgPhotoCurveName = UserAdjustmentPhotoCurveName;
            string orgTextCurveName = UserAdjustmentTextCurveName;
      
            _model.SetTrcProperty();
            Logger.Debug("InspectionEquipment When [{0}]Button Is Clicked, And PageNo Is {1} " +
                    "Spend Time: {2}", _model.ButtonName, PageNo, (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");
            // The progress value is set to 15 before the preview request.
            ProgressStatus = 15;
            GetPreviewImageAsync(resultGetPreview =>
            {
                _model.AddProgressStep();
                if (!resultGetPreview)
                {
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                }
                else
                {
                    // After a successful preview the point list is updated with the captured curve
                    // names and the visible points are recomputed.
                    _model.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                    _visiblePointDict = SetRegisterPointVisibility();
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                }
                // The dialog closes even when the preview failed; completed(true) follows only
                // a successful preview.
                if (_model.ieProgressFactory != null)
                {
                    // The close runs through the model's asynchronous close. AutoClose is true
                    // only while the dialog view is closed, and the caller's completion is invoked
                    // from inside that callback.
                    _model.CloseProgressDialogAsync(
                        (sender, e) => {
                            _model.ieProgressFactory.AutoClose = true;

                            _model.ieProgressFactory.DialogView.Close();

                            _model.ieProgressFactory.AutoClose = false;

                            if (resultGetPreview)
                            {
                                completed.Invoke(true);
                            }
                        });
                }
            }); 
        }
        
        /// <summary>
        /// Downloads the colour profile for the page, unzips it and reverts the temporary curve
        /// names before applying the new page properties. Every failure resets the cursor,
        /// refreshes the buttons and reports false.
        /// </summary>
        private void GetProfileFromFileService(Action<bool> completed, PropDict TRCInfoDict)
        {
            // GetTrcFile only sets TempFolderName for local sources, so it is added here when
            // absent.
            if (!TRCInfoDict.Contains("TempFolderName"))
            {
                TRCInfoDict.Set("TempFolderName", InspectionEditorModel.LOCAL_IE_PATH);
            }

            ServiceLocator.File.GetProfile(TRCInfoDict, null, (downLoadProFileResult, proFileName) =>
            {
                // A progress step is counted and cancel checked once after the download and again
                // after unzipping, so a cancel between the two is still honoured.
                _model.AddProgressStep();
                if (_model.PageMoveProgressStatus == PageMoveProgressCancel)
                {
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                    return;
                }

                if (downLoadProFileResult == ServiceResult.OK)
                {
                    if (_model.UnZipFile(proFileName))
                    {
                        _model.AddProgressStep();
                        if (_model.PageMoveProgressStatus == PageMoveProgressCancel)
                        {
                            IEPageCursor = Cursors.Arrow;
                            SetPageButtonCommand();
                            completed.Invoke(false);
                            return;
                        }
                        if (_model.RevertImgTxtUserTrcTempName(_model.ConvertSbyteToString(_model._trcInfoStruct.imgUacRscName),
                            _model.ConvertSbyteToString(_model._trcInfoStruct.textUacRscName)))
                        {
                            SetNewPageProperty(completed);
                            return;
                        }
                        else
                        {
                            IEPageCursor = Cursors.Arrow;
                            SetPageButtonCommand();
                            completed.Invoke(false);
                            return;
                        }
                    }
                    else
                    {
                        Logger.Error("ChangPageInfo UnZipFile: Error");
                        IEPageCursor = Cursors.Arrow;
                        SetPageButtonCommand();
                        completed.Invoke(false);
                        return;
                    }
                }
                else
                {
                    Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error");
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();
                    completed.Invoke(false);
                    return;
                }
            });
        }

        /// <summary>
        /// Closes the progress dialog and asks whether to continue although the named curves are
        /// missing.
        /// </summary>
        private void ShowMessageQuestion(Action<bool> completed, PropDict TrcFileInfo)
        {
            string NotExistCurveName = Model.GetNotExistCurveName(TrcFileInfo);
            if (_model.ieProgressFactory != null)
            {
                _model.ieProgressFactory.AutoClose = true;

                _model.ieProgressFactory.DialogView.Close();

                _model.ieProgressFactory.AutoClose = false;
            }
            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
            {
                if (msg_e.result == AsyncMessageResult.Yes)
                {

                    // Yes loads default trace properties and the mini finisher data synchronously,
                    // recomputes the visible points and reports true.
                    _model.SetDefaultTrcProperty();
                    _model.GetMiniFinisherData();
                    Logger.Debug("InspectionEquipment When [{0}]Button Is Clicked, And PageNo Is {1} " +
                     "Spend Time: {2}", _model.ButtonName, PageNo, (DateTime.Now - _model.ButtonBeginTime).TotalMilliseconds.ToString() + "ms");
                    _model.GetMiniFinisherOrgData();
                    _visiblePointDict = SetRegisterPointVisibility();
                    IEPageCursor = Cursors.Arrow;
                    SetPageButtonCommand();

                    completed.Invoke(true);
                }
                else
                {                    
                    // No sets the cancel flag, which makes CheckUserAdjust roll the page back when
                    // it receives false.
                    IsCancelExecuteFlg = true;
                    completed.Invoke(false);
                }
            }, "riv_user_adjust_not_found_question", NotExistCurveName);
        }
        #endregion

        /// <summary>
        /// Exposes the first-page command; its availability follows PageTopCanExecute.
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> PageTopCommand
        {
            get { return _pageTopCommand; }
        }

        /// <summary>
        /// Moves to the first page. Outside a job context it changes the page number and pattern
        /// page directly, with no progress dialog or data load.
        /// </summary>
        public void PageTopExecute(object parameter)
        {
            /* L/NAVI連携じゃないの場合*/
            if (_model.IsJobProp == false)
            {
                SetPageNumber(PAGE_NAVIGATE_OPTION.FIRST_PAGE);
                PatternPageChange(PageNo);
                return;
            }

            // The status is reset before the dialog opens so a cancel from an earlier move does
            // not stop this one.
            PageMoveProgressStatus = PageMoveProgressStart;
            // The progress dialog's callback marks the move cancelled when it reports
            // IE_START_CANCEL. The asynchronous steps read that mark at their checkpoints.
            _model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);
            _model.ieProgressFactory.ShowDialog((res, prop) =>
            {
                if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                {
                    Logger.Error("IE Progress cancel.");
                    PageMoveProgressStatus = PageMoveProgressCancel;
                }
            });

            // The wait cursor is set before SetPageButtonCommand so the refresh disables the page
            // entry fields. The start time and button name are used by the timing logs.
            IEPageCursor = Cursors.Wait;
            Model.ButtonBeginTime = DateTime.Now;
            Model.ButtonName = "FirstPage";
            SetPageButtonCommand();
            // The current PageNo is passed as the page to return to if the move fails or is
            // cancelled.
            CheckUserAdjust(PageNo, PAGE_NAVIGATE_OPTION.FIRST_PAGE);
        }

        /// <summary>
        /// The first-page command is disabled while already on page 1.
        /// </summary>
        public bool PageTopCanExecute(object parameter)
        {
            return (PageNo != 1);
        }

        /// <summary>
        /// Exposes the last-page command; its availability follows PageEndCanExecute.
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> PageEndCommand
        {
            get { return _pageEndCommand; }
        }

        /// <summary>
        /// Moves to the last page by the same two paths as PageTopExecute, with LAST_PAGE and the
        /// "LastPage" button name.
        /// </summary>
        public void PageEndExecute(object parameter)
        {
            /* L/NAVI連携じゃないの場合*/
            if (_model.IsJobProp == false)
            {
                SetPageNumber(PAGE_NAVIGATE_OPTION.LAST_PAGE);
                PatternPageChange(PageNo);
                return;
            }

            PageMoveProgressStatus = PageMoveProgressStart;
            _model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);
            _model.ieProgressFactory.ShowDialog((res, prop) =>
            {
                if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                {
                    Logger.Error("IE Progress cancel.");
                    PageMoveProgressStatus = PageMoveProgressCancel;
                }
            });
            IEPageCursor = Cursors.Wait;
            Model.ButtonBeginTime = DateTime.Now;
            Model.ButtonName = "LastPage";
            SetPageButtonCommand();
            CheckUserAdjust(PageNo, PAGE_NAVIGATE_OPTION.LAST_PAGE);
        }

        public bool PageEndCanExecute(object parameter)
        {
            // The last-page command is disabled once PageNo equals PageCount.
            return (PageNo != PageCount);
        }

        /// <summary>
        /// Exposes the previous-page command; its availability follows PagePrevCanExecute.
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> PagePrevCommand
        {
            get { return _pagePrevCommand; }
        }

        /// <summary>
        /// Moves one page back by the same two paths as PageTopExecute, with PREVIOUS_PAGE and the
        /// "PreviousPage" button name.
        /// </summary>
        public void PagePrevExecute(object parameter)
        {
            /* L/NAVI連携じゃないの場合*/
            if (_model.IsJobProp == false)
            {
                SetPageNumber(PAGE_NAVIGATE_OPTION.PREVIOUS_PAGE);
                PatternPageChange(PageNo);
                return;
            }

            PageMoveProgressStatus = PageMoveProgressStart;
            _model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);
            _model.ieProgressFactory.ShowDialog((res, prop) =>
            {
                if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                {
                    Logger.Error("IE Progress cancel.");
                    PageMoveProgressStatus = PageMoveProgressCancel;
                }
            });
            IEPageCursor = Cursors.Wait;
            Model.ButtonBeginTime = DateTime.Now;
            Model.ButtonName = "PreviousPage";
            SetPageButtonCommand();
            CheckUserAdjust(PageNo, PAGE_NAVIGATE_OPTION.PREVIOUS_PAGE);
        }

        public bool PagePrevCanExecute(object parameter)
        {
            // The previous-page command is disabled on page 1.
            return (PageNo != 1);
        }

        /// <summary>
        /// Exposes the next-page command, which SetPageButtonCommand refreshes together with the
        /// other page commands.
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> PageNextCommand
        {
            get { return _pageNextCommand; }
        }
    }
}
