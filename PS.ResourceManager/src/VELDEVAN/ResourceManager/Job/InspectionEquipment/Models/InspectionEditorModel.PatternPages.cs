/*
 * Turns the inspection editor's pages and areas into property dictionaries for the service, picks
 * which pattern applies to the current document page, and loads that pattern's page into the
 * editor's fields and drawing diagram. CheckPatternPage parses each pattern's range string with
 * GetInputPageRangeList and returns the matching pattern index. UpdatePatternPage uses that index
 * to copy a stored page into the editor. When no pattern matches, it builds a new one-page pattern
 * with default paper. PageListUIToService and AreaListUIToService convert UI sizes into CEP dot
 * values, and GetLcdsInspectionPages fills LcdsPageList and PageNo, which CheckPatternPage reads
 * to map page numbers. CreateSettingList flattens all pages into a read-only summary grouped by
 * pattern name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Data;
using VELDEVAN.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// InspectionEditorModel Data model
    /// </summary>
    public partial class InspectionEditorModel : PropsDialogModel
    {
        #region properties
        /// <summary>
        /// Progress Status
        /// </summary>
        /// <value></value>
        public int ProgressStatus
        {
            get
            {
                return this._progressStatus;
            }

            set
            {
                // Stored without change notification, so a binding to ProgressStatus does not
                // refresh when GetLcdsInspectionPages sets it.
                this._progressStatus = value;
            }
        }

        /// <summary>
        /// Page move Progress Status
        /// </summary>
        /// <value></value>
        public int PageMoveProgressStatus
        {
            get
            {
                return this._pageMoveProgressStatus;
            }

            set
            {
                // Plain store with no notification and no side effect.
                this._pageMoveProgressStatus = value;
            }
        }

        /// <summary>
        /// IEParam Level
        /// </summary>
        /// <value></value>
        public EndInspectionEquipmentParam IEParamLevel
        {
            get
            {
                return this._iEParamLevel;
            }

            set
            {
                // Held as given; nothing in this file reads it back.
                this._iEParamLevel = value;
            }
        }

        /// <summary>
        /// ToneCurve beginTime
        /// </summary>
        /// <value>DateTime</value>
        public DateTime ToneCurvebeginTime
        {
            get
            {
                return this._toneCurvebeginTime;
            }

            set
            {
                // Must be set before ToneCurveENDTime so that the elapsed time logged by that
                // setter measures the right span.
                this._toneCurvebeginTime = value;
            }
        }

        /// <summary>
        /// ToneCurve endTime
        /// </summary>
        /// <value>DateTime</value>
        public DateTime ToneCurveENDTime
        {
            get
            {
                return this._toneCurveENDTime;
            }

            set
            {
                this._toneCurveENDTime = value;
                // Logs the gap between the two tone-curve times in milliseconds; if the begin time
                // was never set it still holds DateTime's default, and the logged figure is
                // meaningless.
                Logger.Debug("InspectionEquipment's ChengeToneCurve Spend Time: {0}", (this._toneCurveENDTime - this._toneCurvebeginTime).TotalMilliseconds.ToString() + "ms");
            }
        }

        /// <summary>
        /// PageRange PageColor
        /// </summary>
        /// <value></value>
        public PropArray PageColorArray { get; set; }

        /// <summary>
        /// GetOriginalImage error Flg
        /// </summary>
        /// <value></value>
        public bool GetOriginalImageError
        {
            get { return this._getOriginalImageError; }
            // Plain flag store with no change notification.
            set { this._getOriginalImageError = value; }
        }

        /// <summary>
        /// ImageWarning text Flg
        /// </summary>
        /// <value></value>
        public bool ImageWarning
        {
            get { return this._imageWarning; }
            // Plain flag store with no change notification.
            set { this._imageWarning = value; }
        }

        /// <summary>
        /// Info of Buil member
        /// </summary>
        /// <value></value>
        public uint BuildMemberId
        {
            get
            {
                return this._buildMemberId;
            }

            set
            {
                this._buildMemberId = value;
                // BuildMemberId is the only property in this file whose setter raises
                // PropertyChanged; the others update silently.
                this.OnPropertyChanged("BuildMemberId");
            }
        }

        #endregion

        #region Associated with activation of mode

        /// <summary>
        /// Get the InspectionPage List of UI
        /// </summary>
        /// <returns> PropArray </returns>
        public PropArray PageListUIToService(bool isUpdateInfo = false)
        {
            // Builds one PropDict per entry of InspectionPages, in list order, and returns them as
            // the page list for the service.
            PropArray pageListArray = new PropArray();
            // i walks PatternList in step with InspectionPages, so PatternList must hold at least
            // as many items as InspectionPages, in the same order, or the index runs past its end.
            var i = 0;

            this.InspectionPages.ForEach(l =>
            {
                // InspectionPage
                PropDict tmp = new PropDict();
                // PageId
                tmp.Set("PageId", l.PageId + 1);  // Page number
                // PatternName
                tmp.Set("PatternName", this.PatternList[i].PatternName);
                // PageRange
                tmp.Set("PageRange", l.PageRange);  // Page number
                // PageSizeType
                tmp.Set("PageSizeType", (uint)l.SelectedOutputPaperSize.PaperSizeValue); // PaperSizeId
                // PageSizeDirection
                tmp.Set("PageSizeDirection", (uint)l.Layout);
                
                // Layout 0 is sent as is. Any other layout swaps width and length, so the service
                // gets the page as it lies. For example, a page 210 wide and 297 long in the other
                // layout is sent with PageSizeWidth from 297 and PageSizeHeight from 210.
                if (l.Layout == 0)
                {// vertical
                    // ConvertUiToCep takes the UI value as a string; the result is cast to uint
                    // for the service.
                    tmp.Set("PageSizeWidth",  (uint)InspectionCommon.Current.ConvertUiToCep(l.PaperSizeWidth.ToString()));  // Paper the horizontal position(CEP dot)
                    tmp.Set("PageSizeHeight", (uint)InspectionCommon.Current.ConvertUiToCep(l.PaperSizeLength.ToString()));  //Paper vertical length(CEP dot)
                    // AreaList
                    PropArray listArray = this.AreaListUIToService(l.InspectionAreaList, l.PaperSizeWidth,  l.PaperSizeLength, isUpdateInfo);
                    // The area list is clamped against the same width and length order sent for
                    // the page, so area bounds match the page dimensions above.
                    tmp.Set("AreaList", listArray);
                }
                else
                {// horizontal
                    tmp.Set("PageSizeWidth",  (uint)InspectionCommon.Current.ConvertUiToCep(l.PaperSizeLength.ToString()));  // Paper the horizontal position(CEP dot)
                    tmp.Set("PageSizeHeight", (uint)InspectionCommon.Current.ConvertUiToCep(l.PaperSizeWidth.ToString()));  // SPaper vertical length(CEP dot)
                    // AreaList
                    PropArray listArray = this.AreaListUIToService(l.InspectionAreaList, l.PaperSizeLength,  l.PaperSizeWidth, isUpdateInfo);
                    tmp.Set("AreaList", listArray);
                }

                // Name and level are sent unconverted, whatever the layout.
                tmp.Set("PageSizeName", l.PaperSizeName);  // Paper size Enum
                tmp.Set("PageLevelSettingName", l.InspectionLevelName);  // Inspection level

                // Moves the pattern index forward only after this page's dictionary is complete,
                // so the next page reads the next pattern name.
                i += 1;

                // Pages are appended in InspectionPages order, so the service receives them in the
                // same order as the UI list.
                pageListArray.Add(tmp);
            });

            return pageListArray;
        }

        /// <summary>
        /// Get the AreaList of UI
        /// </summary>
        /// <returns>PropArray</returns>
        public PropArray AreaListUIToService(ObservableCollection<InspectionAreaModel> areaList, double lPaperSizeWidth, double lPaperSizeLength, bool isUpdateInfo)
        {
            // A null area list yields an empty array rather than null, so callers can always store
            // the result.
            PropArray listArray = new PropArray();
            if (areaList != null)
            {
                foreach (var t in areaList)
                {
                    PropDict dict = new PropDict();
                    double Ym = 0;//when barcode direction is 1
                    double Xm = 0;//when barcode direction is 0
                    // Margins are applied only to decode-type areas, and only when isUpdateInfo is
                    // true; every other area keeps its exact coordinates and sizes.
                    if (InspectionCommon.Current.IsDecodeType(t.VariableInspection) && isUpdateInfo)
                    {
                        // The two boolean results choose which margin applies. With both true,
                        // only Ym is set; with the format true but rotation false, only Xm is set;
                        // otherwise both are set to SHAPE_MARGIN.
                        bool isBarCode = InspectionCommon.Current.SetBarCodeFormatType(int.Parse(t.CodeFormat));
                        bool isBarCodeRot = InspectionCommon.Current.SetRotationType(t.Rotation);

                        if (isBarCode && isBarCodeRot)
                        {
                            // Ym moves the area's left edge leftward and widens it by twice the
                            // margin, once per side.
                            Ym = InspectionCommon.Current.SHAPE_MARGIN;//width change
                        }
                        else if (isBarCode && !isBarCodeRot)
                        {
                            // Xm moves the area's top edge upward and adds twice the margin to its
                            // height.
                            Xm = InspectionCommon.Current.SHAPE_MARGIN;//height change  
                        }
                        else
                        {
                            Ym = InspectionCommon.Current.SHAPE_MARGIN;//width change
                            Xm = InspectionCommon.Current.SHAPE_MARGIN;//height change  
                        }
                    }
                   
                    // Paper edges in CEP dots, used to cut off an area that would reach past the
                    // page.
                    double limit_PaperCep_x = (uint)InspectionCommon.Current.ConvertUiToCep(lPaperSizeWidth.ToString());//Paper size limit
                    double limit_PaperCep_y = (uint)InspectionCommon.Current.ConvertUiToCep(lPaperSizeLength.ToString());//Paper size  limit
                    double limit_Cep_x, limit_Cep_y;//x,y limit
                    // Subtracting the margin can make the coordinate negative, so it is held at
                    // the page edge (0) before the (uint) cast.
                    limit_Cep_x = (uint)InspectionCommon.Current.ConvertUiToCep(Math.Max(0.0, t.XCoordinate - Ym).ToString());
                    // These clamped edges in CEP are subtracted from the paper limits below when
                    // an area has to be trimmed to the page.
                    limit_Cep_y = (uint)InspectionCommon.Current.ConvertUiToCep(Math.Max(0.0, t.YCoordinate - Xm).ToString());

                    dict.Set("AreaName", t.Name);  // Area name
                    dict.Set("AreaOrder", t.Order);  // Area order
                    // Recomputes the same clamped left edge as limit_Cep_x, so the sent position
                    // and the trim width below use one origin.
                    dict.Set("AreaX", (uint)InspectionCommon.Current.ConvertUiToCep(Math.Max(0.0, t.XCoordinate - Ym).ToString()));  // Area left (CEP dot)
                    dict.Set("AreaY", (uint)InspectionCommon.Current.ConvertUiToCep(Math.Max(0.0, t.YCoordinate - Xm).ToString()));  // Area top (CEP dot)

                    // Every area carries a type string; the code fields below are added only for
                    // decode types.
                    dict.Set("AreaType", InspectionCommon.Current.GetAreaTypeEString(t.VariableInspection));

                    // CodeFormat, CodeInspectionMethod and Rotation are parsed as numbers here, so
                    // for decode areas they must hold numeric text.
                    if (InspectionCommon.Current.IsDecodeType(t.VariableInspection))
                    {
                        // format type
                        dict.Set("AreaCodeFormat", InspectionCommon.Current.GetAreaCodeFormat(int.Parse(t.CodeFormat)));  // Code format
                        // recognition method
                        dict.Set("AreaCodeInspectionMethod", InspectionCommon.Current.GetAreaCodeInspectionMethod(int.Parse(t.CodeInspectionMethod)));  // Code inspection method
                        dict.Set("AreaRotation", InspectionCommon.Current.GetAreaRotation(uint.Parse(t.Rotation)));  // Rotation
                    }

                    // The overflow test uses values rounded to two decimals, so tiny floating
                    // errors in stored coordinates do not push an area just past the paper edge.
                    double xCoordinate_Round = InspectionCommon.Current.RoundNum(t.XCoordinate, 2);//type the souce size
                    double yCoordinate_Round = InspectionCommon.Current.RoundNum(t.YCoordinate, 2);//type the souce size

                    double CustomWidth_Round = InspectionCommon.Current.RoundNum(t.CustomWidth, 2);//width
                    double CustomHeight_Round = InspectionCommon.Current.RoundNum(t.CustomHeight, 2);//height
                    double shape_Round_Ym = InspectionCommon.Current.RoundNum(Ym, 2);//margin
                    double shape_Round_Xm = InspectionCommon.Current.RoundNum(Xm, 2);//margin
                    // When the area plus margin reaches or passes the paper width, the width
                    // becomes the paper limit minus the left edge in CEP. For example, on paper
                    // 210 wide, X 200 and width 20 with no margin gives 220 >= 210, so the width
                    // is CEP(210) - CEP(200). Otherwise the width is CEP(width + 2*Ym).
                    if (CustomWidth_Round + xCoordinate_Round + shape_Round_Ym >= lPaperSizeWidth)
                    {
                        // Area width (CEP dot)
                        double reswidth = limit_PaperCep_x - limit_Cep_x;
                        dict.Set("AreaWidth", (uint)reswidth);  // Area width (CEP dot)
                    }
                    else
                    {
                        dict.Set("AreaWidth", (uint)InspectionCommon.Current.ConvertUiToCep((t.CustomWidth + 2 * Ym).ToString()));  // Area width (CEP dot)
                    }

                    // Same rule for height against paper length, using Xm: overflow trims to the
                    // page bottom, otherwise the height is CEP(height + 2*Xm).
                    if (CustomHeight_Round + yCoordinate_Round + shape_Round_Xm >= lPaperSizeLength)
                    {
                        // Area height (CEP dot)
                        double resheight = limit_PaperCep_y - limit_Cep_y;
                        dict.Set("AreaHeight", (uint)resheight);
                    }
                    else
                    {
                        dict.Set("AreaHeight", (uint)InspectionCommon.Current.ConvertUiToCep((t.CustomHeight + 2 * Xm).ToString()));  // Area height (CEP dot)
                    }

                    // Each area is appended in collection order, which keeps AreaOrder and list
                    // position together for the service.
                    listArray.Add(dict);
                }
            }

            return listArray;
        }

        /// <summary>
        /// Check whether the inspection page exists in the UI
        /// </summary>
        /// <param name="j">Index of the matching pattern</param>
        /// <returns>true / false</returns>
        public bool CheckPatternPage(ref int j)
        {
            // max is the block length for repeated patterns; index is the page offset of the block
            // that holds pageNo.
            int max = 0;
            int index = 0;
            int bnNum = 0;
            bool GetPageSuccess = false;

            // Starts from PageNo, which GetLcdsInspectionPages may have set from the first LCDS
            // entry.
            int pageNo = this.PageNo;   // The PageNo to be judged
            // For per-report inspection of a job, the page is mapped to its ReportPageNo: the
            // first LcdsPageList entry whose PAGENO_KEY equals PageNo. With no match,
            // FirstOrDefault yields 0.
            if (InspectionApplyPerReport && IsJobProp)
            {
                if (LcdsPageList != null && LcdsPageList.item != null)
                {
                    pageNo = (int)(LcdsPageList.item.Where(x => (int)(x as PropDict).Get<uint>(PAGENO_KEY) == this.PageNo)
                        .Select(y => (y as PropDict).Get<uint>("ReportPageNo"))).FirstOrDefault();
                }
            }

            // Only repeat mode shifts ranges; otherwise index stays 0 and ranges are matched
            // against pageNo as written.
            if (this.InspectionRepeat)
            {
                List<string> patternValuelist = new List<string>();
                foreach (var pattern in PatternList)
                {
                    patternValuelist.Add(pattern.PatternValue);
                }

                if (patternValuelist != null && patternValuelist.Count > 0)
                {   // Get the max of PageRange
                    foreach (var t in patternValuelist)
                    {
                        // Reads only the first item of each pattern's sorted range list, so a
                        // pattern with an empty or unparsable range string affects this step.
                        List<PageRangeItem> pageRangeListInput = this.GetInputPageRangeList(t);
                        if (max < pageRangeListInput[0].Max)
                        {//Get the PageRange  max
                            max = pageRangeListInput[0].Max;
                        }
                    }
                }

                // Pattern ranges repeat in blocks of max pages, the largest upper bound of any
                // pattern's first range. For example, with max = 4 and pageNo = 9, bnNum = 2 and
                // index = 8, so page 9 is tested as page 1 of its block. When max stays 0 (no
                // patterns), no blocks are formed and index stays 0.
                if (max > 0)
                {
                    bnNum = pageNo / max;

                    if (pageNo % max == 0)
                    {
                        // An exact multiple belongs to the block before it: with max = 4 and
                        // pageNo = 8, bnNum drops from 2 to 1 and index is 4, so page 8 is tested
                        // as page 4.
                        bnNum--;
                    }

                    index = bnNum * max;
                }
            }

            // Patterns are scanned in list order and their ranges in sorted order; the first
            // pattern whose shifted range holds pageNo wins.
            for (int iIndex = 0; iIndex < PatternList.Count; iIndex++)
            {
                List<PageRangeItem> pageRangeListInputTemp = this.GetInputPageRangeList(PatternList[iIndex].PatternValue);

                foreach (PageRangeItem pnum in pageRangeListInputTemp)
                {
                    // Both ends are inclusive, so with index 4 the range 1-4 matches pages 5
                    // through 8.
                    if ((pnum.Min + index) <= pageNo && pageNo <= (pnum.Max + index))
                    {
                        if (pageNo == (pnum.Min + index))
                        {
                            // Any page inside the range, whether its first page or a later one,
                            // returns the pattern's index through j.
                            GetPageSuccess = true;
                            j = iIndex;
                            return GetPageSuccess;
                        }
                        else if (pageNo > (pnum.Min + index) && pageNo <= (pnum.Max + index))
                        {
                            GetPageSuccess = true;
                            j = iIndex;
                            return GetPageSuccess;
                        }
                        else
                        {
                            GetPageSuccess = false;
                        }
                    }
                }
            }

            // Reached only when no range matched; j is then left as the caller passed it.
            return GetPageSuccess;
        }

        /// <summary>
        /// Updates the InspectionPage list in the UI
        /// </summary>
        public void UpdatePatternPage()
        {
            // Receives the matching pattern index from CheckPatternPage.
            int j = 0;

            // Area buttons start enabled and are turned off below only when no pattern matches.
            AreaButtonsEnable = true;
            //When the page is switched, the state of the lock type button is maintained
            IsUpdatePatternPage = true;

            // UpdatePatternPage
            if (true == CheckPatternPage(ref j))
            {
                // PageNumber is 1-based; PageNumber - 1 indexes both InspectionPages and
                // PatternList, which must stay aligned.
                this.PageNumber = j + 1;

                // The stored page's paper, layout, level, areas, shapes and view size are copied
                // into the editor fields that the UI binds to.
                this.SelectedOutputPaperSize = this.InspectionPages[this.PageNumber - 1].SelectedOutputPaperSize;
                this.PaperSizeLength = this.InspectionPages[this.PageNumber - 1].PaperSizeLength;
                this.PaperSizeWidth = this.InspectionPages[this.PageNumber - 1].PaperSizeWidth;
                this.Layout = this.InspectionPages[this.PageNumber - 1].Layout;
                this.InspectionLevelName = this.InspectionPages[this.PageNumber - 1].InspectionLevelName;
                this.InspectionAreaList = this.InspectionPages[this.PageNumber - 1].InspectionAreaList;
                this.InspectionShapeList = this.InspectionPages[this.PageNumber - 1].InspectionShapeList;
                this.PageViewWidth = this.InspectionPages[this.PageNumber - 1].PageViewWidth;
                this.PageViewHeight = this.InspectionPages[this.PageNumber - 1].PageViewHeight;
                this.PatternSelectedItem = this.PatternList[this.PageNumber - 1];
                // PatternSelectedIndex and PatternSelectedItem point to the same pattern as the
                // loaded page.
                this.PatternSelectedIndex = this.PageNumber - 1;
                this.PreviousPatternSelectedIndex = PreviousPatternSelectedIndex;

                // Held false while the diagram is cleared and refilled, and set back to true once
                // all shapes are in place.
                InspectionCommon.Current.DataListChangeFlg = false;
                // Walks backward so that RemoveAt does not shift items not yet visited. Only
                // enabled shapes are removed; disabled items stay in the diagram.
                for (int i = this.Diagram.Items.Count - 1; i >= 0; i--)
                {
                    var shape = this.Diagram.Items[i] as RadDiagramShape;

                    if (shape.IsEnabled)
                    {
                        this.Diagram.Items.RemoveAt(i);
                    }
                }

                // Create a custom range (at the same time as the import button is pressed)
                if (this.InspectionMode == InspectionMode.FullInspection)
                {
                    // In full inspection the page takes the preview image size, so page, paper and
                    // view all equal the image dimensions.
                    this.PageViewWidth = this.PagePreViewImageWidth;
                    this.PageViewHeight = this.PagePreViewImageHeight;
                    this.PaperSizeLength = this.PagePreViewImageHeight;
                    this.PaperSizeWidth = this.PagePreViewImageWidth;
                    this.PagePreViewImageViewWidth = this.PagePreViewImageWidth;
                    this.PagePreViewImageViewHeight = this.PagePreViewImageHeight;

                    // With no shapes yet, one shape covering the whole preview image is made and
                    // recorded as an area.
                    if (this.InspectionShapeList == null || this.InspectionShapeList.Count == 0)
                    {
                        RadDiagramShape shape = new RadDiagramShape();
                        shape.Width = this.PagePreViewImageWidth;
                        shape.Height = this.PagePreViewImageHeight;
                        shape.X = shape.X;
                        shape.Y = shape.Y;
                        shape.IsEditable = false;
                        shape.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;
                        shape.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                        shape.IsSelected = false;

                        // Set Inspection area custom shape
                        this.InspectionShapeList?.Add(shape);

                        // The area data mirrors the keys InspectionAreaModel is built from, with
                        // display strings rounded to two places.
                        PropDict data = new PropDict();

                        // Name
                        data.Add("Name", this.AreaName);

                        // Shape pixel values are converted to UI units at 300, the same factor
                        // SetImgSize uses in the other direction.
                        double x = InspectionCommon.Current.PixelToUi(shape.X, 300f);
                        double y = InspectionCommon.Current.PixelToUi(shape.Y, 300f);
                        double width = InspectionCommon.Current.PixelToUi(shape.Width, 300f);
                        double height = InspectionCommon.Current.PixelToUi(shape.Height, 300f);

                        // XYString
                        data.Add("XYString", string.Format(ApplicationStrings.xyCoordinate_data, InspectionCommon.Current.PixelToUiRound(x, 2, "N"), InspectionCommon.Current.PixelToUiRound(y, 2, "N")));

                        // XCoordinate
                        data.Add("XCoordinate", x);

                        // YCoordinate
                        data.Add("YCoordinate", y);

                        // WHString
                        data.Add("WHString", string.Format(ApplicationStrings.rectangleWH_data, InspectionCommon.Current.PixelToUiRound(width, 2, "N"), InspectionCommon.Current.PixelToUiRound(height, 2, "N")));

                        // CustomWidth
                        data.Add("CustomWidth", width);

                        // CustomHeight
                        data.Add("CustomHeight", height);

                        // VariableInspection
                        data.Add("VariableInspection", this.AreaType);

                        // AreaType
                        data.Add("AreaType", InspectionCommon.Current.GetAreaTypeString(this.AreaType));
                        // Order is the current count plus one, so the new area is numbered after
                        // any existing ones.
                        InspectionAreaModel areaModel = new InspectionAreaModel(data);
                        areaModel.Order = (uint)(this.InspectionAreaList.Count + 1);
                        this.InspectionAreaList.Add(areaModel);
                    }

                    // Full-inspection pages always end with output index 1.
                    this.SelectedOutputIndex = 1;
                }

                // Re-adds the page's shapes to the diagram in list order.
                if (this.InspectionShapeList != null)
                {
                    foreach (var shape in this.InspectionShapeList)
                    {
                        // Each shape is added to the cleared diagram before its label is resized.
                        this.Diagram.AddShape(shape);
                        var tb = (VELDEVAN.Controls.TextBlock)shape.Content;
                        if (tb != null)
                        {
                            // Label text is scaled against zoom so it looks the same size on
                            // screen; at zoom 2 the font is 5.5, and the height follows the font
                            // size.
                            tb.FontSize = 11.0 / Diagram.Zoom;
                            tb.Height = tb.FontSize;
                        }
                    }
                }

                // Change handling is restored after the page's shapes are in place.
                InspectionCommon.Current.DataListChangeFlg = true;
            }
            else
            {
                // No pattern covers this page, so a new single-page pattern is prepared and the
                // area buttons are disabled.
                this.AreaButtonsEnable = false;

                if (PatternList.Count >= ANCHORPOINT_MULTIPLYING)
                {
                    this.AreaButtonsEnable = false;
                }

                // Create new Inspection (add only one page)
                this.PageNumber = 0;//Page serial number
                // The default paper size is written to the backing field; the property itself is
                // assigned later from the model built below.
                this._selectedOutputPaperSize = PaperSizeInfoHelper.GetPaperSizeBy("3", "", _paperSizeCollection);//Paper size drop-down box
                // CEP paper sizes are formatted to two-decimal UI text and parsed back to double,
                // so the editor holds the same rounded values that are shown.
                this.PaperSizeLength = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)this._selectedOutputPaperSize.nPaperSizeHeight, 2, "N"));//The vertical length of the paper
                this.PaperSizeWidth = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)this._selectedOutputPaperSize.nPaperSizeWidth, 2, "N"));//The horizontal position
                //For the later paper size change cancellation use
                _selectedOutputPaperSizeOld = _selectedOutputPaperSize;
                // These saved copies let a later paper size change be undone back to the default.
                PaperSizeLengthOld = PaperSizeLength;
                PaperSizeWidthOld = PaperSizeWidth;
                // Seeds the new pattern model with the default paper size and its dimensions.
                PropDict data = new PropDict();

                data.Add("SelectedOutputPaperSize", this._selectedOutputPaperSize);//Paper size drop-down box
                data.Add("PaperSizeWidth", this.PaperSizeWidth);//The horizontal position
                data.Add("PaperSizeLength", this.PaperSizeLength);//he vertical length of the paper

                var model = new InspectionPatternModel(data);
                // The new pattern covers only the current page number.
                model.PageRange = this.PageNo.ToString();
                // PageId equals the current pattern count, the 0-based position this pattern would
                // take; PageListUIToService adds 1 when sending.
                model.PageId = (uint)(this.PatternList.Count - 1 + 1); 

                // The editor fields are taken back from the model, so they hold whatever defaults
                // InspectionPatternModel derives from the seed data.
                this.Layout = model.Layout;
                this.InspectionLevelName = model.InspectionLevelName;
                this.InspectionAreaList = model.InspectionAreaList;
                this.InspectionShapeList = model.InspectionShapeList;
                this.SelectedOutputPaperSize = model.SelectedOutputPaperSize;

                this.PaperSizeLength = model.PaperSizeLength;
                this.PaperSizeWidth = model.PaperSizeWidth;
                this.PageViewWidth = model.PageViewWidth;
                this.PageViewHeight = model.PageViewHeight;

                // Pattern
                this.PatternSelectedItem = null;
                // -1 clears the selection, and the previous index is synced so no earlier
                // selection lingers.
                this.PatternSelectedIndex = -1;
                this.PreviousPatternSelectedIndex = this.PatternSelectedIndex;
                // Change handling is suspended while the diagram is rebuilt, as in the matched
                // branch.
                InspectionCommon.Current.DataListChangeFlg = false;

                // Same backward removal of enabled shapes as the matched branch.
                for (int i = this.Diagram.Items.Count - 1; i >= 0; i--)
                {
                    var shape = this.Diagram.Items[i] as RadDiagramShape;

                    if (shape.IsEnabled)
                    {
                        this.Diagram.Items.RemoveAt(i);
                    }
                }

                // Shapes from the new model are added with the same zoom-based label size.
                if (this.InspectionShapeList != null)
                {
                    foreach (var shape in this.InspectionShapeList)
                    {
                        this.Diagram.AddShape(shape);
                        var tb = (VELDEVAN.Controls.TextBlock)shape.Content;

                        // Font size follows the zoom, and the height is set to match.
                        tb.FontSize = 11.0 / Diagram.Zoom;
                        tb.Height = tb.FontSize;
                    }
                }

                // Change handling resumes once the new page's shapes are on the diagram.
                InspectionCommon.Current.DataListChangeFlg = true;
            }

            // Update the custom list
            this.AreaNum = this.Diagram.Items.Count - 1;
            // The flag was true across the whole update, including the AreaNum count taken just
            // above, which is the diagram item count less one.
            IsUpdatePatternPage = false;
        }

        /// <summary>
        /// Get the sorted page range list from the input string
        /// </summary>
        /// <param name="str">Page range string</param>
        /// <returns>Page range list</returns>
        private List<PageRangeItem> GetInputPageRangeList(string str)
        {
            // Parts are separated by commas; each part becomes one PageRangeItem.
            string[] rangeTexts = str.Split(',');
            // Ranges parsed so far gather here and are sorted before return.
            List<PageRangeItem> pageRangeList = new List<PageRangeItem>();
            foreach (string rangeText in rangeTexts)
            {
                PageRangeItem rangeItem = new PageRangeItem();
                rangeItem.Value = rangeText;
                // The hyphen position picks the form: none for a single page, first for an open
                // start, elsewhere for a closed or open-ended range.
                int hyphenIndex = rangeText.IndexOf("-");
                // A single page such as "5" gives Min = Max = 5.
                if (hyphenIndex < 0)
                {
                    // Single page
                    try
                    {
                        rangeItem.Max = int.Parse(rangeText);
                    }
                    catch
                    {
                        // A part that does not parse ends the whole loop, so it and every later
                        // part are dropped; earlier parts are still sorted and returned. An empty
                        // string yields an empty list.
                        break;
                    }

                    rangeItem.Min = int.Parse(rangeText);
                }

                // A leading hyphen such as "-7" means from page 1, and Value is rewritten to
                // "1-7". A lone "-" fails to parse and ends the loop.
                if (hyphenIndex == 0)
                {
                    // From the first page
                    try
                    {
                        rangeItem.Max = int.Parse(rangeText.Substring(hyphenIndex + 1));
                    }
                    catch
                    {
                        break;
                    }

                    rangeItem.Min = 1;
                    rangeItem.Value = rangeItem.Min.ToString() + "-" + rangeItem.Max.ToString();
                }

                if (hyphenIndex > 0)
                {
                    // A trailing hyphen such as "3-" runs from 3 up to the configured
                    // DocumentPageRange.
                    if (hyphenIndex == rangeText.Length - 1)
                    {
                        // Up to the last page
                        try
                        {
                            rangeItem.Max = SystemConfiguration.Current.DocumentPageRange;
                        }
                        catch
                        {
                            break;
                        }

                        rangeItem.Min = int.Parse(rangeText.Substring(0, hyphenIndex));
                    }
                    else
                    {
                        // A closed range such as "2-6" gives Min 2 and Max 6.
                        rangeItem.Min = int.Parse(rangeText.Substring(0, hyphenIndex));
                        try
                        {
                            rangeItem.Max = int.Parse(rangeText.Substring(hyphenIndex + 1));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }

                // Only parts that parsed fully reach the list.
                pageRangeList.Add(rangeItem);
            }

            // CheckPatternPage relies on this ordering when it reads the first item of each list.
            pageRangeList.Sort(new PageRangeComparer());
            return pageRangeList;
        }

        /// <summary>
        /// Set Paper Size Model
        /// </summary>
        /// <param name="paperSize">paper Size</param>
        private void SetPaperSize(PaperSizeItemModel paperSize)
        {
            // paper size custom full page
            if (paperSize.PaperSizeName != EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MSIZE_PPS_FREIZIZE4INSPECTION))
            {
                // ERR flag
                bool tmpSizeErr = SizeErr;
                // SizeErr is forced true while the two sizes are written and set back to its
                // earlier value afterwards, so the change lasts only for these assignments.
                SizeErr = true;
                // Only named sizes are converted from CEP; the inspection free size skips this
                // block and keeps the width and length already entered.
                this.PaperSizeLength = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)paperSize.nPaperSizeHeight, 2, "N"));
                this.PaperSizeWidth = double.Parse(InspectionCommon.Current.ConvertCepToUi((int)paperSize.nPaperSizeWidth, 2, "N"));
                SizeErr = tmpSizeErr;
                // PageNumber 0 marks the new, unsaved page from UpdatePatternPage, so nothing is
                // written back then.
                if (this.InspectionPages.Count > 0 && PageNumber > 0)
                {
                    this.InspectionPages[this.PageNumber - 1].PaperSizeLength = this.PaperSizeLength;
                    this.InspectionPages[this.PageNumber - 1].PaperSizeWidth = this.PaperSizeWidth;
                }
            }
        }

        /// <summary>
        /// Set the size of the image
        /// </summary>
        /// <param name="w">width</param>
        /// <param name="h">height</param>
        /// <param name="direction">direction</param>
        private void SetImgSize(double w, double h, int direction)
        {
            // The image size arrives in UI units and is converted to pixels at 300.
            double wp;
            double hp;
            // convert w,h image size mm to pixel and set the size
            if (direction == 0)
            {
                // Direction 0 keeps width and height; any other direction swaps them, as
                // PageListUIToService does for layout.
                wp = InspectionCommon.Current.UiToPixel(w, 300);
                hp = InspectionCommon.Current.UiToPixel(h, 300);
            }
            else
            {
                hp = InspectionCommon.Current.UiToPixel(w, 300);
                wp = InspectionCommon.Current.UiToPixel(h, 300);
            }

            int i = 0;
            // Only the first diagram item triggers the update, so PageViewWidth and PageViewHeight
            // change once, and not at all when the diagram is empty.
            foreach (var item in this.Diagram.Items)
            {
                var shapde = (RadDiagramShape)item;

                if (i == 0)
                {
                    this.PageViewWidth = wp;
                    this.PageViewHeight = hp;
                }

                i++;
            }
        }
        #endregion

        #region IsPageReport
        
        /// <summary>
        /// The serial number of the enable display page number chang checkbox
        /// </summary>
        private void IsPageChangeTextEnabled()
        {
            // All three page-number checkboxes are enabled together; nothing here disables them.
            IsPageNoEnabled = true; // Page serial number check box
            IsCurrentReportEnabled = true; // The current operation check box
            IsReportPageNoEnabled = true; // Page number checkbox of user facing
        }

        /// <summary>
        /// Get job page lcds
        /// </summary>
        /// <param name="completed">Completion process of user contact page acquisition</param>
        public void GetLcdsInspectionPages(Action<bool> completed)
        {
            // Non-LCDS jobs skip the service and report success at once, on the caller's thread.
            if (IsLcdsJob)
            {
                // The service replies through the callback, so completed runs only after the reply
                // arrives.
                ServiceLocator.Job.GetLcdsInspectionPages(this.JobId,
                    (lcdsResult, lcdsPagesArray) =>
                    {
                        if (lcdsResult == ServiceResult.OK)
                        {
                            if (lcdsPagesArray != null && lcdsPagesArray.item != null)
                            {
                                // The list is kept for CheckPatternPage, which maps PAGENO_KEY to
                                // ReportPageNo.
                                LcdsPageList = lcdsPagesArray;
                                PropDict propDictLcds = LcdsPageList.Get<PropDict>(0);//Initial serial number
                                // The first entry's page number becomes the starting PageNo.
                                this.PageNo = (int)propDictLcds.Get<uint>(PAGENO_KEY);
                                completed(true);
                            }
                            else
                            {
                                // Only an OK reply with no pages changes ProgressStatus; a failed
                                // call just reports false.
                                ProgressStatus = 29; // Transaction end due to abnormality
                                completed(false);
                            }
                        }
                        else
                        {
                            completed(false);
                        }
                    });
            }
            else
            {
                completed(true);
            }
        }
        #endregion

        /// <summary>
        /// Get check-free information for photo corrections
        /// </summary>
        private bool IsNotPhotoEdit
        {
            // True only when no user photo curve is chosen and brightness is 0.
            get
            {
                // Does the individual user have a curve? or the default user curve?
                if (IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                // Does the user adjust brightness?
                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Get check-free information for text adjustment
        /// </summary>
        private bool IsNotTextEdit
        {
            // When photo-and-text is checked, the photo curve governs text; otherwise the text
            // curve does. Any nonzero brightness also counts as an edit.
            get
            {
                // Does the individual user have a text/linearization curve? or the default user text/linearization curve?
                if (IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }
                else if (!IsUserAdjustmentPhotoAndTextChecked && IsUserAdjustmentTextChecked && UserAdjustmentTextCurveName != string.Empty)
                {
                    return false;
                }

                // Does the user adjust brightness?
                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Get a check for spot adjustment
        /// </summary>
        private bool IsNotSpotEdit
        {
            // With CmykAdjustmentSpotColor off, this is always true; with it on, a chosen photo
            // curve or nonzero brightness makes it false.
            get
            {
                // Does the spot color have a curve
                if (CmykAdjustmentSpotColor && IsUserAdjustmentPhotoChecked && UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                // Does the spot color adjust brightness?
                if (CmykAdjustmentSpotColor && BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// SettingListPattern
        /// </summary>
        public void CreateSettingList()
        {
            // When settingListFlg is false the list from the previous build is left as it is.
            if (settingListFlg == false) //Switch pattern ,no need to create list
            {
                return;
            }
            var i = 0;
            string patternTitle = "";
            // A new collection is made on every build, so rows never pile up across calls.
            SettingItemListAll = new ObservableCollection<InspectionItemModel>();

            // i tracks the pattern for each page, so PatternList must stay aligned with
            // InspectionPages.
            this.InspectionPages.ForEach(l =>
            {
                // The pattern name is the grouping key, so two patterns with the same name show as
                // one group.
                patternTitle = this.PatternList[i].PatternName;

                //Setting Tab
                // Paper size
                this.SetSettingItem(patternTitle, ApplicationStrings.inkEstimation_paper_size_lbl, l.SelectedOutputPaperSize.DisplayNameWithDirection);

                // Width and length rows appear only for the inspection free size; named sizes show
                // just their name.
                if (l.SelectedOutputPaperSize.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MSIZE_PPS_FREIZIZE4INSPECTION))
                {
                    // paper width
                    this.SetSettingItem(patternTitle, ApplicationStrings.InspectionPaperWidth, InternationalPreference.Current.ConvertNumFormat(InspectionCommon.Current.RoundNum(double.Parse(l.PaperSizeWidth.ToString()), 2), 2, "N"));
                    // paper length
                    this.SetSettingItem(patternTitle, ApplicationStrings.InspectionPaperHeight, InternationalPreference.Current.ConvertNumFormat(InspectionCommon.Current.RoundNum(double.Parse(l.PaperSizeLength.ToString()), 2), 2, "N"));
                }

                // page direction
                if (l.Layout == 0)
                {//vertical
                    // Layout 0 is listed as portrait; any other value is listed as landscape.
                    this.SetSettingItem(patternTitle, ApplicationStrings.PreviewOrientation_Title, ApplicationStrings.PreviewOrientation_PaperSetting_Portrait);
                }
                else
                {//horizontal
                    this.SetSettingItem(patternTitle, ApplicationStrings.PreviewOrientation_Title, ApplicationStrings.PreviewOrientation_PaperSetting_Landscape);
                }

                //PatternValue
                this.SetSettingItem(patternTitle, ApplicationStrings.inspection_pattern_value_title, this.PatternList[i].PatternValue);
                //inspectionLevel
                this.SetSettingItem(patternTitle, ApplicationStrings.Inspection_Level_Title, l.InspectionLevelName);

                //Modify Item
                var areaList = l.InspectionAreaList;
                
                if (areaList != null)
                {
                    // Area rows are numbered from 1 within each page.
                    int areaNumber = 1;
                    foreach (var area in areaList)
                    {
                        // Area name
                        this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaName, areaNumber.ToString()), area.Name);
                        // Area coordinates
                        this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaCoordinate, areaNumber.ToString()), area.XYString);
                        // Area size
                        this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaSize, areaNumber.ToString()), area.WHString);
                        // Area categor
                        if (area.AreaType == ApplicationStrings.Variable_InspectionDecode)
                        {
                            // Decode areas show their inspection method in place of the area type.
                            this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaType, areaNumber.ToString()), VELDEVAN.Controls.ComboBox.GetStringFromValue("InspectionAreaCodeInspectionMethod", area.CodeInspectionMethod));

                            // An unknown code format is logged and shown as unknown, so the
                            // summary still builds.
                            try
                            {
                                this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaCodeFormat, areaNumber.ToString()), VELDEVAN.Controls.ComboBox.GetStringFromValue("InspectionAreaCodeFormat", area.CodeFormat));
                            }
                            catch (Exception ex)
                            {
                                Logger.Warn("{0} is not found.", area.CodeFormat);
                                Logger.Warn(ex.Message);
                                this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaCodeFormat, areaNumber.ToString()), ApplicationStrings.Inspection_Unknown);
                            }

                            // The rotation row is skipped when CodeFormat is null or is 7 or 8;
                            // otherwise it is parsed as a number here.
                            if (area.CodeFormat != null && int.Parse(area.CodeFormat) != 7 && int.Parse(area.CodeFormat) != 8)
                            {
                                this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaRotation, areaNumber.ToString()), VELDEVAN.Controls.ComboBox.GetStringFromValue("InspectionAreaRotation", area.Rotation));
                            }
                        }
                        else
                        {
                            // Non-decode areas show their area type string directly.
                            this.SetSettingItem(patternTitle, string.Format(ApplicationStrings.InspectionAreaType, areaNumber.ToString()), area.AreaType);
                        }

                        areaNumber++;
                    }
                }

                // Advances the pattern index after each page.
                i += 1;
            });

            // A fresh view over the new rows is made each time, grouped by the Title field that
            // SetSettingItem fills.
            _settingItemList = new ListCollectionView(SettingItemListAll);
            _settingItemList.GroupDescriptions.Add(new PropertyGroupDescription("Title"));
            // Raised after the view is built, so bindings read the finished list.
            OnPropertyChanged("SettingItemList");
        }

        /// <summary>
        /// Set setting item
        /// </summary>
        /// <param name="pattern">Pattern title</param>
        /// <param name="name">Setting item name</param>
        /// <param name="content">Setting item content</param>
        private void SetSettingItem(string pattern, string name, string content = "")
        {
            // Appends one row to SettingItemListAll, which CreateSettingList must have created
            // before this is called.
            PropDict propDict = new PropDict();
            propDict.Set("Title", pattern);
            propDict.Set("PropertyName", name);
            propDict.Set("DisplayContent", content);
            SettingItemListAll.Add(new InspectionItemModel(propDict));
        }
    }
}
