/*
 * Drives the imposition preview list of physical pages, where each page model carries its own
 * logical items, size, rotation, blank-sheet and output flags. It marks which pages are output
 * from a page-range mode and text, counting positions 1-based over non-blank pages and pulling
 * attached blank sheets along. It sizes every preview tile from the largest page, the zoom percent
 * and the view rotation, and raises change notifications for the bound view. It converts
 * selections into page numbers or ranges. It maps the zoom to a thumbnail resolution tier and
 * hands target pages to an externally assigned delegate. The zoom setter and the rotate command
 * both end in UpdatePreviewSize, which reads the shared zoom and angle fields; the constructor
 * without a job id sets template mode, which collapses the context menu and rotate control.
 */
using VELDEVAN.Foundation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Foundation.Resources.Messages;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Views;
using VELDEVAN.ResourceManager.Common.ViewModels;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.ViewModels
{
    public class ImpositionPreviewViewModel : ViewModelBase
    {
        /// <summary>
        /// One zoom tier: a zoom percent between Min and Max, both inclusive, maps to Value.
        /// </summary>
        public class ResolutionInfoItem
        {
            public int Min { get; private set; }
            public int Max { get; private set; }
            public int Value { get; private set; }
            public ResolutionInfoItem(int min, int max, int value)
            {
                this.Min = min;
                this.Max = max;
                this.Value = value;
            }
            /// <summary>
            /// Both bounds are inclusive, so 279 falls in the 260–279 tier and 280 in the 280–300
            /// tier.
            /// </summary>
            public bool Contain(int val)
            {
                return this.Min <= val && val <= Max;
            }
        }

        protected uint _jobId = 0;
        /// <summary>
        /// Static, so it is shared by every instance; ListBoxSelect calls through it, so it has to
        /// be assigned before that call.
        /// </summary>
        public static ImpositionPreviewView view;

        protected bool _templateMode = false;

        /// <summary>
        /// Label height added below each tile; UpdatePreviewSize uses 40 instead when
        /// ImpositionShowPageSize is on.
        /// </summary>
        public const double PageNumberHeight = 20;
        /// <summary>
        /// Margin added to the tile height, or to the tile width when the view is rotated 90 or 270
        /// degrees.
        /// </summary>
        public const double EdgeHeight = 10;

        public ObservableCollection<PhysicalPagePreviewModel> Pages { get; protected set; }

        public ImpositionPreviewViewModel(ObservableCollection<PhysicalPagePreviewModel> models)
        {
            this.Pages = models;
            this._templateMode = true;
        }

        public ImpositionPreviewViewModel(uint jobid, ObservableCollection<PhysicalPagePreviewModel> models)
        {
            this._jobId = jobid;
            this.Pages = models;
            this._templateMode = false;
        }

        /// <summary>
        /// Write-only: the value is pushed onto every logical item of the current pages and not
        /// stored, so pages added later keep their own setting.
        /// </summary>
        public Visibility LogicalPageFrameVisibility
        {
            set
            {
                foreach (var p in Pages)
                {
                    foreach (var item in p.LogicalItems)
                    {
                        item.PageBorderVisibility = value;
                    }
                }
            }
        }

        /// <summary>
        /// Collapsed in template mode, visible otherwise; the setter discards any value.
        /// </summary>
        public Visibility ContextMenuVisiblity
        {
            get
            {
                if (!_templateMode)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set { }
        }

        /// <summary>
        /// Clears the output flag on every page first, so pages stay unmarked when the mode does
        /// not parse or is ALL. Positions in the range are 1-based and count only non-blank pages.
        /// </summary>
        public void SetOutputPhysicalPage(string pageRangeMode, string pageRange)
        {
            if (Pages != null && Pages.Count > 0)
            {
                Pages.ToList().ForEach((x) => x.IsOutputPhysicalPage = false);
                CommonInfoEnum.COMM_PAGE_RANGE pageRangeEnum;
                if (Enum.TryParse(pageRangeMode, out pageRangeEnum))
                {
                    var tmpPages = Pages.ToList().FindAll((x) => !x.IsBlankSheet);
                    switch (pageRangeEnum)
                    {
                        default:
                            break;
                        case CommonInfoEnum.COMM_PAGE_RANGE.ALL:
                            break;
                        case CommonInfoEnum.COMM_PAGE_RANGE.ODD:
                        case CommonInfoEnum.COMM_PAGE_RANGE.EVEN:
                            int startIdx = pageRangeEnum == CommonInfoEnum.COMM_PAGE_RANGE.ODD ? 1 : 2;
                            // ODD starts at position 1 and EVEN at 2, stepping by two: with 5
                            // non-blank pages ODD marks 1, 3, 5 and EVEN marks 2, 4.
                            for (int j = startIdx; j <= tmpPages.Count; j += 2)
                            {
                                SetOutputPage(tmpPages.ElementAt(j - 1));
                            }
                            break;
                        case CommonInfoEnum.COMM_PAGE_RANGE.SELECT_PAGE:
                            if (!String.IsNullOrEmpty(pageRange))
                            {
                                // Each comma-separated piece is handled on its own as a single
                                // number or a range, so "1,3-4" marks positions 1, 3 and 4.
                                if (pageRange.Contains(","))
                                {
                                    pageRange.Split(',').ToList().ForEach((x) => _SetOutputPhysicalPage(x));
                                }
                                else
                                {
                                    _SetOutputPhysicalPage(pageRange);
                                }
                            }
                            break;
                        case CommonInfoEnum.COMM_PAGE_RANGE.FRONT_PAGE_SIDE:
                            // Counts the non-blank sides that belong to sheet 1 and marks that
                            // many leading positions; two sides give "1-2". A count of 0 gives
                            // "1-0", which marks nothing.
                            _SetOutputPhysicalPage("1-" + tmpPages.FindAll((x) => x.PageNumber == 1).ToList().Count.ToString());
                            break;
                        case CommonInfoEnum.COMM_PAGE_RANGE.COVER_PAGE_SIDE:
                            // Starts at the position of the front side of sheet 2 and runs to the
                            // end. If there is no such side, FindIndex gives -1, the range becomes
                            // "0-N", and the lower-bound check rejects it.
                            int startIndex = tmpPages.FindIndex((x) => x.PageNumber == 2 && x.IsFront) + 1;
                            _SetOutputPhysicalPage(startIndex.ToString() + "-" + tmpPages.Count.ToString());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Parses one piece of range text against the current non-blank pages and marks each
        /// matching position through SetOutputPage.
        /// </summary>
        private void _SetOutputPhysicalPage(string pageRange)
        {
            var tmpPages = Pages.ToList().FindAll((x) => !x.IsBlankSheet);
            if (pageRange.Contains("-"))
            {
                int _from = -1;
                int _to = -1;
                int pos = pageRange.IndexOf("-");
                // A leading dash means "from the first": "-5" marks positions 1 to 5.
                if (pos == 0)
                {
                    int.TryParse(pageRange.Substring(pos + 1), out _to);
                    _from = 1;
                }
                else if (pos == pageRange.Length - 1)
                {
                    // A trailing dash means "to the last": "3-" marks position 3 to the final
                    // non-blank page.
                    int.TryParse(pageRange.Substring(0, pos), out _from);
                    _to = tmpPages.Count;
                }
                else
                {
                    // A bound that does not parse becomes 0, and the check below then rejects the
                    // whole range.
                    int.TryParse(pageRange.Substring(0, pos), out _from);
                    int.TryParse(pageRange.Substring(pos + 1), out _to);
                }

                // An upper bound past the end is effectively clamped: "2-10" with 4 pages marks 2,
                // 3 and 4. A lower bound past the end marks nothing.
                if (_from > 0 && _to > 0 && _from <= _to)
                {
                    for (int i = _from; i <= tmpPages.Count; i++)
                    {
                        if (_to < i)
                        {
                            continue;
                        }
                        SetOutputPage(tmpPages.ElementAt(i - 1));
                    }
                }
            }
            else
            {
                int _arg;
                // A non-numeric text, zero or a number beyond the page count marks nothing.
                int.TryParse(pageRange, out _arg);
                if (_arg > 0 && tmpPages.Count >= _arg)
                {
                    SetOutputPage(tmpPages.ElementAt(_arg - 1));
                }
            }
        }

        /// <summary>
        /// Marks the given page plus the blank sheets that share its PageNumber and lie on one side
        /// of it in Pages. That side is after the page when HasBlankSheetAfter is set, even if
        /// HasBlankSheetBefore is also set, and before it otherwise.
        /// </summary>
        private void SetOutputPage(PhysicalPagePreviewModel item)
        {
            if (item != null)
            {
                List<PhysicalPagePreviewModel> tmpItems = new List<PhysicalPagePreviewModel>();
                if (item.HasBlankSheetAfter || item.HasBlankSheetBefore)
                {
                    bool hasAfter = item.HasBlankSheetAfter;
                    var parentIdx = Pages.IndexOf(item);
                    // Positions are compared in the full Pages list, because blank sheets are
                    // missing from the non-blank position numbering.
                    tmpItems = Pages.ToList().FindAll((x) => x.IsBlankSheet && item.PageNumber == x.PageNumber)
                        .FindAll((y) => hasAfter ? parentIdx < Pages.IndexOf(y) : parentIdx > Pages.IndexOf(y));
                }
                tmpItems.Add(item);
                tmpItems.ForEach((x) => x.IsOutputPhysicalPage = true);
            }
        }

        private int _selectedPreviewIndex = -1;

        public int SelectedPreviewIndex
        {
            get { return _selectedPreviewIndex; }
            set
            {
                // Raises the notification on every set, even when the index does not change.
                _selectedPreviewIndex = value;
                OnPropertyChanged("SelectedPreviewIndex");
            }
        }

        private ObservableCollection<PhysicalPagePreviewModel> _selectedItems = new ObservableCollection<PhysicalPagePreviewModel>();

        /// <summary>
        /// 選択している物理ページのリスト
        /// </summary>
        public ObservableCollection<PhysicalPagePreviewModel> SelectedItems
        {
            get { return _selectedItems; }
            set
            {
                _selectedItems = value;
                OnPropertyChanged("SelectedItems");
            }
        }

        /// <summary>
        /// SelectedItems.Count返す
        /// </summary>
        public int SelectedPreviewListCount
        {
            get
            {
                if (SelectedItems != null)
                {
                    return SelectedItems.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns each item's PageNumber in input order; duplicates are kept.
        /// </summary>
        protected List<int> SelectedSheetNumbers(IEnumerable<PhysicalPagePreviewModel> items)
        {
            List<int> result = new List<int>();
            foreach (var item in items)
            {
                result.Add(item.PageNumber);
            }
            return result;
        }

        /// <summary>
        /// 選択したアイテムのUI上でのリストボックス内での順番と物理ページオブジェクトを並びで返す
        /// </summary>
        protected Dictionary<int, PhysicalPagePreviewModel> SelectedItemInfo()
        {
            // Keys are 1-based positions among non-blank pages. A selected blank sheet, or an item
            // not in Pages, gets index 0 and is left out.
            var result = new Dictionary<int, PhysicalPagePreviewModel>();
            SelectedItems.ToList().ForEach((x) =>
            {
                var idx = Pages.Where((y) => !y.IsBlankSheet).ToList().IndexOf(x) + 1;

                if (idx > 0)
                {
                    result.Add(idx, x);
                }
            });
            return result;
        }

        /// <summary>
        /// 選択物理ページの番号リストを取得
        /// </summary>
        protected List<int> SelectedPhysicalPageNumbers(IEnumerable<PhysicalPagePreviewModel> items)
        {
            // When any page is duplex, front sides map to 2n-1 and back sides to 2n (the back of
            // sheet 3 gives 6); otherwise the sheet number is used as it is.
            List<int> result = new List<int>();
            foreach (var item in items)
            {
                if (IsDuplex)
                {
                    if (item.Side == PhysicalPageSide.FRONT)
                    {
                        result.Add(item.PageNumber * 2 - 1);
                    }
                    else
                    {
                        result.Add(item.PageNumber * 2);
                    }
                }
                else
                {
                    result.Add(item.PageNumber);
                }
            }
            return result;
        }

        protected List<string> SelectedPhysicalPageRanges(IEnumerable<PhysicalPagePreviewModel> items)
        {
            // Each item's own Printing decides the form. Duplex sheet 3 gives "5-6" when at least
            // 6 non-blank pages exist, or just "5" otherwise.
            List<string> result = new List<string>();
            foreach (var item in items)
            {
                string str;

                if (item.Printing == PhysicalPagePrinting.DUPLEX)
                {
                    int first = item.PageNumber * 2 - 1;
                    int second = first + 1;
                    int limit = Pages.Where((m) => !m.IsBlankSheet).Count();
                    if (second <= limit)
                    {
                        str = first.ToString() + "-" + second.ToString();
                    }
                    else
                    {
                        str = first.ToString();
                    }
                }
                else
                {
                    str = item.PageNumber.ToString();
                }
                result.Add(str);
            }
            return result;
        }

        /// <summary>
        /// True as soon as any page is duplex, so one duplex page switches
        /// SelectedPhysicalPageNumbers to the two-per-sheet numbering. It scans Pages on every
        /// read.
        /// </summary>
        protected bool IsDuplex
        {
            get
            {
                foreach (var p in Pages)
                {
                    if (p.Printing == PhysicalPagePrinting.DUPLEX)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// リストボックス選択
        /// </summary>
        /// <param name="list">[i] 選択したい項目リスト</param>
        public void ListBoxSelect(ObservableCollection<PhysicalPagePreviewModel> list)
        {
            // Matches list-box items by PageNumberText, calling the static view once per entry.
            for (int i = 0; i < list.Count; i++)
            {
                view.selectListBoxItem(list[i].PageNumberText);
            }
        }

        /// <summary>
        /// Zoom percent; 100 is the starting value.
        /// </summary>
        private double _itemSizeParcent = 100;

        public double ItemSizeParcent
        {
            get
            {
                return _itemSizeParcent;
            }
            set
            {
                _itemSizeParcent = value;
                this.OnPropertyChanged("ItemSizeParcent");
                this.OnPropertyChanged("ItemSizeParcentText");
                // Runs after the notifications, so tile sizes are recomputed from the new zoom.
                this.UpdatePreviewSize();
            }
        }

        public string ItemSizeParcentText
        {
            get
            {
                // The cast truncates, so 99.9 shows as "99%".
                return string.Format("{0}%", (int)_itemSizeParcent);
            }
        }

        /// <summary>
        /// These four sizes are written by UpdatePreviewSize and bound by the view.
        /// </summary>
        public double PreviewWidth { get; set; }
        public double PreviewHeight { get; set; }
        public double ItemHeight { get; set; }
        public double ItemWidth { get; set; }

        /// <summary>
        /// Takes the largest width and largest height across all pages, which may come from
        /// different pages, turns them into a tile size at the current zoom, and then applies the
        /// view rotation.
        /// </summary>
        public void UpdatePreviewSize()
        {
            int MaxImageWidth = 0, MaxImageHeight = 0;


            // With no pages the previous tile sizes stay as they are.
            if (Pages.Count == 0)
            {
                return;
            }
            double wInPt;

            foreach (var item in Pages)
            {
                int tmpW = 0, tmpH = 0;
                int angle = item.Angle;
                // Only one turn is removed, so 450 becomes 90; 720 would become 360 and fall to
                // the default case.
                if (angle >= 360)
                {
                    angle -= 360;
                }

                if (!item.IsBlankSheet)
                {
                    // Non-blank pages rotated by 90 or 270 degrees swap width and height. Blank
                    // sheets always use their stored dimensions.
                    switch (angle)
                    {
                        case 90:
                        case 270: tmpW = item.Height; break;
                        default: tmpW = item.Width; break;
                    }

                    switch (angle)
                    {
                        case 90:
                        case 270: tmpH = item.Width; break;
                        default: tmpH = item.Height; break;
                    }
                }
                else
                {
                    tmpW = item.Width;
                    tmpH = item.Height;
                }

                if (MaxImageWidth < tmpW)
                {
                    MaxImageWidth = tmpW;
                }
                if (MaxImageHeight < tmpH)
                {
                    MaxImageHeight = tmpH;
                }
            }

            // The largest width goes through the preference unit conversion, which returns text;
            // that text is parsed and divided by five.
            wInPt = double.Parse(InternationalPreference.Current.ConvertCepToPt(MaxImageWidth, 2)) / 5;

            double width = wInPt;

            // Scaled by the zoom: 200 at 150% gives 300.
            double tmpWidth = (width + 0) * (_itemSizeParcent / 100);



            // Rounds down to a multiple of 4: 301.5 leaves a remainder of 1.5 and becomes 300.
            this.PreviewWidth = tmpWidth - tmpWidth % 4;

            // The height uses the same scale factor as the width, which keeps the proportions of
            // the largest page dimensions; it is truncated to a whole number.
            this.PreviewHeight = (int)(MaxImageHeight * (tmpWidth / MaxImageWidth));

            // With a view rotation of 90 or 270 degrees the tile is turned: its height is the
            // preview width plus the label, and its width is the preview height plus the edge.
            if (this._customAngle == 90 || this._customAngle == 270)
            {
                this.ItemHeight = this.PreviewWidth + (ImpositionSettings.Current.ImpositionShowPageSize ? 40 : PageNumberHeight);
                this.ItemWidth = this.PreviewHeight + EdgeHeight;
            }
            else
            {
                this.ItemHeight = this.PreviewHeight + EdgeHeight + (ImpositionSettings.Current.ImpositionShowPageSize ? 40 : PageNumberHeight);
                this.ItemWidth = this.PreviewWidth;
            }

            foreach (var item in this.Pages)
            {
                // Only pages with SizeChangeEnable receive the shared maximum dimensions.
                if (item.SizeChangeEnable)
                {
                    item.MaxWidth = MaxImageWidth;
                    item.MaxHeight = MaxImageHeight;
                }
            }
            // Notifications are raised only after all four sizes are set, so the view never reads
            // a half-updated set.
            this.OnPropertyChanged("PreviewWidth");
            this.OnPropertyChanged("PreviewHeight");
            this.OnPropertyChanged("ItemHeight");
            this.OnPropertyChanged("ItemWidth");
        }

        /// <summary>
        /// Raised by the rotate command after the angle has advanced, before the Pages notification
        /// and the resize.
        /// </summary>
        public event EventHandler RotateAngleHandler;

        private ICommand _RotatePagesCommand;

        public Visibility VisibilityRotateAngle
        {
            get
            {
                if (!_templateMode)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            set { }
        }

        public ICommand RotatePagesCommand
        {
            get
            {
                if (_RotatePagesCommand == null)
                {
                    // Created on first access and reused after that.
                    _RotatePagesCommand = new ActiveDelegateCommand<ImpositionPreviewViewModel>(
                   this,
                   (vm) =>
                   {
                       // Each press adds 90 degrees; the setter wraps 360 back to 0, so 270 goes
                       // to 0.
                       this.CustomAngle += 90;
                       if (this.RotateAngleHandler != null)
                       {
                           this.RotateAngleHandler(this, EventArgs.Empty);
                       }
                       this.OnPropertyChanged("Pages");
                       this.OnPropertyChanged("CustomAngle");
                       this.OnPropertyChanged("CustomAngleText");
                       this.UpdatePreviewSize();
                   });
                }
                return this._RotatePagesCommand;
            }
        }

        private int _customAngle = 0;
        public int CustomAngle
        {
            get
            {
                return this._customAngle;
            }
            set
            {
                _customAngle = value;
                // Not a modulo: any value of 360 or more, such as 450, becomes 0, and negative
                // values are kept.
                if (this._customAngle >= 360)
                {
                    this._customAngle = 0;
                }
                this.OnPropertyChanged("CustomAngle");
                this.OnPropertyChanged("CustomAngleText");
            }
        }

        public string CustomAngleText
        {
            get
            {
                // The current angle is formatted into the localized label.
                return String.Format(ApplicationStrings.Imposition_CustomAngle_lbl, this._customAngle);
            }
            set
            {
            }
        }

        /// <summary>
        /// Sets Image to null on insert-paper, form, physical-form, watermark and
        /// physical-watermark items of every page. Logical-page images and other types keep theirs.
        /// </summary>
        public void ClearAllLogicalImage()
        {
            Pages.ToList().ForEach((p) =>
            {
                p.LogicalItems.ToList().ForEach((l) =>
                {
                    if (l.ItemType == LogicalItemTypes.PARTS_TYPE_INSERT_PAPER
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_FORM
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_WATER_MARK
                        || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK)
                    {
                        l.Image = null;
                    }
                });
            });
        }



        /// <summary>
        /// Returns the first tier whose inclusive range holds the zoom: 250 gives 80 and 100 gives
        /// 20. A zoom below 50 or above 300 gives null.
        /// </summary>
        public ResolutionInfoItem FindResolution(int zoom)
        {
            return _resolutionInfoList.FirstOrDefault(x => x.Contain(zoom));
        }

        /// <summary>
        /// Tiers run in descending order and together cover 50 to 300 with no gaps.
        /// </summary>
        private readonly List<ResolutionInfoItem> _resolutionInfoList = new List<ResolutionInfoItem> {
            new ResolutionInfoItem(280, 300, 100),
            new ResolutionInfoItem(260, 279, 90),
            new ResolutionInfoItem(240, 259, 80),
            new ResolutionInfoItem(220, 239, 70),
            new ResolutionInfoItem(200, 219, 60),
            new ResolutionInfoItem(180, 199, 50),
            new ResolutionInfoItem(160, 179, 40),
            new ResolutionInfoItem(140, 159, 30),
            new ResolutionInfoItem(50 , 139, 20),
        };
        private const int MinResolution = 20;
        /// <summary>
        /// True when the zoom, truncated to an integer, lies between 50 and 300.
        /// </summary>
        public bool NeedUpdateHighResolution
        {
            get
            {
                return FindResolution((int)_itemSizeParcent) != null;
            }
        }

        /// <summary>
        /// Receives the target pages, the clamped display index, the reduced resolution and the
        /// unreduced tier value as the page zoom.
        /// </summary>
        public Action<List<PhysicalPagePreviewModel>, int, int, int> RequestToHighResolutionThumbnail;

        /// <summary>
        /// Does nothing when the zoom is outside every tier. Page indices are inclusive, and any
        /// index outside Pages is skipped, so a range that sticks out past either end still sends
        /// the pages that exist.
        /// </summary>
        public void UpdateToHighResolutionThumbnail(int startPageIndex, int endPageIndex, int startDisplayIndex)
        {
            var preSize = FindResolution((int)_itemSizeParcent);
            if (preSize == null)
            {
                return;
            }

            List<PhysicalPagePreviewModel> targetPages = new List<PhysicalPagePreviewModel>();
            for (int i = startPageIndex; i <= endPageIndex; i++)
            {
                if (i > -1 && i < Pages.Count)
                {
                    targetPages.Add(Pages[i]);
                }
            }
            if (targetPages.Count == 0)
            {
                return;
            }
            // The display index is clamped to 0 through the last target position, so it always
            // points into targetPages.
            if (startDisplayIndex < 0)
            {
                startDisplayIndex = 0;
            }
            if (startDisplayIndex >= targetPages.Count)
            {
                startDisplayIndex = targetPages.Count - 1;
            }

            int resolution = preSize.Value;
            int pageZoom = preSize.Value;

            int maxLogicalImageCount = 0;
            targetPages.ToList().ForEach(p =>
            {
                int c = p.LogicalItems.Count(l => l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE);
                if (maxLogicalImageCount < c)
                {
                    maxLogicalImageCount = c;
                }
            });
            // Subtracts 10 for every full group of 4 logical pages on the busiest target sheet,
            // using integer division: tier 80 with 9 logical pages gives 9/4 = 2, so the result is
            // 60.
            resolution = resolution - (maxLogicalImageCount / 4 * 10);
            // Floored at MinResolution: tier 20 with 4 logical pages would drop to 10 and is
            // raised back to 20.
            resolution = resolution < MinResolution ? MinResolution : resolution;

            if (this.RequestToHighResolutionThumbnail != null)
            {
                this.RequestToHighResolutionThumbnail(targetPages, startDisplayIndex, resolution, pageZoom);
            }
        }

        public void UpdateImpositionShowPageSizes()
        {
            // Sizes are recomputed before each page updates its page-size display.
            UpdatePreviewSize();
            foreach (var item in Pages)
            {
                item.UpdateImpositionShowPageSize();
            }
            // Bindings first receive null and then the same collection again, instead of a single
            // notification where the reference is unchanged.
            var tmp = Pages;
            this.Pages = null;
            this.OnPropertyChanged("Pages");
            this.Pages = tmp;
            this.OnPropertyChanged("Pages");
        }

        public void ChangeSettingGuide()
        {
            if (Pages.Any())
            {
                // Applies only to the sides of sheet 1.
                Pages.Where((x) => x.PageNumber == 1).ToList().ForEach((x) => x.ChangeSettingGuide());
            }
        }

        public void SetHighlightItems(Dictionary<string, object> dict)
        {
            if (Pages.Any())
            {
                // Only the front side of sheet 1 receives the highlight data.
                Pages.Where((x) => x.PageNumber == 1 && x.IsFront).ToList().ForEach((x) => x.SetHighlightItems(dict));
            }
        }

        /// <summary>
        /// These values are read from the static layout and viewer settings on each access.
        /// </summary>
        public double ImpositionThumbBarWidth => VELDEVAN.Framework.ImpositionLayoutSetting.ImpositionThumbBar_Width;
        public SolidColorBrush PreviewList_Background => VELDEVAN.Framework.ImpositionLayoutSetting.PreviewList_Background;

        public Thickness ImpositionPreviewBorderThickness => ImpositionViewerSetting.ImpositionPreviewBorderThickness;

    }
}
