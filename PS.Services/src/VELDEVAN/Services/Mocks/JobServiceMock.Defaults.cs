/*
 * Builds the default property set for one job resource kind and hands it to the caller through a
 * callback instead of returning it. GetDefaultJobResourceList fills a fresh PropDict with fixed
 * values for the Imposition or Normalizer kind. It then appends the two result keys that every
 * answer carries and invokes the callback before returning. RoundNum is the rounding helper that
 * the Imposition length values pass through. No state is kept between calls.
 */
using System;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region 初期値取得
        /// <summary>
        /// デフォルトのリソース情報を取得する
        /// </summary>
        /// <param name="type">リソースの種類</param>
        /// <returns>リソースのプロパティ</returns>
        public void GetDefaultJobResourceList(int type, Action<PropDict> callback)
        {
            // A new dictionary per call, so no two callers share or see each other's edits to the
            // defaults.
            var d = new PropDict();
            // Only Imposition and Normalizer have cases. Any other number, including the other
            // ResourceType kinds, skips the switch, and the callback gets just bResult and
            // nDetail.
            switch (type)
            {
            case (int)ResourceType.Imposition:/* 面付け */
                // The text value is multiplied by 72 * 20 / 2.54 / 20, where the two 20s cancel,
                // giving a factor of about 28.35. RoundNum then rounds half up to a whole number.
                // With "0.00" the result is 0; with "1.00" it would be 28.35, which rounds to 28.
                // Convert.ToUInt32 throws OverflowException for a rounded result below zero.
                d.Add("BlankSpaceUpAndDown", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 周囲マージン（上下）
                d.Add("BlankSpaceRightAndLeft", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 周囲マージン（左右）
                d.Add("AutoInsertWhitePaper", true); // 自動裏白挿入チェック
                d.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST); // 自動裏白挿入位置
                d.Add("PageFrame", false); // 画面枠
                d.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z); // レイアウト方向
                d.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE); // 折丁モード
                // Plain literals such as 16 are boxed as int, while the entries with a (uint) cast
                // are boxed as uint. Unboxing must use the exact stored type, since unboxing a
                // boxed int as uint throws InvalidCastException, so check a key's type here before
                // changing a literal or its cast.
                d.Add("NumberOfFascicle", 16); // 折り丁モードで指定する折丁ページ数
                d.Add("MaxNumberOfFascicle", 16); // 折り丁最大ページ数
                d.Add("LayoutRepeatY", 1); // レイアウト繰り返し数Y方向
                d.Add("LayoutRepeatX", 1); // レイアウト繰り返し数X方向
                d.Add("LayoutRepeatAutoCalculatation", true); // 繰り返し数自動調整
                d.Add("FlipBackCover", true); // 天地反転/両面反転
                // The fixed-form codes are strings, not numbers, here and in FinishFixedForm.
                d.Add("FixedForm", "20"); // 用紙固定コード
                d.Add("SheetSizeName", "カスタムサイズ"); // 用紙固定名称
                d.Add("SheetSizeWidth", (uint)86400); // 用紙固定用紙サイズ（幅）
                d.Add("SheetSizeHeight", (uint)57600); // 用紙固定用紙サイズ（高さ）
                d.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT); // 用紙固定用紙送りの向き
                d.Add("FinishFixedForm", "20"); // 仕上り固定コード
                d.Add("FinishedSizeName", "カスタムサイズ"); // 仕上り固定名称
                // The finished size is smaller than the sheet size: 86400 − 83906 = 2494 in width
                // and 57600 − 55559 = 2041 in height.
                d.Add("FinishedSizeWidth", (uint)83906); // 仕上り固定用紙仕上がり（幅）
                d.Add("FinishedSizeHeight", (uint)55559); // 仕上り固定用紙仕上がり（高さ）
                d.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT); // 仕上り固定用紙送りの向き
                d.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP); // 仕上り固定画像回転
                d.Add("Fitting", false); // フィッティング有効
                d.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE); // フィッティングタイプ
                d.Add("ImpositionMagnification", (uint)100); // インポージング倍率
                d.Add("PageSizeErrStop", true); // ページサイズ不一致計算停止モード
                d.Add("BleedSize", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 用紙毎強制断ち無し設定

                d.Add("VirtualPageSize", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0)));// 仕上りサイズ

                d.Add("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);// 文書の回転角
                d.Add("PositioningRegiMark", true);// 折丁メジ
                d.Add("FoldRegiMark", true);// 折丁間メジ
                d.Add("RepeatRegiMark", false);// 繰り返しメジ
                d.Add("BackMark", true);//裏メジ
                d.Add("BackSignature", true);//裏外字
                d.Add("ImpositionJobInformation", true);//ジョブインフォメーション
                d.Add("ImpositionColorPatch", true);//カラーパッチ
                d.Add("PrintPageNumberOutsideTrim", false);//仕上り画像外に印刷する
                d.Add("CropRegiMark", true);//トンボメジ
                d.Add("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);// 印刷位置
                d.Add("TomboMarkPrintSide", (uint)0);// 印刷面
                d.Add("TomboMarkPositionMode", (uint)0);// 印刷位置　⇒　位置決め
                // TomboMarkOffsetX/Y, the Barcode and CutMark offsets, BindingMargin and
                // BackMargin are boxed as int, unlike the uint sizes around them.
                d.Add("TomboMarkOffsetX", 5000);// 任意位置　⇒　任意位置（Offset-X）
                d.Add("TomboMarkOffsetY", 5500);// 任意位置　⇒　任意位置（Offset-Y）
                d.Add("CropPage", false);//ツインラインでトンボ付きのページを出力する
                d.Add("BackSignatureFontSize", (uint)12); // フォントサイズ
                d.Add("JobInformationFontSize", (uint)12); // フォントサイズ
                d.Add("Barcode", false); // バーコード
                d.Add("CutMark", false); // 断切りマーク
                d.Add("BarcodeCutMarkOrigin", (uint)0); // 基準点
                d.Add("BarcodeCutMarkPrintSide", (uint)0); // 印刷面
                d.Add("BarcodeContent", "abc"); // バーコードコンテンツ
                d.Add("BarcodeTextPrint", true); // バーコードの下にテキストを印刷する
                d.Add("BarcodeOffsetX", 56693); // バーコード
                d.Add("BarcodeOffsetY", 5669); // バーコード
                d.Add("CutMarkWidth", (uint)8504); // 断切りマーク用紙サイズ（幅）
                d.Add("CutMarkHeight", (uint)2835); // 断切りマーク用紙サイズ（高さ）
                d.Add("CutMarkOffSetX", 5669); // 断切りマークオフセット量x方向
                d.Add("CutMarkOffSetY", 5669); // 断切りマークオフセット量y方向

                d.Add("BindingMargin", 5669); // 綴じ代
                d.Add("BackMargin", 3402); // 背幅
                // Uses the same length formula as the margins but converts with Convert.ToInt32,
                // so the gap and creep values are int and a negative result would be kept instead
                // of throwing.
                d.Add("GapX", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // x方向隙間
                d.Add("GapY", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // y方向隙間
                d.Add("CreepSetting", false); // 背ずれ調整
                d.Add("CreepTotalOffset", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 調整量
                d.Add("CreepInitialOffsetX", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 印刷文書位置
                d.Add("CreepInitialOffsetY", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 印刷文書位置
                d.Add("BleedInsert", true); // 製本断ち時の強制断ち有効
                // BookBind, BindOrientation and BindTemplate are string codes, while Duplex is an
                // int.
                d.Add("BookBind", "1"); // 製本タイプ
                d.Add("BindOrientation", "0"); // 見開き方向
                d.Add("BindTemplate", "0"); // 眺めじるし 紙裏
                d.Add("Duplex", 0); // 片面／両面
                d.Add("EvenRotate", false); // 偶数面回転
                d.Add("RepeatFlipHalf", false); //片面用紙付き継続指示書半分に繰り返し用紙を送る
                d.Add("NumberOfCustomSheet", (uint)1); //出力部数
                d.Add("NumberOfRelativePage", (uint)1); //ジョブセット内の面付けレイアウト出力ページ
                d.Add("InvalidSizeWidth", (uint)0); //用紙サイズ不定が指定された場合の送り方向の長さ
                d.Add("InvalidSizeLength", (uint)0); //用紙サイズ不定が指定された場合の長さ
                d.Add("LayoutOrientation", (uint)0); //レイアウトの向き
                d.Add("LayoutAdjustOffsetFrontX", (uint)0); // 表面オブジェクトX方向オフセット
                d.Add("LayoutAdjustOffsetFrontY", (uint)0); // 表面オブジェクトY方向オフセット
                d.Add("LayoutAdjustOffsetBackX", (uint)0);  // 裏面オブジェクトX方向オフセット
                d.Add("LayoutAdjustOffsetBackY", (uint)0);  // 裏面オブジェクトY方向オフセット
                // The user mark list comes from CreateUserMarkList, called once per Imposition
                // request.
                d.Add("UserMark_list", CreateUserMarkList());// ユーザー定義マーク
                d.Add("JobRecListName", ""); // ジョブリソース名
                d.Add("JobRecListComment", ""); // コメント
                d.Add("IsCustom", true); // カスタム
                d.Add("RepeatAuto", false); // レイアウトを同じ用紙方向に敷き詰める
                d.Add("RepeatAllowRotate", false); // 用紙方向の回転を許可
                d.Add("RepeatLayoutEvenly", true); // 等間隔で配置する
                d.Add("RepeatMarginWidth", (uint)0); // 間隔（X方向）
                d.Add("RepeatMarginLength", (uint)0); // 間隔（Y方向）
                     
                break;
            case (int)ResourceType.Normalizer:/* 画像処理 */
                // Normalizer keys are mostly bool switches with a b prefix; the comment and
                // version strings come first. JobRecListComment also appears in the Imposition
                // case, which does not clash because only one case runs per call.
                d.Add("JobRecListComment", string.Empty); // コメント
                d.Add("JobRecVersion", "1.0"); // バージョン
                d.Add("bJobName", false); //ジョブ名設定無効
                d.Add("bLogicPrinterName", false); //論理プリンタ名設定無効
                d.Add("bJobTemplateName", false); //ジョブテンプレート名設定無効
                d.Add("bColorMode", true); //カラーモード補正
                d.Add("bPrinterMode", true); //プリンターモード
                d.Add("bRGB_GammaCorrect", false); //RGBガンマ補正
                d.Add("bRGB_WhitePoint", false); //RGB白色点ガンマ補正
                d.Add("bRGB_OutputIntent", false); //RGBガンマ補正（Output Intentを優先）
                d.Add("bsRGB_CombineSplitImages", false); //sRGBカラー画像補正結合分離モード設定
                d.Add("bsRGB_Brightness", false); //sRGBカラー画像補正用明度補正設定無効
                d.Add("bsRGB_Contrast", false); //sRGBカラー画像補正用コントラスト補正設定無効
                d.Add("bsRGB_Saturation", false); //sRGBカラー画像補正用彩度補正設定無効
                d.Add("bsRGB_AutoWhiteBalance", false); //sRGBカラー画像補正用ホワイトバランス自動調整設定無効
                d.Add("bsRGB_FleshColor", false); //sRGBカラー画像補正用肌色ガンマ補正設定無効
                d.Add("bSpotColor_CorrectProfile", false); //印刷色補正(Correcting profileを使用)設定無効
                d.Add("bSpotColor_CorrectIntent", false); //印刷色補正(Correcting profileを使用)のビューアのレンダリングインテントを優先
                d.Add("bUserAdjust_Photo", true); //写真用色補正（ベタのみ）
                d.Add("bUserAdjust_Text", true); //文字用色補正（ベタ以外）
                d.Add("bSpotColor_CorrectComposite", true); //印刷色補正合成設定有効
                d.Add("b2ColorPrintSim", false); //2色刷り印刷シミュレーション設定無効
                d.Add("bImageEnhance", false); //写真調整(鮮鋭优化フィルタ)設定無効
                d.Add("bAutoTrapping", false); //オートトラッピングによる裏抜け防止処理設定無効
                d.Add("bBrightnessAdjust", false); //画像明度による裏抜け防止処理設定無効
                d.Add("bSharpnessAdjust", false); //画像鮮鋭度による裏抜け防止処理設定無効
                d.Add("bTonerQuantity_Adjust", true); //裏抜け制御によるトナー量調整設定有効
                d.Add("bColorReplace", false); //スポットカラーの置換設定無効
                d.Add("bImageQuality", false); //高画質化設定無効
                d.Add("bAdjustStroke", false); //文字と線の太さ調整設定無効
                d.Add("bIgnoreTrapping", false); //トラッピングを無視して画像処理設定無効
                d.Add("bComposite_Overprint", false); //合成時にオーバープリントを一律適用設定無効
                d.Add("bDensityAdjust_Photo", false); //RGB画像のK成分濃度補正処理(写真)設定無効
                d.Add("bDensityAdjust_Text", false); //RGB画像のK成分濃度補正処理(文字)設定無効
                d.Add("bSpotColor_Transparency", false); //透明画像の印刷色補正設定無効
                d.Add("bOverPrint_K", false); //K成分印刷方式設定無効
                d.Add("bPrintJPEG_EPS", false); //CMYKのJPEG/EPSカラーイメージ出力設定無効
                d.Add("bSpotColor_ApplyCMYK", false); //CMYK画像への印刷色補正適用設定無効
                d.Add("bCMYK_DevLinkProfile", true); //CMYK DevLinkProfile優先設定有効
                d.Add("bImageScreen", false); //写真部スクリーン切り換えフィルタ切り替え設定無効
                d.Add("bImageCalib", false); //写真部スクリーン再現カリブレーション設定無効
                d.Add("bCharScreen", false); //文字部スクリーン切り換えフィルタ切り替え設定無効
                d.Add("bCharCalib", false); //文字部スクリーン再現カリブレーション設定無効
                d.Add("bWhiteCharEmphasis", false); //白文字強調処理設定無効
                d.Add("bRGB_InputProfile", true); //選択されたRGBの入力プロファイルを優先
                d.Add("bOutputProfile", false); //選択されたRGBの出力プロファイルを優先
                break;
            }
            // Added after the switch for every type, known or not, so a consumer can always read
            // bResult and nDetail.
            d.Add("bResult", true);
            d.Add("nDetail", 0);
            
            // The callback runs synchronously on the calling thread before this method returns. A
            // null callback throws NullReferenceException here, after the dictionary is already
            // built.
            callback(d);
        }
        #endregion

        /// <summary>
        /// オブジェクトを四捨五入する
        /// </summary>
        /// <param name="num">四捨五入するオブジェクト</param>
        /// <param name="decimalDigits">小数点以下の桁数</param>
        /// <returns>四捨五入された数値</returns>
        static double RoundNum(double num, int decimalDigits)
        {
            // Zero digits takes the short path to whole numbers. Any other count scales by
            // 10^decimalDigits, rounds and scales back; for example, 1.25 with 1 digit gives
            // Floor(12.5 + 0.5) / 10 = 1.3.
            if (decimalDigits != 0)
            {
                return Math.Floor(num * Math.Pow(10, decimalDigits) + 0.5) / Math.Pow(10, decimalDigits);
            }
            else
            {
                // Floor(num + 0.5) rounds halves upward rather than to even: 2.5 gives 3, -2.5
                // gives -2 and 0.4 gives 0, whereas Math.Round's default would give 2 for 2.5.
                return Math.Floor(num + 0.5);
            }
        }
    }
}
