/*
 * Sets up the drop utility's shared state and shows a splash window on its own thread. The single
 * instance comes from GetInstance, which creates it on first call. Construction loads the IOT
 * format from the startup folder and uses its IOTNumber to fetch print properties and send-file
 * info from another application. Whether print properties arrive decides StandAloneMode.
 * WaittingWindow starts the splash thread and CloseWaitWindow ends the window and drops both
 * references.
 */
using System;
using System.Threading;
using CALTAVIA.ClientTool.DropUtilityCommon;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    public class ProductSystemManager : DropDataManageAbstract
    {
        private static ProductSystemManager instance;

        private CLogger mLogger;
        private ProductUniqueInfo mProductInfo;
        private bool mJBFFilePrint;

        private StartingWindow sw;
        private Thread splashth;

        public ProductUniqueInfo ProductInfo
        {
            get { return mProductInfo; }
        }

        public bool JBFFilePrint
        {
            get { return mJBFFilePrint; }
            set { mJBFFilePrint = value; }
        }

        public IOTFormat IOTFormat { get; set; }

        public bool StandAloneMode { get; set; }

        public string CountryName { get; set; }

        public ProductSystemManager() : base()
        {
            mLogger = CLogger.GetInstance();
            mLogger.LogWrite("■■ProductSystemManager Start");
            IOTFormat = SerializeIOTInfo.ReadFile(System.Windows.Forms.Application.StartupPath);
            //APPToAPP int get
            PrintDataProp prprop = null;
            PrintFilesInfo sendinfo = null;
            // Both values start as null and stay null unless the call fills them, so the null
            // checks below detect what it returned.
            APPToAPPObject.GetObject(IOTFormat.IOTNumber, ref prprop, ref sendinfo);
            // Standalone mode depends only on the print properties; send-file info is applied on
            // its own whenever it is present.
            if (prprop != null)
            {
                this.PrintDataProp = prprop;
                StandAloneMode = false;
            }
            else
            {
                StandAloneMode = true;
            }
            if (sendinfo != null)
            {
                this.SendFilesInfo = sendinfo;
            }
            mJBFFilePrint = false;

            ProductUniqueInfoFactory mProductIF = new ProductUniqueInfoFactory();
            mProductInfo = mProductIF.CreateInstance();

            sw = null;

            mLogger.LogWrite("IOT info Address:{0},uniquename:{1}", this.PrintDataProp.Address, this.PrintDataProp.UniqueName);

        }

        public static ProductSystemManager GetInstance()
        {
            if (instance == null)
            {
                instance = new ProductSystemManager();
            }
            return instance;
        }

        public void WaittingWindow()
        {
            ThreadStart tm = new ThreadStart(StartWaitWindow);
            splashth = new Thread(tm);
            // A background thread does not keep the process alive if the splash is never closed.
            splashth.IsBackground = true;
            // WPF windows need a single-threaded apartment thread.
            splashth.SetApartmentState(ApartmentState.STA);
            splashth.Start();

        }

        public void StartWaitWindow()
        {
            try
            {
                sw = new StartingWindow();
                sw.ShowInTaskbar = false;
                sw.ResizeMode = System.Windows.ResizeMode.NoResize;
                sw.ShowActivated = true;
                sw.Show();
                // Runs a message loop that blocks this thread, so the window keeps responding
                // while the main thread works.
                System.Windows.Threading.Dispatcher.Run();

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void CloseWaitWindow()
        {
            if (sw != null)
            {
                sw.End();
            }
            sw = null;
            splashth = null;
        }

    }
}
