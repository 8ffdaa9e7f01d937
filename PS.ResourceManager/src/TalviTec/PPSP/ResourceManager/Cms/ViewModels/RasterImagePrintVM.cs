/*
 * Exposes the raster image print settings for binding: page number and count, copies with fixed
 * bounds, the page range mode and range text, and the duplex mode. The only state it keeps itself
 * is whether the pages range is chosen. That flag is derived from the range mode in the
 * constructor and in the range mode setter, and announced through OnPropertyChanged so the pages
 * input can follow it.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// [RIPDlgVM-001] PrintSettingダイアログ(ViewModel)
    /// </summary>
    public class RasterImagePrintVM : PropsDialogViewModel<RasterImagePrintModel>
    {
        #region プロパティ
        /// <summary>
        /// The bounds reach the view through MinCopies and MaxCopies; NumOfCopies passes values to
        /// the model unchanged, so these bounds are not applied here.
        /// </summary>
        private const int COPIES_MIN = 1;                           // 部数最小値
        private const int COPIES_MAX = 9999;                        // 部数最大値
        /// <summary>
        /// Compared as text: PAGERANGE_PAGES.ToString() gives "3", which is matched against the
        /// string range mode.
        /// </summary>
        private const byte PAGERANGE_PAGES = 3;                     // 範囲指定(ページ指定)
        private RasterImagePrintModel _model;                       // [RIPDlgVM-003] モデル
        private bool _isPagesChoosed;//範囲指定が選択されている場合はpages入力可能

        /// <summary>
        /// [RIPDlgVM-010] ページ番号(ReadOnly)
        /// </summary>
        public int PageNo
        {
            get { return Model.PageNo; }
        }

        /// <summary>
        /// [RIPDlgVM-011] ページ数(ReadOnly)
        /// </summary>
        public int PageCount
        {
            get { return Model.PageCount; }
        }

        /// <summary>
        /// [RIPDlgVM-013] 部数
        /// </summary>
        public ushort NumOfCopies
        {
            get { return Model.NumOfCopies; }
            set { Model.NumOfCopies = value; }
        }

        /// <summary>
        /// [RIPDlgVM-015] 部数最小値
        /// </summary>
        public int MinCopies
        {
            get { return COPIES_MIN; }
        }

        /// <summary>
        /// [RIPDlgVM-014] 部数最大値
        /// </summary>
        public int MaxCopies
        {
            get { return COPIES_MAX; }
        }

        /// <summary>
        /// [RIPDlgVM-016] 範囲
        /// </summary>
        public string PhysicalPageRangeMode
        {
            get
            {
                return Model.PhysicalPageRangeMode;
            }

            set
            {
                // A null value is ignored, leaving both the model and IsPagesChoosed unchanged.
                // For example, "3" sets IsPagesChoosed to true and "1" sets it to false.
                if (value != null)
                {
                    Model.PhysicalPageRangeMode = value;
                    IsPagesChoosed = (value == PAGERANGE_PAGES.ToString());
                }
            }
        }

        /// <summary>
        ///  [RIPDlgVM-021] 部数入力可否
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                // Copies can be entered only when PageRangeMode is 0, unless Record is non-zero
                // and RecordSpecified is also set. For example, PageRangeMode 0 with Record 5 and
                // RecordSpecified true gives false, while Record 0 gives true.
                if (Model.PageRangeMode == 0)
                {
                    if (Model.Record != 0
                        && Model.RecordSpecified)
                    {
                        return false;
                    }
                    return true;
                }
                return false;

            }
        }

        /// <summary>
        /// [RIPDlgVM-017] 範囲指定
        /// </summary>
        public string PhysicalPageRange
        {
            get { return Model.PhysicalPageRange; }
            set
            {
                Model.PhysicalPageRange = value;
            }
        }

        /// <summary>
        /// [RIPDlgVM-020] ページ指定は可能か
        /// </summary>
        public bool IsPagesChoosed
        {
            get
            {
                return _isPagesChoosed;
            }

            set
            {
                _isPagesChoosed = value;
                // Notifies bindings so the pages input follows the flag; the constructor writes
                // the field directly and does not notify.
                OnPropertyChanged("IsPagesChoosed");
            }
        }

        /// <summary>
        /// [RIPDlgVM-018] 両面モード
        /// </summary>
        public byte DuplexMode
        {
            get
            {
                return Model.DuplexMode;
            }
            set
            {
                Model.DuplexMode = value;
            }
        }
        #endregion

        /// <summary>
        /// [RIPDlgVM-001] PrintSettingダイアログ(コンストラクタ)
        /// </summary>
        public RasterImagePrintVM(RasterImagePrintModel model)
            : base(model)
        {
            _model = model;
            _isPagesChoosed = (model.PhysicalPageRangeMode == PAGERANGE_PAGES.ToString());
        }
    }
}
