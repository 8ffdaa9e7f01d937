namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.Entity;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Annotations;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.ResourceManager;
    using TalviTec.PPSP.ResourceManager.Cms.Views;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Services.DeviceManager;
    using TalviTec.PPSP.UI.Common.Converters;
    using TalviTec.PPSP.UI.Common.Editors;
    using PS.ResourceManager.Resource;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Runtime.Serialization.Json;
    using Point = System.Windows.Point;
    using ColorsParameterName = TalviTec.PPSP.ResourceManager.Cms.Models.ColorsParameterName;
    using TalviTec.PPSP.UI.Common.GifAnimationLibrary;

    /// <summary>
    /// RasterImageViewerのViewModel
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>拡大率</summary>
        public enum MagnificationEnum
        {
            /// <summary>1%</summary>
            PERCENT_1 = 1,
            /// <summary>2%</summary>
            PERCENT_2 = 2,
            /// <summary>3%</summary>
            PERCENT_3 = 3,
            /// <summary>4%</summary>
            PERCENT_4 = 4,
            /// <summary>5%</summary>
            PERCENT_5 = 5,
            /// <summary>6.25%</summary>
            PERCENT_6_25 = 6,
            /// <summary>12.5%</summary>
            PERCENT_12_5 = 7,
            /// <summary>25%</summary>
            PERCENT_25 = 8,
            /// <summary>50%</summary>
            PERCENT_50 = 9,
            /// <summary>75%</summary>
            PERCENT_75 = 10,
            /// <summary>100%</summary>
            PERCENT_100 = 11,
            /// <summary>150%</summary>
            PERCENT_150 = 12,
            /// <summary>200%</summary>
            PERCENT_200 = 13,
            /// <summary>400%</summary>
            PERCENT_400 = 14,
            /// <summary>800%</summary>
            PERCENT_800 = 15,
            /// <summary>1600%</summary>
            PERCENT_1600 = 16,
            /// <summary>実寸</summary>
            ACTUAL_PIXEL = 17,
            /// <summary>画面に合わせる</summary>
            FIT_TO_WINDOW = 18
        }

        /// <summary>RasterImageViewer上 回転角度(度)</summary>
        private enum RotationAngle
        {
            /// <summary>0度</summary>
            DEG_0 = 0,
            /// <summary>90度</summary>
            DEG_90 = 90,
            /// <summary>180度</summary>
            DEG_180 = 180,
            /// <summary>270度</summary>
            DEG_270 = 270,
        }

        #region レジスタマーク

        /// <summary>レジスタマークの色</summary>
        private enum RegisterPoint
        {
            //赤
            POINT_RED = 1,
            //黄
            POINT_YELLOW = 2,
            //緑
            POINT_GREEN = 3,
            //水色
            POINT_LIGHTBLUE = 4,
            //青
            POINT_BLUE = 5,
            //桃色
            POINT_PINK = 6,
            //橙色
            POINT_ORANGE = 7,
            //黄緑色
            POINT_SPRINGGREEN = 8,
            //紫色
            POINT_BLUEVIOLET = 9,
            //灰色
            POINT_GRAY = 10
        }
        #endregion

        #region PageValue
        /// <summary>ポインタ/手のひら/拡大の機能選択状態</summary>
        public enum PointerPalmMagnifyingEnableEnum
        {
            /// <summary>ポインタ選択</summary>
            POINTER_SELECTED = 1,

            /// <summary>手のひら選択</summary>
            PALM_SELECTED = 2,

            /// <summary>拡大選択</summary>
            MAGNIFYING_SELECTED = 3
        }
        #endregion

        #region C. ブックレット: プレビュー
        /// <summary>選択色設定</summary>
        public enum SelectedColorSetting
        {
            /// <summary>上下に分割</summary>
            VERTICALLY = 1,
            /// <summary>左右に分割</summary>
            HORIZONTALLY = 2,
            /// <summary>前面/後面交互に表示</summary>
            ALTERNATELY = 3
        }
        #endregion

        #region リソース
        /// <summary>RasterImageViewer上 回転角度関連</summary>
        private enum RotationAngleEnum
        {
            /// <summary>0度</summary>
            ROTATIONANGLE_DEG0 = 1,
            /// <summary>+90</summary>
            ROTATIONANGLE_DEG90 = 2,
            /// <summary>+-180</summary>
            ROTATIONANGLE_DEG180 = 3,
            /// <summary>-90</summary>
            ROTATIONANGLE_DEG270 = 4
        }
        #endregion

        // -------------#2128 効率化対応 ↓↓↓------------------
        #region メンバ変数
        /// <summary>実ピクセル位置座標</summary>
        private struct ActualPixel
        {
            /// <summary>実ピクセル位置座標.X</summary>
            /// <value><c>X</c>.</value>
            public double X;

            /// <summary>実ピクセル位置座標.Y</summary>
            /// <value><c>Y</c>.</value>
            public double Y;
        }

        /// <summary>色濃度</summary>
        private struct ColorConcentration
        {
            /// <summary>
            /// 色ついているかどうか
            /// </summary>
            public bool IsColorChecked;

            /// <summary>
            /// 印刷モードで「白画像を印刷しない」
            /// </summary>
            public string resourceOn;

            /// <summary>
            /// 印刷モードで「白画像を印刷する」
            /// </summary>
            public string resourceOff;

            /// <summary>
            /// ピクセル情報
            /// </summary>
            public string pixelInformation;

            /// <summary>
            /// 以前のピクセル情報
            /// </summary>
            public string oldpixelInformation;

            /// <summary>
            /// MODEL DENSITY
            /// </summary>
            public uint m_density;

            /// <summary>
            /// OBJECT DENSITY
            /// </summary>
            public uint o_density;

            /// <summary>
            /// CMYK before DENSITY
            /// </summary>
            public uint cmykBefore_density;

            /// <summary>
            /// CMYK after DENSITY
            /// </summary>
            public uint cmykAfter_density;

            /// <summary>
            /// Color after DENSITY color
            /// </summary>
            public uint colorAfter_density;

            /// <summary>
            /// Item
            /// </summary>
            public ColorConcentrationItemModel item;
        }
        #endregion
        // -------------#2128 効率化対応 ↑↓---------------
    }
}
