/*
 * Holds the physical page previews of an imposition preview, in either template mode (no job id)
 * or job mode. Template mode collapses the context menu and the rotate button. The zoom percentage
 * and CustomAngle feed UpdatePreviewSize, which finds the largest rotated page, converts it to
 * points, scales it and publishes PreviewWidth, PreviewHeight, ItemWidth and ItemHeight.
 * FindResolution maps the zoom onto a resolution band. UpdateToHighResolutionThumbnail gathers the
 * pages in an index range and hands them with a resolution pair to
 * RequestToHighResolutionThumbnail, which the owner must set. The selection helpers turn selected
 * previews into sheet numbers, physical page numbers or range strings, depending on IsDuplex.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.ResourceManager.Library;
using TalviTec.PPSP.ResourceManager.Utility;
using TalviTec.PPSP.Services.Printing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Input;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.ViewModels
{
    /// <summary>
    /// プレビュー用ビューモデル
    /// </summary>
    public class ImpositionPreviewViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned only by the job constructor, so it keeps its default of 0 in template mode.
        /// </summary>
        protected uint _jobId;

        /// <summary>
        /// Set once by the constructor that was called. It decides whether the context menu and the
        /// rotate button are shown.
        /// </summary>
        protected bool _templateMode;

        // プレビュー内でのページ番号の高さ
        public const double PageNumberHeight = 20.0;

        // プレビュー内でのまとまりの高さ
        public const double EdgeHeight = 10.0;


        // 選択しているプレビューのインデックス
        private int _selectedPreviewIndex = -1;
        /// <summary>
        /// The setter raises a change on every assignment, even when the index is unchanged.
        /// </summary>
        public int SelectedPreviewIndex
        {
            get
            {
                return _selectedPreviewIndex;
            }
            set
            {
                _selectedPreviewIndex = value;
                this.OnPropertyChanged("SelectedPreviewIndex");
            }
        }

        /// <summary>
        /// プレビューページ
        /// </summary>
        public ObservableCollection<PhysicalPagePreviewModel> Pages { get; protected set; }

        // 選択しているプレビューのリスト（白紙除く）
        private ObservableCollection<PhysicalPagePreviewModel> _selectedItems = new ObservableCollection<PhysicalPagePreviewModel>();
        public ObservableCollection<PhysicalPagePreviewModel> SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            set
            {
                _selectedItems = value;
                this.OnPropertyChanged("SelectedItems");
            }
        }

        public int SelectedPreviewListCount
        {
            get
            {
                if (SelectedItems != null)
                    return SelectedItems.Count;
                else
                    return 0;
            }
        }

        /// <summary>
        /// プレビューサイズの拡大・縮小値（%）
        /// </summary>
        private double _itemSizeParcent = 100;

        // 高解像度画像を作成する拡大率の区分リスト
        private readonly List<ResolutionInfoItem> _resolutionInfoList = new List<ResolutionInfoItem>() {
                                                        new ResolutionInfoItem(280, 300,100),
                                                        new ResolutionInfoItem(260, 279, 90),
                                                        new ResolutionInfoItem(240, 259, 80),
                                                        new ResolutionInfoItem(220, 239, 70),
                                                        new ResolutionInfoItem(200, 219, 60),
                                                        new ResolutionInfoItem(180, 199, 50),
                                                        new ResolutionInfoItem(160, 179, 40),
                                                        new ResolutionInfoItem(140, 159, 30),
                                                        new ResolutionInfoItem( 50, 139, 20)
                                                    };

        /// <summary>
        /// テンプレート編集用にプレビューを作成
        /// </summary>
        /// <param name="models"></param>
        public ImpositionPreviewViewModel(ObservableCollection<PhysicalPagePreviewModel> models)
        {
            // The passed collection is stored as is, so later changes to it show up in Pages.
            this.Pages = models;
            //テンプレートモードの設定
            _templateMode = true;
        }

        /// <summary>
        /// ジョブ用プレビューを作成
        /// </summary>
        /// <param name="jobid"></param>
        /// <param name="models"></param>
        public ImpositionPreviewViewModel(uint jobid, ObservableCollection<PhysicalPagePreviewModel> models)
        {
            _jobId = jobid;
            this.Pages = models;
            //テンプレートモードの設定
            _templateMode = false;
        }

        /// <summary>
        /// 論理ページの枠線を表示するか
        /// </summary>
        public System.Windows.Visibility LogicalPageFrameVisibility
        {
            set
            {
                // The setter is write-only and applies the value to every logical item on every
                // current page. Items added later keep their own setting.
                foreach (var model in Pages)
                {
                    foreach (var item in model.LogicalItems)
                    {
                        item.PageBorderVisibility = value;
                    }
                }
            }
        }


        #region ※以下は現在PDL編集のみのため不要
        /// <summary>
        /// ContextMenu可視設定
        /// </summary>
        public System.Windows.Visibility ContextMenuVisiblity
        {
            get
            {
                // In template mode the context menu is collapsed; a job preview shows it.
                if (_templateMode)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
            set
            {
            }
        }



        /// <summary>
        /// SelectedItems から SelectedSheetNumbers を抽出する処理
        /// ※グリッドビューの表示されているページ番号で作成する
        /// </summary>
        /// <returns></returns>
        protected List<int> SelectedSheetNumbers(IEnumerable<PhysicalPagePreviewModel> items)
        {
            // 選択ページリスト
            List<int> selectedSheetNumbers = new List<int>();

            // 表示ページ番号でシート番号
            foreach (var item in items)
            {
                // The numbers are the displayed sheet numbers, with no duplex conversion.
                selectedSheetNumbers.Add(item.PageNumber);
            }

            return selectedSheetNumbers;
        }

        /// <summary>
        /// SelectedItems から SelectedItenInfo を抽出する処理
        /// </summary>
        /// <returns></returns>
        protected Dictionary<int, PhysicalPagePreviewModel> SelectedItemInfo()
        {
            var result = new Dictionary<int, PhysicalPagePreviewModel>();

            SelectedItems.ToList().ForEach(x =>
            {
                // The key is the 1-based position among non-blank pages. For example, with Pages
                // [A, blank, B] and B selected, the non-blank list is [A, B], so B's key is 2. A
                // selected item not found in Pages gets key 0. A second such item would make Add
                // throw on the duplicate key.
                var selectedIndex = Pages.Where(y => !y.IsBlankSheet).ToList().IndexOf(x) + 1;
                result.Add(selectedIndex, x);
            });

            return result;
        }

        /// <summary>
        /// SelectedItems から SelectedSheetNumbers を抽出する処理
        /// ※実質のページ番号で作成する
        /// </summary>
        /// <returns></returns>
        protected List<int> SelectedPhysicalPageNumbers(IEnumerable<PhysicalPagePreviewModel> items)
        {
            // 選択ページリスト
            List<int> selectedPageNumbers = new List<int>();

            foreach (var item in items)
            {
                if (IsDuplex)
                {
                    // 両面の場合、表は奇数、裏は偶数を取得
                    if (item.Side == Framework.Printer.PrinterPaperSide.Front)
                    {
                        // In duplex, each sheet holds two physical pages. For sheet 3, the front
                        // becomes page 5 and the back becomes page 6.
                        selectedPageNumbers.Add((item.PageNumber * 2) - 1);
                    }
                    else
                    {
                        selectedPageNumbers.Add(item.PageNumber * 2);
                    }
                }
                else
                {
                    // 片面の場合はページ番号そのまま（OverPrint時）
                    selectedPageNumbers.Add(item.PageNumber);
                }
            }

            return selectedPageNumbers;
        }

        /// <summary>
        /// SelectedItems から SelectedSheetNumbers を抽出する処理(Range対応)
        /// ※実質のページ番号で作成する
        /// </summary>
        /// <returns></returns>
        protected List<string> SelectedPhysicalPageRanges(IEnumerable<PhysicalPagePreviewModel> items)
        {
            // 選択ページリスト
            List<string> selectedPageRanges = new List<string>();

            foreach (var item in items)
            {
                string selectedPageRange;

                if (IsDuplex)
                {
                    // 両面の場合、表は奇数、裏は偶数を取得
                    var physicalPageStart = (item.PageNumber * 2) - 1;
                    // For example, sheet 2 starts at page 3 and ends at page 4. The result is
                    // "3-4" if there are at least four non-blank pages, otherwise just "3".
                    var physicalPageEnd = physicalPageStart + 1;
                    // Counts non-blank preview entries and is recomputed for every selected item.
                    var physicalPagesCount = Pages.Where(m => !m.IsBlankSheet).Count();

                    if (physicalPageEnd <= physicalPagesCount)
                    {
                        // 末尾でない場合はRange指定（OverPrint時）（例：2-3）
                        selectedPageRange = physicalPageStart + "-" + physicalPageEnd;
                    }
                    else
                    {
                        // 末尾の場合はRange指定をしない（OverPrint時）（姿勢反転印刷した場合に白紙が印刷されてしまう為）
                        selectedPageRange = physicalPageStart.ToString();
                    }
                }
                else
                {
                    // 片面の場合はページ番号そのまま（OverPrint時）
                    selectedPageRange = item.PageNumber.ToString();
                }

                selectedPageRanges.Add(selectedPageRange);
            }

            return selectedPageRanges;
        }

        /// <summary>
        /// ジョブ枚数が両面かを取得
        /// ※PrintingCountでは部数のことであるため、判定できない。
        /// </summary>
        protected bool IsDuplex
        {
            get
            {
                // The job counts as duplex as soon as any one page is DUPLEX. An empty Pages gives
                // false.
                foreach (var physicalPage in Pages)
                {
                    if (physicalPage.Printing == PhysicalPagePrinting.DUPLEX)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

        #region プレビューサイズ操作
        /// <summary>
        /// プレビューを拡大縮小表示する値（x%）
        /// </summary>
        public double ItemSizeParcent
        {
            get
            {
                return _itemSizeParcent;
            }
            set
            {
                // Setting the zoom recomputes the layout at once through UpdatePreviewSize.
                _itemSizeParcent = value;
                this.OnPropertyChanged("ItemSizeParcent");
                this.OnPropertyChanged("ItemSizeParcentText");
                
                //表示更新
                UpdatePreviewSize();
            }
        }

        /// <summary>
        /// プレビューを拡大縮小表示した値（x%テキスト化）
        /// </summary>
        public string ItemSizeParcentText
        {
            get
            {
                // The percentage is truncated, not rounded, so 99.9 is shown as "99%".
                return string.Format("{0}%", (int)_itemSizeParcent);
            }
        }

        // プレビュー全体の横幅（ポイント表示）
        public double PreviewWidth { get; set; }

        // プレビュー全体の高さ（ポイント表示）
        public double PreviewHeight { get; set; }

        // プレビュー全体の合計の高さ（ポイント表示）
        public double ItemHeight { get; set; }

        // プレビュー全体の合計の横幅（ポイント表示）
        public double ItemWidth { get; set; }

        /// <summary>
        /// プレビュー表示サイズを更新
        /// </summary>
        public void UpdatePreviewSize()
        {
            // 元になるプレビューサイズを作成
            int maxWidth = 0;
            int maxHeight = 0;

            // Finds the largest width and the largest height separately, so they may come from
            // different pages.
            foreach (var item in Pages)
            {
                int width;
                int height;

                // 回転後のサイズを求める
                var angle = item.Angle;
                // Only one 360 is subtracted: 450 becomes 90, but 720 stays at 360, and negative
                // angles are left as they are.
                if (angle >= 360)
                {
                    angle -= 360;
                }

                // Only non-blank pages swap width and height at 90 or 270 degrees. Blank sheets
                // always use their stored size.
                if (!item.IsBlankSheet)
                {
                    width = angle == 90 || angle == 270 ? item.Height : item.Width;
                    height = angle == 90 || angle == 270 ? item.Width : item.Height;
                }
                else
                {
                    width = item.Width;
                    height = item.Height;
                }

                if (maxWidth < width)
                {
                    maxWidth = width;
                }
                if (maxHeight < height)
                {
                    maxHeight = height;
                }
            }
            // The conversion returns text, which is parsed with the current culture and divided by
            // 5 to give the base preview size.
            var maxHeightPt = double.Parse(InternationalPreference.Current.ConvertCepToPt(maxHeight)) / 5;
            var maxWidthPt = double.Parse(InternationalPreference.Current.ConvertCepToPt(maxWidth)) / 5;

            // アイテムの表示サイズを被除外に適用する
            double zoom = _itemSizeParcent / 100d;

            // For example, at 150% a base width of 120 pt gives 180. The next line then rounds it
            // down to a multiple of 4, here leaving 180.
            var orgWidth = maxWidthPt * zoom;
          
            // アイテムの縦横サイズを更新
            PreviewWidth = orgWidth - orgWidth % 4; // 4の倍数に調整
            // The height keeps the page aspect ratio from the unrounded width and is truncated to
            // an integer. For example, maxWidth 2100, maxHeight 2970 and orgWidth 200 give
            // 282.857, which becomes 282.
            PreviewHeight = (int)(maxHeight * (orgWidth / maxWidth));
            // Only CustomAngle 90 or 270 swaps the roles of the sizes. The label band adds 40 when
            // page sizes are shown, otherwise PageNumberHeight (20).
            if (CustomAngle == 90 || CustomAngle == 270)
            {
                // 90°270°回転時は、横と縦が入れ替わる。
                ItemHeight = PreviewWidth + (AppSettings.Current.ImpositionShowPageSize ? 40.0 : PageNumberHeight);
                ItemWidth = PreviewHeight + EdgeHeight;
            }
            else
            {
                ItemHeight = PreviewHeight + EdgeHeight + (AppSettings.Current.ImpositionShowPageSize ? 40.0 : PageNumberHeight);
                ItemWidth = PreviewWidth;
            }

            // 倍率を含めた構成済みのプレビューサイズ（幅・高さ）を更新
            // ※更新の必要があるのはプレビューサイズなので、親を更新すれば全体的に反映される
            foreach (var item in Pages)
            {
                // Pages whose SizeChangeEnable is set receive the raw, unconverted maximum width
                // and height.
                if (item.SizeChangeEnable)
                {   // 白紙は変更不要
                    item.MaxWidth = maxWidth;
                    item.MaxHeight = maxHeight;
                }
            }

            //値が変更されたことを通知
            this.OnPropertyChanged("PreviewWidth");
            // The four notifications are raised only after all the values and per-page maximums
            // are set, so bindings read a consistent layout.
            this.OnPropertyChanged("PreviewHeight");
            this.OnPropertyChanged("ItemHeight");
            this.OnPropertyChanged("ItemWidth");
        }
        #endregion

        #region プレビュー角度操作

        public event EventHandler RotateAngleHandler;

        /// <summary>
        /// 角度変更ボタンの可視設定
        /// </summary>
        public System.Windows.Visibility VisibilityRotateAngle
        {
            get
            {
                // Matches ContextMenuVisiblity: rotation is offered only for job previews.
                if (_templateMode)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
            set
            {

            }
        }

        private ICommand _RotatePagesCommand;
        public ICommand RotatePagesCommand
        {
            get
            {
                if (_RotatePagesCommand == null)
                {
                    // The command has no CanExecute, so it is always enabled. Each run adds 90,
                    // and the CustomAngle setter wraps 360 back to 0, giving 0, 90, 180, 270, 0.
                    // RotateAngleHandler is raised before the sizes are recomputed.
                    _RotatePagesCommand = new ActiveDelegateCommand<ImpositionPreviewViewModel>(this, _ =>
                    {
                        CustomAngle += 90;

                        if ( RotateAngleHandler != null )
                        {
                            RotateAngleHandler( this , EventArgs.Empty );
                        }

                        this.OnPropertyChanged("Pages");
                        this.OnPropertyChanged("CustomAngle");
                        this.OnPropertyChanged("CustomAngleText");

                        UpdatePreviewSize();
                    }
                    );
                }
                return _RotatePagesCommand;
            }
        }

        /// <summary>
        /// プレビュー90°回転用　角度
        /// </summary>
        private int _customAngle = 0;
        public int CustomAngle
        {
            get
            {
                return _customAngle;
            }
            set
            {
                _customAngle = value;
                // Any value of 360 or more resets to 0 rather than being reduced, so assigning 450
                // gives 0, not 90. Negative values are kept.
                if (_customAngle >= 360)
                {
                    _customAngle = 0;
                }
                this.OnPropertyChanged("CustomAngle");
                this.OnPropertyChanged("CustomAngleText");
            }
        }

        /// <summary>
        /// プレビュー90°回転用　角度文字用
        /// </summary>
        public string CustomAngleText
        {
            get
            {
                // The angle is inserted into the localized label format.
                return string.Format(ApplicationStrings.Imposition_CustomAngle_lbl, _customAngle);
            }
            set
            {

            }
        }
        #endregion

        /// <summary>
        /// 全てのサムネールを初期化する
        /// </summary>
        public void ClearAllLogicalImage()
        {
            // Only logical pages, forms, watermarks and their physical counterparts lose their
            // image. Other item types keep theirs.
            this.Pages.ToList().ForEach(p =>
            {
                p.LogicalItems.ToList().ForEach(l =>
                {
                    // 論理ページ・背景紙・前面紙・透かしシール情報のImage要素をヌルクリアする。
                    if (l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE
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
        /// ズーム値から、高解像度画像へ変換するか判定するResolutionInfoItemを特定する
        /// </summary>
        /// <param name="zoom"></param>
        /// <returns></returns>
        public ResolutionInfoItem FindResolution(int zoom)
        {
            // The bands run in descending order, do not overlap and span 50 to 300 percent. A zoom
            // of 250 falls in 240–259 and gives 80. A zoom of 40 or 320 matches nothing and
            // returns null.
            return _resolutionInfoList.FirstOrDefault(x => x.Contain(zoom) == true);
        }

        /// <summary>
        /// 最高に高解像度のサムネール画像必要かを事前チェック
        /// </summary>
        public bool NeedUpdateHighResolution
        {
            get
            {
                // True only when the truncated zoom falls inside one of the bands.
                return (FindResolution((int)_itemSizeParcent) != null);
            }
        }

        /// <summary>
        /// The callback receives the target pages, the clamped display index, the minimum
        /// resolution and the maximum resolution, in that order.
        /// </summary>
        public Action<List<PhysicalPagePreviewModel>, int, int, int> RequestToHighResolutionThumbnail;
        /// <summary>
        /// 高解像度画像へ変換
        /// </summary>
        /// <param name="startPageIndex">再描画するアイテムの開始番号</param>
        /// <param name="endPageIndex">再描画するアイテムの終了番号</param>
        /// <param name="startDisplayIndex">表示中の先頭アイテムの番号</param>
        public void UpdateToHighResolutionThumbnail(int startPageIndex, int endPageIndex, int startDisplayIndex)
        {
            // Outside every band the method returns at once, so no high-resolution request is
            // made.
            ResolutionInfoItem resolution = FindResolution((int)_itemSizeParcent);
            if (resolution == null)
            {
                return;
            }

            // 非同期作成の対象データを作成する
            List<PhysicalPagePreviewModel> targets = new List<PhysicalPagePreviewModel>();
            // Indexes outside Pages are skipped. If start is greater than end, the list stays
            // empty and the method returns below.
            for (int index = startPageIndex; index <= endPageIndex; index++)
            {
                if (index > -1 && index < Pages.Count)
                {
                    targets.Add(Pages[index]);
                }
            }
            if (targets.Count == 0)
            {
                return;
            }
            // The display index is clamped into the target list. With three targets, -2 becomes 0
            // and 7 becomes 2.
            if (startDisplayIndex < 0)
            {
                startDisplayIndex = 0;
            }
            if (startDisplayIndex >= targets.Count)
            {
                startDisplayIndex = targets.Count - 1;
            }

            // 表示用の解像度を取得
            var minResolution = resolution.Value;           // 負荷を下げるために少し低い解像度で作成
            var maxResolution = resolution.Value;

            // 作成対象の論理ページ数の最大値を求める
            int maxLogicalImageCount = 0;
            targets.ToList().ForEach(p =>
            {
                var count = p.LogicalItems.Count(l => l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE);
                if (maxLogicalImageCount < count)
                {
                    maxLogicalImageCount = count;
                }
            });

            // Each full group of four logical pages lowers the minimum by 10, using integer
            // division. For example, band value 80 with at most 9 logical pages gives 9 / 4 = 2,
            // so the minimum is 80 - 20 = 60.
            minResolution -= (((maxLogicalImageCount / 4) * 10));

            // 20dpi以下に下げない
            minResolution = minResolution < MinResolution ? MinResolution : minResolution;
            
            // When no callback is set, the computed request is dropped.
            if (RequestToHighResolutionThumbnail!=null)
            {
                RequestToHighResolutionThumbnail.Invoke(targets,startDisplayIndex,minResolution, maxResolution);
            }
        }

        /// <summary>
        /// プレビューサイズ表示の有無の設定を反映
        /// </summary>
        public void UpdateImpositionShowPageSizes()
        {
            // プレビューサイズを更新
            this.UpdatePreviewSize();
            // The layout is resized first, and then each page refreshes its own page-size display.
            foreach (var p in Pages)
            {
                p.UpdateImpositionShowPageSize();
            }

            // プレビューリストを更新する
            ObservableCollection<PhysicalPagePreviewModel> temp = Pages;
            // Raising the change once with null and once with the same collection makes bound
            // views drop the list and attach it again.
            Pages = null; // 空にしないと更新できない
            base.OnPropertyChanged("Pages");
            Pages = temp;
            base.OnPropertyChanged("Pages");
        }

        /// <summary>
        /// Lower limit for the reduced thumbnail resolution in UpdateToHighResolutionThumbnail.
        /// </summary>
        private const int MinResolution = 20;
        /// <summary>
        /// 解像度の変更サイズ
        /// </summary>
        public class ResolutionInfoItem
        {
            public int Min { get; private set; }
            public int Max { get; private set; }
            public int Value { get; private set; }
            public ResolutionInfoItem(int min, int max, int value)
            {
                Min = min;
                Max = max;
                Value = value;
            }
            /// <summary>
            /// Both ends are inclusive, so a zoom of exactly 280 or 300 belongs to the top band.
            /// </summary>
            public bool Contain(int val)
            {
                return Min <= val && val <= Max;
            }
        }
    }
}
