/*
 * A mock of the job service that answers every request at once with canned data and calls the
 * supplied callback before returning. Backup and restore always report success without touching
 * any file. GetJobResourceList finds a resource set by name in a per-type set array, then returns
 * the resource list stored at the same index in a parallel list array. The JDL, JDE and print-mark
 * queries return fixed literals. The private helpers build a nested layout tree: sheets contain
 * faces, and each face holds a clip rectangle, layout pages and marks.
 */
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
            // No archive is created. Whatever recSet, backPath and nMode hold, the result always
            // reports success with detail 0 and the same fixed backup path.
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
            // Restore reads none of its arguments and always returns bResult true and nDetail 0.
            // Unlike backup, the result has no sBackupPath key.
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
            // This starts as an empty array, so an unknown type code or a name with no match still
            // reaches the callback as an empty list rather than null.
            var res = new PropArray();

            int length;
            // Each case pairs a RecSetAry_ array of set descriptors with a RecListAry_ array,
            // matched by position. For example, if the third descriptor in RecSetAry_Trapping has
            // select as its first value, RecListAry_Trapping[2] is returned. The list array
            // therefore needs at least as many entries as the set array.
            switch (type)
            {
            case (int)ResourceType.NormalizeName:
                length = RecSetAry_Normalizer.Length;
                for (int i = 0; i < length; i++)
                {
                    // The first item of each descriptor holds the set name. string.Equals(object)
                    // is ordinal and case-sensitive, and never matches a non-string value. select
                    // must not be null whenever the set array has entries, because Equals is
                    // called on it.
                    PropDict spd = (PropDict)RecSetAry_Normalizer.item[i];
                    if (select.Equals(spd.item[0].val))
                    {
                        res = RecListAry_Normalizer[i];
                        // The loop stops at the first match, so if two descriptors share a name,
                        // the earlier list wins.
                        break;
                    }
                }
                break;
            // The Common type code reads the Imposition pair of arrays.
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
            // The remaining cases follow the same lookup and differ only in which pair of arrays
            // they read.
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
            case (int)ResourceType.Lineart:
                // Lineart ignores select and builds its list through InitJobResourceLcds instead
                // of the set/list lookup.
                res = InitJobResourceLcds();
                break;
            }

            // The flag is always true and the code always 0, even when nothing matched. A caller
            // can detect a miss only by the empty array.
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
            // The list is fixed and does not depend on the contents of prop. The three entries
            // differ only in ResourceName, and all are marked as displayable with zero size codes.
            var d1 = new PropDict();
            d1.Add("ResourceName", "JDL1");
            d1.Add("FileType", "JDL");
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

            // The callback receives the entries in the order JDL1, JDL2, JDL3.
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
            // Eight fixed names, each in its own single-key dictionary under jdeName, the key
            // callers read. The first name begins with a dot and is returned exactly as written.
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

            // Entries keep the order in which they are added, so callers see the names from d1 to
            // d8 in sequence.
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
            // Only ResourceName echoes the input; every other value is constant, and recSet does
            // not affect the result. The keys are spelled Xresolution and Yresolution. The
            // resolutions are stored as float and Width/Height as uint, so readers must cast to
            // those exact types.
            var d = new PropDict();
            d.Add("ResourceName", select);
            d.Add("Xresolution", 300.0f);
            d.Add("Yresolution", 300.0f);
            d.Add("Width", (uint)320);
            d.Add("Height", (uint)320);

            callback(ServiceResult.OK, d);
        }
        #endregion


        #region Private members
        
        /// <summary>
        /// レイアウト指定を行う
        /// </summary>
        private PropDict GetCustomLayoutInfo()
        {
            // The root of the layout tree: binding, duplex and minimum counts at the top level,
            // with the sheet array nested below under Sheets.
            var customLayoutInfo = new PropDict();

            customLayoutInfo.Add("LayoutName", "");
            customLayoutInfo.Add("BindingMethod", (uint)CommonInfoEnum.COMM_BOOKBINDING_KIND.SADDLE);
            customLayoutInfo.Add("BindingSide", (uint)CommonInfoEnum.COMM_BINDING_ORIENTATION.TOP);

            customLayoutInfo.Add("Duplex", (uint)CommonInfoEnum.COMM_DUPLEX.DUPLEX); 
            customLayoutInfo.Add("EvenRotate", (uint)CommonInfoEnum.COMM_OPERATION.DISABLE);
            // The generated tree holds 2 sheets × 2 faces × 4 layout pages = 16 layout entries and
            // exactly 2 sheets, the same values stored in MinPageCount and MinSheetCount.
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

            // Exactly two sheets are added. Each call to GetSheetInfo builds new dictionaries, so
            // the sheets share no objects and one can be changed without affecting the other.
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
            // Every sheet has both faces: the front is built with isBackPage false, the back with
            // true.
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
            // Every face gets the same clip rectangle, anchored at the origin with a constant
            // height and width.
            faceInfo.Add("ClipY", (int)0);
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
            // A new Random is created for each array. Next(1, 10) excludes its upper bound, so
            // each page's FinishFixedForm is a value from 1 to 9 that can differ between faces and
            // between calls.
            var rnd = new Random();
            var arr = new PropArray();

            for (uint s = 0; s < 4; s++)
            {
                // s runs from 0 to 3, so each face has four layout pages whose indices come from
                // their position in this array.
                arr.Add(GetLayoutPageInfo(s, isBackPage, (uint)rnd.Next(1, 10)));
            }

            return arr;
        }

        /// <summary>
        /// レイアウト情報（1個）を作成する
        /// </summary>
        private PropDict GetLayoutPageInfo(uint index, bool isBackPage, uint size)
        {
            // Only three values vary per page. IndexZ is 4 + index (4 to 7 for indices 0 to 3),
            // LayoutPageNo is 1 + index (1 to 4), and FinishFixedForm receives the random size.
            // Every other field is zero.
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
            // Each face gets four marks, built fresh on every call with indices 0 to 3.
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
            // No is 1 + index (1 to 4) and IndexZ equals index (0 to 3), so the drawing order
            // follows the array order. Type is the same constant for every mark, and every mark is
            // placed at position 0, 0.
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
