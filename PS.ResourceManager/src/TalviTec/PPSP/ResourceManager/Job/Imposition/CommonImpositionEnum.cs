namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// The ordinal of each nested enum follows declaration order, so new members should be appended
    /// to keep existing numbers stable.
    /// </summary>
    public class CommonImpositionEnum
    {
        /// <summary>
        /// 層別設定の一覧
        /// </summary>
        public enum SETTINGS
        {
            /// <summary>
            /// SETTING_LIST comes last in this enum.
            /// </summary>
            BOOK_BIND,
            SHEET,
            LAYOUT,
            MARK,
            BLANK,
            OTHERS,
            SETTING_LIST
        }

        /// <summary>
        /// テンプレート、カスタムの定数
        /// </summary>
        public enum TEMPLATE
        {
            CUSTOM,
            OTHERS
        }

        /// <summary>
        /// テンプレートの一覧
        /// </summary>
        public enum BIND_TEMPLATE
        {
            /// <summary>
            /// Template names encode the grid, e.g. LAYOUT_4X2 is four by two, while the UP
            /// variants name the count and ordering.
            /// </summary>
            LAYOUT_2X1,
            LAYOUT_2X2,
            LAYOUT_4X2,
            LAYOUT_2UP_UD,
            LAYOUT_2UP_LR,
            LAYOUT_4UP_N,
            LAYOUT_4UP_Z
        }

        /// <summary>
        /// コンテキストヘルプの一覧
        /// </summary>
        public enum CONTEXT_HELP
        {
            /// <summary>
            /// 製本設定なし
            /// </summary>
            BOOKBIND_NOSETTING,
            /// <summary>
            /// 通常製本設定
            /// </summary>
            BOOKBIND_NORMAL,
            /// <summary>
            /// 冊子製本設定
            /// </summary>
            BOOKBIND_BOOKLET,
            /// <summary>
            /// 集約製本設定
            /// </summary>
            BOOKBIND_GANGUP,
            /// <summary>
            /// 特殊折製本設定
            /// </summary>
            BOOKBIND_SPECIAL,
            /// <summary>
            /// カスタム製本設定
            /// </summary>
            BOOKBIND_CUSTOM,
            /// <summary>
            /// 面付方向
            /// </summary>
            BIND_ORIENTATION,
            /// <summary>
            /// 両面
            /// </summary>
            DUPLEX,
            /// <summary>
            /// 偶数ページ回転
            /// </summary>
            EVEN_ROTATE,
            /// <summary>
            /// 中綴じ
            /// </summary>
            STITCHING,
            /// <summary>
            /// 繰り返し設定
            /// </summary>
            REPEAT_COUNT,
            /// <summary>
            /// 配置ページ数設定
            /// </summary>
            PLACEMENT_PAGE_COUNT,
            /// <summary>
            /// 繰り返し設定 印刷可能領域内
            /// </summary>
            WITHIN_PRINTABLE_AREA_REPEAT,
            /// <summary>
            /// 配置ページ数設定 印刷可能領域内
            /// </summary>
            WITHIN_PRINTABLE_AREA_PLACEMENT_PAGE,
            /// <summary>
            /// 集版方向基準設定
            /// </summary>
            PRINTING_DIRECTION,
            /// <summary>
            /// 半分だけ反転
            /// </summary>
            FLIP_HALF,
            /// <summary>
            /// 自動計算ボタン
            /// </summary>
            AUTO_CALC_REPEAT_COUNT,
            /// <summary>
            /// 面付の方向を自動で回転を許可
            /// </summary>
            ALLOW_ROTATE_IMAGE,
            /// <summary>
            /// 均等化
            /// </summary>
            LAYOUT_MARGIN_EVENLY,
            /// <summary>
            /// マージン
            /// </summary>
            MARGIN,
            /// <summary>
            /// 集版数設定
            /// </summary>
            NUMBER_OF_RELATIVE_PAGE,
            /// <summary>
            /// 出力用紙設定
            /// </summary>
            OUTPUT_PAPER_SIZE,
            /// <summary>
            /// 出力用紙設定 カスタム
            /// </summary>
            OUTPUT_PAPER_SIZE_CUSTOM,
            /// <summary>
            /// 出力枚数設定
            /// </summary>
            NUMBER_OF_CUSTOM_SHEET,
            /// <summary>
            /// プレビュー設定
            /// </summary>
            PREVIEW_ORIENTATION,
            /// <summary>
            /// 仕上げ位置設定
            /// </summary>
            TRIM_SETTING_PAPER_SIZE,
            /// <summary>
            /// 仕上げ位置設定 カスタム
            /// </summary>
            TRIM_SETTING_PAPER_SIZE_CUSTOM,
            /// <summary>
            /// 仕上り方向
            /// </summary>
            TRIM_ORIENTATION,
            /// <summary>
            /// 原稿を回転
            /// </summary>
            TRIM_SETTING_ROTATE_DOCUMENT,
            /// <summary>
            /// 仕上げサイズをフィット＆センタリング
            /// </summary>
            TRIM_SETTING_SCALE_TO_FIT,
            /// <summary>
            /// 仕上り方向に合わせて回転
            /// </summary>
            TRIM_SETTING_ROTATE_IMAGE,
            /// <summary>
            /// 裏面印刷位置基準マーク
            /// </summary>
            BACK_MARK,
            /// <summary>
            /// 裏面印刷位置調整用
            /// </summary>
            BACK_SIGNATURE,
            /// <summary>
            /// 文字サイズ（マーク)
            /// </summary>
            FONT_SIZE_BACK_SIGNATURE,
            /// <summary>
            /// 全てのクロップマーク_ページ識別
            /// </summary>
            ALL_CROP_MARK_SIGNATURE,
            /// <summary>
            /// クロップマーク
            /// </summary>
            CROP_MARK,
            /// <summary>
            /// マークの形状選択
            /// </summary>
            CROP_MARK_TYPE,
            /// <summary>
            /// 折端裁ち落としガイド
            /// </summary>
            FOLD_CROP_MARK,
            /// <summary>
            /// 中綴じ位置決めクロップマーク
            /// </summary>
            POSITIONING_CROP_MARK,
            /// <summary>
            /// 繰返し裁ち位置クロップマーク 
            /// </summary>
            REPEAT_CROP_MARK,
            /// <summary>
            /// ジョブ情報入力
            /// </summary>
            JOB_INFORMATION,
            /// <summary>
            /// 文字サイズ（ジョブ情報入力）
            /// </summary>
            FONT_SIZE_JOB_INFORMATION,
            /// <summary>
            /// アレンジャージョブ連結用カラーストリップ
            /// </summary>
            COLOR_STRIP,
            /// <summary>
            /// 仕上げ後に切り落とされるページを印刷する
            /// </summary>
            PRINT_PAGE_NO_OUTSIDE_TRIM,
            /// <summary>
            /// ユーザー印
            /// </summary>
            USER_MARK,
            /// <summary>
            /// ユーザ印を追加する
            /// </summary>
            USER_MARK_ADDITION,
            /// <summary>
            /// ユーザー印のサンプルファイル指定
            /// </summary>
            USER_MARK_FILE,
            /// <summary>
            /// X座標
            /// </summary>
            USER_MARK_POSITION_X,
            /// <summary>
            /// Y座標
            /// </summary>
            USER_MARK_POSITION_Y,
            /// <summary>
            /// 仕上り後に切り落とされる部分も含める
            /// </summary>
            BLEED,
            /// <summary>
            /// 背幅
            /// </summary>
            SPINE,
            /// <summary>
            /// 表｜裏紙背に侵入する部分も含める
            /// </summary>
            BLEEDOUT_TO_SPINE_AREA,
            /// <summary>
            /// 溝背幅
            /// </summary>
            GROOVE,
            /// <summary>
            /// 裁断部余分
            /// </summary>
            GAP,
            /// <summary>
            /// ページ毎にクリープ調整
            /// </summary>
            CREEP_ADJUSTMENT,
            /// <summary>
            /// クリープ調整総量
            /// </summary>
            CREEP_ADJUSTMENT_TOTAL,
            /// <summary>
            /// 画像シフト
            /// </summary>
            IMAGE_SHIFT,
            /// <summary>
            /// 最小マージン
            /// </summary>
            LOWEST_MARGIN,
            /// <summary>
            /// 出力向き
            /// </summary>
            LAYOUT_ORIENTATION,
            /// <summary>
            /// 首尾調整量（表）
            /// </summary>
            LAYOUT_ADJUST_OFFSET_FRONT,
            /// <summary>
            /// 首尾調整量（裏）
            /// </summary>
            LAYOUT_ADJUST_OFFSET_BACK,
            /// <summary>
            /// 部数設定
            /// </summary>
            SUBSET,
            /// <summary>
            /// 部数設定の枚数上限
            /// </summary>
            SUBSET_MAXIMUN_SHEET_COUNT,
            /// <summary>
            /// 出力部数
            /// </summary>
            SUBSET_SHEET_COUNT,
            /// <summary>
            /// 白紙ページ自動挿入
            /// </summary>
            AUTO_INSERT_BLANK_PAGE,
            /// <summary>
            /// 対象のページ
            /// </summary>
            AUTO_INSERT_BLANK_PAGE_POSITION,
            /// <summary>
            /// [枡目罫線]
            /// </summary>
            PRINT_BORDER,
            /// <summary>
            /// SIZE_OVER_ERROR is the last member; new help topics inserted before it shift its
            /// ordinal.
            /// </summary>
            SIZE_OVER_ERROR,
        }
    }
}
