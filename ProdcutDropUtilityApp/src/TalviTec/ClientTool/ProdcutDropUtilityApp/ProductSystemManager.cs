/*
 * Holds application-wide product and print settings and is normally reached through GetInstance.
 * Construction reads the IOT format from the startup folder and asks APPToAPPObject for print data
 * and send info keyed by the IOT number. It then sets StandAloneMode by whether print data came
 * back and builds the product info through a factory. It also runs a waiting window:
 * WaittingWindow starts an STA thread for it, and CloseWaitWindow ends the window and drops both
 * references.
 */
using System;
using System.Threading;
using System.Windows;
using TalviTec.ClientTool.DropUtilityCommon;


namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    public class ProductSystemManager : DropDataManageAbstract
    {
        #region Variable
        /// <summary>
        /// Created lazily by GetInstance, which returns only this object on later calls.
        /// </summary>
        private static ProductSystemManager instance = null;
        private CLogger mLogger;
        /// <summary>
        /// 製品情報 継承クラス
        /// </summary>
        private ProductUniqueInfo mProductInfo;
        /// <summary>
        /// WindowsStartWindow
        /// </summary>
        private StartingWindow sw;
        /// <summary>
        /// WindowsStartWindow用スレッド
        /// </summary>
        private Thread splashth;
        #endregion
        #region Public Property
        /// <summary>
        /// Publicの為、Getメソッドのみ作成
        /// </summary>
        public ProductUniqueInfo ProductInfo
        {
            get
            {
                return mProductInfo;
            }
        }
        /// <summary>
        /// JBFファイル印刷フラグ
        /// </summary>
        public Boolean JBFFilePrint
        {
            get;
            set;
        }
        
        public IOTFormat IOTFormat
        { get; set; }

        public Boolean StandAloneMode
        { 
            get;
            set;
        }

        public string CountryName
        {
            get; 
            set; 
        }
        #endregion
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProductSystemManager()
        {
            mLogger = CLogger.GetInstance();
            mLogger.LogWrite("■■ProductSystemManager Start");

            //共有ファイルからアドレス情報を取得し文字列に格納
            IOTFormat = SerializeIOTInfo.ReadFile(System.Windows.Forms.Application.StartupPath);

            //アプリにスタンドアロン情報を発行し、
            //アプリがスタンドアロンの場合はPringInfo = null
            PrintDataProp prin = null;
            PrintFilesInfo send = null;
            // Both outputs start as null and change only if GetObject fills them, so null print
            // data is what selects stand-alone mode below.
            APPToAPPObject.GetObject(IOTFormat.IOTNumber, ref prin, ref send);
            if (prin != null)
            {
                base.PrintDataProp = prin;
                StandAloneMode = false;
            }
            else
            {
                StandAloneMode = true;
            }

            // If no send info comes back, the base class keeps the SendFilesInfo it already held.
            if (send != null)
            {
                base.SendFilesInfo = send;
            }

            //初期をfalse
            JBFFilePrint = false;

            //製品情報生成
            ProductUniqueInfoFactory fac = new ProductUniqueInfoFactory();
            mProductInfo = fac.CreateInstance();
            sw = null;
           

            mLogger.LogWrite("IOT info Address:{0},uniquename:{1}", base.PrintDataProp.Address, base.PrintDataProp.UniqueName);
        }
        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        /// <returns>ProductSystemManager型を示すインスタンス</returns>
        public static ProductSystemManager GetInstance()
        {
            // The first call runs the constructor, including the IOT file read and the app-to-app
            // exchange; later calls reuse that object.
            if (instance == null)
            {
                instance = new ProductSystemManager();
            }
            return instance;
        }
        /// <summary>
        /// 処理中ウィンドウ表示
        /// WindowsStartWindowを表示する処理スレッドを生み、処理終了で終了処理を実行
        /// </summary>
        public void WaittingWindow()
        {
            ThreadStart TStart = new ThreadStart(StartWaitWindow);
            splashth = new Thread(TStart);
            // A background thread does not keep the process alive, so the app can exit while the
            // window loop still runs.
            splashth.IsBackground = true;
            // WPF windows need a single-threaded apartment, and the apartment state must be set
            // before Start.
            splashth.SetApartmentState(ApartmentState.STA);
            splashth.Start();
        }
        /// <summary>
        /// WindowsStartWindowを起動
        /// </summary>
        public void StartWaitWindow()
        {
            try
            {
                sw = new StartingWindow();
                sw.ShowInTaskbar = false;
                sw.ResizeMode = ResizeMode.NoResize;
                sw.ShowActivated = true;
                sw.Show();
                // Runs a message loop on this thread so the window is drawn and responds; it
                // blocks until the dispatcher shuts down, keeping the thread alive meanwhile.
                System.Windows.Threading.Dispatcher.Run();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        /// <summary>
        /// WindowsStartWindow終了処理
        /// </summary>
        public void CloseWaitWindow()
        {
            // sw is assigned on the splash thread, so it stays null until StartWaitWindow has
            // created the window, and End is skipped in that case.
            if(sw != null)
            {
                sw.End();
            }
            sw = null;
            splashth = null;
        }
    }
}
