/*
 * Implements page, report and report-page navigation, the keyboard shortcut commands, and copying
 * and editing of inspection area shapes on the diagram for the inspection editor. For a non-job
 * property, navigation changes the page at once. For a job property it opens a cancellable
 * progress dialog, shows a wait cursor, records the button timing on the model and hands the move
 * to CheckUserAdjust with the page, report and report-page numbers from before the move. Ctrl+C
 * fills two lists, kept in the same order, of the selected shapes and their areas; Ctrl+V reads
 * them to add copies, stopping and reporting an error once a normal or decode area limit is
 * reached. areaEdit applies a property dictionary to an existing shape or to a new one.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using VELDEVAN.ResourceManager.Job.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Diagrams.Core;
using RadDiagram = VELDEVAN.Controls.RadDiagram;
using RadDiagramShape = VELDEVAN.Controls.RadDiagramShape;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    public partial class InspectionEditorViewModel : PropsDialogViewModel<InspectionEditorModel>
    {
        #region BeginPageContorl
        /// <summary>
        /// Moves to the following page. Job properties go through the progress dialog and
        /// CheckUserAdjust, which gets the current page with report and report page fixed at 1.
        /// </summary>
        public void PageNextExecute(object parameter)
        {
            if (!this._model.IsJobProp)
            {
                this.SetPageNumber(PAGE_NAVIGATE_OPTION.FOLLOWING_PAGE);
                this.PatternPageChange(this.PageNo);
                return;
            }

            // The status is set to start before the dialog opens, so the cancel callback can later
            // overwrite it and later steps can tell a cancelled move apart.
            this.PageMoveProgressStatus = PageMoveProgressStart;

            // A new progress factory with STEPS_COUNT steps replaces any earlier one on the model
            // on every move.
            this._model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);

            // The callback reacts only to IE_START_CANCEL, logging it and marking the move as
            // cancelled; every other status is ignored here.
            this._model.ieProgressFactory.ShowDialog((string res, object prop) =>
            {
                if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                {
                    Logger.Error("IE Progress cancel.");
                    this.PageMoveProgressStatus = PageMoveProgressCancel;
                }
            });
            this.IEPageCursor = Cursors.Wait;

            // The start time and button name are stored on the model before the move that
            // CheckUserAdjust starts.
            this.Model.ButtonBeginTime = DateTime.Now;
            this.Model.ButtonName = "FollowingPage";

            // Button command state is refreshed before CheckUserAdjust runs, while the move is
            // still pending.
            SetPageButtonCommand();

            CheckUserAdjust(PageNo, PAGE_NAVIGATE_OPTION.FOLLOWING_PAGE, 1, 1);
        }

        /// <summary>
        /// Disabled on the last page: with PageNo 5 and PageCount 5 this returns false.
        /// </summary>
        public bool PageNextCanExecute(object parameter)
        {
            return !(PageNo == this.PageCount);
        }

        /// <summary>
        /// Shared body for every report and report-page command and for typed input. It takes the
        /// same two branches as PageNextExecute, and the old numbers default to 1 when not given.
        /// </summary>
        private void ButtonExecute(PAGE_NAVIGATE_OPTION type, int oldPgaeNo = 1, int oldReportNo = 1, int oldReportPageNo = 1)
        {
            if (!this._model.IsJobProp)
            {
                // SetPageNumber turns the option into a new PageNo, which PatternPageChange then
                // displays.
                this.SetPageNumber(type);
                this.PatternPageChange(this.PageNo);
                return;
            }

            this.PageMoveProgressStatus = PageMoveProgressStart;

            this._model.ieProgressFactory = new RIVProgressFactory(true, false, InspectionEditorModel.STEPS_COUNT);

            this._model.ieProgressFactory.ShowDialog((string res, object prop) =>
            {
                if ((IE_STATUS)prop == IE_STATUS.IE_START_CANCEL)
                {
                    Logger.Error("IE Progress cancel.");
                    this.PageMoveProgressStatus = PageMoveProgressCancel;
                }
            });
            this.IEPageCursor = Cursors.Wait;

            this.Model.ButtonBeginTime = DateTime.Now;
            this.Model.ButtonName = "PreviousPage";

            SetPageButtonCommand();

            // Unlike PageNextExecute, this passes on the numbers the caller captured before the
            // move rather than fixed values.
            CheckUserAdjust(oldPgaeNo, type, oldReportNo, oldReportPageNo);

        }

        /// <summary>
        /// Each command getter returns a field created elsewhere in the class and pairs with the
        /// Execute and CanExecute methods that follow it.
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> FirstReportCommand
        {
            get { return _firstReportCommand; }
        }
        public void FirstReportExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.FIRST_REPORT, this.PageNo, this.ReportNo, this.ReportPageNo);
        }

        /// <summary>
        /// First and previous report are disabled on report 1; next and last report are disabled
        /// when ReportNo equals ReportCount.
        /// </summary>
        public bool FirstReportCanExecute(object parameter)
        {
            return !(ReportNo == 1);
        }

        public DelegateCommand<InspectionEditorViewModel> PreviousReportCommand
        {
            get { return _previousReportCommand; }
        }
        public void PreviousReportExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.PREVIOUS_REPORT, this.PageNo, this.ReportNo, this.ReportPageNo);
        }
        public bool PreviousReportCanExecute(object parameter)
        {
            return !(ReportNo == 1);
        }


        public DelegateCommand<InspectionEditorViewModel> NextReportCommand
        {
            get { return _nextReportCommand; }
        }
        public void NextReportExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.FOLLOWING_REPORT, this.PageNo, this.ReportNo, this.ReportPageNo);
        }
        public bool NextReportCanExecute(object parameter)
        {
            // For example, ReportNo 3 with ReportCount 3 gives false, so the button is disabled.
            return !(ReportNo == this.ReportCount);
        }


        public DelegateCommand<InspectionEditorViewModel> LastReportCommand
        {
            get { return _lastReportCommand; }
        }
        public void LastReportExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.LAST_REPORT, this.PageNo, this.ReportNo, this.ReportPageNo);
        }

        public bool LastReportCanExecute(object parameter)
        {
            return !(ReportNo == this.ReportCount);
        }


        public DelegateCommand<InspectionEditorViewModel> FirstReportPageCommand
        {
            get { return _firstReportPageCommand; }
        }
        public void FirstReportPageExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.FIRST_REPORT_PAGE, this.PageNo, this.ReportNo, this.ReportPageNo);
        }

        /// <summary>
        /// The report-page buttons follow the same rule within the current report, comparing
        /// ReportPageNo with 1 and with ReportPageCount.
        /// </summary>
        public bool FirstReportPageCanExecute(object parameter)
        {
            return !(ReportPageNo == 1);
        }

        public DelegateCommand<InspectionEditorViewModel> PreviousReportPageCommand
        {
            get { return _previousReportPageCommand; }
        }
        public void PreviousReportPageExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.PREVIOUS_REPORT_PAGE, this.PageNo, this.ReportNo, this.ReportPageNo);
        }
        public bool PreviousReportPageCanExecute(object parameter)
        {
            return !(ReportPageNo == 1);
        }


        public DelegateCommand<InspectionEditorViewModel> NextReportPageCommand
        {
            get { return _nextReportPageCommand; }
        }
        public void NextReportPageExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.FOLLOWING_REPORT_PAGE, this.PageNo, this.ReportNo, this.ReportPageNo);
        }
        public bool NextReportPageCanExecute(object parameter)
        {
            return !(ReportPageNo == this.ReportPageCount);
        }


        public DelegateCommand<InspectionEditorViewModel> LastReportPageCommand
        {
            get { return _lastReportPageCommand; }
        }
        public void LastReportPageExecute(object parameter)
        {
            ButtonExecute(PAGE_NAVIGATE_OPTION.LAST_REPORT_PAGE, this.PageNo, this.ReportNo, this.ReportPageNo);
        }

        /// <summary>
        /// Public entry for navigation from typed input rather than a button; the caller supplies
        /// the page, report and report-page numbers from before the change.
        /// </summary>
        public void InputExecute(PAGE_NAVIGATE_OPTION type, int oldPageNo, int oldReportNo, int oldReportPageNo)
        {
            ButtonExecute(type, oldPageNo, oldReportNo, oldReportPageNo);
        }

        public bool LastReportPageCanExecute(object parameter)
        {
            return !(ReportPageNo == this.ReportPageCount);
        }

        #endregion

        #region keyevent
        public DelegateCommand<InspectionEditorViewModel> CtrlCCommand
        {
            get { return _ctrlCCommand; }
        }
        /// <summary>
        /// Ctrl+C only records the selection; nothing is added to the diagram until Ctrl+V.
        /// </summary>
        public void CtrlCExecute(object parameter)
        {
            GetCopyShapes();
        }
        /// <summary>
        /// Copy and paste are always enabled; paste itself returns early when nothing has been
        /// copied.
        /// </summary>
        public bool CtrlCCanExecute(object parameter)
        {
            return true;
        }


        public DelegateCommand<InspectionEditorViewModel> CtrlVCommand
        {
            get { return _ctrlVCommand; }
        }
        public void CtrlVExecute(object parameter)
        {
            CopyShapes();
        }
        public bool CtrlVCanExecute(object parameter)
        {
            return true;
        }

        public DelegateCommand<InspectionEditorViewModel> CtrlXCommand
        {
            get { return _ctrlXCommand; }
        }
        public void CtrlXExecute(object parameter)
        {
        }
        /// <summary>
        /// Ctrl+X, Ctrl+Z, Ctrl+Y, Ctrl+D and the delete binding report false, so controls bound to
        /// them stay disabled.
        /// </summary>
        public bool CtrlXCanExecute(object parameter)
        {
            return false;
        }

        public DelegateCommand<InspectionEditorViewModel> CtrlZCommand
        {
            get { return _ctrlZCommand; }
        }
        public void CtrlZExecute(object parameter)
        {
        }
        public bool CtrlZCanExecute(object parameter)
        {
            return false;
        }


        public DelegateCommand<InspectionEditorViewModel> CtrlYCommand
        {
            get { return _ctrlYCommand; }
        }
        public void CtrlYExecute(object parameter)
        {
        }
        public bool CtrlYCanExecute(object parameter)
        {
            return false;
        }


        public DelegateCommand<InspectionEditorViewModel> CtrlDCommand
        {
            get { return _ctrlDCommand; }
        }
        public void CtrlDExecute(object parameter)
        {
        }
        public bool CtrlDCanExecute(object parameter)
        {
            return false;
        }

        public DelegateCommand<InspectionEditorViewModel> NoneDeleteCommand
        {
            get { return _noneDeleteCommand; }
        }
        public void NoneDeleteExecute(object parameter)
        {
        }
        public bool NoneDeleteCanExecute(object parameter)
        {
            return false;
        }
        #endregion

        #region function

        //選択した図形を取得
        public void GetCopyShapes()
        {
            // j counts the selected shapes and is handed to GetSelectShapeIndex to find the area
            // that belongs to each one.
            int j = 0;

            // Both lists are replaced on every copy, so a new Ctrl+C discards the earlier copy;
            // entries at the same position belong together.
            CtrlCSelectShapeItems = new List<RadDiagramShape>();
            CtrlCSelectAreaItems = new List<InspectionAreaModel>();

            int selectareaindex = 0;

            // Every selected item is cast to RadDiagramShape, so a selected item of another type
            // throws InvalidCastException.
            foreach (RadDiagramShape radDiagramShape in this.Diagram.SelectedItems)
            {
                CtrlCSelectShapeItems.Add(radDiagramShape);
                selectareaindex = GetSelectShapeIndex(j);
                // The index from GetSelectShapeIndex is treated as 1-based, hence the minus one.
                CtrlCSelectAreaItems.Add(InspectionAreaList[selectareaindex - 1]);
                j++;
            }
        }
        /// <summary>
        /// Pastes copies of the shapes recorded by GetCopyShapes, pairing each shape with its area
        /// by position n. Copies keep the source fill, size and position and get a new name from
        /// CreateCopyName. The loop stops once a limit is reached for a kind being copied, and the
        /// areas left over are listed in one error message.
        /// </summary>
        public void CopyShapes()
        {
            if (CtrlCSelectShapeItems == null || CtrlCSelectShapeItems.Count == 0)
            {
                return;
            }
            RadDiagramShape shape;

            int n = 0;
            string areaName = "";
            string areaCopyName = "";
            int varinspection = 0;
            string tooltip;
            int cntnomal = 0;
            int cntdecode = 0;
            // Areas with VariableInspection 3 count as decode and all others as normal; these
            // counts decide which limit checks apply below.
            cntnomal = CtrlCSelectAreaItems.Where(x => x.VariableInspection != 3).Count();
            cntdecode = CtrlCSelectAreaItems.Where(x => x.VariableInspection == 3).Count();
            List<string> strOverFlow = new List<string>();
            // CopyIndex is reset to 0 only when every kind present in the copy still has room. For
            // example, two normal areas and no decode areas, with the normal list below its
            // maximum, reset it.
            if ((cntnomal > 0 && !IsNormalInspectionAreaListMax(true) && cntdecode <= 0) ||
                (cntdecode > 0 && !IsDecodeInspectionAreaListMax(true) && cntnomal <= 0) ||
                (cntnomal > 0 && !IsNormalInspectionAreaListMax(true) && cntdecode > 0 && !IsDecodeInspectionAreaListMax(true)))
            {
                CopyIndex = 0;
            }

            foreach (RadDiagramShape radDiagramShape in CtrlCSelectShapeItems)
            {
                // These checks run before each shape, so when both kinds are copied, a full decode
                // list also stops the normal copies.
                if (cntnomal > 0 && IsNormalInspectionAreaListMax(true)) break;
                if (cntdecode > 0 && IsDecodeInspectionAreaListMax(true)) break;

                areaName = CtrlCSelectAreaItems[n].Name;
                varinspection = CtrlCSelectAreaItems[n].VariableInspection;

                // The names are collected again from InspectionAreaList on every pass, so
                // CreateCopyName sees the list as it stands for that shape.
                List<string> areaNameList = new List<string>();
                for (int i = 0; i < InspectionAreaList.Count; i++)
                {
                    areaNameList.Add(InspectionAreaList[i].Name);
                }
                areaCopyName = InspectionCommon.Current.CreateCopyName(areaName, areaNameList, true);
                // A copy name containing any of \/:*?"<>| or failing the default character check
                // is not used; that shape is skipped and ShapeSelectIndex moves past it.
                if (!ProhibitCharacters(areaCopyName, "\\/:*?\"<>|") || !ProhibitCharacters(areaCopyName))
                {
                    //こぴーした名前は使用できない文字を含みます
                    if ((cntnomal > 0 && IsNormalInspectionAreaListMax(true)))
                    {
                        strOverFlow.Add(string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, areaName));
                    }
                    else if ((cntdecode > 0 && IsDecodeInspectionAreaListMax(true)))
                    {
                        strOverFlow.Add(string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, areaName));
                    }
                    ShapeSelectIndex++;
                }
                else
                {
                    // The name is stored in AreaCopyName first, because the tooltip and shape text
                    // below read that property.
                    AreaCopyName = areaCopyName;
                    shape = new RadDiagramShape();
                    shape.Background = radDiagramShape.Background;
                    shape.Width = radDiagramShape.Width;
                    shape.Height = radDiagramShape.Height;
                    shape.X = radDiagramShape.X;
                    shape.Y = radDiagramShape.Y;
                    ((IShape)shape).IsEditable = false;
                    tooltip = "";
                    // Decode areas also carry the source area's code inspection method, code
                    // format and rotation in the tooltip.
                    if (InspectionCommon.Current.IsDecodeType(varinspection))
                    {
                        tooltip = InspectionCommon.Current.AreaTooltipCreation(AreaCopyName, varinspection,
                        shape.X, shape.Y, shape.Width, shape.Height,
                        CtrlCSelectAreaItems[n].CodeInspectionMethod, CtrlCSelectAreaItems[n].CodeFormat, CtrlCSelectAreaItems[n].Rotation);
                    }
                    else
                    {
                        tooltip = InspectionCommon.Current.AreaTooltipCreation(AreaCopyName, varinspection,
                        shape.X, shape.Y, shape.Width, shape.Height);
                    }
                    // The label text is fitted to the shape width at the diagram's current zoom.
                    shape.Content = InspectionCommon.Current.SetShapeText(shape.Width, AreaCopyName, Diagram.Zoom);
                    ToolTipService.SetToolTip(shape, tooltip);
                    shape.VerticalContentAlignment = VerticalAlignment.Top;
                    shape.HorizontalContentAlignment = HorizontalAlignment.Left;

                    this.Diagram.AddShape(shape, null, false);
                }
                // n advances for skipped and added shapes alike, so after a break it points at the
                // first source shape that was not handled.
                ++n;
            }
            // Both indexes go back to -1 when copying ends, whether or not every shape was pasted.
            CopyIndex = -1;
            ShapeSelectIndex = -1;
            Boolean normalAreaListOver = false;
            Boolean decodeAreaListOver = false;
            // The limits are read again after the loop, since the copies just added may have
            // filled a list.
            normalAreaListOver = IsNormalInspectionAreaListMax(true);
            decodeAreaListOver = IsDecodeInspectionAreaListMax(true);
            if ((cntnomal > 0 && normalAreaListOver) || (cntdecode > 0 && decodeAreaListOver))
            {
                // Shapes left over are counted from n. With 5 copied and the loop stopped at n =
                // 3, count is 2 and the areas at positions 3 and 4 are reported.
                int count = CtrlCSelectShapeItems.Count() - n;
                for (int j = 0; j <= count - 1; j++)
                {
                    areaName = CtrlCSelectAreaItems[n + j].Name;
                    // A leftover area is listed only when its own kind was in the copy and that
                    // kind's limit has been reached.
                    if ((!InspectionCommon.Current.IsDecodeType(CtrlCSelectAreaItems[n + j].VariableInspection) && cntnomal > 0) && normalAreaListOver)
                    {
                        strOverFlow.Add(string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, areaName));
                    }
                    else if ((InspectionCommon.Current.IsDecodeType(CtrlCSelectAreaItems[n + j].VariableInspection) && cntdecode > 0) && decodeAreaListOver)
                    {
                        strOverFlow.Add(string.Format(ApplicationStrings.Imposition_ThumbnailPageSize_Type, areaName));
                    }
                }
                if (strOverFlow.Count > 0)
                {
                    int cntoverflow = strOverFlow.Count;
                    string strMSGID = "area_copy_max_error";
                    string[] strMSGVal = new string[2];
                    // CreateMultiSelectionMessage chooses between the single and the "more"
                    // message id and fills strMSGVal from the overflow names; both come back by
                    // ref and replace the defaults.
                    InspectionCommon.Current.CreateMultiSelectionMessage("area_copy_max_error", "area_copy_max_error_more", strOverFlow, cntoverflow, ref strMSGID, ref strMSGVal);
                    // The handler reads the dialog result but takes no further action.
                    AsyncMessageViewBase.NotifyEventHandler NotifyEvent = (sender, e) =>
                    {
                        var bt = e.result;
                    };
                    AsyncMessage.ShowErrorMessage(NotifyEvent, strMSGID, strMSGVal);
                }

                return;
            }
        }

        /// <summary>
        /// Applies the values from an area property dictionary. An index of -1 adds a new shape;
        /// any other index updates an existing shape and then calls GetDateList(0). A null
        /// dictionary does nothing.
        /// </summary>
        public void areaEdit(PropDict dict, int index)
        {
            if (dict == null)
                return;

            string areaNameEdit = dict.Get<string>("AreaName");
            int areaTypeEdit = dict.Get<int>("AreaType");

            double xCoordinateEdit;
            double yCoordinateEdit;
            double customWidthEdit;
            double customHeightEdit;
            // The code settings are read only for decode types; for other types
            // CodeInspectionMethod, CodeFormat and Rotation keep their earlier values, which the
            // tooltip below uses only for decode types.
            if (InspectionCommon.Current.IsDecodeType(areaTypeEdit))
            {
                string codeInspectionMethod = dict.Get<string>("CodeInspectionMethod");
                string codeFormat = dict.Get<string>("CodeFormat");
                string rotation = dict.Get<string>("Rotation");

                CodeInspectionMethod = codeInspectionMethod;
                CodeFormat = codeFormat;
                Rotation = rotation;
            }

            xCoordinateEdit = dict.Get<double>("XCoordinate");
            yCoordinateEdit = dict.Get<double>("YCoordinate");
            customWidthEdit = dict.Get<double>("CustomWidth");
            customHeightEdit = dict.Get<double>("CustomHeight");

            // The four selection flags are optional and keep their current values when the key is
            // absent.
            if (dict.Contains("IsLeftRightRotationSelected"))
                this.IsLeftRightRotationSelected = dict.Get<bool>("IsLeftRightRotationSelected");
            if (dict.Contains("IsTopBottomtRotationSelected"))
                this.IsTopBottomtRotationSelected = dict.Get<bool>("IsTopBottomtRotationSelected");
            if (dict.Contains("IsOneDimensionalDecodeSelected"))
                this.IsOneDimensionalDecodeSelected = dict.Get<bool>("IsOneDimensionalDecodeSelected");
            if (dict.Contains("IsNotOneDimensionalDecodeSelected"))
                this.IsNotOneDimensionalDecodeSelected = dict.Get<bool>("IsNotOneDimensionalDecodeSelected");

            // AreaName and AreaType are set before the shape is built, because the shape code
            // reads these properties rather than the locals.
            AreaName = areaNameEdit;
            AreaType = areaTypeEdit;

            if (index != -1)
            {
                int j = 0;
                // Every diagram item is cast to RadDiagramShape, so an item of another type throws
                // InvalidCastException.
                foreach (RadDiagramShape shape in this.Diagram.Items)
                {
                    // Matches when j equals index + 1, so index 0 updates the second item and the
                    // first item is never changed by this loop.
                    if (index == j - 1)
                    {
                        shape.Background = new SolidColorBrush
                        {
                            Color = InspectionCommon.Current.GetShapeColor(AreaType)
                        };
                        // Dialog values are converted with UiToPixel at 300, and the converted
                        // pixel values, not the dialog values, go into the tooltip.
                        shape.Width = InspectionCommon.Current.UiToPixel(customWidthEdit, 300);
                        shape.Height = InspectionCommon.Current.UiToPixel(customHeightEdit, 300);
                        shape.X = InspectionCommon.Current.UiToPixel(xCoordinateEdit, 300);
                        shape.Y = InspectionCommon.Current.UiToPixel(yCoordinateEdit, 300);
                        ((IShape)shape).IsEditable = false;

                        string tooltip = "";
                        if (InspectionCommon.Current.IsDecodeType(AreaType))
                        {
                            tooltip = InspectionCommon.Current.AreaTooltipCreation(AreaName, AreaType,
                                shape.X, shape.Y, shape.Width, shape.Height,
                                CodeInspectionMethod, CodeFormat, Rotation);
                        }
                        else
                        {
                            tooltip = InspectionCommon.Current.AreaTooltipCreation(AreaName, AreaType,
                            shape.X, shape.Y, shape.Width, shape.Height);
                        }
                        shape.Content = InspectionCommon.Current.SetShapeText(shape.Width, AreaName, Diagram.Zoom);
                        ToolTipService.SetToolTip(shape, tooltip);
                        shape.VerticalContentAlignment = VerticalAlignment.Top;
                        shape.HorizontalContentAlignment = HorizontalAlignment.Left;
                        // The minimum sizes keep the shape from being resized below GetShapeMinW
                        // and GetShapeMinH.
                        shape.MinWidth = InspectionCommon.Current.GetShapeMinW();
                        shape.MinHeight = InspectionCommon.Current.GetShapeMinH();
                    }

                    j++;
                }

                // GetDateList(0) runs after the loop even when no item matched the index.
                GetDateList(0);
            }
            else
            {
                // A new area shape is built the same way as an updated one, with colour from the
                // area type and pixel-converted size and position.
                RadDiagramShape shape = new RadDiagramShape();
                shape.Background = new SolidColorBrush
                {
                    Color = InspectionCommon.Current.GetShapeColor(AreaType)
                };
                shape.Width = InspectionCommon.Current.UiToPixel(customWidthEdit, 300);
                shape.Height = InspectionCommon.Current.UiToPixel(customHeightEdit, 300);
                shape.X = InspectionCommon.Current.UiToPixel(xCoordinateEdit, 300);
                shape.Y = InspectionCommon.Current.UiToPixel(yCoordinateEdit, 300);
                ((IShape)shape).IsEditable = false;




                string tooltip = "";
                if (InspectionCommon.Current.IsDecodeType(AreaType))
                {
                    tooltip = InspectionCommon.Current.AreaTooltipCreation(AreaName, AreaType,
                    shape.X, shape.Y, shape.Width, shape.Height,
                    CodeInspectionMethod, CodeFormat, Rotation);
                }
                else
                {
                    tooltip = InspectionCommon.Current.AreaTooltipCreation(AreaName, AreaType,
                    shape.X, shape.Y, shape.Width, shape.Height);
                }
                shape.Content = InspectionCommon.Current.SetShapeText(shape.Width, AreaName, Diagram.Zoom);
                ToolTipService.SetToolTip(shape, tooltip);
                shape.VerticalContentAlignment = VerticalAlignment.Top;
                shape.HorizontalContentAlignment = HorizontalAlignment.Left;
                //MinWidth、MinHeightを指定
                shape.MinWidth = InspectionCommon.Current.GetShapeMinW();
                shape.MinHeight = InspectionCommon.Current.GetShapeMinH();

                // The new shape is added with the same AddShape arguments as pasted copies.
                this.Diagram.AddShape(shape, null, false);
            }
        }
        #endregion //function

    }
}
