/*
 * Supplies fixed sample data for a mock printer service: lookup tables keyed by engine type, media
 * and paper-size arrays, cluster names, shared counters, a comparer and a builder for
 * adjustment-line arrays. The module tables are instance dictionaries built by collection
 * initializers when the mock is constructed, so any lookup can read them straight away.
 * CreateAdjustLineData reads the class's EngineType and writes eight arrays into a dictionary that
 * the caller owns. The counters in the Moving variable region are static, so every
 * PrinterServiceMock in the process shares them.
 */
using VELDEVAN.PrintService;
using System;
using System.Collections;
using System.Collections.Generic;
using static VELDEVAN.Services.UPRTStructuresEnum;
using Convert = System.Convert;

namespace VELDEVAN.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        #region Constructor
        /// <summary>
        /// Does nothing itself: every instance field in this file gets its value from an
        /// initializer, and initializers run before the constructor body. The tables are therefore
        /// filled before any other member can be called.
        /// </summary>
        public PrinterServiceMock()
        {
        }

        private int IotType = 2;        // IOT_TYPE_PRINTER
        /// <summary>
        /// 20 is also the number of rows in MediaListSample.
        /// </summary>
        private int PaperList = 20;
        #region Definition of PermData
        string strDistNode = "SYSTEM_DEFAULT";          // OPT:MediaGroupName, one Media Group can be set to multiple Profiles. 
        string strSetMemo = "This Media Group is system default.";          // Memo assigned to one Media Group
        int nSetDateTime = 1318586400;                  // Specific time is set in order to overwrite User Media Group created later. 
        #endregion
        #endregion
        #region Redefine variable's initial default value to other value
        private UInt32 _iotCount = 1;      // Redefined default parameter   IoReg_Init:IoCountInit
        /// <summary>
        /// EPCH has a nonzero value in every module table below (3, 4, 7, 8, 1, 33 and 3 in
        /// declaration order), so all of them give it a real module value.
        /// </summary>
        private UPD_ENGINE _engineType = UPD_ENGINE.EPCH;   // Redefined default parameter    OwnGetEngType
        private UPD_FEED _feedType = UPD_FEED.CUT;          // Redefined default parameter
        #endregion

        /// <summary>
        /// Fills the caller's dictionary in place and returns nothing. The arrays all have the same
        /// length, set by the engine type. For an engine other than SARO or RAUS, each of the eight
        /// keys maps to 0 through 11, which is 12 entries, so 96 values in total. The method adds
        /// keys rather than replacing them, so what happens when a key is already present depends
        /// on PropDict.Add.
        /// </summary>
        public void CreateAdjustLineData(PropDict RuleAdjDict)
        {

            PropArray ArrAK = new PropArray();
            PropArray ArrAC = new PropArray();
            PropArray ArrAM = new PropArray();
            PropArray ArrAY = new PropArray();
            PropArray ArrBK = new PropArray();
            PropArray ArrBC = new PropArray();
            PropArray ArrBM = new PropArray();
            PropArray ArrBY = new PropArray();
            // SARO and RAUS take the shorter 10-entry series. Every other engine, including NONE,
            // takes the 12-entry series.
            if ((this.EngineType == UPD_ENGINE.SARO) || (this.EngineType == UPD_ENGINE.RAUS))
            {
                // Each array gets the same ascending index values, so "AK"[3] and "BY"[3] both
                // hold 3.
                for (int i = 0; i < 10; ++i)
                {
                    ArrAK.Add(i);
                    ArrAC.Add(i);
                    ArrAM.Add(i);
                    ArrAY.Add(i);
                    ArrBK.Add(i);
                    ArrBC.Add(i);
                    ArrBM.Add(i);
                    ArrBY.Add(i);
                }
            }
            else
            {
                for (int i = 0; i < 12; ++i)
                {
                    ArrAK.Add(i);
                    ArrAC.Add(i);
                    ArrAM.Add(i);
                    ArrAY.Add(i);
                    ArrBK.Add(i);
                    ArrBC.Add(i);
                    ArrBM.Add(i);
                    ArrBY.Add(i);
                }
            }

            // Only these eight keys are written, with one "A" and one "B" array for each of K, C,
            // M and Y.
            RuleAdjDict.Add("AK", ArrAK);
            RuleAdjDict.Add("AC", ArrAC);
            RuleAdjDict.Add("AM", ArrAM);
            RuleAdjDict.Add("AY", ArrAY);
            RuleAdjDict.Add("BK", ArrBK);
            RuleAdjDict.Add("BC", ArrBC);
            RuleAdjDict.Add("BM", ArrBM);
            RuleAdjDict.Add("BY", ArrBY);
        }
        #region Definition of ModuleDevType
        /// <summary>
        /// Each module table is built by a collection initializer, which calls Dictionary.Add, so a
        /// repeated engine key would throw ArgumentException when the mock is constructed. Lookups
        /// by indexer throw KeyNotFoundException for an engine that has no entry. In this table
        /// NONE and CHM2 share one value, and the engines with a nonzero entry share another. Every
        /// remaining engine maps to 0.
        /// </summary>
        private Dictionary<UPD_ENGINE, uint> Tray3List = new Dictionary<UPD_ENGINE, uint>()
        {
            {UPD_ENGINE.NONE, 14},      // OPT:ModuleType_Tray3
            {UPD_ENGINE.EPCH, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.EPCM, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.CHM2, 14},      // OPT:ModuleType_Tray3
            {UPD_ENGINE.PRDA, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.STAN, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.JETP, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.PRSM, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.RISR, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.SED, 0},        // OPT:ModuleType_Tray3
            {UPD_ENGINE.DISN, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.HOUH, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.HOUC, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.FUMA, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.ASKS, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.KEYK, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.DEFE, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.GION, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.MATE, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.GRIF, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.SHOB, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.NEBU, 3},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.SARO, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.RAUS, 0},       // OPT:ModuleType_Tray3
            {UPD_ENGINE.FUDO, 0}        // OPT:ModuleType_Tray3
        };
        /// <summary>
        /// SHOB has no entry here, though Tray3List has one. An indexer lookup of SHOB in this
        /// table throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        private Dictionary<UPD_ENGINE, uint> Tray4List = new Dictionary<UPD_ENGINE, uint>()
        {
            {UPD_ENGINE.NONE, 15},      // OPT:ModuleType_Tray4
            {UPD_ENGINE.EPCH, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.EPCM, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.CHM2, 15},      // OPT:ModuleType_Tray4
            {UPD_ENGINE.PRDA, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.STAN, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.JETP, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.PRSM, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.RISR, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.SED, 0},        // OPT:ModuleType_Tray4
            {UPD_ENGINE.DISN, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.HOUH, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.HOUC, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.FUMA, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.ASKS, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.KEYK, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.DEFE, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.GION, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.MATE, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.GRIF, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.NEBU, 4},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.SARO, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.RAUS, 0},       // OPT:ModuleType_Tray4
            {UPD_ENGINE.FUDO, 0}        // OPT:ModuleType_Tray4
        };
        /// <summary>
        /// Uses the same set of keys as Tray4List, again without SHOB. The nonzero engines map to
        /// 7, and NONE and CHM2 map to 16.
        /// </summary>
        private Dictionary<UPD_ENGINE, uint> Tray6List = new Dictionary<UPD_ENGINE, uint>()
        {
            {UPD_ENGINE.NONE, 16},      // OPT:ModuleType_Tray6
            {UPD_ENGINE.EPCH, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.EPCM, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.CHM2, 16},  // OPT:ModuleType_Tray6
            {UPD_ENGINE.PRDA, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.STAN, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.JETP, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.PRSM, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.RISR, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.SED, 0},    // OPT:ModuleType_Tray6
            {UPD_ENGINE.DISN, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.HOUH, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.HOUC, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.FUMA, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.ASKS, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.KEYK, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.DEFE, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.GION, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.MATE, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.GRIF, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.NEBU, 7},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.SARO, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.RAUS, 0},   // OPT:ModuleType_Tray6
            {UPD_ENGINE.FUDO, 0}    // OPT:ModuleType_Tray6
        };
        /// <summary>
        /// Has the same 25 keys as Tray3List, including SHOB, so a lookup that works there also
        /// works here.
        /// </summary>
        private Dictionary<UPD_ENGINE, uint> Tray7List = new Dictionary<UPD_ENGINE, uint>()
        {
            {UPD_ENGINE.NONE, 17},      // OPT:ModuleType_Tray7
            {UPD_ENGINE.EPCH, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.EPCM, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.CHM2, 17},      // OPT:ModuleType_Tray7
            {UPD_ENGINE.PRDA, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.STAN, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.JETP, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.PRSM, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.RISR, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.SED, 0},        // OPT:ModuleType_Tray7
            {UPD_ENGINE.DISN, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.HOUH, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.HOUC, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.FUMA, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.ASKS, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.KEYK, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.DEFE, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.GION, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.MATE, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.GRIF, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.SHOB, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.NEBU, 8},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.SARO, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.RAUS, 0},       // OPT:ModuleType_Tray7
            {UPD_ENGINE.FUDO, 0}        // OPT:ModuleType_Tray7
        };
        /// <summary>
        /// Has no SHOB entry. NEBU maps to 0 here, although the tray tables give it a nonzero
        /// value.
        /// </summary>
        private Dictionary<UPD_ENGINE, uint> PreDevList = new Dictionary<UPD_ENGINE, uint>()
        {
            {UPD_ENGINE.NONE, 3},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.EPCH, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.EPCM, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.CHM2, 3},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.PRDA, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.STAN, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.JETP, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.PRSM, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.RISR, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.SED, 0},        // OPT:ModuleType_PreDevice
            {UPD_ENGINE.DISN, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.HOUH, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.HOUC, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.FUMA, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.ASKS, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.KEYK, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.DEFE, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.GION, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.MATE, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.GRIF, 1},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.NEBU, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.SARO, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.RAUS, 0},       // OPT:ModuleType_PreDevice
            {UPD_ENGINE.FUDO, 0}        // OPT:ModuleType_PreDevice
        };
        /// <summary>
        /// Unlike the tray tables, NONE and CHM2 differ here (29492 and 6320948). SHOB is present,
        /// with the same value as the other nonzero engines.
        /// </summary>
        private Dictionary<UPD_ENGINE, uint> PostDevList = new Dictionary<UPD_ENGINE, uint>()
        {
            {UPD_ENGINE.NONE, 29492},   // OPT:ModuleType_PostDevice
            {UPD_ENGINE.EPCH, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.EPCM, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.CHM2, 6320948}, // OPT:ModuleType_PostDevice
            {UPD_ENGINE.PRDA, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.STAN, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.JETP, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.PRSM, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.RISR, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.SED, 0},        // OPT:ModuleType_PostDevice
            {UPD_ENGINE.DISN, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.HOUH, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.HOUC, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.FUMA, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.ASKS, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.KEYK, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.DEFE, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.GION, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.MATE, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.GRIF, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.SHOB, 33},      // OPT:ModuleType_PostDevice
            {UPD_ENGINE.NEBU, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.SARO, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.RAUS, 0},       // OPT:ModuleType_PostDevice
            {UPD_ENGINE.FUDO, 0}        // OPT:ModuleType_PostDevice
        };
        /// <summary>
        /// Holds only two values, 3 and 0. SHOB has no entry, so an indexer lookup of SHOB throws.
        /// </summary>
        private Dictionary<UPD_ENGINE, uint> OutputOptList = new Dictionary<UPD_ENGINE, uint>()
        {      // 各DevObjのOutOption (無し:0 有: OPT_DEFAULT::SPRTLIB_CUTLMODE_31)
            {UPD_ENGINE.NONE, 0},
            {UPD_ENGINE.EPCH, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.EPCM, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.CHM2, 0},
            {UPD_ENGINE.PRDA, 0},
            {UPD_ENGINE.STAN, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.JETP, 0},
            {UPD_ENGINE.PRSM, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.RISR, 0},
            {UPD_ENGINE.SED, 0},
            {UPD_ENGINE.DISN, 0},
            {UPD_ENGINE.HOUH, 0},
            {UPD_ENGINE.HOUC, 0},
            {UPD_ENGINE.FUMA, 0},
            {UPD_ENGINE.ASKS, 0},
            {UPD_ENGINE.KEYK, 0},
            {UPD_ENGINE.DEFE, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.GION, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.MATE, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.GRIF, 3},  // OPT_DEFAULT::SPRTLIB_CUTLMODE_31
            {UPD_ENGINE.NEBU, 0},
            {UPD_ENGINE.SARO, 0},
            {UPD_ENGINE.RAUS, 0},
            {UPD_ENGINE.FUDO, 0}
        };
        #endregion
        #region Content of Cluster Information
        /// <summary>
        /// Keys run from 0 to 9 with no gaps, so any index in that range resolves to a name and any
        /// other index has no entry.
        /// </summary>
        private Dictionary<int, string> DummyClusterTable = new Dictionary<int, string>()
        { {0, "MAIN"}, {1, "AUX"}, {2, "AUTO"}, {3, "SUB"}, {4, "EXTND"}, {5, "EXTND2"}, {6, "EXTND3"},  {7, "SAUTO"},  {8, "MSI"},   {9, "BULK"} };
        #endregion
        #region  MediaSize Definition
        /// <summary>
        /// A rectangular array with 20 rows of 14 values each. C# requires every row of a
        /// rectangular initializer to have the same length, so a row with a missing or extra value
        /// will not compile. The first value repeats (3 appears in many rows), so it cannot serve
        /// as a unique row key. The rows labelled 四六判16切R and the three 菊半裁 rows are identical
        /// apart from the tenth value, which runs 0, 1, 2, 3.
        /// </summary>
        private UInt32[,] MediaListSample =     // Media List
    new UInt32[,]{
        // 用紙の  （Indexは0）
        // ①カスタムサイズID
        // ②寸法・ｼｮｰﾄ
        // ③寸法・ﾛﾝｸﾞ
        // ④unitdiv[ﾒｯﾄﾘｸ=1/ｲﾝﾁ=0]
        // ⑤紙名ID  CssPaperSizeNames配列のID
        // ⑥原紙面の向き[NONE=0/TOP=1/RIGHT=2/LEFT=3/BOTTOM=4]
        // ⑦ストック名ID
        // ⑧印刷可能モードのマスクデータ
        // ⑨用紙サイズの範囲
        // ⑩制限理由
        // ⑪MSI専用フラグ

        // 寸法と単位はＫＥＹが無い場合は　デフォルトＡ４（２９７×２１０ｍｍ）が登録されている・ｻｲｽﾞ名IDは無い場合はユーザー定義
        // 紙名IDはSERVICE_CustomCssPaperSizeNames参照[ 0～63=枚葉　64～ 127=連帳 128～=定型]
        // 座標は寸法を保存する//原紙面の向きは片面でも両面基準で保存（タンデム対策）

        { 1, 168377, 238110,0,0,                    1,  0,  52,		0,  0, 0,  2, 0, 0},	// A3
        { 2, 168377, 119055,0,1,                    2,  1,  64,		1,  1, 1,  2, 1, 1},	// A4
        { 3, 119055, 168377,0,2,                    3,  3,  81,		0,  0, 2,  2, 0, 0},	// A4R
        { 4,  83905, 119055,0,3,                    4,  2,  90,		1,  2, 3,  2, 1, 1},	// A5
        { 5, 145700, 206362,0,4,                    5,  0, 105,		0,  0, 0,  2, 0, 0},	// B4
        { 6, 145700, 103181,0,5,                    6,  1, 130,		0,  3, 0,  2, 1, 1},	// B5
        { 3, 119055, 168377,0,6,                    7,  3, 150,		0,  0, 0,  2, 0, 0},	// B5R
        {19,  56692,  83905,0,7,                    8,  2,  90,		1,  0, 0,  2, 1, 1},	// B6  
        //追加
        { 3, 119055, 168377,0,  8,                  9,  0, 210,		0,  3, 0,  2, 0, 0},	// B4R
        { 3, 119055, 168377,0, 0, 10,  0, 210,		1,  2, 0,  2, 1, 1},	// 四六判8切/四六判8切
        { 2, 168377, 119055,0, 0, 11,  0, 210,		0,  1, 0,  2, 0, 0},	// 四六判8切R/四六判8切R
        { 4,  83905, 119055,0, 0, 12,  0, 210,		1,  0, 1,  2, 1, 1},	// 四六判16切/四六判16切
        { 3, 119055, 168377,0, 0,  1,  0, 210,		1,  0, 0,  2, 1, 1},	// 四六判16切R/四六判16切R
        { 3, 119055, 168377,0, 0,  1,  0, 210,       1,  1, 0,  2, 1, 1},	// 菊半裁
        { 3, 119055, 168377,0, 0,  1,  0, 210,       1,  2, 0,  2, 1, 1},	// 菊半裁
        { 3, 119055, 168377,0, 0,  1,  0, 210,       1,  3, 0,  2, 1, 1},	// 菊半裁
        { 3, 119055, 168377,0, 25, 1,  0, 210,       1,  0, 0,  2, 1, 1},	// 菊8切/菊8切
        { 3, 119055, 168377,0, 26, 1,  0, 210,       1,  1, 0,  2, 1, 1},	// 菊8切R/菊8切R
        { 3, 119055, 168377,0, 27, 1,  0, 210,       1,  2, 0,  2, 1, 1},	// 菊16切/菊16切
        { 3, 119055, 168377,0, 68, 2,  0, 210,       0,  0, 0,  2, 1, 1}		// はがき/　//SKV2の用紙サイズには無い(SKV1ではPaperSizeが R/W 対象)
    };

        /// <summary>
        /// Holds 51 names, the same count as the rows of PaperSizeListSample, so a shared index
        /// from 0 to 50 stays in range for both. Several names repeat, such as "A4" and "8.5x11",
        /// so a name alone cannot pick out a single entry.
        /// </summary>
        private string[] PaperSizeNameSample = new string[]
        {
            "SRA3", "A3", "A4", "A4", "A5", "A5", "A6", "B4", "B5", "B5",
        "B6", "四六8切", "四六16切", "四六16切", "菊4切", "菊8切", "菊8切", "菊16切", "菊16切", "はがき",
        "八開(267x388mm)", "八開(270x390mm)", "十六開(194x267mm)", "十六開(194x267mm)", "十六開(195x270mm)", "十六開(195x270mm)", "13x19", "13x18" ,"12.6x19.2",
        "12x18" ,"11x17" ,"8.5x14" ,"8.5x13", "8.5x11", "8.5x11", "8x10" ,"8x10" ,"封筒角形1号" ,"封筒角形2号" ,
        "封筒角形3号" ,"封筒角形3号" ,"封筒長形3号" ,"封筒洋形長3号" ,"封筒洋形2号" ,"封筒洋形4号" ,"封筒洋形3号","A2" ,
        "B3" ,"26x18" ,"26x19" ,"UserDefined"
        };
        /// <summary>
        /// Holds 51 rows of five values. The third value is 0 in every row except the last. The
        /// fourth value is 2 where the first dimension is larger than the second and 1 otherwise,
        /// apart from the last row. For example, the A4 row (168377, 119055) has 2, and the A4R row
        /// holds the same two dimensions swapped and has 1. The last values in the rows are all
        /// different from one another.
        /// </summary>
        private UInt32[,] PaperSizeListSample = new UInt32[,]{  //[ID]
			{  181417,  255118,			0,1, 64}, // SRA3
            {  168377,  238110,			0,1,  1}, // A3
            {  119055,  168377,			0,1,  3}, // A4R		CssPaperSize			
            {  168377,  119055,			0,2,  2}, // A4		CssPaperSize
            {   83905,  119055,			0,1,  4}, // A5		CssPaperSize
            {  119055,   83905,			0,2, 53}, // A5R		CssPaperSize
            {   59527,   83905,			0,1, 62}, // A6		CssPaperSize
            {  145700,  206362,			0,1,  5}, // B4		CssPaperSize
            {  103181,  145700,			0,1,  7}, // B5		CssPaperSize
            {  145700,  103181,			0,2,  6}, // B5R		CssPaperSize
            {   72566,  103181,			0,1,  8}, // B6		CssPaperSize
            {  154204,  223370,			0,1,113}, // F4		CssPaperSize
            {  111685,  154204,			0,1,112}, // F5		CssPaperSize
            {  154204,  111685,			0,2,111}, // F5R		CssPaperSize
            {  180283,  265889,			0,1,110}, // F40		CssPaperSize
            {  132661,  180283,			0,1,109}, // F40S		CssPaperSize
            {  180283,  132661,			0,2,108}, // F40SR	CssPaperSize
            {   90141,  132661,			0,1,107}, // F40N		CssPaperSize
            {  132661,   90141,			0,2,106}, // F40NR	CssPaperSize
            {   56692,   83905,			0,1, 19}, // B6		CssPaperSize
            {  151370,  219968,			0,1, 76}, // 四六8切		CssPaperSize
            {  153070,  221102,			0,1, 82}, // 四六8切JIS	CssPaperSize
            {  109984,  151370,			0,1, 79}, // 四六16切		CssPaperSize
            {  151370,  109984,			0,2, 77}, // 四六16切R	CssPaperSize
            {  110551,  153070,			0,1, 83}, // 四六16切JIS	CssPaperSize
            {  153070,  110551,			0,2, 84}, // 四六16切JIS-R	CssPaperSize
            {  187200,  273600,			0,1, 67}, // 13x19 		CssPaperSize
            {  187200,  259200,			0,1, 57}, // 13x18.5
            {  181417,  276491,			0,1, 65}, // 12.6x18.5
            {  172800,  259200,			0,1, 17}, // 12		CssPaperSize
            {  158400,  244800,			0,1, 16}, // 11		CssPaperSize
            {  122400,  201600,			0,1, 15}, // 8.5		CssPaperSize
            {  122400,  187200,			0,1, 14}, // 8.5		CssPaperSize
            {  122400,  158400,			0,1, 13}, // 8.5		CssPaperSize
            {  158400,  122400,			0,2, 12}, // 8.5		CssPaperSize
            {  115200,  144000,			0,1, 11}, // 8		CssPaperSize
            {  144000,  115200,			0,2, 10}, // 8		CssPaperSize
            {  153070,  216566,			0,1,114}, // Folio Cut(8 × 10)
            {  136092,  188220,			0,1, 78}, // 四三
            {  122456,  157039,			0,1,116}, // Envelope Chou3
            {  157039,  122456,			0,2,115}, // Envelope Chou3R
            {   68031,  133228,			0,1, 68}, // Envelope Youkei4
            {   68031,  133228,			0,1,121}, // EnvelopeCustomE 	CssPaperSize ど定型
            {   64629,   91842,			0,1,117}, // Envelope Kaku1
            {   59527,  133228,			0,1,119}, // Envelope Kaku3
            {   55559,   83905,			0,1,118}, // Envelope Kaku4
            {  336755,  238110,			0,2, 30}, // 2A0	CssPaperSize 
            {  291968,  206362,			0,2, 38}, // B3	CssPaperSize 
            {  374400,  259200,			0,2, 66}, // 26x18
            {  374400,  273600,			0,2,104}, // 26x19
            {  119055,  168377,			1,2, 20}}; //追加(SKV2) UserDefined B0 ※B0はPDL有効化条件IsSupportedArgsの指定のためにあるが、機体では機能しない
        /// <summary>
        /// Holds 26 distinct IDs.
        /// </summary>
        private int[] ChangePaperID = new int[]
        {
            1, 3, 4, 62, 5, 7, 8, 11, 13, 14, 15, 16, 17, 65, 18, 57, 67, 19, 22, 24, 61, 69, 70, 76, 79, 20
        };
        #endregion
        #region Moving variable
        /// <summary>
        /// These counters are static, so every mock instance reads and changes the same values.
        /// They are UInt32, so in C#'s default unchecked context, decrementing one that is at 0
        /// wraps it to 4294967295.
        /// </summary>
        static UInt32 _feederLevel = 100;
        static UInt32 _stackerCount = 0;
        static UInt32 _inkUsageCount = 0;   // 24 ink counter
        static UInt32 _wasteBottleAndDrumCount = 0;   // PERMDATA_ID: E18C2依存しない
        static UInt32 _dustboxCount = 0;
        static UInt32 _diskCount = 0;  // I-Count's parameter value
        #endregion
        #region Common structure or function
        /// <summary>
        /// Sorts -1 after every other value and orders all other values in ascending order. For
        /// example, Array.Sort of boxed {3, -1, 1} with this comparer gives {1, 3, -1}. Only -1
        /// gets this treatment: -5 still sorts before 0.
        /// </summary>
        public class ValueComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // The (Int32) casts unbox, so each argument must be a boxed int. A boxed long or
                // short throws InvalidCastException, and a null argument throws
                // NullReferenceException.
                if ((Int32)x == -1 && (Int32)y == -1)
                {
                    return 0;
                }
                else if ((Int32)x == -1)
                {
                    // If x is -1 and y is not, x is reported as greater, so x goes after y.
                    return 1;
                }
                else if ((Int32)y == -1)
                {
                    return -1;
                }
                else
                {
                    // Only the sign of the result matters to sort callers. For example, 3 - 1
                    // gives 2, so 3 is placed after 1.
                    return Convert.ToInt32(x) - Convert.ToInt32(y);
                }
            }
        }
        /// <summary>
        /// Built without a DateTimeKind argument, so its Kind is Unspecified. Results such as
        /// UNIX_EPOCH.AddSeconds(n) are Unspecified too and are not converted between local and UTC
        /// time.
        /// </summary>
        static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        #endregion
    }
}
