/*
 * Holds the fixed sample data that the partial PrinterServiceMock class starts from, plus one
 * comparer. Static counters are shared by every instance of the mock, while the engine and feed
 * choices, the per-engine count tables and the paper tables are per instance. The per-engine
 * dictionaries are keyed by the same 13 engine values, so the current _engineType picks one value
 * from each. The paper tables are plain arrays whose rows line up by index, and ValueComparer
 * orders integer values so that -1 entries go after all others.
 */
#region using
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ServiceModel;
    using TalviTec.PPSP.Services.Contracts;
    using TalviTec.PPSP.Services.DataContracts;
    using TalviTec.PPSP.Services.CrossDomain;
    using PS.Foundation;
#endregion
namespace TalviTec.PPSP.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        private int IotType = 2;
        /// <summary>
        /// Set to 20, which matches the 20 rows of StockListSample below.
        /// </summary>
        private int PaperList = 20;
        private string strDistNode = "SYSTEM_DEFAULT";
        private string strSetMemo = "This Stock Group is system default.";
        private int nSetDateTime = 1318586400;
        /// <summary>
        /// These counters are static, so every PrinterServiceMock instance in the process reads and
        /// changes the same values. As uint they can never go below zero. The feeder starts at 100
        /// and all the other counters start at 0.
        /// </summary>
        private static uint _feederLevel = 100;
        private static uint _stackerCount = 0;
        private static uint _inkUsageCount = 0;
        private static uint _wasteBottleAndDrumCount = 0;
        private static uint _dustboxCount = 0;
        private static uint _diskCount = 0;


        /// <summary>
        /// Unlike the static counters above, this count belongs to one instance and starts at 1.
        /// </summary>
        private uint _iotCount = 1;

        /// <summary>
        /// The engine starts as EPCH. With that key the tray, device and output tables give 3, 4,
        /// 7, 8, 1, 33 and 3.
        /// </summary>
        private UPRTStructuresEnum.UPD_ENGINE _engineType = UPRTStructuresEnum.UPD_ENGINE.EPCH;
        private UPRTStructuresEnum.UPD_FEED _feedType = UPRTStructuresEnum.UPD_FEED.CUT;

        //可給紙盤の初期値
        private Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint> Tray3List = new Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint>()
        {
            { UPRTStructuresEnum.UPD_ENGINE.EPCH ,3},
            { UPRTStructuresEnum.UPD_ENGINE.EPCM ,3},
            { UPRTStructuresEnum.UPD_ENGINE.CHM2 ,14},
            { UPRTStructuresEnum.UPD_ENGINE.STAN ,3},
            { UPRTStructuresEnum.UPD_ENGINE.JETP ,0},
            { UPRTStructuresEnum.UPD_ENGINE.PRSM ,3},
            { UPRTStructuresEnum.UPD_ENGINE.RISR ,0},
            { UPRTStructuresEnum.UPD_ENGINE.SED ,0},
            { UPRTStructuresEnum.UPD_ENGINE.DISN ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUH ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUC ,0},
            { UPRTStructuresEnum.UPD_ENGINE.FUMA ,0},
            { UPRTStructuresEnum.UPD_ENGINE.ASKS ,0}
        };
        /// <summary>
        /// Every per-engine table in this class lists the same 13 engine keys, and engines with no
        /// entry of their own map to 0. Reading any of them with the indexer for an engine not
        /// listed throws KeyNotFoundException. Keep the key set the same when you add an engine, or
        /// the lookups will differ from table to table.
        /// </summary>
        private Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint> Tray4List = new Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint>()
        {
            { UPRTStructuresEnum.UPD_ENGINE.EPCH ,4},
            { UPRTStructuresEnum.UPD_ENGINE.EPCM ,4},
            { UPRTStructuresEnum.UPD_ENGINE.CHM2 ,15},
            { UPRTStructuresEnum.UPD_ENGINE.STAN ,4},
            { UPRTStructuresEnum.UPD_ENGINE.JETP ,0},
            { UPRTStructuresEnum.UPD_ENGINE.PRSM ,4},
            { UPRTStructuresEnum.UPD_ENGINE.RISR ,0},
            { UPRTStructuresEnum.UPD_ENGINE.SED ,0},
            { UPRTStructuresEnum.UPD_ENGINE.DISN ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUH ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUC ,0},
            { UPRTStructuresEnum.UPD_ENGINE.FUMA ,0},
            { UPRTStructuresEnum.UPD_ENGINE.ASKS ,0}
        };
        /// <summary>
        /// CHM2 has its own values in every table. Here it is 16, against 7 for EPCH, EPCM, STAN
        /// and PRSM.
        /// </summary>
        private Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint> Tray6List = new Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint>()
        {
            { UPRTStructuresEnum.UPD_ENGINE.EPCH ,7},
            { UPRTStructuresEnum.UPD_ENGINE.EPCM ,7},
            { UPRTStructuresEnum.UPD_ENGINE.CHM2 ,16},
            { UPRTStructuresEnum.UPD_ENGINE.STAN ,7},
            { UPRTStructuresEnum.UPD_ENGINE.JETP ,0},
            { UPRTStructuresEnum.UPD_ENGINE.PRSM ,7},
            { UPRTStructuresEnum.UPD_ENGINE.RISR ,0},
            { UPRTStructuresEnum.UPD_ENGINE.SED ,0},
            { UPRTStructuresEnum.UPD_ENGINE.DISN ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUH ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUC ,0},
            { UPRTStructuresEnum.UPD_ENGINE.FUMA ,0},
            { UPRTStructuresEnum.UPD_ENGINE.ASKS ,0}
        };
        /// <summary>
        /// Like the other tray tables, this one gives EPCM, STAN and PRSM the same value as EPCH,
        /// which is 8. CHM2 gets 17.
        /// </summary>
        private Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint> Tray7List = new Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint>()
        {
            { UPRTStructuresEnum.UPD_ENGINE.EPCH ,8},
            { UPRTStructuresEnum.UPD_ENGINE.EPCM ,8},
            { UPRTStructuresEnum.UPD_ENGINE.CHM2 ,17},
            { UPRTStructuresEnum.UPD_ENGINE.STAN ,8},
            { UPRTStructuresEnum.UPD_ENGINE.JETP ,0},
            { UPRTStructuresEnum.UPD_ENGINE.PRSM ,8},
            { UPRTStructuresEnum.UPD_ENGINE.RISR ,0},
            { UPRTStructuresEnum.UPD_ENGINE.SED ,0},
            { UPRTStructuresEnum.UPD_ENGINE.DISN ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUH ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUC ,0},
            { UPRTStructuresEnum.UPD_ENGINE.FUMA ,0},
            { UPRTStructuresEnum.UPD_ENGINE.ASKS ,0}
        };
        //PreProcessDevice初期値
        private Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint> PreDevList = new Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint>()
        {
            { UPRTStructuresEnum.UPD_ENGINE.EPCH ,1},
            { UPRTStructuresEnum.UPD_ENGINE.EPCM ,1},
            { UPRTStructuresEnum.UPD_ENGINE.CHM2 ,3},
            { UPRTStructuresEnum.UPD_ENGINE.STAN ,1},
            { UPRTStructuresEnum.UPD_ENGINE.JETP ,0},
            { UPRTStructuresEnum.UPD_ENGINE.PRSM ,1},
            { UPRTStructuresEnum.UPD_ENGINE.RISR ,0},
            { UPRTStructuresEnum.UPD_ENGINE.SED ,0},
            { UPRTStructuresEnum.UPD_ENGINE.DISN ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUH ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUC ,0},
            { UPRTStructuresEnum.UPD_ENGINE.FUMA ,0},
            { UPRTStructuresEnum.UPD_ENGINE.ASKS ,0}
        };
        //PostProcessDevice初期値
        private Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint> PostDevList = new Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint>()
        {
            { UPRTStructuresEnum.UPD_ENGINE.EPCH ,33},
            { UPRTStructuresEnum.UPD_ENGINE.EPCM ,33},
            { UPRTStructuresEnum.UPD_ENGINE.CHM2 ,29492},
            { UPRTStructuresEnum.UPD_ENGINE.STAN ,33},
            { UPRTStructuresEnum.UPD_ENGINE.JETP ,0},
            { UPRTStructuresEnum.UPD_ENGINE.PRSM ,33},
            { UPRTStructuresEnum.UPD_ENGINE.RISR ,0},
            { UPRTStructuresEnum.UPD_ENGINE.SED ,0},
            { UPRTStructuresEnum.UPD_ENGINE.DISN ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUH ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUC ,0},
            { UPRTStructuresEnum.UPD_ENGINE.FUMA ,0},
            { UPRTStructuresEnum.UPD_ENGINE.ASKS ,0}
        };
        //OutBoutやスタッカ初期値
        private Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint> OutputOptList = new Dictionary<UPRTStructuresEnum.UPD_ENGINE, uint>()
        {
            { UPRTStructuresEnum.UPD_ENGINE.EPCH ,3},
            { UPRTStructuresEnum.UPD_ENGINE.EPCM ,3},
            { UPRTStructuresEnum.UPD_ENGINE.CHM2 ,0},
            { UPRTStructuresEnum.UPD_ENGINE.STAN ,3},
            { UPRTStructuresEnum.UPD_ENGINE.JETP ,0},
            { UPRTStructuresEnum.UPD_ENGINE.PRSM ,3},
            { UPRTStructuresEnum.UPD_ENGINE.RISR ,0},
            { UPRTStructuresEnum.UPD_ENGINE.SED ,0},
            { UPRTStructuresEnum.UPD_ENGINE.DISN ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUH ,0},
            { UPRTStructuresEnum.UPD_ENGINE.HOUC ,0},
            { UPRTStructuresEnum.UPD_ENGINE.FUMA ,0},
            { UPRTStructuresEnum.UPD_ENGINE.ASKS ,0}
        };
        //ダミークラスタ辞書
        private Dictionary<int, string> DummyClusterTable = new Dictionary<int, string>()
        {
            {0,"MAIN"},
            {1,"AUX"},
            {2,"AUTO"},
            {3,"SUB"},
            {4,"EXTND"},
            {5,"EXTND2"},
            {6,"EXTND3"},
            {7,"SAUTO"},
            {8,"MSI"},
            {9,"BULK"}
        };
        //用紙テーブルサンプルデータ
        private uint[,] StockListSample = new uint[,] {
            { 1, 168377, 238110 ,0, 0, 1, 0, 52 ,0 ,0 ,0 ,2 ,0 ,0},//1
            { 2, 168377, 119055 ,0, 1, 2, 1, 64 ,1, 1 ,1 ,2 ,1 ,1},//2
            { 3, 119055, 168377 ,0, 2, 3, 3, 81 ,0, 0 ,2 ,2 ,0 ,0},//3
            { 4, 83905 , 119055 ,0, 3, 4, 2, 90 ,1, 2 ,3 ,2 ,1 ,1},//4
            { 5, 145700, 206362 ,0, 4, 5, 0, 105,0, 0 ,0 ,2 ,0 ,0},//5
            { 6, 145700, 103181 ,0, 5, 6, 1, 130,0, 3 ,0 ,2 ,1 ,1},//BT
            { 3, 119055, 168377 ,0, 6, 7, 3, 150,0, 0 ,0 ,2 ,0 ,0},
            {19, 56692 , 83905 ,0, 7, 8, 2, 90 ,1, 0 ,0 ,2 ,1 ,1},
            { 3, 119055, 168377 ,0, 8, 9, 0, 210,0, 3 ,0 ,2 ,0 ,0},
            { 3, 119055, 168377 ,0, 0,10, 0, 210,1, 2 ,0 ,2 ,1 ,1},
            { 2, 168377, 119055 ,0, 0,11, 0, 210,0, 1 ,0 ,2 ,0 ,0},
			{ 4, 83905 , 119055 ,0, 0,12, 0, 210,1, 0 ,1 ,2 ,1 ,1},
			{ 3, 119055, 168377 ,0, 0, 1, 0, 210,1, 0 , 0,2 ,1 ,1},//950
			{ 3, 119055, 168377 ,0, 0, 1, 0, 210,1, 1, 0 ,2 ,1 ,1},
			{ 3, 119055, 168377 ,0, 0, 1, 0, 210,1, 2, 0 ,2 ,1 ,1},
			{ 3, 119055, 168377 ,0, 0, 1, 0, 210,1, 3, 0 ,2 ,1 ,1},
			{ 3, 119055, 168377 ,0, 25, 1, 0, 210,1,0 , 0,2 ,1 ,1},//FBeco
			{ 3, 119055, 168377 ,0, 26, 1, 0, 210,1, 1 ,0 ,2 ,1 ,1},
			{ 3, 119055, 168377 ,0, 27, 1, 0, 210,1, 2 ,0 ,2 ,1 ,1},
            { 3, 119055, 168377 ,0, 68, 2, 0, 210,0, 0 ,0 ,2 ,1 ,1}
        };
        //用紙サイズ名サンプルデータ
        private string[] PaperSizeNameSample = new string[]{
            	"SRA3" ,
				"A3" ,
				"A4" ,
				"A4" ,
				"A5" ,
				"A5" ,
				"A6" ,
				"B4" ,
				"B5" ,
				"B5" ,
				"B6" ,
				"四六8切" ,
				"四六16切" ,
				"四六16切" ,
				"菊4切" ,
				"菊8切" ,
				"菊8切" ,
				"菊16切" ,
				"菊16切" ,
				"はがき" ,
				"八開(267x388mm)" ,
				"八開(270x390mm)" ,
				"十六開(194x267mm)" ,
				"十六開(194x267mm)" ,
				"十六開(195x270mm)" ,
				"十六開(195x270mm)" ,
				"13x19" ,
				"13x18" ,
				"12.6x19.2" ,
				"12x18" ,
				"11x17" ,
				"8.5x14" ,
				"8.5x13" ,
				"8.5x11" ,
				"8.5x11" ,
				"8x10" ,
				"8x10" ,
				"封筒角形1号" ,
				"封筒角形2号" ,
				"封筒角形3号" ,
				"封筒角形3号" ,
				"封筒長形3号" ,
				"封筒洋形長3号" ,
				"封筒洋形2号" ,
				"封筒洋形4号" ,
				"封筒洋形3号" ,
				"A2" ,
				"B3" ,
				"26x18" ,
				"26x19" ,
				"UserDefined" 
        };
        //用紙サイズサンプルデータ
        private uint[,] PaperSizeListSample = new uint[,] {
			{ 181417 ,255118 , 0 ,1 ,64 },
			{ 168377 ,238110 , 0 ,1 ,1 },
			{ 119055 ,168377 , 0 ,1 ,3 },
			{ 168377 ,119055 , 0 ,2 ,2 },
			{ 83905 , 119055 , 0 ,1 ,4 },
			{ 119055 ,83905 , 0 ,2 ,53 },
			{ 59527 , 83905 , 0 ,1 ,62 },
			{ 145700 ,206362 , 0 ,1 ,5 },
			{ 103181 ,145700 , 0 ,1 ,7 },
			{ 145700 ,103181 , 0 ,2 ,6 },
			{ 72566 , 103181 , 0 ,1 ,8 },
			{ 154204 ,223370 , 0 ,1 ,113 },
			{ 111685 ,154204 , 0 ,1 ,112 },
			{ 154204 ,111685 , 0 ,2 ,111 },
			{ 180283 ,265889 , 0 ,1 ,110 },
			{ 132661 ,180283 , 0 ,1 ,109 },
			{ 180283 ,132661 , 0 ,2 ,108 },
			{ 90141 , 132661 , 0 ,1 ,107 },
			{ 132661 ,90141 , 0 ,2 ,106 },
			{ 56692 , 83905 , 0 ,1 ,19 },
			{ 151370 ,219968 , 0 ,1 ,76 },
			{ 153070 ,221102 , 0 ,1 ,82 },
			{ 109984 ,151370 , 0 ,1 ,79 },
			{ 151370 ,109984 , 0 ,2 ,77 },
			{ 110551 ,153070 , 0 ,1 ,83 },
			{ 153070 ,110551 , 0 ,2 ,84 },
			{ 187200 ,273600 , 0 ,1 ,67 },
			{ 187200 ,259200 , 0 ,1 ,57 },
			{ 181417 ,276491 , 0 ,1 ,65 },
			{ 172800 ,259200 , 0 ,1 ,17 },
			{ 158400 ,244800 , 0 ,1 ,16 },
			{ 122400 ,201600 , 0 ,1 ,15 },
			{ 122400 ,187200 , 0 ,1 ,14 },
			{ 122400 ,158400 , 0 ,1 ,13 },
			{ 158400 ,122400 , 0 ,2 ,12 },
			{ 115200 ,144000 , 0 ,1 ,11 },
			{ 144000 ,115200 , 0 ,2 ,10 },
			{ 153070 ,216566 , 0 ,1 ,114 },
			{ 136092 ,188220 , 0 ,1 ,78 },
			{ 122456 ,157039 , 0 ,1 ,116 },
			{ 157039 ,122456 , 0 ,2 ,115 },
			{ 68031 , 133228 , 0 ,1 ,68 },
			{ 68031 , 133228 , 0 ,1 ,121 },
			{ 64629 , 91842 , 0 ,1 ,117 },
			{ 59527 , 133228 , 0 ,1 ,119 },
			{ 55559 , 83905 , 0 ,1 ,118 },
			{ 336755 ,238110 , 0 ,2 ,30 },
			{ 291968 ,206362 , 0 ,2 ,38 },
			{ 374400 ,259200 , 0 ,2 ,66 },
			{ 374400 ,273600 , 0 ,2 ,104 },
			{ 119055 ,168377 , 1 ,2 ,20 }
		};
        //サイズ変換テーブルサンプルデータ
        int[] ChangePaperID = new int[] {
            1,
				3,
				4,
				62,
				5,
				7,
				8,
				11,
				13,
				14,
				15,
				16,
				17,
				65,
				18,
				57,
				67,
				19,
				22,
				24,
				61,
				69,
				70,
				76,
				79,
				20
		};


        #region 値のソート　未接続の場合-1を返す為対策
        /// <summary>
        /// 未接続の場合-1を返す為対策用IComparer
        /// </summary>
        public class ValueComparer : IComparer
        {
            /// <summary>
            /// Each argument is unboxed with (int), so either one must be a boxed int. A null
            /// throws NullReferenceException, and any other boxed type, even long or uint, throws
            /// InvalidCastException. The -1 checks come before the subtraction, because without
            /// them -1 would be the smallest value and would sort first.
            /// </summary>
            public int Compare(object x, object y)
            {
                // Two -1 values compare as equal, which keeps the order consistent when several
                // entries are -1.
                if ((int)x == -1
                    && (int)y == -1)
                {
                    return 0;
                }
                // Putting x after any other y sends every -1 to the end of an ascending sort.
                if ((int)x == -1)
                {
                    return 1;
                }
                // This is the mirror of the check above, so the result stays antisymmetric
                // whichever side holds the -1.
                if ((int)y == -1)
                {
                    return -1;
                }
                // Neither value is -1 here, so the sign of the difference decides. For x=3 and y=7
                // the result is -4, so 3 comes first. Sorting {5, -1, 2} with this comparer gives
                // {2, 5, -1}.
                return Convert.ToInt32(x) - Convert.ToInt32(y);
            }
        }
        #endregion
    }
}
