/*
 * Holds one page pattern of an inspection template: page range, output paper and its dimensions,
 * layout, level name, the areas and their shapes, and sizes for the preview image. The constructor
 * reads only the paper entries from a PropDict, and everything else starts from fixed defaults.
 * The preview view size is derived from the paper width and length.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using VELDEVAN.ResourceManager.Job.InspectionEquipment;

using VELDEVAN.Controls;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// 検査設定のページ別のモデル
    /// </summary>
    public class InspectionPatternModel : ItemModel
    {
        /// <summary>
        /// ページID
        /// </summary>
        public uint PageId { get; set; }

        /// <summary>
        /// ページ範囲
        /// </summary>
        public string PageRange { get; set; }

        /// <summary>
        /// 出力用紙
        /// </summary>
        private PaperSizeItemModel _selectedPaperSize;

        /// <summary>
        /// The setter copies the size name into PaperSizeName, so the two match until PaperSizeName
        /// is assigned on its own.
        /// </summary>
        public PaperSizeItemModel SelectedOutputPaperSize
        {
            get
            {
                return _selectedPaperSize;
            }
            set
            {
                this._selectedPaperSize = value;
                this.PaperSizeName = this._selectedPaperSize.PaperSizeName;
            }
        }

        /// <summary>
        /// 出力用紙のサイズ名
        /// </summary>
        public string PaperSizeName { get; set; }

        /// <summary>
        /// ページサイズ - 縦
        /// </summary>
        public double PaperSizeLength { get; set; }

        /// <summary>
        /// ページサイズ - 横
        /// </summary>
        public double PaperSizeWidth { get; set; }

        /// <summary>
        /// 分版設定
        /// </summary>
        public int Layout { get; set; }

        /// <summary>
        /// 検査エリア詳細
        /// </summary>
        public string InspectionLevelName { get; set; }

        /// <summary>
        /// 検査エリア情報
        /// </summary>
        public ObservableCollection<InspectionAreaModel> InspectionAreaList { get; set; }

        /// <summary>
        /// 検査エリアの図形情報
        /// </summary>
        public List<RadDiagramShape> InspectionShapeList { get; set; }

        /// <summary>
        /// 画像
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource PagePreViewImage { get; set; }

        /// <summary>
        /// 画像の表示サイズ - 横
        /// </summary>
        public double PagePreViewImageViewWidth { get; set; }

        /// <summary>
        /// 画像の表示サイズ - 縦
        /// </summary>
        public double PagePreViewImageViewHeight { get; set; }

        /// <summary>
        /// プレビュー画像の横伸縮
        /// </summary>
        public double PageViewWidth { get; set; }

        /// <summary>
        /// プレビュー画像の縦伸縮
        /// </summary>
        public double PageViewHeight { get; set; }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="props">PropDictの辞書</param>
        public InspectionPatternModel(PropDict props)
        {
            // With no items the constructor stops before creating the lists, so InspectionAreaList
            // and InspectionShapeList stay null, and PageRange and InspectionLevelName stay null
            // rather than taking their defaults.
            if (props.item == null)
            {
                return;
            }

            // ここでモデルに値を追加する。
            PaperSizeItemModel tempPaperSize = props.Get<PaperSizeItemModel>("SelectedOutputPaperSize");
            double tempPaperSizeLength = props.Get<double>("PaperSizeLength");
            double tempPaperSizeWidth = props.Get<double>("PaperSizeWidth");

            // Length, width and view sizes are taken only when a paper size is present; otherwise
            // they stay 0 even if the dictionary holds length and width values.
            if (tempPaperSize != null)
            {
                this.SelectedOutputPaperSize = tempPaperSize;
                this.PaperSizeLength = tempPaperSizeLength;
                this.PaperSizeWidth = tempPaperSizeWidth;
                this.PaperSizeName = tempPaperSize.PaperSizeName;

                this.PagePreViewImage = null;

                // 画像表示サイズに対するデータの決定
                this.PageViewWidth = InspectionCommon.Current.UiToPixel(this.PaperSizeWidth, 300.0F);
                this.PageViewHeight = InspectionCommon.Current.UiToPixel(this.PaperSizeLength, 300.0F);
            }

            // Every pattern built from items starts with empty, non-null area and shape lists,
            // whether or not a paper size was given.
            this.InspectionAreaList = new ObservableCollection<InspectionAreaModel>();
            this.InspectionShapeList = new List<RadDiagramShape>();

            // These starting values are fixed regardless of props: layout 0, level "Normal" and
            // page range "1-".
            this.Layout = 0; // なし
            this.InspectionLevelName = "Normal";
            this.PageRange = "1-";
        }

    }
}
