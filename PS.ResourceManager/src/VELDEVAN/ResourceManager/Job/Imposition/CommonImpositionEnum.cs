namespace VELDEVAN.ResourceManager.Job.Imposition
{ 
    /// <summary>
    /// Enum values here are used as indexes for editor settings and help contexts, so the numbers
    /// matter as well as the names.
    /// </summary>
    public class CommonImpositionEnum
    {

        #region 列挙

        /// <summary>
        /// パナソニック綴じユニットの綴じ位置設定（面付け編集画面の左下―メイン―綴じ機設定）
        /// </summary>
        public  enum BIND_TEMPLATE
        {
            /// <summary>
            /// レイアウト 2x1 に対応
            /// </summary>
            LAYOUT_2X1 = 0,
            /// <summary>
            /// レイアウト 2x2 に対応
            /// </summary>
            LAYOUT_2X2 = 1,
            /// <summary>
            /// レイアウト 4x2 に対応
            /// </summary>
            LAYOUT_4X2 = 2,
            /// <summary>
            /// レイアウト 2up UD に対応
            /// </summary>
            LAYOUT_2UP_UD = 3,
            /// <summary>
            /// レイアウト 2up LR に対応
            /// </summary>
            LAYOUT_2UP_LR = 4,
            /// <summary>
            /// レイアウト 4up N に対応
            /// </summary>
            LAYOUT_4UP_N = 5,
            /// <summary>
            /// レイアウト 4up Z に対応
            /// </summary>
            LAYOUT_4UP_Z = 6
        }

        /// <summary>
        /// SETTING_LIST is not one of the radio buttons. It stands for the help area on the right.
        /// </summary>
        public enum SETTINGS
        {
            /// <summary>
            /// 編集コンテナー中の「製本」ラジオボタン
            /// </summary>
            BOOK_BIND = 0,
            /// <summary>
            /// 編集コンテナー中の「印刷紙」ラジオボタン
            /// </summary>
            SHEET = 1,
            /// <summary>
            /// 編集コンテナー中の「面付け」ラジオボタン
            /// </summary>
            LAYOUT = 2,
            /// <summary>
            /// 編集コンテナー中の「マーク」ラジオボタン
            /// </summary>
            MARK = 3,
            /// <summary>
            /// 編集コンテナー中の「余白」ラジオボタン
            /// </summary>
            BLANK = 4,
            /// <summary>
            /// 編集コンテナー中の「その他」ラジオボタン
            /// </summary>
            OTHERS = 5,
            /// <summary>
            /// 編集コンテナー中の「オプション」ラジオボタン
            /// </summary>
            OPTIONS = 6,
            /// <summary>
            /// コンテキストヘルプ右側
            /// </summary>
            SETTING_LIST = 7
        }

        public enum TEMPLATE
        {
            /// <summary>
            /// カスタムユーザーテンプレートの面付け編集設定のパターン
            /// </summary>
            CUSTOM = 0,
            /// <summary>
            /// 保存されている定型テンプレートの面付け編集設定のパターン
            /// </summary>
            OTHERS = 1
        }
        /// <summary>
        /// 面付け編集設定画面のヘルプのコンテキスト（プロパティ名表示）の取得に利用する
        /// </summary>
        public enum CONTEXT_HELP
        {
            /// <summary>
            /// 製本[設定なし]ラジオボタン
            /// </summary>
            BOOKBIND_NOSETTING = 0,
            /// <summary>
            /// 製本[通常]ラジオボタン
            /// </summary>
            BOOKBIND_NORMAL = 1,
            /// <summary>
            /// 製本[小冊子]ラジオボタン
            /// </summary>
            BOOKBIND_BOOKLET = 2,
            /// <summary>
            /// 製本[集合]ラジオボタン
            /// </summary>
            BOOKBIND_GANGUP = 3,
            /// <summary>
            /// 製本[折加工]ラジオボタン
            /// </summary>
            BOOKBIND_SPECIAL = 4,
            /// <summary>
            /// 製本[特殊レイアウト] ラジオボタン
            /// </summary>
            BOOKBIND_CUSTOM = 5,
            /// <summary>
            /// 製本[綴じ方向]ラジオボタン
            /// </summary>
            BIND_ORIENTATION = 6,
            /// <summary>
            /// 製本[両面]
            /// </summary>
            DUPLEX = 7,
            /// <summary>
            /// 製本[偶数ページをページ配置に合わせて回転する]
            /// </summary>
            EVEN_ROTATE = 8,
            /// <summary>
            /// 製本[中とじ設定する]
            /// </summary>
            STITCHING = 9,
            /// <summary>
            /// 製本[指定部数ページ配置にて印刷する]
            /// </summary>
            REPEAT_COUNT = 10,
            /// <summary>
            /// 製本[指定したページ数に合わせて配置する]
            /// </summary>
            PLACEMENT_PAGE_COUNT = 11,
            /// <summary>
            /// 製本[指定部数で印刷物が印刷可能予想範囲内の場合のみ印刷を行う]
            /// </summary>
            WITHIN_PRINTABLE_AREA_REPEAT = 12,
            /// <summary>
            /// 製本[指定したページ数に合わせて配置した結果印刷物が印刷可能予想範囲内の場合でページ数を合わせ込めた場合のみ印刷を行う]
            /// </summary>
            WITHIN_PRINTABLE_AREA_PLACEMENT_PAGE = 13,
            /// <summary>
            /// 製本[ぺージ綴じ方向]
            /// </summary>
            PRINTING_DIRECTION = 14,
            /// <summary>
            /// 製本[反転方向]
            /// </summary>
            FLIP_HALF = 15,
            /// <summary>
            /// 製本[自動計算]
            /// </summary>
            AUTO_CALC_REPEAT_COUNT = 16,
            /// <summary>
            /// 製本[最適化]
            /// </summary>
            ALLOW_ROTATE_IMAGE = 17,
            /// <summary>
            /// 印刷紙[印刷紙均等に割振る]
            /// </summary>
            LAYOUT_MARGIN_EVENLY = 18,
            /// <summary>
            /// 印刷紙[余白]
            /// </summary>
            MARGIN = 19,
            /// <summary>
            /// 印刷紙[余白]
            /// </summary>
            NUMBER_OF_RELATIVE_PAGE = 20,
            /// <summary>
            /// 印刷紙[一般サイズ/独自サイズ]
            /// </summary>
            OUTPUT_PAPER_SIZE = 21,
            /// <summary>
            /// 印刷紙[一般サイズ/独自サイズ]-[幅/高さ]
            /// </summary>
            OUTPUT_PAPER_SIZE_CUSTOM = 22,
            /// <summary>
            /// 印刷紙[出力枚数]
            /// </summary>
            NUMBER_OF_CUSTOM_SHEET = 23,
            /// <summary>
            /// 印刷紙[印刷紙の向き]
            /// </summary>
            PREVIEW_ORIENTATION = 24,
            /// <summary>
            /// 印刷紙 下塗-断裁-サイズ[一般サイズ/独自サイズ]
            /// </summary>
            TRIM_SETTING_PAPER_SIZE = 25,
            /// <summary>
            /// 印刷紙 下塗-断裁-サイズ[一般サイズ/独自サイズ]-[幅/高さ]
            /// </summary>
            TRIM_SETTING_PAPER_SIZE_CUSTOM = 26,
            /// <summary>
            /// 印刷紙 下塗-断裁-向き[縦/横]
            /// </summary>
            TRIM_ORIENTATION = 27,
            /// <summary>
            /// 印刷紙 下塗-断裁-画像に合わせて回転する[ON/OFF]
            /// </summary>
            TRIM_SETTING_ROTATE_DOCUMENT = 28,
            /// <summary>
            /// 印刷紙 下塗-断裁-断裁に合わせて自動縮小する[ON/OFF]
            /// </summary>
            TRIM_SETTING_SCALE_TO_FIT = 29,
            /// <summary>
            /// 印刷紙 下塗-断裁-画像を90度回転する[ON/OFF]
            /// </summary>
            TRIM_SETTING_ROTATE_IMAGE = 30,
            /// <summary>
            /// マーク[バックマーク]
            /// </summary>
            BACK_MARK = 31,
            /// <summary>
            /// マーク[タイプ]
            /// </summary>
            BACK_SIGNATURE = 32,
            /// <summary>
            /// マーク[文字列の大きさ]
            /// </summary>
            FONT_SIZE_BACK_SIGNATURE = 33,
            /// <summary>
            /// マーク[全ページ/一面目のみ]
            /// </summary>
            ALL_CROP_MARK_SIGNATURE = 34,
            /// <summary>
            /// マーク[トンボマーク]
            /// </summary>
            CROP_MARK = 35,
            /// <summary>
            /// マーク[タイプ]
            /// </summary>
            CROP_MARK_TYPE = 36,
            /// <summary>
            /// マーク[折加工位置]
            /// </summary>
            FOLD_CROP_MARK = 37,
            /// <summary>
            /// マーク[周囲][面内]
            /// </summary>
            POSITIONING_CROP_MARK = 38,
            /// <summary>
            /// マーク[繰返し部]
            /// </summary>
            REPEAT_CROP_MARK = 39,
            /// <summary>
            /// マーク[ジョブ情報]
            /// </summary>
            JOB_INFORMATION = 40,
            /// <summary>
            /// マーク[文字列の大きさ]
            /// </summary>
            FONT_SIZE_JOB_INFORMATION = 41,
            /// <summary>
            /// マーク[カラーストリップ]
            /// </summary>
            COLOR_STRIP = 42,
            /// <summary>
            /// マーク[仕上がり外にページ番号と一面番号を記のする]
            /// </summary>
            PRINT_PAGE_NO_OUTSIDE_TRIM = 43,
            /// <summary>
            /// マーク[ユーザーマーク]
            /// </summary>
            USER_MARK = 44,
            /// <summary>
            /// その他[ユーザーマーク][付加]
            /// </summary>
            USER_MARK_ADDITION = 45,
            /// <summary>
            /// その他[ユーザーマーク][ファイル]
            /// </summary>
            USER_MARK_FILE = 46,
            /// <summary>
            /// その他[ユーザーマーク][X]
            /// </summary>
            USER_MARK_POSITION_X = 47,
            /// <summary>
            /// その他[ユーザーマーク][Y]
            /// </summary>
            USER_MARK_POSITION_Y = 48,
            /// <summary>
            /// 余白[内出し]
            /// </summary>
            BLEED = 49,
            /// <summary>
            /// 余白[背]
            /// </summary>
            SPINE = 50,
            /// <summary>
            /// 余白[内出し量は背側にも用いる]
            /// </summary>
            BLEEDOUT_TO_SPINE_AREA = 51,
            /// <summary>
            /// 余白[折加工]
            /// </summary>
            GROOVE = 52,
            /// <summary>
            /// 余白[ギャップ]
            /// </summary>
            GAP = 53,
            /// <summary>
            /// その他[クリープ補正]
            /// </summary>
            CREEP_ADJUSTMENT = 54,
            /// <summary>
            /// その他[クリープ総補正値]
            /// </summary>
            CREEP_ADJUSTMENT_TOTAL = 55,
            /// <summary>
            /// その他[画像シフト]
            /// </summary>
            IMAGE_SHIFT = 56,
            /// <summary>
            /// その他[最小余白]
            /// </summary>
            LOWEST_MARGIN = 57,
            /// <summary>
            /// その他[レイアウトの向き]
            /// </summary>
            LAYOUT_ORIENTATION = 58,
            /// <summary>
            /// その他[表面調整オフセット]
            /// </summary>
            LAYOUT_ADJUST_OFFSET_FRONT = 59,
            /// <summary>
            /// その他[裏面調整オフセット]
            /// </summary>
            LAYOUT_ADJUST_OFFSET_BACK = 60,
            /// <summary>
            /// セットの分割
            /// </summary>
            SUBSET = 61,
            /// <summary>
            /// セットの分割[シートの最大数]
            /// </summary>
            SUBSET_MAXIMUN_SHEET_COUNT = 62,
            /// <summary>
            /// セットの分割[部数]
            /// </summary>
            SUBSET_SHEET_COUNT = 63,
            /// <summary>
            /// 空白挿入[ON/OFF]
            /// </summary>
            AUTO_INSERT_BLANK_PAGE = 64,
            /// <summary>
            /// 空白挿入[空白のページの挿入位置]
            /// </summary>
            AUTO_INSERT_BLANK_PAGE_POSITION = 65,
            /// <summary>
            /// マーク[罫線]
            /// </summary>
            PRINT_BORDER = 66,
            /// <summary>
            /// 拼版エラーダイアログ表示
            /// </summary>
            SIZE_OVER_ERROR = 67,

        }

        #endregion
    }
}
