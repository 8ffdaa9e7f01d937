/*
 * Serves canned job-service responses for inspection, reporting, custom imposition and calibration
 * requests, as part of a mock class. Each callback method builds a PropDict or PropArray from
 * fixed literals, random numbers or the current time, then calls the callback once with
 * ServiceResult.OK before returning. The only inputs that change a result are the FreeId value and
 * whether the CustomImposerTemplateName key is present. getInspectionLevelBySummary returns its
 * dictionary directly rather than through a callback. The private enum and static fields at the
 * end hold class-wide ids and state with fixed initial values.
 */
using System;
using System.Windows.Threading;
using System.Timers;

using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using System.Linq;
using VELDEVAN.Services;


namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Builds inspection area data whose shape depends only on FreeId: 2 or 3 yields five areas
        /// with random geometry, and any other value yields an empty area array. The image size and
        /// type fields follow in every case.
        /// </summary>
        public void GetInspectionData(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            uint freeId = propDict.Get<uint>("FreeId");

            PropDict retPropDict = new PropDict();
            PropArray detailData = new PropArray();
            // Seeding from a fresh Guid hash gives each call its own sequence, even when two calls
            // fall within the same clock tick that a time-based default seed would share.
            Random ran = new Random(Guid.NewGuid().GetHashCode());

            // For any other FreeId the loop is skipped entirely, so AreaDict is an empty PropArray
            // while the image fields are still filled in.
            if (freeId == 2 || freeId == 3)
            {
                for (int i = 0; i < 5; i++)
                {
                    PropDict detailPropDict = new PropDict();
                    detailPropDict.Add<uint>("Number", (uint)i);
                    // Next has an exclusive upper bound, so XPos and YPos fall in 0..1999 and
                    // Width and Height below fall in 0..799; the int results are non-negative, so
                    // the uint casts never wrap.
                    detailPropDict.Add<uint>("XPos", (uint)ran.Next(0, 2000));
                    detailPropDict.Add<uint>("YPos", (uint)ran.Next(0, 2000));
                    detailPropDict.Add<uint>("Width", (uint)ran.Next(0, 800));
                    detailPropDict.Add<uint>("Height", (uint)ran.Next(0, 800));

                    // Type and MatrixNumber alternate by index parity: FreeId 2 gives 2/2 on even
                    // areas and 3/3 on odd ones, while FreeId 3 gives 3/35 on even areas and 4/0
                    // on odd ones.
                    if (freeId == 2)
                    {
                        if ((i % 2) == 0)
                        {
                            detailPropDict.Add<uint>("Type", 2);
                            detailPropDict.Add<uint>("MatrixNumber", 2);
                        }
                        else
                        {
                            detailPropDict.Add<uint>("Type", 3);
                            detailPropDict.Add<uint>("MatrixNumber", 3);
                        }
                    }
                    else
                    {
                        if ((i % 2) == 0)
                        {
                            detailPropDict.Add<uint>("Type", 3);
                            detailPropDict.Add<uint>("MatrixNumber", 35);
                        }
                        else
                        {
                            detailPropDict.Add<uint>("Type", 4);
                            detailPropDict.Add<uint>("MatrixNumber", 0);
                        }
                    }

                    // Level is 0 when MatrixNumber is in 1–5, 7–10, 13–15, 19, 20 or 25, and 1
                    // otherwise. Traced: FreeId 2 uses matrices 2 and 3, so all five areas get
                    // Level 0; FreeId 3 uses 35 and 0, so all five get Level 1.
                    if (((detailPropDict.Get<uint>("MatrixNumber") >= 1) && (detailPropDict.Get<uint>("MatrixNumber") <= 5)) ||
                       ((detailPropDict.Get<uint>("MatrixNumber") >= 7) && (detailPropDict.Get<uint>("MatrixNumber") <= 10)) ||
                       ((detailPropDict.Get<uint>("MatrixNumber") >= 13) && (detailPropDict.Get<uint>("MatrixNumber") <= 15)) ||
                        (detailPropDict.Get<uint>("MatrixNumber") == 19) || (detailPropDict.Get<uint>("MatrixNumber") == 20) ||
                        (detailPropDict.Get<uint>("MatrixNumber") == 25))
                    {
                        detailPropDict.Add<uint>("Level", 0);
                    }
                    else
                    {
                        detailPropDict.Add<uint>("Level", 1);
                    }

                    detailData.Add(detailPropDict);
                }
            }

            // The key is AreaDict but the value is the PropArray of area dictionaries, and it is
            // added even when empty.
            retPropDict.Add<PropArray>("AreaDict", detailData);
            // The comparison image size is fixed at 3512 by 2480. Random areas can reach XPos +
            // Width = 1999 + 799 = 2798.
            retPropDict.Add<uint>("CompImageWidth", 3512);
            retPropDict.Add<uint>("CompImageHeight", 2480);
            retPropDict.Add<string>("RefImageType", "jpg");
            retPropDict.Add<string>("CompImageType", "tif");

            // The callback runs synchronously on the caller's thread before this method returns.
            callback(ServiceResult.OK, retPropDict);
        }

        // 再印刷
        public void ReprintInspectionJob(PropDict propDict, Action<ServiceResult> callback)
        {
            // Only logs and reports success; propDict is not read and no reprint takes place.
            Logger.Debug("calling ReprintInspectionJob");
            callback(ServiceResult.OK);
        }

        // LCDSのページデータを取得する。
        public void GetLcdsInspectionPages(uint jobId, Action<ServiceResult, PropArray> callback)
        {
            // Returns the same five page records for every jobId. PageNo rises 1, 4, 8, 10, 12.
            // Report 1 covers report pages 1–2 and report 2 covers report pages 1–3. Rotate steps
            // through 0, 0, 90, 180 and 270.
            PropArray param = new PropArray();

            PropDict dic0 = new PropDict();
            dic0.Add<uint>("PageNo", 1);
            dic0.Add<uint>("ReportNo", 1);
            dic0.Add<uint>("ReportPageNo", 1);
            dic0.Add<uint>("Rotate", 0);
            param.Add(dic0);

            PropDict dic1 = new PropDict();
            dic1.Add<uint>("PageNo", 4);
            dic1.Add<uint>("ReportNo", 1);
            dic1.Add<uint>("ReportPageNo", 2);
            dic1.Add<uint>("Rotate", 0);
            param.Add(dic1);

            PropDict dic2 = new PropDict();
            dic2.Add<uint>("PageNo", 8);
            dic2.Add<uint>("ReportNo", 2);
            dic2.Add<uint>("ReportPageNo", 1);
            dic2.Add<uint>("Rotate", 90);
            param.Add(dic2);

            PropDict dic3 = new PropDict();
            dic3.Add<uint>("PageNo", 10);
            dic3.Add<uint>("ReportNo", 2);
            dic3.Add<uint>("ReportPageNo", 2);
            dic3.Add<uint>("Rotate", 180);
            param.Add(dic3);

            PropDict dic4 = new PropDict();
            dic4.Add<uint>("PageNo", 12);
            dic4.Add<uint>("ReportNo", 2);
            dic4.Add<uint>("ReportPageNo", 3);
            dic4.Add<uint>("Rotate", 270);
            param.Add(dic4);
            callback(ServiceResult.OK, param);
        }

        // 印刷禁止レベルを取得
        public PropDict getInspectionLevelBySummary(string inspectionLevelName)
        {
            // Only inspectionLevelName reaches the result, as JobRecListName; every other entry is
            // a fixed literal, and the dictionary is returned directly instead of through a
            // callback.
            PropDict propDict = new PropDict();

            propDict.Add<string>("JobRecSetName", "SYSTEM_DEFAULT");
            propDict.Add<string>("JobRecListName", inspectionLevelName);
            propDict.Add<string>("JobRecListComment", "InspectionLevelComment");
            propDict.Add<int>("SizeNum", 6);
            propDict.Add<int>("ColorNum", 6);
            propDict.Add<int>("InspectionLevel", 1);

            // Size
            PropArray arrSize = new PropArray();

            // Eight ascending double thresholds from 0.3 to 3.0.
            arrSize.Add<double>(0.3);
            arrSize.Add<double>(0.5);
            arrSize.Add<double>(0.7);
            arrSize.Add<double>(1.0);
            arrSize.Add<double>(1.5);
            arrSize.Add<double>(2.0);
            arrSize.Add<double>(2.5);
            arrSize.Add<double>(3.0);
            propDict.Add<PropArray>("SizeThreshold", arrSize);

            // Color
            PropArray arrColor = new PropArray();

            // Eight int thresholds, 1 through 8.
            arrColor.Add<int>(1);
            arrColor.Add<int>(2);
            arrColor.Add<int>(3);
            arrColor.Add<int>(4);
            arrColor.Add<int>(5);
            arrColor.Add<int>(6);
            arrColor.Add<int>(7);
            arrColor.Add<int>(8);
            propDict.Add<PropArray>("ColorThreshold", arrColor);

            // DetectLevel
            PropDict propDetect = new PropDict();

            // DetectLevel holds 64 boolean keys, named by a letter A–H followed by a digit 0–7.
            // For digits 0 to 4 the first true letter moves one step left per digit: F for 0, E
            // for 1, D for 2, C for 3, B for 4. All letters are true for digits 5 to 7, so each
            // row is false up to a cutoff and true from then on.
            propDetect.Add<bool>("A0", false);
            propDetect.Add<bool>("B0", false);
            propDetect.Add<bool>("C0", false);
            propDetect.Add<bool>("D0", false);
            propDetect.Add<bool>("E0", false);
            propDetect.Add<bool>("F0", true);
            propDetect.Add<bool>("G0", true);
            propDetect.Add<bool>("H0", true);

            propDetect.Add<bool>("A1", false);
            propDetect.Add<bool>("B1", false);
            propDetect.Add<bool>("C1", false);
            propDetect.Add<bool>("D1", false);
            propDetect.Add<bool>("E1", true);
            propDetect.Add<bool>("F1", true);
            propDetect.Add<bool>("G1", true);
            propDetect.Add<bool>("H1", true);

            propDetect.Add<bool>("A2", false);
            propDetect.Add<bool>("B2", false);
            propDetect.Add<bool>("C2", false);
            propDetect.Add<bool>("D2", true);
            propDetect.Add<bool>("E2", true);
            propDetect.Add<bool>("F2", true);
            propDetect.Add<bool>("G2", true);
            propDetect.Add<bool>("H2", true);

            propDetect.Add<bool>("A3", false);
            propDetect.Add<bool>("B3", false);
            propDetect.Add<bool>("C3", true);
            propDetect.Add<bool>("D3", true);
            propDetect.Add<bool>("E3", true);
            propDetect.Add<bool>("F3", true);
            propDetect.Add<bool>("G3", true);
            propDetect.Add<bool>("H3", true);

            propDetect.Add<bool>("A4", false);
            propDetect.Add<bool>("B4", true);
            propDetect.Add<bool>("C4", true);
            propDetect.Add<bool>("D4", true);
            propDetect.Add<bool>("E4", true);
            propDetect.Add<bool>("F4", true);
            propDetect.Add<bool>("G4", true);
            propDetect.Add<bool>("H4", true);

            propDetect.Add<bool>("A5", true);
            propDetect.Add<bool>("B5", true);
            propDetect.Add<bool>("C5", true);
            propDetect.Add<bool>("D5", true);
            propDetect.Add<bool>("E5", true);
            propDetect.Add<bool>("F5", true);
            propDetect.Add<bool>("G5", true);
            propDetect.Add<bool>("H5", true);

            propDetect.Add<bool>("A6", true);
            propDetect.Add<bool>("B6", true);
            propDetect.Add<bool>("C6", true);
            propDetect.Add<bool>("D6", true);
            propDetect.Add<bool>("E6", true);
            propDetect.Add<bool>("F6", true);
            propDetect.Add<bool>("G6", true);
            propDetect.Add<bool>("H6", true);

            propDetect.Add<bool>("A7", true);
            propDetect.Add<bool>("B7", true);
            propDetect.Add<bool>("C7", true);
            propDetect.Add<bool>("D7", true);
            propDetect.Add<bool>("E7", true);
            propDetect.Add<bool>("F7", true);
            propDetect.Add<bool>("G7", true);
            propDetect.Add<bool>("H7", true);

            propDict.Add<PropDict>("DetectLevel", propDetect);
            // DogEarCheck is always true in this response.
            propDict.Add<bool>("DogEarCheck", true);

            return propDict;
        }

        /// <summary>
        /// Accepts a compare result list and ignores it, replying with an empty dictionary. Unlike
        /// the neighbouring report methods, it logs nothing.
        /// </summary>
        public void WriteCompareResultItemList(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            PropDict retPropDict = new PropDict();

            callback(ServiceResult.OK, retPropDict);
        }

        // PDFレポートの出力
        public void GetPdfReport(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            // The PDF report request gets an empty result dictionary, so no report data or path
            // comes back.
            PropDict retPropDict = new PropDict();
            Logger.Debug("calling GetPdfReport");
            callback(ServiceResult.OK, retPropDict);
        }
        
        // サマリレポートの出力
        public void GetDecodeSummaryCSV(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            // The CSV request is likewise answered with an empty dictionary after a debug log.
            PropDict retPropDict = new PropDict();
            Logger.Debug("calling GetDecodeSummaryCSV");
            callback(ServiceResult.OK, retPropDict);
        }

        /// <summary>
        /// The loop body runs exactly once, so the result always holds a single JobId entry equal
        /// to 1, whatever propDict contains.
        /// </summary>
        public void PrintSystemChart(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            PropDict retPropDict = new PropDict();
            uint jobId;

            for (int i = 0; i < 1; i++)
            {
                jobId = 1;
                retPropDict.Add<uint>("JobId", jobId);
            }

            callback(ServiceResult.OK, retPropDict);
        }

        /// <summary>
        /// Returns one fixed correction entry (Copy 3, Page 10, Type 2) regardless of jobId or
        /// JobHistoryId.
        /// </summary>
        public void GetRealtimeCorrectionLog(uint jobId, uint JobHistoryId, Action<ServiceResult, PropArray> callback)
        {
            PropArray param = new PropArray();

            PropDict dic0 = new PropDict();
            dic0.Add<uint>("Copy", 3);
            dic0.Add<uint>("Page", 10);
            dic0.Add<uint>("Type", 2);
            param.Add(dic0);

            callback(ServiceResult.OK, param);
        }

        #region 自由面付

        /// <summary>
        /// Chooses between two fixed imposition layouts by whether propDict contains
        /// CustomImposerTemplateName. The key's value is never read, so any template name produces
        /// the same template layout.
        /// </summary>
        public void GetCustomImposerData(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            PropDict retPropDict = new PropDict();

            // No template: an 8-page layout with BookBind 8, no repeat and RepeatPageRange 1. Only
            // the first canvas carries thumbnails.
            if (!propDict.Contains("CustomImposerTemplateName"))
            {
                PropDict customImposerSettingData = new PropDict();
                customImposerSettingData.Add<bool>("HasCustomImposerTemplate", false);
                customImposerSettingData.Add<uint>("BookBind", 8);
                customImposerSettingData.Add<uint>("FixedForm", 1);
                // Both branches use the same sheet size of 29700 by 42000, so only layout and
                // thumbnail data differ between them.
                customImposerSettingData.Add<uint>("SizeWidth", 29700);
                customImposerSettingData.Add<uint>("SizeHeight", 42000);
                customImposerSettingData.Add<uint>("BindOrientation", 0);
                customImposerSettingData.Add<uint>("SheetDirection", 1);
                customImposerSettingData.Add<uint>("PageNumber", 8);
                customImposerSettingData.Add<bool>("IsTemplateRepeat", false);
                customImposerSettingData.Add<uint>("RepeatPageRange", 1);
                retPropDict.Add<PropDict>("CustomImposerSettingData", customImposerSettingData);

                PropArray customImposerCanvasThumbDataArray = new PropArray();

                // One canvas entry is built per page, so the loop count of 8 matches PageNumber 8.
                // Each canvas holds a thumbnail array, which stays empty on every canvas except
                // index 0.
                for (int i = 0; i < 8; i++)
                {
                    PropDict customImposerThumbDataDictionary = new PropDict();
                    PropArray customImposerThumbDataArray = new PropArray();
                    if (i == 0)
                    {
                        // Five thumbnails on canvas 0, each offset 20 further than the previous
                        // one. OffsetX runs 30, 50, 70, 90, 110; OffsetY runs 100 to 180;
                        // LayoutPageNo runs 1 to 5; IndexZ follows j.
                        for (int j = 0; j < 5; j++)
                        {
                            PropDict customImposerThumbDataPropDict = new PropDict();

                            customImposerThumbDataPropDict.Add<uint>("IndexZ", (uint)j);
                            customImposerThumbDataPropDict.Add<double>("Width", 55555);
                            customImposerThumbDataPropDict.Add<double>("Height", 33333);
                            // The offset is computed as uint and then widened to double by the
                            // Add<double> call, so fractional offsets cannot arise here.
                            customImposerThumbDataPropDict.Add<double>("OffsetX", (uint)(30 + j * 20));
                            customImposerThumbDataPropDict.Add<double>("OffsetY", (uint)(100 + j * 20));
                            customImposerThumbDataPropDict.Add<uint>("HeadEdge", 270);
                            customImposerThumbDataPropDict.Add<uint>("LayoutPageNo", (uint)j + 1);
                            customImposerThumbDataPropDict.Add<bool>("Fitting", false);
                            customImposerThumbDataPropDict.Add<double>("ImpositionMagnificationW", 1000);
                            customImposerThumbDataPropDict.Add<double>("ImpositionMagnificationH", 1000);
                            customImposerThumbDataPropDict.Add<bool>("Alpha", false);

                            customImposerThumbDataArray.Add(customImposerThumbDataPropDict);
                        }
                    }
                    // This key starts with a lowercase letter, unlike the surrounding keys, so
                    // readers must look it up with exactly this spelling.
                    customImposerThumbDataDictionary.Add<PropArray>("customImposerThumbDataArray", customImposerThumbDataArray);
                    customImposerCanvasThumbDataArray.Add(customImposerThumbDataDictionary);
                }

                retPropDict.Add<PropArray>("CustomImposerCanvasThumbDataArray", customImposerCanvasThumbDataArray);
            }
            else
            {
                // Template present: a 12-page layout named TestTemplate with BookBind 0, FixedForm
                // 3, repeat enabled and RepeatPageRange 4. Only the second canvas, index 1,
                // carries thumbnails.
                PropDict customImposerSettingData = new PropDict();
                customImposerSettingData.Add<bool>("HasCustomImposerTemplate", true);
                customImposerSettingData.Add<string>("CustomImposerName", "TestTemplate");
                customImposerSettingData.Add<string>("CustomImposerComment", "UseTemplate");
                customImposerSettingData.Add<uint>("BookBind", 0);
                customImposerSettingData.Add<uint>("FixedForm", 3);
                customImposerSettingData.Add<uint>("SizeWidth", 29700);
                customImposerSettingData.Add<uint>("SizeHeight", 42000);
                customImposerSettingData.Add<uint>("BindOrientation", 0);
                customImposerSettingData.Add<uint>("SheetDirection", 1);
                customImposerSettingData.Add<uint>("PageNumber", 12);
                customImposerSettingData.Add<bool>("IsTemplateRepeat", true);
                customImposerSettingData.Add<uint>("RepeatPageRange", 4);
                retPropDict.Add<PropDict>("CustomImposerSettingData", customImposerSettingData);

                PropArray customImposerCanvasThumbDataArray = new PropArray();

                // Twelve canvas entries match PageNumber 12. As in the other branch, a canvas
                // without thumbnails still gets an empty array instead of omitting the key.
                for (int i = 0; i < 12; i++)
                {
                    PropDict customImposerThumbDataDictionary = new PropDict();
                    PropArray customImposerThumbDataArray = new PropArray();
                    if (i == 1)
                    {
                        // Three thumbnails with fitting on and magnification 500. OffsetX runs 30,
                        // 50, 70; OffsetY runs 60, 80, 100; HeadEdge is 0.
                        for (int j = 0; j < 3; j++)
                        {
                            PropDict customImposerThumbDataPropDict = new PropDict();

                            customImposerThumbDataPropDict.Add<uint>("IndexZ", (uint)j);
                            customImposerThumbDataPropDict.Add<double>("Width", 119055);
                            customImposerThumbDataPropDict.Add<double>("Height", 168378);
                            customImposerThumbDataPropDict.Add<double>("OffsetX", (uint)(30 + j * 20));
                            customImposerThumbDataPropDict.Add<double>("OffsetY", (uint)(60 + j * 20));
                            customImposerThumbDataPropDict.Add<uint>("HeadEdge", 0);
                            customImposerThumbDataPropDict.Add<uint>("LayoutPageNo", (uint)j + 1);
                            customImposerThumbDataPropDict.Add<bool>("Fitting", true);
                            customImposerThumbDataPropDict.Add<double>("ImpositionMagnificationW", 500);
                            customImposerThumbDataPropDict.Add<double>("ImpositionMagnificationH", 500);
                            customImposerThumbDataPropDict.Add<bool>("Alpha", false);

                            customImposerThumbDataArray.Add(customImposerThumbDataPropDict);
                        }
                    }
                    customImposerThumbDataDictionary.Add<PropArray>("customImposerThumbDataArray", customImposerThumbDataArray);
                    customImposerCanvasThumbDataArray.Add(customImposerThumbDataDictionary);
                }

                retPropDict.Add<PropArray>("CustomImposerCanvasThumbDataArray", customImposerCanvasThumbDataArray);
            }

            // Both branches reach this single callback with OK.
            callback(ServiceResult.OK, retPropDict);
        }

        /// <summary>
        /// Accepts imposition settings without reading or storing them, so a later
        /// GetCustomImposerData call still returns one of its two fixed layouts.
        /// </summary>
        public void SetCustomImposerData(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            PropDict retPropDict = new PropDict();
            callback(ServiceResult.OK, retPropDict);
        }

        #endregion // 自由面付

        // 用紙較正値の取得
        public void GetJobMediaCalibInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            // Returns three fixed calibration names, each paired with a creation time. Each
            // DateTime.Now call is evaluated separately, so the three timestamps can differ by a
            // few ticks.
            PropDict retPropDict = new PropDict();

            retPropDict.Add<string>("CalibName", "Calib1");
            retPropDict.Add<string>("SpFCalibName", "SpFCalib1");
            retPropDict.Add<string>("SpBCalibName", "SpBCalib1");

            retPropDict.Add<DateTime>("CalibCreateTime", DateTime.Now);
            retPropDict.Add<DateTime>("SpFCalibCreateTime", DateTime.Now);
            retPropDict.Add<DateTime>("SpBCalibCreateTime", DateTime.Now);

            callback(ServiceResult.OK, retPropDict);
        }

        // 用紙較正値の取得
        public void GetJobCalibInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            // Carries the same six entries as GetJobMediaCalibInfo plus four more calibration
            // names and their times. All ten values come from literals or the current time, and
            // propDict is ignored.
            PropDict retPropDict = new PropDict();

            retPropDict.Add<string>("CalibName", "Calib1");
            retPropDict.Add<string>("SpFCalibName", "SpFCalib1");
            retPropDict.Add<string>("SpBCalibName", "SpBCalib1");

            retPropDict.Add<DateTime>("CalibCreateTime", DateTime.Now);
            retPropDict.Add<DateTime>("SpFCalibCreateTime", DateTime.Now);
            retPropDict.Add<DateTime>("SpBCalibCreateTime", DateTime.Now);

            retPropDict.Add<string>("ImageCalibration", "ImageCalibration1");
            retPropDict.Add<string>("TextCalibration", "TextCalibration1");
            retPropDict.Add<string>("SpTonerCalibrationFront", "SpTonerCalibrationFront1");
            retPropDict.Add<string>("SpTonerCalibrationBack", "SpTonerCalibrationBack1");

            retPropDict.Add<DateTime>("ImageCalibCreateTime", DateTime.Now);
            retPropDict.Add<DateTime>("TextCalibCreateTime", DateTime.Now);
            retPropDict.Add<DateTime>("SpFrontCalibCreateTime", DateTime.Now);
            retPropDict.Add<DateTime>("SpBackCalibCreateTime", DateTime.Now);

            callback(ServiceResult.OK, retPropDict);
        }    

        #region Private Members

        /// <summary>
        /// Values are explicit and non-contiguous: none for 0, 1 or 10–13. Casting one of those
        /// numbers yields an enum value with no named member.
        /// </summary>
        private enum JOB_RESOURCE_ID
        {
            IMPOSITION = 2,         // 面付
            NORMALIZER = 3,         // 見当合わせ
            TRAPPING = 4,           // トラッピング
            USER_REGISTMARK = 5,    // ユーザーレジストマーク
            WATERMARK = 6,          // ウォーターマーク
            SPECIAL_TONER = 7,      // スペシャルトナー
            PDF_PREFLIGHT = 8,      // PDFプリフライト
            FORM = 9,               // フォーム
            PAGINATION = 14,        // ページ置換え
            CUSTOM_NOTE = 15,       // カスタムノート
            NOTE = 16,              // ノート
            COLOR_PATCH = 17,       // カラーパッチ
            LCDS = 18,              // LCDS
            AFPDS = 19,             // AFPDS
            IPDS = 20,              // IPDS
            PCL = 21,               // PCL
            INSPECTION = 22,        // インラインリモコンツール    
            INSPECTIONLEVEL = 23,   // プレスチェック    
            CUSTOMIMPOSER = 24      //自由面付
        }

        /// <summary>
        /// Static, so one flag is shared by every JobServiceMock instance for the life of the
        /// process.
        /// </summary>
        private static bool _setJobPropsSuccess = false;

        /// <summary>
        /// Static starting id of 200, shared across all instances.
        /// </summary>
        private static uint NewJobId = 200;


        /// <summary>
        /// Static counter shared across instances; it starts at 1 rather than 0.
        /// </summary>
        private static int calledCount = 1;

        /// <summary>
        /// A single static dictionary shared by all instances, so anything stored in it stays
        /// visible to every instance.
        /// </summary>
        private static PropDict pageOrderTxt = new PropDict();
        #endregion
    }
}
