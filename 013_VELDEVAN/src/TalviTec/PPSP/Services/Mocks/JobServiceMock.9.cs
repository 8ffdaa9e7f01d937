using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        #region バックアップ/リストア
        /// <summary>
        /// ジョブリソースセットのバックアップ
        /// </summary>
        /// <param name="recSet">対象のリソースセット名</param>
        /// <param name="backPath">バックアップ先パス</param>
        /// <param name="nMode">バックアップ状態フラグ  1:Comment 2:パターン画像</param>
        /// <returns>
        /// "bResult" bool 結果フラグ
        /// "nDetail" int  詳細
        /// "sBackupPath" string バックアップファイルのフルパス
        /// </returns>
        public void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PropDict> result)
        {
            // Always reports success with a fixed path; backPath and nMode are never read, so the
            // returned path never reflects the requested destination.
            var res = new PropDict();
            res.Add("bResult", true);
            res.Add("nDetail", (int)0);
            res.Add("sBackupPath", @"c:\temp\RECSET01.zip");
            result(res);
        }

        /// <summary>
        /// ジョブリソースセットのリストア
        /// </summary>
        /// <param name="recSet">対象のリソースセット名</param>
        /// <param name="recSetPath">バックアップファイルのフルパス</param>
        /// <param name="target">対象物の指定<br/>
        /// 下記の通り指定可能。指定した機能が実行される。<br/>
        /// リストア機能：ジョブリソースセットのインストール機能<br/>
        ///         ：　　　SpotColorの登録機能、スポットカラーが無ければ登録<br/>
        ///         ：　　　（ジョブリソースの配布機能に相当）<br/>
        /// NeedImposition（1）：リソースセットのインストール機能<br/>
        /// SpotColor（0}     ：スポットカラーの登録機能<br/>
        /// </param>
        /// <param name="bForce">BFORCE_ON または BFORCE_OFF</param>
        /// <returns>
        /// "bResult"   bool 結果フラグ
        /// "nDetail"   int  詳細
        /// </returns>
        public void JobResourceSetRestore(string recSet, string recSetPath, PropDict target,
                                          bool bForce, Action<PropDict> result)
        {
            // Always reports success; recSet, recSetPath, target and bForce are not read, so
            // nothing is installed or registered here.
            var res = new PropDict();
            res.Add("bResult", true);
            res.Add("nDetail", (int)0);
            result(res);
        }
        #endregion

        #region プロパティ取得・設定
        /// <summary>
        /// ジョブリソースリストの取得
        /// </summary>
        /// <param name="type">コマンドコードカテゴリ</param>
        /// <param name="select">リソースセット名</param>
        /// <returns>"PropDict"ジョブリソースリスト</returns>
        public void GetJobResourceList(int type, string select, Action<PropArray, bool, int> callback)
        {
            // Starts empty, so an unknown type or a name not found in the set array returns an
            // empty list and still reports success.
            var res = new PropArray();

            int length;
            switch (type)
            {
            // Each case looks up the set name in item[0] of each entry of the RecSetAry array and
            // returns the RecListAry element at the same index. The two arrays must stay parallel
            // and of equal length.
            case (int)ResourceType.NormalizeName:
                length = RecSetAry_Normalizer.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_Normalizer.item[i];
                    // select.Equals throws if select is null; the first match wins when set names
                    // repeat.
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_Normalizer[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.Common:
                length = RecSetAry_Imposition.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_Imposition.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_Imposition[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.PageNumFrameName:
                length = RecSetAry_PageNumber.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_PageNumber.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_PageNumber[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.PreFlightName:
                length = RecSetAry_PDFPreflight.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_PDFPreflight.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_PDFPreflight[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.TrapName:
                length = RecSetAry_Trapping.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_Trapping.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_Trapping[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.CustomMarkName:
                length = RecSetAry_CustomNote.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_CustomNote.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_CustomNote[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.NoteName:
                length = RecSetAry_Note.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_Note.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_Note[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.PatchName:
                length = RecSetAry_ColorPatch.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_ColorPatch.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_ColorPatch[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.WaterMarkName:
                length = RecSetAry_Watermark.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_Watermark.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_Watermark[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.FormName:
                length = RecSetAry_Form.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_Form.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_Form[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.ClearPatternName:
                length = RecSetAry_ClearPattern.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_ClearPattern.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_ClearPattern[i];
                        break;
                    }
                }
                break;
            case (int)ResourceType.RegistMarkName:
                length = RecSetAry_UserRegistmark.Length;
                for (int i = 0; i < length; i++)
                {
                    PropDict spd = (PropDict)RecSetAry_UserRegistmark.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_UserRegistmark[i];
                        break;
                    }
                }
                break;
            // Lineart has no set lookup; select is ignored and the list is built fresh on each
            // call.
            case (int)ResourceType.Lineart:
                res = InitJobResourceLcds();
                break;
            }

            // The flag and code are always true and 0, even when nothing matched.
            callback(res, true, 0);
        }

        /// <summary>
        /// ジョブダイレクトリソースの取得
        /// </summary>
        /// <param name="prop">以下の通りプロパティを指定<br/>
        /// {"ResourceType" string(RESOURCE_JOBDIRECT) FIXED}<br/>
        /// {"AttributeType"        string XJDL}<br/>
        /// {"DeviceID"             string デバイス識別名}<br/>
        /// {"DeviceType"           string デバイスタイプ}<br/>
        /// {"FinFormPaperSize"     int 紙サイズ固定用紙コード}<br/>
        /// {"FinFormFlexSizeWidth" int フレックスサイズ（幅）}<br/>
        /// {"FinFormFlexSizeHeight"int フレックスサイズ（高さ）}<br/>
        /// {"DirectoryPath"        string パス 省略可}<br/>
        /// {"JobType"              string ジョブタイプ}<br/>
        /// </param>
        /// <returns>
        /// "jdl"   PropArray (各要素は以下の値を含む)
        /// "ResourceName"          string(RESOURCE_JOBDIRECT)
        /// "FileType"              string XJDL
        /// "FormPaperSize"         string 用紙固定コード
        /// "FormFlexSizeWidth"     string フレックスサイズ（幅）
        /// "FormFlexSizeHeight"    string フレックスサイズ（高さ）
        /// "DisplayFlag"           bool 本体スケジューリングに表示可能なフラグ
        /// </returns>
        public void GetJDLResourceList(PropDict prop, Action<ResourceResult, PropArray> callback)
        {
            // The prop filter is ignored; the same three entries are returned for every device and
            // paper size.
            var d1 = new PropDict();
            d1.Add("ResourceName", "JDL1");
            d1.Add("FileType", "JDL");
            // Sizes are ints here, though the summary lists them as strings; callers must read
            // them as int.
            d1.Add("FormPaperSize", (int)0);
            d1.Add("FormFlexSizeHeight", (int)0);
            d1.Add("FormFlexSizeWidth", (int)0);
            d1.Add("DisplayFlag", true);

            var d2 = new PropDict();
            d2.Add("ResourceName", "JDL2");
            d2.Add("FileType", "JDL");
            d2.Add("FormPaperSize", (int)0);
            d2.Add("FormFlexSizeHeight", (int)0);
            d2.Add("FormFlexSizeWidth", (int)0);
            d2.Add("DisplayFlag", true);

            var d3 = new PropDict();
            d3.Add("ResourceName", "JDL3");
            d3.Add("FileType", "JDL");
            d3.Add("FormPaperSize", (int)0);
            d3.Add("FormFlexSizeHeight", (int)0);
            d3.Add("FormFlexSizeWidth", (int)0);
            d3.Add("DisplayFlag", true);

            var arr = new PropArray();
            arr.Add(d1);
            arr.Add(d2);
            arr.Add(d3);


            callback(ResourceResult.OK, arr);
        }

        /// <summary>
        /// JDEリストを取得する
        /// </summary>
        /// <returns>"jdeName" PropArray（オブジェクト)がJDEの個数分入っている。
        /// 各オブジェクトはjdeNameプロパティを保持している。JDEDIRECTORYパスから JDE名だけオブジェクトに格納する</returns>
        public void GetJDENameList(PropDict prop, Action<ResourceResult, PropArray> callback)
        {
            // prop is ignored; the list is fixed at eight names in this order.
            var d1 = new PropDict();
            d1.Add("jdeName",".DFM10");

            var d2 = new PropDict();
            d2.Add("jdeName", "DFLT");

            var d3 = new PropDict();
            d3.Add("jdeName", "HDPR");

            var d4 = new PropDict();
            d4.Add("jdeName", "TRLP");

            var d5 = new PropDict();
            d5.Add("jdeName", "BOTH");

            var d6 = new PropDict();
            d6.Add("jdeName", "EOJ");

            var d7 = new PropDict();
            d7.Add("jdeName", "JOB");

            var d8 = new PropDict();
            d8.Add("jdeName", "POWER");

            var arr = new PropArray();
            arr.Add(d1);
            arr.Add(d2);
            arr.Add(d3);
            arr.Add(d4);
            arr.Add(d5);
            arr.Add(d6);
            arr.Add(d7);
            arr.Add(d8);

            callback(ResourceResult.OK, arr);            
        }

        /// <summary>
        /// プリントマークプロパティ取得
        /// </summary>
        /// <param name="select">"ResourceName" string リソース名</param>
        /// <returns>
        /// "ResourceName"  string リソース名
        /// "Xresolution"   float X軸解像度
        /// "YResolution"   float Y軸解像度
        /// "Width"         float 幅
        /// "Height"        float 高さ
        /// </returns>
        public void GetPrintMarkProperty(string recSet, string select, Action<ServiceResult, PropDict> callback)
        {
            var d = new PropDict();
            // Echoes the requested name back; recSet is not used.
            d.Add("ResourceName", select);
            // The key is spelled "Yresolution" with a lower-case r on the next line and
            // "Xresolution" here; readers must use these exact spellings. Width and Height are
            // uint, not float.
            d.Add("Xresolution", 300.0f);
            d.Add("Yresolution", 300.0f);
            d.Add("Width", (uint)320);
            d.Add("Height", (uint)320);

            callback(ServiceResult.OK, d);
        }
        #endregion

        #region 初期値取得
        /// <summary>
        /// デフォルトのリソース情報を取得する
        /// </summary>
        /// <param name="type">リソースの種類</param>
        /// <returns>リソースのプロパティ</returns>
        public void GetDefaultJobResourceList(int type, Action<PropDict> callback)
        {
            var d = new PropDict();
            switch (type)
            {
            case (int)ResourceType.Common:/* 面付け */
                // The formula converts centimetres to points (72 per inch, 2.54 cm per inch), and
                // the 20 in the numerator and denominator cancels. With "0.00" it always yields 0,
                // e.g. 1.00 would give 28.35, rounded to 28.
                d.Add("BlankSpaceUpAndDown", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 周囲マージン（上下）
                d.Add("BlankSpaceRightAndLeft", Convert.ToUInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 周囲マージン（左右）
                d.Add("AutoInsertWhitePaper", true); // 自動裏白挿入チェック
                d.Add("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST); // 自動裏白挿入位置
                d.Add("PageFrame", false); // 画面枠
                d.Add("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z); // レイアウト方向
                d.Add("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE); // 折丁モード
                d.Add("NumberOfFascicle", 16); // 折り丁モードで指定する折丁ページ数
                d.Add("MaxNumberOfFascicle", 16); // 折り丁最大ページ数
                d.Add("LayoutRepeatY", 1); // レイアウト繰り返し数Y方向
                d.Add("LayoutRepeatX", 1); // レイアウト繰り返し数X方向
                d.Add("LayoutRepeatAutoCalculatation", true); // 繰り返し数自動調整
                d.Add("FlipBackCover", true); // 天地反転/両面反転
                // Sheet and finish codes are strings here, while the layout page info passes
                // FinishFixedForm as a uint, so consumers must accept both types.
                d.Add("FixedForm", "20"); // 用紙固定コード
                d.Add("SheetSizeName", "カスタムサイズ"); // 用紙固定名称
                // Sheet size is 86400 x 57600, the same as the clip rectangle in GetFaceInfo. Keep
                // the two in step if either changes.
                d.Add("SheetSizeWidth", (uint)86400); // 用紙固定用紙サイズ（幅）
                d.Add("SheetSizeHeight", (uint)57600); // 用紙固定用紙サイズ（高さ）
                d.Add("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT); // 用紙固定用紙送りの向き
                d.Add("FinishFixedForm", "20"); // 仕上り固定コード
                d.Add("FinishedSizeName", "カスタムサイズ"); // 仕上り固定名称
                // The finished size is smaller than the sheet on both axes (83906 < 86400, 55559 <
                // 57600), which leaves room for marks outside the trim.
                d.Add("FinishedSizeWidth", (uint)83906); // 仕上り固定用紙仕上がり（幅）
                d.Add("FinishedSizeHeight", (uint)55559); // 仕上り固定用紙仕上がり（高さ）
                d.Add("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.PORTRAIT); // 仕上り固定用紙送りの向き
                d.Add("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP); // 仕上り固定画像回転
                d.Add("Fitting", false); // フィッティング有効
                d.Add("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE); // フィッティングタイプ
                d.Add("ImpositionMagnification", (uint)100); // インポージング倍率
                d.Add("PageSizeErrStop", true); // ページサイズ不一致計算停止モード
                // The bleed and virtual page size go through the conversion too and come out as 0
                // with the "0.00" input.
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
                d.Add("BarcodeOffsetX", (int)56693); // バーコード
                d.Add("BarcodeOffsetY", (int)5669); // バーコード
                d.Add("CutMarkWidth", (uint)8504); // 断切りマーク用紙サイズ（幅）
                d.Add("CutMarkHeight", (uint)2835); // 断切りマーク用紙サイズ（高さ）
                d.Add("CutMarkOffSetX", (int)5669); // 断切りマークオフセット量x方向
                d.Add("CutMarkOffSetY", (int)5669); // 断切りマークオフセット量y方向

                d.Add("BindingMargin", (int)5669); // 綴じ代
                d.Add("BackMargin", (int)3402); // 背幅
                // The same centimetre-to-point conversion, but as Int32 because gaps are signed.
                // With "0.00" the result is 0.
                d.Add("GapX", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // x方向隙間
                d.Add("GapY", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // y方向隙間
                d.Add("CreepSetting", false); // 背ずれ調整
                // Creep amount and start offsets are signed and use the same conversion, so each
                // is 0 here.
                d.Add("CreepTotalOffset", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 調整量
                d.Add("CreepInitialOffsetX", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 印刷文書位置
                d.Add("CreepInitialOffsetY", Convert.ToInt32(RoundNum(double.Parse("0.00") * 72 * 20 / 2.54 / 20, 0))); // 印刷文書位置
                d.Add("BleedInsert", true); // 製本断ち時の強制断ち有効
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
                // Adds the nested user mark list produced by CreateUserMarkList.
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
            case (int)ResourceType.ImageProcess:/* 画像処理 */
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
            // Added after the switch, so every type gets the result keys, including types with no
            // case, which return only these two entries.
            d.Add("bResult", true);
            d.Add("nDetail", (int)0);
            
            callback(d);
        }
        #endregion

        #region Private members
        /// <summary>
        /// オブジェクトを四捨五入する
        /// </summary>
        /// <param name="num">四捨五入するオブジェクト</param>
        /// <param name="decimalDigits">小数点以下の桁数</param>
        /// <returns>四捨五入された数値</returns>
        static double RoundNum(double num, int decimalDigits)
        {
            // Rounds half away from zero only for non-negative numbers: Floor(x + 0.5) turns -2.5
            // into -2, not -3.
            if (decimalDigits != 0)
            {
                // For example, num 1.235 with 2 digits gives Floor(123.5 + 0.5) / 100 = 1.24,
                // subject to binary floating-point error in the scaling.
                return Math.Floor(num * Math.Pow(10, decimalDigits) + 0.5) / Math.Pow(10, decimalDigits);
            }
            else
            {
                return Math.Floor(num + 0.5);
            }
        }
        
        /// <summary>
        /// レイアウト指定を行う
        /// </summary>
        private PropDict GetCustomLayoutInfo()
        {
            var customLayoutInfo = new PropDict();

            customLayoutInfo.Add("LayoutName", "");
            customLayoutInfo.Add("BindingMethod", (uint)CommonInfoEnum.COMM_BOOKBINDING_KIND.SADDLE);
            customLayoutInfo.Add("BindingSide", (uint)CommonInfoEnum.COMM_BINDING_ORIENTATION.TOP);

            customLayoutInfo.Add("Duplex", (uint)CommonInfoEnum.COMM_DUPLEX.DUPLEX); 
            customLayoutInfo.Add("EvenRotate", (uint)CommonInfoEnum.COMM_OPERATION.DISABLE);
            // Sixteen pages over two duplex sheets give 2 sheets x 2 faces x 4 layout pages,
            // matching MinSheetCount and the loop counts below.
            customLayoutInfo.Add("MinPageCount", (uint)16);       
            customLayoutInfo.Add("MinSheetCount", (uint)2);

            // 1用紙指定 (敷紙、N-1単面・裏白済み)
            customLayoutInfo.Add("Sheets", GetSheetInfoArray());

            return customLayoutInfo;
        }

        /// <summary>
        /// 用紙指定配列を作成して返す
        /// </summary>
        private PropArray GetSheetInfoArray()
        {
            var arr = new PropArray();

            // Two sheets, matching MinSheetCount above; each call builds a fresh, independent
            // sheet dictionary.
            for (int i = 0; i < 2; i++)
            {
                arr.Add(GetSheetInfo());
            }

            return arr;
        }

        /// <summary>
        /// 用紙指定を行う
        /// </summary>
        private PropDict GetSheetInfo()
        {
            var sheetInfo = new PropDict();

            // 表面
            sheetInfo.Add("FrontFace", GetFaceInfo(false));

            // 裏面
            sheetInfo.Add("BackFace", GetFaceInfo(true));

            return sheetInfo;
        }

        /// <summary>
        /// 面の情報を作成する
        /// </summary>
        private PropDict GetFaceInfo(bool isBackPage)
        {
            var faceInfo = new PropDict();

            // クリップ矩形（用紙のクリップ矩形を越えてはならない※但し NumberのみのNup指定を行う場合は以下の情報は0になる）
            faceInfo.Add("ClipX", (int)0);
            faceInfo.Add("ClipY", (int)0);
            // The clip matches the sheet size in the defaults, since the clip must not exceed the
            // sheet.
            faceInfo.Add("ClipHeight", (int)57600);
            faceInfo.Add("ClipWidth", (int)86400);

            // レイアウト情報
            faceInfo.Add("LayoutPages", GetLayoutPageInfoArray(isBackPage));

            // マーク情報
            faceInfo.Add("Marks", GetMarkInfoArray());

            return faceInfo;
        }

        /// <summary>
        /// レイアウト情報の配列を作成して返す
        /// </summary>
        private PropArray GetLayoutPageInfoArray(bool isBackPage)
        {
            // A new Random per call is seeded from the clock, so calls in quick succession can
            // produce identical sequences. The values are not reproducible across runs.
            var rnd = new Random();
            var arr = new PropArray();

            for (uint s = 0; s < 4; s++)
            {
                // The size is a random code from 1 to 9 inclusive, because the upper bound of Next
                // is exclusive.
                arr.Add(GetLayoutPageInfo(s, isBackPage, (uint)rnd.Next(1, 10)));
            }

            return arr;
        }

        /// <summary>
        /// レイアウト情報（1個）を作成する
        /// </summary>
        private PropDict GetLayoutPageInfo(uint index, bool isBackPage, uint size)
        {
            var layoutPageInfo = new PropDict();

            // 1面のジョブオープージ位置（自動裏白時は先頭アプリのリアルページ番号を返す）
            layoutPageInfo.Add("IndexX", (uint)0);

            // 1面のリアルページ位置（自動裏白時は2枚目アプリのリアルページ番号を返す）
            layoutPageInfo.Add("IndexY", (uint)0);

            // 面付けレイアウトのインデックス
            layoutPageInfo.Add("IndexZ", (uint)(4 + index));

            // 仕上がり設定のレイアウトページサイズ（仕上がり固定コード。カスタムサイズの場合は@Nameが返却される）
            layoutPageInfo.Add("FinishFixedForm", size);

            // 仕上がり用紙送り方向
            layoutPageInfo.Add("FinishSheetDirection", (uint)0);

            // 仕上がり幅
            layoutPageInfo.Add("FinishedSizeWidth", (uint)0);

            // 仕上がり高さ
            layoutPageInfo.Add("FinishedSizeHeight", (uint)0);

            // X方向オフセット値
            layoutPageInfo.Add("OffsetX", (int)0);

            // Y方向オフセット値
            layoutPageInfo.Add("OffsetY", (int)0);

            // レイアウトページの印刷位置
            layoutPageInfo.Add("HeadEdge", (uint)0);

            // レイアウトしたPDFページ/等順ページ番号
            layoutPageInfo.Add("LayoutPageNo", (uint)(1 + index));

            // 回転角
            layoutPageInfo.Add("Angle", (uint)0);

            return layoutPageInfo;
        }

        /// <summary>
        /// マーク情報の配列を作成して返す
        /// </summary>
        private PropArray GetMarkInfoArray()
        {
            var arr = new PropArray();

            for (uint s = 0; s < 4; s++)
            {
                arr.Add(GetMarkInfo(s));
            }

            return arr;
        }

        /// <summary>
        /// マーク情報（1個）を作成する
        /// </summary>
        private PropDict GetMarkInfo(uint index)
        {
            var markInfo = new PropDict();

            // マーク種類
            // マーク種類が画像の場合は後処理単体で合成を行います。
            markInfo.Add("Type", (uint)(0x00004001));

            // マーク個数（繰返しマークの場合のマーク個数）
            markInfo.Add("No", (uint)(1 + index));

            // 描画順（0～）
            markInfo.Add("IndexZ", index);

            // リソースのX方向配置位置
            markInfo.Add("MarkX", (int)0);

            // リソースのY方向配置位置
            markInfo.Add("MarkY", (int)0);

            return markInfo;
        }
        #endregion
   }
}
