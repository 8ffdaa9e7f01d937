/*
 * Keeps the inspection editor's diagram shapes, its per-page area and shape lists, and its editor
 * settings in step. Diagram.Items holds the page image first and the area shapes after it, so
 * shape n matches list entry n - 1. CheckShapeChang instead counts only enabled shapes, so the two
 * ways of indexing agree only while the first item is the sole disabled one. CheckShapeChang finds
 * shapes that differ from their entries and refreshes their labels and tooltips; GetDateList then
 * rebuilds the entries from shape geometry and stores the lists in the current InspectionPages
 * entry. PatternPageChange loads a page into the diagram, SetImgSize checks areas against a new
 * image size, the magnification members drive Diagram.Zoom, and EnvironmentSetting reapplies
 * colours and units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Portability;
using VELDEVAN.Portability.Helper;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Documents.Spreadsheet.Model;
using VELDEVAN.ResourceManager.Cms.Models;
using System.Text.RegularExpressions;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using VELDEVAN.ResourceManager.Cms;
using Telerik.Windows.Diagrams.Core;
using VELDEVAN.ResourceManager.Job;
using Telerik.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Documents;
using VELDEVAN.ResourceManager.Job.Views;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Controls.Diagrams.Extensions;
using RadDiagramShape = VELDEVAN.Controls.RadDiagramShape;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels
{
    public partial class InspectionEditorViewModel : PropsDialogViewModel<InspectionEditorModel>
    {
        /*************************************************************************/
        /********************View操作****START***************************************/
        #region View操作

        #region 初期化

        /// <summary>
        /// View操作.初期化.検査エリアデータ生成(X,Y,W,H,変更)
        /// </summary>
        /// <param name="flg">0テンプレート読み込み,1神像エリア採取⇒保存時の更新,2ドロップダウン選択変更</param>
        private void GetDateList(int flg)
        {
            // PatternPageChange clears DataListChangeFlg while it rebuilds Diagram.Items, so a
            // call made during a page switch cannot write half-loaded shapes back into the lists.
            if (!(InspectionCommon.Current.DataListChangeFlg))
            {   //UIエリア座標が変更が確認中
                return;
            }

            PropDict propDictFalg = new PropDict();

            double x;
            double y;
            double w;
            double h;
            int cp = 0;
            bool isCanvasChange = false;

            // SelectFlg stays false while the area list is rewritten and is set back to true
            // afterwards, whether or not anything changed.
            SelectFlg = false;

            // CheckShapeChang runs first because it also refreshes shape labels and tooltips. Its
            // result alone decides whether the entries are rebuilt and the page is saved.
            isCanvasChange = CheckShapeChang();

            // Each area shape must have an entry: the loop writes up to index Diagram.Items.Count
            // - 2. For example, 4 diagram items (the image plus 3 areas) need at least 3 entries.
            if ((InspectionAreaList != null) && (InspectionAreaList.Count != 0) && (InspectionAreaList.Count >= Diagram.Items.Count - 1))
            {
                if (isCanvasChange)
                {
                    // The selection index is kept so it can be restored once every entry has been
                    // replaced.
                    int selectIndexBef = SelectedIndex;
                    cp = 0;
                    //color変更
                    foreach (RadDiagramShape shape in Diagram.Items)
                    {
                        // cp 0 is the page image and is skipped; shape cp maps to list entry cp -
                        // 1.
                        if (cp >= 1)
                        {
                            propDictFalg = new PropDict();
                            // This is the same pixel-to-UI conversion that CheckShapeChang uses,
                            // so on the next check an unmoved shape compares equal to the values
                            // stored here.
                            x = InspectionCommon.Current.PixelToUi(shape.X, (float)300d);
                            y = InspectionCommon.Current.PixelToUi(shape.Y, (float)300d);
                            w = InspectionCommon.Current.PixelToUi(shape.Width, (float)300d);
                            h = InspectionCommon.Current.PixelToUi(shape.Height, (float)300d);

                            // The display strings use values rounded to two places. XCoordinate,
                            // YCoordinate, CustomWidth and CustomHeight keep the unrounded values,
                            // because CheckShapeChang compares those exactly.
                            propDictFalg.Add("XYString", string.Format(ApplicationStrings.xyCoordinate_data, InspectionCommon.Current.PixelToUiRound(x, 2), InspectionCommon.Current.PixelToUiRound(y, 2)));
                            propDictFalg.Add("XCoordinate", x);
                            propDictFalg.Add("YCoordinate", y);
                            propDictFalg.Add("WHString", string.Format(ApplicationStrings.rectangleWH_data, InspectionCommon.Current.PixelToUiRound(w, 2), InspectionCommon.Current.PixelToUiRound(h, 2)));
                            propDictFalg.Add("CustomWidth", w);
                            propDictFalg.Add("CustomHeight", h);

                            // The shape list entry takes the live pixel geometry, so
                            // PatternPageChange re-adds the shape where it was left.
                            InspectionShapeList[cp - 1].X = shape.X;
                            InspectionShapeList[cp - 1].Y = shape.Y;
                            InspectionShapeList[cp - 1].Width = shape.Width;
                            InspectionShapeList[cp - 1].Height = shape.Height;

                            // The editor's AreaName, AreaType and code settings are applied, and
                            // the shape is recoloured, only when flg is 0 and only for the shape
                            // after the previous selection. For example, SelectedIndex 2 means
                            // shape cp 3, which is entry 2. Every other shape, and every shape
                            // when flg is 1 or 2, keeps the name, type and code settings of its
                            // old entry.
                            if ((selectIndexBef + 1 == cp) && (flg == 0))
                            {   //ドロップダウン変更/神像エリア色変更
                                propDictFalg.Add("Name", AreaName);
                                InspectionShapeList[cp - 1].Background = new SolidColorBrush() { Color = InspectionCommon.Current.GetShapeColor(AreaType) };
                                shape.Background = new SolidColorBrush() { Color = InspectionCommon.Current.GetShapeColor(AreaType) };
                                propDictFalg.Add("VariableInspection", AreaType);
                                propDictFalg.Add("AreaType", InspectionCommon.Current.GetAreaTypeString(AreaType));
                                // Code inspection method, format and rotation are added only for
                                // decode-type areas; other area types leave them out of the
                                // PropDict.
                                if (InspectionCommon.Current.IsDecodeType(propDictFalg.Get<int>("VariableInspection")))
                                {
                                    propDictFalg.Add("CodeInspectionMethod", CodeInspectionMethod);
                                    propDictFalg.Add("CodeFormat", CodeFormat);
                                    propDictFalg.Add("Rotation", Rotation);
                                }

                            }
                            else
                            {
                                propDictFalg.Add("Name", InspectionAreaList[cp - 1].Name);
                                propDictFalg.Add("VariableInspection", InspectionAreaList[cp - 1].VariableInspection);
                                propDictFalg.Add("AreaType", InspectionCommon.Current.GetAreaTypeString(InspectionAreaList[cp - 1].VariableInspection));
                                if (InspectionCommon.Current.IsDecodeType(propDictFalg.Get<int>("VariableInspection")))
                                {
                                    propDictFalg.Add("CodeInspectionMethod", InspectionAreaList[cp - 1].CodeInspectionMethod);
                                    propDictFalg.Add("CodeFormat", InspectionAreaList[cp - 1].CodeFormat);
                                    propDictFalg.Add("Rotation", InspectionAreaList[cp - 1].Rotation);
                                }
                            }

                            // A new model replaces the entry instead of changing it in place.
                            // Order is the one-based position, so the third area shape gets Order
                            // 3.
                            InspectionAreaModel item = new InspectionAreaModel(propDictFalg);
                            item.Order = (uint)cp;
                            InspectionAreaList[cp - 1] = item;
                        }
                        cp++;
                    }
                    SelectedIndex = selectIndexBef;
                    OnSelectedItemsChanged(this, new ItemOrderChangedEventArgs() { MovedItemd = SelectItemsIndex });
                }
            }

            SelectFlg = true;
            // The page is written only when a change was found and a page is open. PageNumber is
            // one-based, so the entry is PageNumber - 1.
            if (isCanvasChange && (InspectionPages.Count > 0) && (this.PageNumber > 0))
            {   //ページへ情報保存
                _model.IsModified = true;
                InspectionPages[this.PageNumber - 1].InspectionShapeList = InspectionShapeList;
                InspectionPages[this.PageNumber - 1].InspectionAreaList = InspectionAreaList;
            }
        }

        /// <summary>
        /// 検査エリア変更チェック判定処理(X,Y,W,H,名称,色)
        /// </summary>
        public bool CheckShapeChang()
        {
            bool result = false;

            // In full-inspection mode, no change is reported and the shapes are left untouched.
            if (_model.InspectionMode == InspectionMode.FullInspection)
            {
                return result;
            }

            if (this.InspectionAreaList != null && this.InspectionAreaList.Count > 0
                && this.InspectionShapeList != null && this.InspectionShapeList.Count > 0)
            {
                int cp = 0;
                double x;
                double y;
                double w;
                double h;

                foreach (RadDiagramShape shape in Diagram.Items)
                {
                    // cp advances once per enabled shape, so the n-th enabled shape is compared
                    // with InspectionAreaList[n]. Enabled shapes whose content is not a TextBlock
                    // still advance cp but are not checked.
                    if (shape.IsEnabled)
                    {
                        if (shape.Content is VELDEVAN.Controls.TextBlock)
                        {
                            VELDEVAN.Controls.TextBlock textBlock = (VELDEVAN.Controls.TextBlock)shape.Content;
                            // The expected colour comes from the area type. At the comparison
                            // below it is matched against the shape background through ToString.
                            SolidColorBrush color = new SolidColorBrush() { Color = InspectionCommon.Current.GetShapeColor(this.InspectionAreaList[cp].VariableInspection) };
                            
                            bool decodeChange = false;

                            string[] tooltipArray = shape.ToolTip.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                            if (InspectionCommon.Current.IsDecodeType(this.InspectionAreaList[cp].VariableInspection))
                            {
                                #region DEcode設定特殊チェック前判定

                                string inspectionMethodEn = "";
                                string inspectionMethodStr = "";
                                string codeFormatEn = "";
                                string codeFormatStr = "";
                                string rotationEn = "";
                                string rotationStr = "";

                                if (tooltipArray.Length >= 2)
                                {
                                    inspectionMethodEn = Controls.ComboBox.GetStringFromValue("InspectionAreaCodeInspectionMethod", InspectionAreaList[cp].CodeInspectionMethod);
                                    // Takes the text after the first colon, up to any second
                                    // colon.
                                    inspectionMethodStr = tooltipArray[1].Split(new char[] { ':' })[1];
                                    if (inspectionMethodEn != inspectionMethodStr)
                                    {
                                        decodeChange = true;
                                    }
                                }
                                if (tooltipArray.Length >= 3)
                                {
                                    try
                                    {
                                        // When the format lookup throws, the failure is logged and
                                        // Inspection_Unknown is used, so the comparison still
                                        // runs; a tooltip already showing that text counts as
                                        // unchanged.
                                        codeFormatEn = Controls.ComboBox.GetStringFromValue("InspectionAreaCodeFormat", InspectionAreaList[cp].CodeFormat);
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Warn("{0} is not found.", InspectionAreaList[cp].CodeFormat);
                                        Logger.Warn(ex.Message);
                                        codeFormatEn = ApplicationStrings.Inspection_Unknown;
                                    }
                                    codeFormatStr = tooltipArray[2].Split(new char[] { ':' })[1];
                                    if (codeFormatEn != codeFormatStr) { decodeChange = true; }
                                }
                                if (tooltipArray.Length >= 4)
                                {
                                    rotationEn = Controls.ComboBox.GetStringFromValue("InspectionAreaRotation", InspectionAreaList[cp].Rotation);
                                    // Rotation is compared only when the fourth line's title is
                                    // the rotation title; any other fourth line is ignored.
                                    if (tooltipArray[3].Split(new char[] { ':' })[0] == ApplicationStrings.areaInspecRotation_title)
                                    {
                                        rotationStr = tooltipArray[3].Split(new char[] { ':' })[1];
                                        if (rotationEn != rotationStr) { decodeChange = true; }
                                    }

                                }
                                #endregion
                            }

                            x = InspectionCommon.Current.PixelToUi(shape.X, (float)300d);
                            y = InspectionCommon.Current.PixelToUi(shape.Y, (float)300d);
                            w = InspectionCommon.Current.PixelToUi(shape.Width, (float)300d);
                            h = InspectionCommon.Current.PixelToUi(shape.Height, (float)300d);
                            // A difference in position, size, label text against the stored name,
                            // colour, or decode settings marks the shape as changed. The tooltip
                            // is then rebuilt from the stored entry's name and settings with the
                            // shape's live pixel geometry. The background is not recoloured here;
                            // GetDateList and EnvironmentSetting do that.
                            if (InspectionAreaList[cp].XCoordinate != x
                                || InspectionAreaList[cp].YCoordinate != y
                                || InspectionAreaList[cp].CustomWidth != w
                                || InspectionAreaList[cp].CustomHeight != h
                                || InspectionAreaList[cp].Name != textBlock.Text
                                || color.ToString() != shape.Background.ToString()
                                || decodeChange)
                            {
                                string sTooltip = "";
                                if (InspectionCommon.Current.IsDecodeType(InspectionAreaList[cp].VariableInspection))
                                {
                                    sTooltip = InspectionCommon.Current.AreaTooltipCreation(InspectionAreaList[cp].Name, InspectionAreaList[cp].VariableInspection, shape.X, shape.Y, shape.Width, shape.Height
                                                                                            , InspectionAreaList[cp].CodeInspectionMethod, InspectionAreaList[cp].CodeFormat,InspectionAreaList[cp].Rotation);
                                }
                                else
                                {
                                    sTooltip = InspectionCommon.Current.AreaTooltipCreation(InspectionAreaList[cp].Name, InspectionAreaList[cp].VariableInspection, shape.X, shape.Y, shape.Width, shape.Height);
                                }
                                // The label is regenerated for the shape's current width and the
                                // diagram zoom.
                                shape.Content = InspectionCommon.Current.SetShapeText(shape.Width, InspectionAreaList[cp].Name, Diagram.Zoom);
                                if( _model.InspectionMode != InspectionMode.FullInspection){
                                    ToolTipService.SetToolTip(shape, sTooltip);
                                }

                                result = true;
                            }
                        }
                        cp++;
                    }
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 検査エリア名称 連番作成処理
        /// </summary>
        public string GetAreaName()
        {
            // With no areas the result is "1". Otherwise the number comes from GetNewNum over the
            // names made only of ASCII digits, so a name such as "A1" plays no part.
            int i = 1;
            var dataList = new List<string>();
            if ((InspectionAreaList != null) && (InspectionAreaList.Count != 0))
            {
                foreach (var item in InspectionAreaList)
                {
                    string str = item.Name;
                    if (IsNumber(str) && (int.Parse(str) == int.Parse(str)))
                    {
                        dataList.Add(str);
                    }
                }
                i = InspectionCommon.Current.GetNewNum(dataList, false);
            }
            return i.ToString();
        }

        /// <summary>
        /// 神像パターン名称 連番作成処理
        /// </summary>
        private string GetPatternName()
        {
            string patternName = ApplicationStrings.pattern_name;

            // Every occurrence of the pattern_name text is stripped from each pattern name, and
            // numeric remainders push i to one past the largest. For example, prefix+"2" and
            // prefix+"5" give prefix+"6"; with no numbered patterns the result is prefix+"1".
            int i = 1;
            foreach (var item in PatternList)
            {
                string str = "";
                str = item.PatternName.Replace(ApplicationStrings.pattern_name, "");
                if (IsNumber(str) && (int.Parse(str) >= i) && (int.Parse(str) == int.Parse(str)))
                {
                    i = int.Parse(str) + 1;

                }
            }
            patternName = patternName + i.ToString();
            return patternName;
        }

        /// <summary>
        /// 神像パターン変更
        /// </summary>
        /// <param name="newPageNo">新規</param>
        public void PatternPageChange(int newPageNo)
        {
            int cp = 0;
            // newPageNo is one-based. The page's size, layout, level and both lists become the
            // editor's working values before the diagram is rebuilt from them.
            this.PageNumber = newPageNo;
            this.SelectedOutputPaperSize = InspectionPages[newPageNo - 1].SelectedOutputPaperSize;
            this.PaperSizeLength = InspectionPages[newPageNo - 1].PaperSizeLength;
            this.PaperSizeWidth = InspectionPages[newPageNo - 1].PaperSizeWidth;
            this.Layout = InspectionPages[newPageNo - 1].Layout;
            this.InspectionLevelName = InspectionPages[newPageNo - 1].InspectionLevelName;
            this.InspectionAreaList = InspectionPages[newPageNo - 1].InspectionAreaList;
            this.InspectionShapeList = InspectionPages[newPageNo - 1].InspectionShapeList;
            this.PageViewWidth = InspectionPages[newPageNo - 1].PageViewWidth;
            this.PageViewHeight = InspectionPages[newPageNo - 1].PageViewHeight;

            // GetDateList returns early until the flag is set again below, so the shapes being
            // removed and added are not saved into the lists just loaded.
            InspectionCommon.Current.DataListChangeFlg = false;

            // Walks backwards so RemoveAt does not shift items still to be checked. Disabled
            // items, such as the page image, stay in the diagram.
            for (cp = Diagram.Items.Count - 1; cp >= 0; cp--)
            {
                if (((RadDiagramShape)Diagram.Items[cp]).IsEnabled)
                {
                    Diagram.Items.RemoveAt(cp);
                }
            }
            if (InspectionShapeList != null)
            {
                foreach (RadDiagramShape iImage in this.InspectionShapeList)
                {
                    // The shapes are added in list order, so diagram position n + 1 matches area
                    // entry n. autoPan false keeps the view from scrolling to each new shape.
                    Diagram.AddShape(iImage,autoPan: false);
                }
            }

            InspectionCommon.Current.DataListChangeFlg = true;
            // AreaNum counts the diagram items minus the page image.
            this.AreaNum = Diagram.Items.Count - 1;
            // The copy buffers are emptied so shapes copied on the previous page are not carried
            // over.
            CtrlCSelectShapeItems = new List<RadDiagramShape>();
            CtrlCSelectAreaItems = new List<InspectionAreaModel>();

            this.Diagram.Cursor = null;
            MouseHelper.OverrideCursor = null;
        }

        #endregion
        #region 検査エリア情報設定処理
        /// <summary>
        /// Null, empty and whitespace input gives false. Otherwise only strings of ASCII digits 0-9
        /// match, so full-width digits, signs and decimal points give false.
        /// </summary>
        public static bool IsNumber(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return false;
            }
            System.Text.RegularExpressions.Regex regex = new Regex("^[0-9]*$");
            return regex.IsMatch(s);
        }

        /// <summary>
        /// 入力禁止文字判定(引数、半角スペース)
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="prohibits">禁止文字</param>
        /// <returns></returns>
        public bool ProhibitCharacters(string str, string prohibits)
        {
            // Splitting on every prohibited character gives more than one piece if any of them
            // occurs. For example, "a b" with " " gives 2 pieces and returns false. With an empty
            // prohibits string, String.Split uses white-space characters as separators.
            char[] separator = prohibits.ToCharArray();
            if (str.Split(separator).Length != 1)
            {   // 入力禁止文字あり
                return false;
            }
            return true;
        }
        /// <summary>
        /// 禁止文字判定(コードに尾頭半角スペース)
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <returns></returns>
        public bool ProhibitCharacters(string str)
        {
            // Only a space at the first or last position returns false; inner spaces are allowed.
            // For example, "a b" gives true and " ab" gives false. An empty string gives true, and
            // characters other than ' ' are not checked.
            int i = str.Length;
            for (int j = 0; j < i; j++)
            {
                if (str[j].CompareTo(' ') == 0)
                {
                    if ((j == 0) || (j == i - 1))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region サイズ変更

        /// <summary>
        /// 外部ツールの機能で画像サイズより検査エリアの座標が大きくなるバグがあるので
        /// 上記の状態を正としないようにした。
        /// </summary>
        /// サイズ変更中フラグ 0:サイズ変更していない; 1:サイズ変更し、対象画像の座標が大きい;
        public bool SizeErr
        {
            // Stored on the model. SetImgSize sets it when an area overflows the new image, and
            // EnvironmentSetting forces it true while it reassigns the paper sizes.
            get
            {
                return _model.SizeErr;
            }

            set
            {
                _model.SizeErr = value;
            }

        }
        /// <summary>
        ///  サイズ変更処理
        /// </summary>
        /// <param name="w">画像幅</param>
        /// <param name="h">画像高さ</param>
        /// <param name="direction">方向</param>
        private void SetImgSize(double w, double h, int direction)
        {
            int cp = 0;
            List<int> index = new List<int>();
            List<string> arr = new List<string>();
            double x;
            double y;

            double imgW;
            double imgH;
            // Direction 0 uses w as the image width and h as the height; any other value swaps
            // them. Both are converted to diagram pixels with the factor used elsewhere in this
            // class.
            if (direction == 0)
            {
                imgW = InspectionCommon.Current.UiToPixel(w, (float)300d);
                imgH = InspectionCommon.Current.UiToPixel(h, (float)300d);
            }
            else
            {
                imgH = InspectionCommon.Current.UiToPixel(w, (float)300d);
                imgW = InspectionCommon.Current.UiToPixel(h, (float)300d);
            }

            // The overflow scan runs only when the current page has both areas and shapes.
            if (InspectionPages[this.PageNumber - 1].InspectionAreaList != null && InspectionPages[this.PageNumber - 1].InspectionAreaList.Count > 0
                && InspectionPages[this.PageNumber - 1].InspectionShapeList != null && InspectionPages[this.PageNumber - 1].InspectionShapeList.Count > 0)
            {   //現在ページの検査エリアを判定

                foreach (RadDiagramShape shape in Diagram.Items)
                {
                    if (cp != 0)
                    {   //画像をのぞく
                        // The right and bottom edges, and the image size, are rounded to two
                        // places so tiny floating-point excess is not flagged. For example, X 100
                        // plus Width 50.004 rounds to 150 against an image width of 150 and
                        // passes.
                        x = InspectionCommon.Current.RoundNum(shape.X + shape.Width, 2);
                        y = InspectionCommon.Current.RoundNum(shape.Y + shape.Height, 2);
                        double _imgW = InspectionCommon.Current.RoundNum(imgW, 2);
                        double _imgH = InspectionCommon.Current.RoundNum(imgH, 2);
                        if ((x > _imgW) || (y > _imgH))
                        {   //エリアがはみでている
                           
                            // Positions are recorded in ascending order because the diagram is
                            // walked front to back; the deletion loop below depends on that order.
                            index.Add(cp - 1);
                            arr.Add(InspectionAreaList[cp - 1].Name);
                            SizeErr = true;
                        }
                    }
                    cp++;
                }
            }

            // The confirmation is asynchronous: the method returns right after showing it. Saving
            // baselines, setting the page size, resetting magnification and clearing SizeErr for
            // this path all happen inside the callback.
            if (SizeErr)
            {   //エリアがはみ出していたら確認メッセージを表示する
                AsyncMessage.ShowWarningMessageForMultiSelection(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {   //「はい」が選択された
                        cp = 0;
                        // Both the diagram and the recorded positions are walked from the end, so
                        // earlier positions stay valid after each removal. For example, index [0,
                        // 2] removes diagram item 3 (entry 2) first, then diagram item 1 (entry
                        // 0).
                        int count = index.Count - 1;
                        if (Diagram.Items.Count > 0)
                        {
                            for (cp = Diagram.Items.Count - 1; cp >= 0; cp--)
                            {
                                if ((count >= 0) && (cp == index[count] + 1))
                                {
                                    count--;
                                    InspectionShapeList.RemoveAt(cp - 1);
                                    InspectionAreaList.RemoveAt(cp - 1);
                                    Diagram.Items.RemoveAt(cp);

                                    // The page entry is updated after each removal, so it holds
                                    // the shortened lists.
                                    if ((InspectionPages.Count > 0) && (this.PageNumber > 0))
                                    {
                                        InspectionPages[this.PageNumber - 1].InspectionShapeList = InspectionShapeList;
                                        InspectionPages[this.PageNumber - 1].InspectionAreaList = InspectionAreaList;
                                    }
                                    this.AreaNum = Diagram.Items.Count - 1;
                                }
                            }
                        }

                        // Accepting makes the new layout and paper size the baseline that a later
                        // "No" restores.
                        LayoutOld = Layout;
                        SelectedOutputPaperSizeOld = SelectedOutputPaperSize;
                        PaperSizeWidthOld = PaperSizeWidth;
                        PaperSizeLengthOld = PaperSizeLength;

                        #region なぜか上記の処理だと、x、yがおかしくなるので修正
                        // Only the first item, the page image, has an effect: the page view takes
                        // the new image size in pixels.
                        cp = 0;
                        foreach (RadDiagramShape iShape in Diagram.Items)
                        {
                            if (cp == 0){
                                // 画像作成
                                _model.PageViewWidth = imgW;
                                _model.PageViewHeight = imgH;
                            }
                            cp++;
                        }
                        #endregion
                    }
                    else
                    {   //「いいえ」が選択された
                        // With "No", the areas are kept and layout and paper size go back to the
                        // values saved at the last accepted change.
                        if (Layout != LayoutOld)
                        {
                            Layout = LayoutOld;
                        }
                        if (SelectedOutputPaperSize != SelectedOutputPaperSizeOld)
                        {
                            SelectedOutputPaperSize = SelectedOutputPaperSizeOld;
                        }
                        if (PaperSizeWidth != PaperSizeWidthOld)
                        {
                            PaperSizeWidth = PaperSizeWidthOld;
                        }
                        if (PaperSizeLength != PaperSizeLengthOld)
                        {
                            PaperSizeLength = PaperSizeLengthOld;
                        }
                    }


                    // On either answer, the view is reset to fit the window and the rotation
                    // display is refreshed before SizeErr is cleared.
                    if( _model.InspectionMode != InspectionMode.FullInspection){
                        //'画像サイズ変更方向を初期化(指定方向に合わせて表示
                        SelectedMagnification = "12"; //"12"= 表示に収める
                        SetPreViewImageRotationAngle(false);   //方向ボタンクリックイベント
                    }
                    
                    this.SizeErr = false;
                    return;
                }, "area_delete_removeConfirm", "area_delete_removeConfirm_hasOther", arr, arr.Count, 12, 8);
                return;
            }
            else
            {   //エリアははみ出していない
                // With no overflow, the new settings become the rollback baseline at once.
                LayoutOld = Layout;
                SelectedOutputPaperSizeOld = SelectedOutputPaperSize;
                PaperSizeWidthOld = PaperSizeWidth;
                PaperSizeLengthOld = PaperSizeLength;

                #region なぜか上記の処理だと、x、yがおかしくなるので修正
                cp = 0;
                foreach (RadDiagramShape iShape in Diagram.Items)
                {
                    if (cp == 0)
                    {
                        // 画像作成
                        _model.PageViewWidth = imgW;
                        _model.PageViewHeight = imgH;
                    }
                    cp++;
                }
                #endregion
            }

            this.SizeErr = false;

            if( _model.InspectionMode != InspectionMode.FullInspection){
                //'画像サイズ変更方向を初期化(指定方向に合わせて表示
                SelectedMagnification = "12"; //"12"= 表示に収める
                SetPreViewImageRotationAngle(false);   //方向ボタンクリックイベント
            }

        }

        #endregion

        #region 表示倍率関連

        //選択した表示倍率
        public string SelectedMagnification
        {
            get
            {
                return _model.SelectedMagnification;
            }

            set
            {
                // A non-empty value that parses as a MagnificationEnum number sets the
                // Magnification text and ShowMagnification from the dictionaries and applies the
                // zoom. An empty value, which Magnification_InputChange sets after typed input,
                // only reapplies the current ViewMagnificationValue.
                _model.SelectedMagnification = value;
                OnPropertyChanged("SelectedMagnification");

                if (!_model.SelectedMagnification.Equals(String.Empty))
                {
                    // Once this flag is set, Magnification_SelChange takes the zoom from the
                    // dictionary whenever SelectedMagnification parses.
                    _selectedMagnificationChanged = true;

                    int selectedIndex = 0;

                    if (int.TryParse(SelectedMagnification, out selectedIndex))
                    {
                        Magnification = _magnificationSelectionDict[(MagnificationEnum)selectedIndex];
                        Magnification_SelChange();
                        ShowMagnification = _magnificationDict[(MagnificationEnum)selectedIndex];
                    }
                }
                else
                {
                    Magnification_SelChange();
                }
            }
        }

        /// <summary>
        /// 表示倍率選択変更
        /// </summary>
        public void Magnification_SelChange()
        {
            int selectedIndex = 0;
            // When SelectedMagnification is empty the parse fails, so ViewMagnificationValue, for
            // example a typed value, is applied unchanged.
            if (_selectedMagnificationChanged && int.TryParse(SelectedMagnification, out selectedIndex))
            {
                ViewMagnificationValue = _magnificationDict[(MagnificationEnum)selectedIndex];
            }
            Diagram.Zoom = ViewMagnificationValue;
        }

        /// <summary>
        /// 表示倍率入力変更
        /// </summary>
        public void Magnification_InputChange()
        {
            // The fit-to-window text maps to the dictionary's fixed entry. Other text is read as a
            // number followed by one trailing character, so "150%" becomes 150 and then a zoom of
            // 1.5. Empty or unparsable text leaves the zoom as it was.
            if (Magnification == _magnificationSelectionDict[MagnificationEnum.FIT_TO_WINDOW])
            {
                int selectedIndex = 12; //"12"= 表示に収める
                ViewMagnificationValue = _magnificationDict[(MagnificationEnum)selectedIndex];
            }
            else
            {
                double parsedMagnification;
                if (string.IsNullOrEmpty(Magnification) || !double.TryParse(Magnification.Substring(0, Magnification.Length - 1), out parsedMagnification))
                {
                    return;
                }
                ViewMagnificationValue = parsedMagnification / 100d;
                // Clearing the selection makes the setter call Magnification_SelChange, which
                // applies the typed value through its fallback path.
                SelectedMagnification = String.Empty;
            }
            Diagram.Zoom = ViewMagnificationValue;
        }

        /// <summary>
        /// 表示倍率設定
        /// </summary>
        /// <param name="magnification">表示倍率</param>
        public void SetMagnificationValue(double magnification)
        {
            // Decimal places are counted in the text form with either '.' or ',' as separator. The
            // value is rounded to two places when it has more than two decimals or its text is 8
            // or more characters long. For example, 1.23456 has 5 decimals and becomes 1.23, while
            // 1.5 stays as it is.
            string magnificationStr = magnification.ToString();
            int decimalDigits = 0;
            if (magnificationStr.Contains("."))
            {
                decimalDigits = magnificationStr.Length - magnificationStr.IndexOf(".") - 1;
            }
            else if (magnificationStr.Contains(","))
            {
                decimalDigits = magnificationStr.Length - magnificationStr.IndexOf(",") - 1;
            }

            if ((decimalDigits > 2) || (magnificationStr.Length >= 8))
            {
                magnification = Math.Round(magnification, 2);
            }

            Magnification = magnification.ToString() + CmsCommonUtils.ConvertPercentFormat();
            // Only the first value for each PageNo is recorded; later calls do not replace it.
            if ((PageZoomInfoDict != null) && !PageZoomInfoDict.ContainsKey(PageNo))
            {
                PageZoomInfoDict.Add(PageNo, Magnification);
            }
        }
        #endregion
        #endregion
        /********************View操作-----END----*************************************/
        /***************************************************************************/

        /****************************************************************************/
        /***********************[VM]バーコード/プロパティ****START************************/

        #region バーコード/プロパティ
        /// <summary>
        /// 環境設定ボタンがクリックされたとき。
        /// </summary>
        public DelegateCommand<InspectionEditorViewModel> EnvironmentSettingCommand
        {
            get
            {
                return _environmentSettingCommand;
            }
        }

        /// <summary>
        ///  環境設定ボタンがクリックされたとき。
        /// </summary>
        public void EnvironmentSettingExecute(object parameter)
        {
            EnvironmentSetting(parameter, default);
        }

        /// <summary>
        /// 環境設定コマンドの実行可否
        /// </summary>
        public bool EnvironmentSettingCanExecute(object parameter)
        {
            // The command is always enabled.
            return true;
        }

        /// <summary>
        /// The dialog callback does nothing unless settings come back. It then closes the dialog,
        /// rebuilds the three area-type buttons with the new colours, and stores those colours in
        /// InspectionCommon. After that it recolours the shapes, converts the paper size into the
        /// new unit and rebuilds the area entries.
        /// </summary>
        public void EnvironmentSetting(object parameter, Models.EnvironmentSettingSaved environmentSettingSaved)
        {
            // ResetOutputIndex is called before the dialog opens.
            ResetOutputIndex();
            InspectionEditorViewModel vm = (InspectionEditorViewModel)parameter;
            EnvironmentSettingFactory factory = new EnvironmentSettingFactory();
            factory.ShowDialog((result, dict) =>
            {
                if (dict != null)
                {
                    factory.DialogView.Close();
                    factory = null;

                    PropDict props = (PropDict)dict;

                    // The output selection is kept and restored after first setting it to -1, so
                    // the restore is a real change of value onto the rebuilt button.
                    int index = SelectedOutputIndex;
                    PropDict outputPropInspection = new PropDict();
                    outputPropInspection.Add("VariableName", ApplicationStrings.Variable_Inspection);
                    outputPropInspection.Add("VariableColor", props.Get<string>("InspectionAreaColorStr"));
                    var inspectionNewButtonBoxModel = new InspectionNewButtonBoxModel(outputPropInspection);
                    // NewButtonList positions 1 to 3 hold the inspection, exclusion and decode
                    // buttons, so the list needs at least four entries; position 0 is left
                    // untouched.
                    NewButtonList.RemoveAt(1);
                    NewButtonList.Insert(1, inspectionNewButtonBoxModel);
                    InspectionCommon.Current._colorInspection = props.Get<Color>("InspectionAreaColorArgb");

                    PropDict outputPropExclusion = new PropDict();
                    outputPropExclusion.Add("VariableName", ApplicationStrings.Variable_Exclusion);
                    outputPropExclusion.Add("VariableColor", props.Get<string>("ExclusionAreaColorStr"));
                    var exclusionNewButtonBoxModel = new InspectionNewButtonBoxModel(outputPropExclusion);
                    NewButtonList.RemoveAt(2);
                    NewButtonList.Insert(2, exclusionNewButtonBoxModel);
                    InspectionCommon.Current._colorExclusion = props.Get<Color>("ExclusionAreaColorArgb");

                    PropDict outputPropDecode = new PropDict();
                    outputPropDecode.Add("VariableName", ApplicationStrings.Variable_InspectionDecode);
                    outputPropDecode.Add("VariableColor", props.Get<string>("DecodeAreaColorStr"));
                    var decodeNewButtonBoxModel = new InspectionNewButtonBoxModel(outputPropDecode);
                    NewButtonList.RemoveAt(3);
                    NewButtonList.Insert(3, decodeNewButtonBoxModel);
                    InspectionCommon.Current._colorDecode = props.Get<Color>("DecodeAreaColorArgb");
                    SelectedOutputIndex = -1;
                    SelectedOutputIndex = index;
                    // Enabled shapes are counted with cp, which indexes both lists, so the working
                    // shape list and the diagram get the same new colour.
                    if ((InspectionAreaList != null) && (InspectionAreaList.Count > 0) && (this.InspectionShapeList != null) && (this.InspectionShapeList.Count > 0))
                    {
                        int cp = 0;

                        foreach (RadDiagramShape shape in Diagram.Items)
                        {
                            if (shape.IsEnabled)
                            {
                                var shapeColor = InspectionCommon.Current.GetShapeColor(InspectionAreaList[cp].VariableInspection);
                                InspectionShapeList[cp].Background = new SolidColorBrush() { Color = shapeColor };
                                shape.Background = new SolidColorBrush() { Color = shapeColor };
                                cp++;
                            }
                        }
                    }

                    // 画像サイズと検査エリアサイズが逆になるので処理を追加
                    UInt32 paperSizeWidth = (uint)InspectionCommon.Current.ConvertUiToCep(PaperSizeWidth.ToString());
                    UInt32 paperSizeLength = (uint)InspectionCommon.Current.ConvertUiToCep(PaperSizeLength.ToString());
                    bool sizeErrBef = SizeErr;
                    SizeErr = true;
                    PaperSizeWidth = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)paperSizeWidth, 2, "N"));
                    PaperSizeLength = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)paperSizeLength, 2, "N"));
                    SizeErr = sizeErrBef;
                    OnPropertyChanged("PaperSizeWidthMaxRange");
                    OnPropertyChanged("PaperSizeLengthMaxRange");
                    OnPropertyChanged("PaperSizeWidthMinRange");
                    OnPropertyChanged("PaperSizeLengthMinRange");

                    // Flag 1 keeps each area's stored name, type and code settings and refreshes
                    // its coordinates and size strings from the shapes.
                    GetDateList(1);

                    this.RectangleXY_title = String.Format(ApplicationStrings.xyCoordinate_title, InspectionCommon.Current._shapeUnit);
                    this.RectangleWH_title = String.Format(ApplicationStrings.rectangleWH_title, InspectionCommon.Current._shapeUnit);
                    this.RulerUnit = MeasurementUnit.Dip;
                    this.PaperSizeunit = InspectionCommon.Current._shapeUnit;

                    // Every page's shapes are recoloured from their own area entries. This assumes
                    // each page's area list is at least as long as its shape list. The current
                    // page then takes the working lists.
                    if ((InspectionPages.Count > 0) && (this.PageNumber > 0))
                    {
                        for (int i = 0; i < InspectionPages.Count; i++)
                        {
                            if ((InspectionPages[i].InspectionShapeList != null) && (InspectionPages[i].InspectionShapeList.Count > 0))
                            {
                                for (int j = 0; j < InspectionPages[i].InspectionShapeList.Count; j++)
                                {
                                    var shapeColor = InspectionCommon.Current.GetShapeColor(InspectionPages[i].InspectionAreaList[j].VariableInspection);
                                    InspectionPages[i].InspectionShapeList[j].Background = new SolidColorBrush() { Color = shapeColor };
                                }
                            }
                        }

                        InspectionPages[this.PageNumber - 1].InspectionShapeList = InspectionShapeList;
                        InspectionPages[this.PageNumber - 1].InspectionAreaList = InspectionAreaList;
                    }
                }
            });
        }
        #endregion

        /************************[VM]バーコード/プロパティ, 未使用****END*************************/
        /*************************************************************************/
    }
}
