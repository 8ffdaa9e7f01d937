/*
 * Keeps the editor's inspection-area data in step with the rectangles on the diagram canvas.
 * AddingShape and AddedShape run as a pair for each new or pasted rectangle. AddingShape records
 * the shape and builds an InspectionAreaModel from its converted geometry, or, during a paste,
 * places the copy with moveCopyShape and takes its type from the copied item in
 * CtrlCSelectAreaItems. AddedShape then fixes the selection, ends the paste after its last item
 * and hands the lists to the current page, while RemovingShape and RemovedShape do the same work
 * for deletion. Shape_FocusChange mirrors the selection between diagram and data list, sets the
 * decode flags and snapshots the selected geometry that Shape_Changed uses to roll back a move or
 * resize that breaks the page margins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    public partial class InspectionEditorViewModel : VELDEVAN.Framework.ViewModels.PropsDialogViewModel<VELDEVAN.ResourceManager.Job.InspectionEquipment.Models.InspectionEditorModel>
    {
        #region ComonDefine
        // 矩形の追加
        public VELDEVAN.Controls.RadDiagramShape AddingShape(VELDEVAN.Controls.RadDiagramShape shape)
        {
            // When DataListChangeFlg is off, the shape is passed back untouched and nothing is
            // recorded; AddedShape and RemovingShape return early on the same flag.
            if (!InspectionCommon.Current.DataListChangeFlg) return shape;
            // nullの場合はテーブル作成
            if (InspectionShapeList == null || 0 == InspectionShapeList.Count)
            {
                // A null or empty list is replaced with a new instance, and the same goes for the
                // area list below, so the Add calls further down never meet null.
                InspectionShapeList = new List<VELDEVAN.Controls.RadDiagramShape>();
            }
            if (InspectionAreaList == null || 0 == InspectionAreaList.Count)
            {
                InspectionAreaList = new System.Collections.ObjectModel.ObservableCollection<VELDEVAN.ResourceManager.Job.Models.InspectionAreaModel>();
            }

            // The shape goes into InspectionShapeList in both branches and whether or not it is
            // enabled, while the normal branch creates an area entry only for enabled shapes.
            InspectionShapeList.Add(shape);
            double shapeWidth, shapeHeight, shapeX, shapeY;

            // 同じサイズの矩形をcopyするように拡張
            if (CopyIndex == -1)           // 通常のコピー
            {
                // ShapeがEnable時のみ、登録を行なう
                if (shape.IsEnabled)
                {
                    VELDEVAN.PrintService.PropDict areaData = new VELDEVAN.PrintService.PropDict();
                    areaData.Add("Name", this.AreaName);

                    // Geometry is converted with PixelToUi at 300 before it is stored; the
                    // converted values go into the coordinate and size entries, and their
                    // two-decimal rounded forms feed the XYString and WHString display texts.
                    shapeX = InspectionCommon.Current.PixelToUi(shape.X, 300);
                    shapeY = InspectionCommon.Current.PixelToUi(shape.Y, 300);
                    shapeWidth = InspectionCommon.Current.PixelToUi(shape.Width, 300);
                    shapeHeight = InspectionCommon.Current.PixelToUi(shape.Height, 300);

                    areaData.Add("XYString", string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.xyCoordinate_data, InspectionCommon.Current.PixelToUiRound(shapeX, 2, "N"), InspectionCommon.Current.PixelToUiRound(shapeY, 2, "N")));
                    areaData.Add("XCoordinate", shapeX);
                    areaData.Add("YCoordinate", shapeY);
                    areaData.Add("WHString", string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rectangleWH_data, InspectionCommon.Current.PixelToUiRound(shapeWidth, 2, "N"), InspectionCommon.Current.PixelToUiRound(shapeHeight, 2, "N")));
                    areaData.Add("CustomWidth", shapeWidth);
                    areaData.Add("CustomHeight", shapeHeight);
                    areaData.Add("VariableInspection", this.AreaType);
                    areaData.Add("AreaType", InspectionCommon.Current.GetAreaTypeString(this.AreaType));
                    // Code-reading fields are added only for decode area types, so other areas
                    // carry no CodeInspectionMethod, CodeFormat or Rotation entries.
                    if (InspectionCommon.Current.IsDecodeType(this.AreaType))
                    {
                        areaData.Add("CodeInspectionMethod", this.CodeInspectionMethod);
                        areaData.Add("CodeFormat", this.CodeFormat);
                        areaData.Add("Rotation", this.Rotation);
                    }
                    // Order is one-based and taken from the list length before the add: with three
                    // areas already listed, the new one gets Order 4.
                    VELDEVAN.ResourceManager.Job.Models.InspectionAreaModel item = new VELDEVAN.ResourceManager.Job.Models.InspectionAreaModel(areaData)
                    {
                        Order = (uint)(this.InspectionAreaList.Count + 1)
                    };

                    this.InspectionAreaList.Add(item);

                    // Areas whose VariableInspection is 2 have their shape passed to
                    // ChangeInspectionExclusionShapeZIndex; the paste branch makes the same check.
                    if (item.VariableInspection == 2)
                    {
                        ChangeInspectionExclusionShapeZIndex(shape);
                    }

                    // CheckPatternPage reports through its return value and the ref number; when
                    // it returns false on a job property, a new pattern entry and a matching page
                    // are appended.
                    int pageErrorNumber = 0;

                    //新規でパターン追加時
                    if (!base.Model.CheckPatternPage(ref pageErrorNumber) && this._model.IsJobProp)
                    {
                        //パターンページネーション
                        this.PageNumber = this.PatternList.Count + 1;

                        // PageNumber was set from the count before this add, so it is the new
                        // pattern's one-based position, while PatternIndex is zero-based: with two
                        // patterns listed, PageNumber becomes 3 and PatternIndex 2.
                        VELDEVAN.ResourceManager.Job.InspectionEquipment.Models.PatternDataItemModel dataItem;
                        {
                            VELDEVAN.PrintService.PropDict patternData = new VELDEVAN.PrintService.PropDict();
                            patternData.Add<string>("PatternName", this.GetPatternName());
                            patternData.Add<string>("PatternValue", this.PageNo.ToString());
                            patternData.Add<int>("PatternIndex", this.PatternList.Count);

                            dataItem = new VELDEVAN.ResourceManager.Job.InspectionEquipment.Models.PatternDataItemModel(patternData);
                            this.PatternList.Add(dataItem);
                        }

                        // The page model starts from the current output paper size, and its
                        // PageRange and PageId copy the pattern entry's value and index, tying
                        // page and pattern together.
                        VELDEVAN.ResourceManager.Job.Models.InspectionPatternModel pattern;
                        {
                            VELDEVAN.PrintService.PropDict patternData = new VELDEVAN.PrintService.PropDict();
                            patternData.Add<VELDEVAN.Framework.Printer.Models.PaperSizeItemModel>("SelectedOutputPaperSize", this.SelectedOutputPaperSize);
                            patternData.Add<double>("PaperSizeWidth", this.PaperSizeWidth);
                            patternData.Add<double>("PaperSizeLength", this.PaperSizeLength);

                            pattern = new VELDEVAN.ResourceManager.Job.Models.InspectionPatternModel(patternData);
                            //pageNoに初期値を登録
                            pattern.PageRange = dataItem.PatternValue;
                            pattern.PageId = (uint)dataItem.PatternIndex;
                            InspectionPages.Add(pattern);
                        }

                        // The writes through InspectionPages[PageNumber - 1] reach the page just
                        // added only while InspectionPages grows in step with PatternList; with
                        // two existing pages, index 2 is the new one.
                        this._model.IsModified = true;
                        this.InspectionPages[this.PageNumber - 1].Layout = this.Layout;
                        this.InspectionPages[this.PageNumber - 1].InspectionLevelName = this.InspectionLevelName;
                        this.InspectionPages[this.PageNumber - 1].InspectionAreaList = this.InspectionAreaList;
                        this.InspectionPages[this.PageNumber - 1].InspectionShapeList = this.InspectionShapeList;
                        this.InspectionPages[this.PageNumber - 1].PageViewWidth = this.PageViewWidth;
                        this.InspectionPages[this.PageNumber - 1].PageViewHeight = this.PageViewHeight;
                    }
                }
            }
            else 
            {
                // Paste branch: CopyIndex is not -1 while copies are being placed, one shape per
                // call, each matched to CtrlCSelectAreaItems[ShapeSelectIndex].
                double w = 0, h = 0, X = 0, Y = 0;
                double CopyWidth = 0, CopyHeight = 0, CopyX = 0, CopyY = 0;

                // ShapeSelectIndex is incremented before the lookup, so after AddedShape has reset
                // it to -1 the first pasted shape uses selected item 0, the next one item 1, and
                // so on.
                CopyIndex = GetSelectShapeIndex(++ShapeSelectIndex);        // カット時のIndex 取得

                // CopyItemCount records the diagram item count once, at the first pasted shape of
                // a batch.
                if (ShapeSelectIndex == 0)
                    CopyItemCount = Diagram.Items.Count;

                w = shape.Width;
                h = shape.Height;
                X = shape.X;
                Y = shape.Y;

                // moveCopyShape starts with both direction factors at 1 and the step count at 1.
                // It may flip a factor to -1 and raise num, and each step is 20 units: num 2 with
                // both factors at 1 puts the copy 40 right and 40 down.
                double horWModi = 1, horHModi = 1;
                int num = 1;
                moveCopyShape(ref CopyWidth, ref CopyHeight, w, h, X, Y, ref horWModi, ref horHModi, ref num);

                CopyX = X + horWModi * num * 20;
                CopyY = Y + horHModi * num * 20;

                // A negative target coordinate becomes its absolute value and the overshoot is
                // taken off the size: CopyX -10 with CopyWidth 100 gives X 10 and width 90.
                shape.Width = (CopyX > 0) ? CopyWidth : CopyWidth + CopyX;
                shape.Height = (CopyY > 0) ? CopyHeight : CopyHeight + CopyY;
                shape.X = Math.Abs(CopyX);
                shape.Y = Math.Abs(CopyY);

                // The tooltip is built from the placed geometry, with code fields filled in only
                // for decode types and empty strings otherwise.
                string sAreaToolTipData = "";
                if (InspectionCommon.Current.IsDecodeType(CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection))
                {
                    sAreaToolTipData = InspectionCommon.Current.AreaTooltipCreation(AreaCopyName, CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection, shape.X, shape.Y, shape.Width, 
                        shape.Height, CtrlCSelectAreaItems[ShapeSelectIndex].CodeInspectionMethod, CtrlCSelectAreaItems[ShapeSelectIndex].CodeFormat, CtrlCSelectAreaItems[ShapeSelectIndex].Rotation);
                }
                else
                {
                    sAreaToolTipData = InspectionCommon.Current.AreaTooltipCreation(AreaCopyName, CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection, shape.X, shape.Y, shape.Width, shape.Height, "", "", "");
                }

                // The shape text depends on the final width and the current diagram zoom, so it is
                // set after the geometry above.
                shape.Content = InspectionCommon.Current.SetShapeText(shape.Width, AreaCopyName, Diagram.Zoom);
                ToolTipService.SetToolTip(shape, sAreaToolTipData);

                // The area entry mirrors the normal branch, but takes its name from AreaCopyName
                // and its type and code fields from the copied item, not the editor's current
                // settings; no pattern page is created here.
                VELDEVAN.PrintService.PropDict areaData = new VELDEVAN.PrintService.PropDict();
                areaData.Add("Name", this.AreaCopyName);

                shapeX = InspectionCommon.Current.PixelToUi(shape.X, 300);
                shapeY = InspectionCommon.Current.PixelToUi(shape.Y, 300);
                shapeWidth = InspectionCommon.Current.PixelToUi(shape.Width, 300);
                shapeHeight = InspectionCommon.Current.PixelToUi(shape.Height, 300);

                areaData.Add("XYString", string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.xyCoordinate_data, InspectionCommon.Current.PixelToUiRound(shapeX, 2, "N"), InspectionCommon.Current.PixelToUiRound(shapeY, 2, "N")));
                areaData.Add("XCoordinate", shapeX);
                areaData.Add("YCoordinate", shapeY);
                areaData.Add("WHString", string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.rectangleWH_data, InspectionCommon.Current.PixelToUiRound(shapeWidth, 2, "N"), InspectionCommon.Current.PixelToUiRound(shapeHeight, 2, "N")));
                areaData.Add("CustomWidth", shapeWidth);
                areaData.Add("CustomHeight", shapeHeight);
                areaData.Add("VariableInspection", CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection);
                areaData.Add("AreaType", InspectionCommon.Current.GetAreaTypeString(CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection));
                if (InspectionCommon.Current.IsDecodeType(CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection))
                {
                    areaData.Add("CodeInspectionMethod", CtrlCSelectAreaItems[ShapeSelectIndex].CodeInspectionMethod);
                    areaData.Add("CodeFormat", CtrlCSelectAreaItems[ShapeSelectIndex].CodeFormat);
                    areaData.Add("Rotation", CtrlCSelectAreaItems[ShapeSelectIndex].Rotation);
                }
                VELDEVAN.ResourceManager.Job.Models.InspectionAreaModel item = new VELDEVAN.ResourceManager.Job.Models.InspectionAreaModel(areaData)
                {
                    Order = (uint)(this.InspectionAreaList.Count + 1)
                };

                this.InspectionAreaList.Add(item);

                if (item.VariableInspection == 2)
                {
                    ChangeInspectionExclusionShapeZIndex(shape);
                }
            }

            return shape;
        }
        /// <summary>
        /// Works out the size and offset for a pasted shape. Each axis gets a scale factor of 1,
        /// which is cut down when the shape plus its margin would pass the page edge minus num*20;
        /// the smaller factor scales both sides, keeping the aspect ratio. Example: page width
        /// 1000, x 900, w 200, no margin and num 1 give (1000-900-20)/200 = 0.4, so a 200x100 shape
        /// becomes 80x40 if the height fits.
        /// </summary>
        private bool moveCopyShape(ref double wChange, ref double hChange, double w, double h, double x, double y, ref double xMove, ref double yMove, ref int num)
        {
            bool isSmaller = false;
            bool isModify = true;

            double copymoveX = 1, copymoveY = 1;

            // GetEditShapeSettingMode is called with the copied item's type before the margins and
            // minimum sizes are read.
            GetEditShapeSettingMode(CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection);
            double minW = 0, minH = 0, shapeMarginW = 0, shapeMarginH = 0;

            // Decode types add a margin from SHAPE_MARGIN, on width only, height only or both,
            // chosen by the flags from SetBarCodeFormatType and SetRotationType; other types keep
            // both margins at zero.
            if (InspectionCommon.Current.IsDecodeType(CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection))
            {
                bool bOneDimensionalFlg = InspectionCommon.Current.SetBarCodeFormatType(int.Parse(CtrlCSelectAreaItems[ShapeSelectIndex].CodeFormat));
                bool bRotationFlg = InspectionCommon.Current.SetRotationType(CtrlCSelectAreaItems[ShapeSelectIndex].Rotation.ToString());
                if (bOneDimensionalFlg && bRotationFlg)
                {
                    shapeMarginW = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN, 300);
                }
                else if (bOneDimensionalFlg && !bRotationFlg)
                {
                    shapeMarginH = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN, 300);
                }
                else
                {
                    shapeMarginW = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN, 300);
                    shapeMarginH = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN, 300);
                }
            }

            if (x + w + shapeMarginW > PageViewWidth - num * 20)
            {
                copymoveX = ((PageViewWidth - x) - (shapeMarginW + (num * 20))) / w;
            }

            if (y + h + shapeMarginH > PageViewHeight - num * 20)
            {
                copymoveY = ((PageViewHeight - y) - (shapeMarginH + (num * 20))) / h;
            }

            if (copymoveX < copymoveY)
            {
                wChange = w * copymoveX;
                hChange = h * copymoveX;
            }
            else
            {
                wChange = w * copymoveY;
                hChange = h * copymoveY;
            }

            // isMiniWidthLengthSwap is raised only around SetCurrentSelectShapeMinSize, for
            // rotation "2" or "4" with a format other than "7" or "8", and cleared right after so
            // later callers see false.
            if (InspectionCommon.Current.IsDecodeType(CtrlCSelectAreaItems[ShapeSelectIndex].VariableInspection) && CtrlCSelectAreaItems[ShapeSelectIndex].CodeFormat != null)
            {
                if (CtrlCSelectAreaItems[ShapeSelectIndex].Rotation == 2.ToString() || CtrlCSelectAreaItems[ShapeSelectIndex].Rotation == 4.ToString())
                {
                    if (CtrlCSelectAreaItems[ShapeSelectIndex].CodeFormat != 7.ToString() && CtrlCSelectAreaItems[ShapeSelectIndex].CodeFormat != 8.ToString())
                    {
                        InspectionCommon.Current.isMiniWidthLengthSwap = true;
                    }
                }

                InspectionCommon.Current.SetCurrentSelectShapeMinSize(int.Parse(CtrlCSelectAreaItems[ShapeSelectIndex].CodeFormat));
                InspectionCommon.Current.isMiniWidthLengthSwap = false;
            }
            else
            {
                // Non-decode types ask for their minimum size with format 0.
                InspectionCommon.Current.SetCurrentSelectShapeMinSize(0);
            }
            minW = InspectionCommon.Current.GetShapeMinW();
            minH = InspectionCommon.Current.GetShapeMinH();
            // If scaling would push either side below the minimum, the copy keeps its original
            // size. A direction factor also flips to -1 on each axis without enough room, so the
            // copy moves left or up instead of shrinking.
            if (wChange < minW)
            {
                isSmaller = true;
                if ((PageViewWidth - w - x - shapeMarginW) < (num * 20))
                {
                    xMove = -1;
                }
                if ((PageViewHeight - h - y - shapeMarginH) < (num * 20))
                {
                    yMove = -1;
                }
            }
            if (hChange < minH)
            {
                isSmaller = true;
                if ((PageViewWidth - w - x - shapeMarginW) < (num * 20))
                {
                    xMove = -1;
                }
                if ((PageViewHeight - h - y - shapeMarginH) < 20)
                {
                    yMove = -1;
                }
            }
            if (isSmaller)
            {
                wChange = w;
                hChange = h;
            }

            // Collision test: an enabled diagram shape no larger than the copy that shares the
            // candidate X or the candidate Y forces another try with num one higher, 20 units
            // further on. The factors and num are ref parameters, so the final values reach
            // AddingShape.
            foreach (VELDEVAN.Controls.RadDiagramShape item in Diagram.Items)
            {
                if (item.IsEnabled)
                {
                    if (wChange >= item.Width && hChange >= item.Height)
                    {
                        if ((x + xMove * num * 20) == item.X || (y + yMove * num * 20) == item.Y)
                        {
                            isModify = false;
                            break;
                        }
                    }
                }
            }
            if (isModify == false)
            {
                num++;
                // The recursive call recomputes the scale with the larger num and keeps any
                // direction factor already flipped.
                isModify = this.moveCopyShape(ref wChange, ref hChange, w, h, x, y, ref xMove, ref yMove, ref num);
                return isModify;
            }

            return isModify;
        }

        // 矩形の追加完了
        public void AddedShape(bool keyCopy)
        {
            if (!InspectionCommon.Current.DataListChangeFlg) return;

            // Copy以外のための設定
            if (CopyIndex == -1)
            {
                // n counts from 1, so only the last diagram item, if enabled, ends up selected and
                // every other enabled item is deselected; disabled items keep their state.
                int n = 0;            // レイヤーの最終のindexを探す
                foreach (VELDEVAN.Controls.RadDiagramShape sh in Diagram.Items)
                {
                    ++n;
                    if (sh.IsEnabled)
                    {
                        if (n == Diagram.Items.Count)
                        {
                            sh.IsSelected = true;
                        }
                        else
                        {
                            sh.IsSelected = false;
                        }
                    }
                }
                // After a normal add, the output paper selection goes back to index 0.
                SelectedOutputIndex = 0;
            }
            else 
            {
                // A paste ends once the last item of CtrlCSelectShapeItems has been placed: both
                // indexes return to -1, so the next AddingShape takes the normal branch and the
                // next paste restarts at item 0.
                int SelectItemEndIndex = 0;
                SelectItemEndIndex = CtrlCSelectShapeItems.Count() - 1;
                if (ShapeSelectIndex == SelectItemEndIndex)
                {
                    CopyIndex = -1;
                    ShapeSelectIndex = -1;
                }
            }
            // The page update is skipped when no page exists or PageNumber is 0, so PageNumber - 1
            // is never negative here.
            if (InspectionPages.Count > 0 && PageNumber > 0)
            {
                this._model.IsModified = true;
                InspectionPages[PageNumber - 1].InspectionShapeList = InspectionShapeList;
                InspectionPages[PageNumber - 1].InspectionAreaList = InspectionAreaList;
            }

            // AreaNum is one less than the diagram item count, matching the offset of one between
            // diagram items and list entries.
            this.AreaNum = Diagram.Items.Count - 1;
        }

        // 矩形の削除開始
        public void RemovingShape(int index)
        {
            if (!InspectionCommon.Current.DataListChangeFlg) return;

            // index is a diagram position. Both lists drop entry index-1 together, which keeps the
            // shape and area lists aligned; an index of 0 or past the end makes RemoveAt throw
            // ArgumentOutOfRangeException.
            InspectionShapeList.RemoveAt(index-1);
            InspectionAreaList.RemoveAt(index-1);

            if (InspectionPages.Count > 0 && PageNumber > 0)
            {
                this._model.IsModified = true;
                InspectionPages[PageNumber - 1].InspectionShapeList = InspectionShapeList;
                InspectionPages[PageNumber - 1].InspectionAreaList = InspectionAreaList;
            }
        }

        // 矩形の削除完了
        public void RemovedShape()
        {
            // With DataListChangeFlg off, the current output selection is saved in
            // SelectedOutputIndexNewMode and reset to 0, and nothing else happens.
            if (!InspectionCommon.Current.DataListChangeFlg)
            {
                // 新規モード時出力用紙を元に戻す
                SelectedOutputIndexNewMode = SelectedOutputIndex;
                SelectedOutputIndex = 0;

                return;
            }

            // GetDateList(1) runs only when the removal leaves nothing selected.
            if (Diagram.SelectedItems.Count() == 0)
            {
                GetDateList(1);                         // コピー時での加算されないように
            }

            this.AreaNum = Diagram.Items.Count - 1;

        }

        //Copyに追加されている同じエリア取得
        private int GetSelectShapeIndex(int selectIndex)
        {
            // Walks the selected items in order and returns the diagram index of the one at
            // position selectIndex. If that position is never reached, the count of selected items
            // comes back instead: with two selected items, selectIndex 5 returns 2.
            int result = 0;
            foreach (VELDEVAN.Controls.RadDiagramShape sh in Diagram.SelectedItems)
            {
                if (result == selectIndex)
                {
                    result = Diagram.Items.IndexOf(sh);
                    break;
                }
                result++;
            }
            return result;
        }

        // 選択した矩形変更したら、
        public void Shape_FocusChange(string mode)
        {
            // SelectFlg guards against re-entry: this method and Shape_Changed set it to false
            // while they change the selection, so selection events raised in that window return
            // here at once.
            if (!SelectFlg) return;

            int n = 0;
            int nOldIndex = -1;
            List<int> nOldIndexitems = new List<int>();
            // All four decode flags start false and are only set true below, so with several
            // selected decode areas they add up; both rotation flags true means mixed rotations,
            // which Shape_Changed reads.
            this.IsOneDimensionalDecodeSelected = false;
            this.IsNotOneDimensionalDecodeSelected = false;
            this.IsLeftRightRotationSelected = false;
            this.IsTopBottomtRotationSelected = false;
            switch (mode)
            {
                case "ShapeFocusChange":
                    foreach (VELDEVAN.Controls.RadDiagramShape shape in Diagram.Items)
                    {
                        // Unless IsReference is set, every shape is deselected here, so the loop
                        // records nothing and nOldIndex stays -1.
                        shape.IsSelected = IsReference ? shape.IsSelected : false;
                        if (shape.IsSelected)
                        {
                            // Diagram item n maps to area entry n-1; nOldIndexitems gathers every
                            // selected entry, and nOldIndex ends as the last one.
                            nOldIndex = n - 1;
                            nOldIndexitems.Add(nOldIndex);

                            // For a decode area the minimum size depends on its format, and the
                            // swap flag is raised only for rotation "2" or "4" outside formats "7"
                            // and "8", as in moveCopyShape; the format and rotation flags then set
                            // the decode flags.
                            if (InspectionCommon.Current.IsDecodeType(InspectionAreaList[nOldIndex].VariableInspection))
                            {
                                if (InspectionAreaList[nOldIndex].Rotation == 2.ToString() || InspectionAreaList[nOldIndex].Rotation == 4.ToString())
                                {
                                    if (InspectionAreaList[nOldIndex].CodeFormat != 7.ToString() && InspectionAreaList[nOldIndex].CodeFormat != 8.ToString())
                                    {
                                        InspectionCommon.Current.isMiniWidthLengthSwap = true;
                                    }
                                }

                                InspectionCommon.Current.SetCurrentSelectShapeMinSize(int.Parse(InspectionAreaList[nOldIndex].CodeFormat));
                                InspectionCommon.Current.isMiniWidthLengthSwap = false;

                                bool bOneDimensionalFlg = InspectionCommon.Current.SetBarCodeFormatType(int.Parse(InspectionAreaList[nOldIndex].CodeFormat));
                                bool bRotationFlg = InspectionCommon.Current.SetRotationType(InspectionAreaList[nOldIndex].Rotation);
                                if (bOneDimensionalFlg)
                                {
                                    this.IsOneDimensionalDecodeSelected = true;
                                }
                                else
                                {
                                    this.IsNotOneDimensionalDecodeSelected = true;
                                }
                                if (bRotationFlg)
                                {
                                    this.IsLeftRightRotationSelected = true;
                                }
                                else
                                {
                                    this.IsTopBottomtRotationSelected = true;
                                }
                            }
                            else
                            {
                                InspectionCommon.Current.SetCurrentSelectShapeMinSize(0);
                            }

                            // Each selected shape takes the minimum width and height just computed
                            // for its own area.
                            shape.MinWidth = InspectionCommon.Current.GetShapeMinW();
                            shape.MinHeight = InspectionCommon.Current.GetShapeMinH();
                        }
                        n++;
                    }
                    // SelectFlg is dropped while SelectedIndex and SelectItemsIndex are written,
                    // so change handlers they trigger return at the top of this method.
                    SelectFlg = false;
                    SelectedIndex = nOldIndex;
                    this.SelectItemsIndex = nOldIndexitems;
                    SelectFlg = true;
                    break;
                case "DataFocusChange":
                    foreach (VELDEVAN.Controls.RadDiagramShape shape in Diagram.Items)
                    {
                        SelectFlg = false;
                        // Data-side selection is pushed to the diagram: shape n is selected when
                        // an entry of SelectItemsIndex equals n-1 and is otherwise deselected;
                        // with SelectedIndex at -1 or no stored indexes, every shape is
                        // deselected.
                        if (SelectedIndex != -1 && SelectItemsIndex.Count > 0)
                        {
                            for (int i = 0; i < SelectItemsIndex.Count; i++)
                            {
                                if (n == SelectItemsIndex[i] + 1)
                                {
                                    shape.IsSelected = true;
                                    // Selected shapes receive the minimum size left by the last
                                    // SetCurrentSelectShapeMinSize call, not one computed for each
                                    // shape.
                                    shape.MinWidth = InspectionCommon.Current.GetShapeMinW();
                                    shape.MinHeight = InspectionCommon.Current.GetShapeMinH();
                                    break;
                                }
                                else
                                {
                                    shape.IsSelected = false;
                                }
                            }
                        }
                        else
                        {
                            shape.IsSelected = false;
                        }
                        SelectFlg = true;
                        n++;
                    }
                    // nOldIndex takes SelectedIndex, so the flag refresh below follows the
                    // data-side selection.
                    nOldIndex = SelectedIndex;
                    break;
                default:
                    break;
            }
            // AreaType and the decode flags follow the area at nOldIndex; the flags are only set
            // true, on top of any the loop already set.
            if (nOldIndex != -1 && InspectionAreaList.Count > 0)
            {
                this.AreaType = InspectionAreaList[nOldIndex].VariableInspection;
                if (InspectionCommon.Current.IsDecodeType(this.AreaType))
                {
                    bool bOneDimensionalFlg = InspectionCommon.Current.SetBarCodeFormatType(int.Parse(InspectionAreaList[nOldIndex].CodeFormat));
                    bool bRotationFlg = InspectionCommon.Current.SetRotationType(InspectionAreaList[nOldIndex].Rotation);
                    if (bOneDimensionalFlg)
                    {
                        this.IsOneDimensionalDecodeSelected = true;
                    }
                    else
                    {
                        this.IsNotOneDimensionalDecodeSelected = true;
                    }
                    if (bRotationFlg)
                    {
                        this.IsLeftRightRotationSelected = true;
                    }
                    else
                    {
                        this.IsTopBottomtRotationSelected = true;
                    }
                }
            }
            // A new snapshot of each selected shape's size and position, in diagram order;
            // Shape_Changed restores from it or updates it, and the copies are separate objects,
            // so moving the real shapes leaves them as they were.
            selectShapeList = new List<VELDEVAN.Controls.RadDiagramShape>();
            foreach (VELDEVAN.Controls.RadDiagramShape shape in Diagram.Items)
            {
                if (shape.IsSelected)
                {
                    VELDEVAN.Controls.RadDiagramShape newShape = new VELDEVAN.Controls.RadDiagramShape();
                    newShape.Width = shape.Width;
                    newShape.X = shape.X;
                    newShape.Y = shape.Y;
                    newShape.Height = shape.Height;
                    selectShapeList.Add(newShape);
                }
            }

            // Command availability depends on the new selection, so every command re-evaluates
            // CanExecute.
            NewCommand.OnCanExecuteChanged();
            NewDecodeCommand.OnCanExecuteChanged();
            EditCommand.OnCanExecuteChanged();
            CopyCommand.OnCanExecuteChanged();
            DeleteCommand.OnCanExecuteChanged();
            EnvironmentSettingCommand.OnCanExecuteChanged();
        }

        // 選択した矩形のサイズ，位置変更の場合
        public void Shape_Changed(object sender, RoutedEventArgs e)
        {
            // Runs only while ToolFlg is set.
            if (!InspectionCommon.Current.ToolFlg) return;

            double selectMinPointX = 0, selectMaxPointX = 0, selectMinPointY = 0, selectMaxPointY = 0;      //矩形サイズ異動の範囲指定

            int n = 0;
            int selectShapeListF = 0;
            double marginW = 0, marginH = 0;

            // Builds the bounding box of all selected shapes. Each bound starts at 0 and is seeded
            // by the first shape, after which the lower or higher edge wins.
            foreach (VELDEVAN.Controls.RadDiagramShape shape in Diagram.SelectedItems)
            {
                selectMinPointX = (selectMinPointX == 0) ? shape.X : ((selectMinPointX > shape.X) ? shape.X : selectMinPointX);
                selectMaxPointX = (selectMaxPointX == 0) ? (shape.X + shape.Width) : ((selectMaxPointX < shape.X + shape.Width) ? shape.X + shape.Width : selectMaxPointX);

                selectMinPointY = (selectMinPointY == 0) ? shape.Y : ((selectMinPointY > shape.Y) ? shape.Y : selectMinPointY);
                selectMaxPointY = (selectMaxPointY == 0) ? (shape.Y + shape.Height) : ((selectMaxPointY < shape.Y + shape.Height) ? shape.Y + shape.Height : selectMaxPointY);
            }
            // Margins follow the decode flags. Any non-one-dimensional selection, or
            // one-dimensional with mixed rotations, uses a width margin reduced by
            // ConvertMMToInchAndPt(MAGNIFICATION_PERCENT_5, 2) plus the full height margin;
            // one-dimensional left-right only uses the reduced margin for width, top-bottom only
            // for height, and with no decode flags both stay 0.
            if (IsNotOneDimensionalDecodeSelected || (!IsNotOneDimensionalDecodeSelected && IsOneDimensionalDecodeSelected && IsLeftRightRotationSelected && IsTopBottomtRotationSelected))
            {
                marginW = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN - InspectionCommon.Current.ConvertMMToInchAndPt(MAGNIFICATION_PERCENT_5, 2), 300);
                marginH = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN, 300);
            }
            if (IsOneDimensionalDecodeSelected && !IsNotOneDimensionalDecodeSelected && IsLeftRightRotationSelected  && !IsTopBottomtRotationSelected)
            {
                marginW = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN - InspectionCommon.Current.ConvertMMToInchAndPt(MAGNIFICATION_PERCENT_5, 2), 300);
            }
            if (IsOneDimensionalDecodeSelected && !IsNotOneDimensionalDecodeSelected && !IsLeftRightRotationSelected && IsTopBottomtRotationSelected)
            {
                marginH = InspectionCommon.Current.UiToPixel(InspectionCommon.Current.SHAPE_MARGIN - InspectionCommon.Current.ConvertMMToInchAndPt(MAGNIFICATION_PERCENT_5, 2), 300);
            }
            // Without a snapshot from Shape_FocusChange nothing is checked or restored, but
            // GetDateList(1) still runs.
            if (selectShapeList != null && selectShapeList.Count > 0)
            {
                // Bounds and limits are rounded to two decimals before they are compared.
                selectMinPointX = InspectionCommon.Current.RoundNum(selectMinPointX, 2);
                selectMaxPointX = InspectionCommon.Current.RoundNum(selectMaxPointX, 2);
                selectMinPointY = InspectionCommon.Current.RoundNum(selectMinPointY, 2);
                selectMaxPointY = InspectionCommon.Current.RoundNum(selectMaxPointY, 2);

                // Example: page width 1000 with marginW 50 allows X from 50 to 950; a box from 40
                // to 300 fails, so every selected shape goes back to its snapshot.
                if (selectMinPointX < InspectionCommon.Current.RoundNum(marginW, 2) || selectMaxPointX > InspectionCommon.Current.RoundNum((PageViewWidth - marginW), 2) || selectMinPointY < InspectionCommon.Current.RoundNum(marginH, 2) || selectMaxPointY > InspectionCommon.Current.RoundNum((PageViewHeight - marginH), 2))
                {
                    // Only enabled shapes with TextBlock content are walked, and selectShapeListF
                    // steps through the snapshot in step with the selected ones.
                    foreach (VELDEVAN.Controls.RadDiagramShape shape in Diagram.Items)
                    {
                        if(shape.Content is TextBlock && shape.IsEnabled)
                        {
                            if (shape.IsSelected)
                            {
                                shape.Width = selectShapeList[selectShapeListF].Width;
                                shape.X = selectShapeList[selectShapeListF].X;
                                shape.Y = selectShapeList[selectShapeListF].Y;
                                shape.Height = selectShapeList[selectShapeListF].Height;

                                // IsSelected is toggled off and on with SelectFlg off, so the
                                // selection is reapplied while Shape_FocusChange returns early.
                                SelectFlg = false;
                                shape.IsSelected = false;
                                shape.IsSelected = true;
                                SelectFlg = true;
                                selectShapeListF++;
                            }
                            n++;
                        }
                    }
                }
                else
                {
                    // When the box stays inside, the snapshot takes the new geometry, so a later
                    // out-of-bounds change rolls back only to this point.
                    foreach (VELDEVAN.Controls.RadDiagramShape shape in Diagram.Items)
                    {
                        if (shape.Content is TextBlock && shape.IsEnabled)
                        {
                            if (shape.IsSelected)
                            {
                                selectShapeList[selectShapeListF].Width = shape.Width;
                                selectShapeList[selectShapeListF].X = shape.X;
                                selectShapeList[selectShapeListF].Y = shape.Y;
                                selectShapeList[selectShapeListF].Height  = shape.Height;
                                selectShapeListF++;
                            }
                            n++;
                        }
                    }
                }
            }
            // The data list is refreshed after every change, whether it was kept or rolled back.
            GetDateList(1);
        }
        #endregion
    }
}
