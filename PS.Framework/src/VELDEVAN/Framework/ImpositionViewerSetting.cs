/*
 * Supplies the brushes, styles, sizes and margins for the imposition viewer's header, belt menu,
 * thumbnail list and bookbinding dialog. Most getters choose between two values by
 * ThemeSetting.IsNewBrand on every read; JobNameColor tests the theme type instead, and
 * NewBookBindContentMargin tests IsNBTouch. New-brand values are mostly looked up by key in
 * Application.Current.Resources, while old-brand brushes are built fresh on each read from fixed
 * colors.
 */
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.Framework
{
    public class ImpositionViewerSetting
    {
        /// <summary>
        /// ImpositionPreviewClient.xamlのパネルマージン
        /// </summary>
        public static Thickness LayoutRootMargin
        {
            get
            {
                // Negative left and right margins let the panel extend 2 units past its left edge
                // and 16 past its right edge under the new brand.
                return ThemeSetting.IsNewBrand ? new Thickness(-2, 0, -16, 0) : new Thickness(0);
            }
        }

        /// <summary>
        /// ヘッダ部の背景色
        /// </summary>
        public static SolidColorBrush HeaderBackGroundColor
        {
            get
            {
                // The resource entry is cast to SolidColorBrush, so an entry of another type under
                // this key makes the getter throw; the old brand gets a new transparent brush on
                // each read.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_BGD_8"] : new SolidColorBrush(Colors.Transparent);
            }
        }

        /// <summary>
        /// テキストボックスのborder色
        /// </summary>
        public static SolidColorBrush HeaderTextBoxBorder
        {
            get
            {
                // ColorConverter.ConvertFromString returns object, so its result is unboxed to
                // Color before a new brush is built around it.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["TextBoxBorderAlpha"] : new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF808285"));
            }
        }

        /// <summary>
        /// ファイルネーム入力部テキストボックスの横サイズ
        /// </summary>
        public static double HeaderTextBoxWidth
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 341 : 260;
            }
        }

        /// <summary>
        /// プリセットもブランクページ部のドロップダウンリストのborder色
        /// </summary>
        public static SolidColorBrush DropDownTextBoxBorder
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_TXD_P"] : new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFFFFFFF"));
            }
        }

        /// <summary>
        /// ヘッダー部ボタンのmiddleサイズ(Open、Save)
        /// </summary>
        public static double HeaderButtonMiddle
        {
            get
            {
                // The new brand narrows these buttons only from 71 to 65, while the large buttons
                // shrink from 248 to 163, so the two sizes do not scale together.
                return ThemeSetting.IsNewBrand ? 65 : 71;
            }
        }

        /// <summary>
        /// ヘッダー部ボタンのlargeサイズ(印刷、Export)
        /// </summary>
        public static double HeaderButtonLarge
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 163 : 248;
            }
        }

        /// <summary>
        /// ヘッダー部のドロップダウンリスト横サイズ
        /// </summary>
        public static double HeaderCombBoxWidth
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 190 : 260;
            }
        }

        /// <summary>
        /// ドロップダウンリストの高さ
        /// </summary>
        public static double HeaderCombBoxHeight
        {
            get
            {
                // Under the new brand this height, HeaderTextBoxMinHeight and
                // BeltMenuCombBoxHeight are all 26; under the old brand they differ at 30, 32 and
                // 36.
                return ThemeSetting.IsNewBrand ? 26 : 30;
            }
        }

        /// <summary>
        /// ヘッダー部ボタンのスタイル(Open、Save、印刷、Export)
        /// </summary>
        public static Style HeaderButtonStyle
        {
            get
            {
                // Only the key chosen by the current brand is read, so the other style need not
                // exist while that brand is active; a non-Style entry makes the cast throw.
                return ThemeSetting.IsNewBrand ? (Style)System.Windows.Application.Current.Resources["FxButtonStyle_Small"] : (Style)System.Windows.Application.Current.Resources["FxButtonStyle_Default"];
            }
        }

        /// <summary>
        /// ファイルネーム入力部の高さ
        /// </summary>
        public static double HeaderTextBoxMinHeight
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 26 : 32;
            }
        }

        /// <summary>
        /// ドロップダウンリストのｽﾀｲﾙ
        /// </summary>
        public static Style HeaderCombBoxStyle
        {
            get
            {
                // Under the new brand this shares the Small combo box style with
                // BeltMenuCombBoxStyle, while the old brand uses a different key for each.
                return ThemeSetting.IsNewBrand ? (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_Small"] : (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_Default"];
            }
        }

        /// <summary>
        /// ベルトメニュー部入力文言部のマージン
        /// </summary>
        public static Thickness BeltMenuMargin
        {
            get
            {
                // The old brand uses -3 on the left and right to pull the content outward; the new
                // brand pads it 13 inward on both sides.
                return ThemeSetting.IsNewBrand ? new Thickness(13, 0, 13, 0) : new Thickness(-3, 0, -3, 0);
            }
        }

        /// <summary>
        /// ベルトメニュー部ドロップダウンリストのスタイル
        /// </summary>
        public static Style BeltMenuCombBoxStyle
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_Small"] : (Style)System.Windows.Application.Current.Resources["FxComboBoxStyle_ppsp"];
            }
        }

        /// <summary>
        /// ベルトメニュー部ドロップダウンリストの高さ
        /// </summary>
        public static double BeltMenuCombBoxHeight
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 26 : 36;
            }
        }

        /// <summary>
        /// Thumbnail部の横サイズ
        /// </summary>
        public static double ThumbnailExpanderWidth
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 336 : 313;
            }
        }

        /// <summary>
        /// サムネイル一覧表示部のborder
        /// </summary>
        public static Thickness ThumbnailListBorderThickness
        {
            get
            {
                // Under the new brand only the left and right borders are 1 wide; the top and
                // bottom stay 0.
                return ThemeSetting.IsNewBrand ? new Thickness(1, 0, 1, 0) : new Thickness(0);
            }
        }

        /// <summary>
        /// ジョブ名の文字色
        /// </summary>
        public static System.Windows.Media.Brush JobNameColor
        {
            get
            {
                // Unlike the other getters, this one ignores IsNewBrand and tests
                // SystemConfiguration.Current.Theme for ThemeType.Ninth. That theme gets white
                // text, and every other theme, including the old brand, gets the resource brush.
                return SystemConfiguration.Current.Theme == ThemeType.Ninth ? new SolidColorBrush(Colors.White) : (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_TXD_P"];
            }
        }

        /// <summary>
        /// 挿入線の表示色(サムネイル)
        /// </summary>
        public static SolidColorBrush DragDropInsertLineColor
        {
            get
            {
                // FromArgb(255, 0, 0, 0) is opaque black, the same color as the Colors.Black used
                // by SheetBreakBorderBrush.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_TXD_P"] : new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 0, 0));
            }
        }

        /// <summary>
        /// Seconde Face部の束区切り線display
        /// </summary>
        public static SolidColorBrush SheetBreakBorderBrush
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_TXD_P"] : new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// サムネイルの作成状況表示画面の背景色
        /// </summary>
        public static SolidColorBrush ThumnailCreateBackground
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_BGD_10"] : new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFF6F6F6"));
            }
        }

        /// <summary>
        /// サムネイル作成状況表示部左上のマージン
        /// </summary>
        public static Thickness ThumnailCreateMargin
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(0) : new Thickness(0, 3, 0, 3);
            }
        }

        /// <summary>
        /// サムネイルの作成状況表示部のBorder
        /// </summary>
        public static Thickness ThumnailCreateBorderThickness
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(0) : new Thickness(1);
            }
        }

        /// <summary>
        /// サムネイルの作成状況表示部のcorner
        /// </summary>
        public static CornerRadius ThumnailCreateCornerRadius
        {
            get
            {
                // Together with ThumnailCreateMargin and ThumnailCreateBorderThickness, the old
                // brand draws a 1-wide border with radius-6 corners and 3 above and below. The new
                // brand sets all of these to 0, so no frame is drawn.
                return ThemeSetting.IsNewBrand ? new CornerRadius(0) : new CornerRadius(6);
            }
        }

        /// <summary>
        /// コンテンツ枠の色
        /// </summary>
        public static SolidColorBrush ContentBorderColor
        {
            get
            {
                // The same old-brand color string appears in HeaderTextBoxBorder and
                // NewBookBindVerticalDividerFill, so changing it here leaves those two unchanged.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_FGD_7"] : new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF808285"));
            }
        }

        /// <summary>
        /// Imposition Previewの枠線
        /// </summary>
        public static Thickness ImpositionPreviewBorderThickness
        {
            get
            {
                // Borders swap between brands: the preview frame is 1 under the old brand and 0
                // under the new, while RadGridViewBorderThickness goes the other way.
                return ThemeSetting.IsNewBrand ? new Thickness(0) : new Thickness(1);
            }
        }

        /// <summary>
        /// サムネイル一覧部Radgridviewのborder幅
        /// </summary>
        public static Thickness RadGridViewBorderThickness
        {
            get
            {
                return ThemeSetting.IsNewBrand ? new Thickness(1) : new Thickness(0);
            }
        }

        /// <summary>
        /// サムネイル一覧部Radgridviewの背景色
        /// </summary>
        public static SolidColorBrush RadGridViewBackground
        {
            get
            {
                // Both branches read application resources, so neither brand builds a brush here;
                // an entry under either key that is not a SolidColorBrush makes the cast throw.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_BGD_6"] : (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_FGD_13"];
            }
        }

        /// <summary>
        /// 中綴じ印刷設定中央区切り線の色
        /// </summary>
        public static SolidColorBrush NewBookBindDividerFill
        {
            get
            {
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_FGD_7"] : new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFC9C8CD"));
            }
        }

        /// <summary>
        /// 中綴じ印刷設定縦の区切り線の標準色
        /// </summary>
        public static SolidColorBrush NewBookBindVerticalDividerFill
        {
            get
            {
                // Under the new brand both divider fills read the same key, so the center and
                // vertical dividers match; the old brand gives them two different fixed colors.
                return ThemeSetting.IsNewBrand ? (SolidColorBrush)System.Windows.Application.Current.Resources["SCB_FGD_7"] : new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF808285"));
            }
        }

        /// <summary>
        /// 中綴じ印刷設定ダイアログ余白
        /// </summary>
        public static Thickness NewBookBindContentMargin
        {
            get
            {
                // Chosen by SystemConfiguration.Current.IsNBTouch rather than by brand: touch mode
                // adds 8 above and below, otherwise -1 above and below pulls the content outward
                // by one unit.
                return SystemConfiguration.Current.IsNBTouch ? new Thickness(0, 8, 0, 8) : new Thickness(0, -1, 0, -1);
            }
        }

        /// <summary>
        /// 中綴じ印刷設定ダイアログ最小幅
        /// </summary>
        public static double DialogMinWidth
        {
            get
            {
                return ThemeSetting.IsNewBrand ? 1164 : double.NaN;
            }
        }
    }
}
