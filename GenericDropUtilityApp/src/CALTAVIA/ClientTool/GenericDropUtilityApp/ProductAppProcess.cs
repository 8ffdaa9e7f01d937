/*
 * Starts a product's PrinterDriverApplication.exe for an entry of the manager's IotAppList and
 * waits for it, starting it again whenever the child exits asking for another run. Before each
 * start, the target's IOTNumber, PrintDataProp and SendFilesInfo are written through
 * APPToAPPObject, and ApplicationStatus is set to PRODUCT_CONTROL. The finally block returns the
 * status to GENERIC_CONTROL however the run ends. Start returns true when the child ends with exit
 * code 0.
 */
using CALTAVIA.ClientTool.DropUtilityCommon;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    class ProductAppProcess
    {
        private GenericDropUIManager GDUIManagerInstance;
        private CLogger mLogger;

        const string AppName = "PrinterDriverApplication.exe";

        /// <summary>
        /// Stays null when the PrinterInfo constructor finds no product with the same code; Start
        /// then returns false without launching.
        /// </summary>
        IOTInfo IotInfo;
        #region method

        private ProductAppProcess()
        {
            GDUIManagerInstance = GenericDropUIManager.GetInstance();
            mLogger = CLogger.GetInstance();
            IotInfo = null;
        }


        public ProductAppProcess(int Index) : this()
        {
            IotInfo = GDUIManagerInstance.IotAppList[Index];
        }

        /// <summary>
        /// 引数から送信先の製品アプリを検索する
        /// </summary>
        /// <param name="printInfo"></param>
        public ProductAppProcess(PrinterInfo printInfo) : this()
        {
            // The first product whose IOTNumber equals the printer's IOTProdctCode is used.
            foreach (var iot in GDUIManagerInstance.IotAppList)
            {
                if (printInfo.IOTProdctCode == iot.Iot.IOTNumber)
                {
                    IotInfo = iot;
                    break;
                }
            }
        }

        /// <summary>
        /// 製品アプリケーションを起動する
        /// </summary>
        /// <returns></returns>
        public bool Start()
        {
            bool isSuccessful = false;
            
            if(IotInfo == null)
            {
                return isSuccessful;
            }

            // For example, a Path of C:\Apps\P1 gives C:\Apps\P1\PrinterDriverApplication.exe.
            var processPath = string.Format(@"{0}\{1}", IotInfo.Path, AppName);
            ProcessStartInfo psi = new ProcessStartInfo();

            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            psi.FileName = processPath;
            psi.Verb = "runas";

            var gdm = GenericDropUIManager.GetInstance();

            // For a server address srv01 the arguments read -impl -onceForce -ip "srv01". Double
            // quotes are removed from the address so it stays one quoted argument, and a null
            // address gives -ip "".
            StringBuilder strArgument = new StringBuilder();
            strArgument.Append("-impl ");
            strArgument.Append("-onceForce ");
            strArgument.Append("-ip ");
            string serverAddr = gdm.PrintDataProp.GetPrintServerAddr() ?? string.Empty;
            strArgument.Append("\"" + serverAddr.Replace("\"", string.Empty) + "\"");

            psi.Arguments = strArgument.ToString();

            mLogger.LogWrite("----　psi.Arguments:{0}", psi.Arguments);
            mLogger.LogWrite("----　psi.FileName:{0}", psi.FileName);
            try
            {
                // Each pass writes the hand-off data, marks the status PRODUCT_CONTROL and starts
                // the child. The loop is left by break on exit code 0 or by the exception thrown
                // for codes other than 0 and 1.
                do
                {
                    //send,戻りデータの格納場所
                    APPToAPPObject.SetObjectToRegstry(IotInfo.Iot.IOTNumber, GDUIManagerInstance.PrintDataProp, GDUIManagerInstance.SendFilesInfo);

                    mLogger.LogWrite("----PrinterDriverApplication.exe START----");
                    //製品アプリケーション起動ステータス更新
                    GDUIManagerInstance.ApplicationStatus = APPLICATION_STATUS.PRODUCT_CONTROL;

                    //製品アプリケーションプロセスを起動
                    Process p = Process.Start(psi);
                    // WaitForExit blocks the calling thread, here the main window's UI thread,
                    // until the child exits.
                    p.WaitForExit();

                    mLogger.LogWrite("----PrinterDriverApplication.exe END----");
                    mLogger.LogWrite("----p.ExitCode:{0}----", p.ExitCode);
                    if (p.ExitCode == 0)
                    {
                        mLogger.LogWrite("----ExitCode:PRODUCT_APP_END----");
                        break;
                    }
                    else if (p.ExitCode == 1)
                    {
                        mLogger.LogWrite("----ExitCode:PRODUCT_APP_NEXT_START----");
                        //次へ処理
                        PrintFilesInfo nextScratchFiles = null;
                        // On exit code 1, the returned files and print data are used only if the
                        // read succeeds, both are non-null and at least one file came back; they
                        // then replace the manager's values for the next start.
                        PrintDataProp nextPrintDataProp = null;
                        //戻りに情報が格納されている
                        if (APPToAPPObject.GetNextFilesInfoFromRegstry(IotInfo.Iot.IOTNumber,
                                                                        out nextScratchFiles,
                                                                        out nextPrintDataProp) && nextScratchFiles != null && nextPrintDataProp != null
                            && nextScratchFiles.GetCount() > 0)
                        {
                            gdm.SendFilesInfo = nextScratchFiles;
                            gdm.PrintDataProp = nextPrintDataProp;
                        }
                        else
                        {
                            //戻りに情報がない
                            gdm.SendFilesInfo.Clear();
                            // With no usable return data, the file list is emptied, and continue
                            // passes through the loop condition to start the child again.
                            mLogger.LogWrite("PRODUCT_APP_NEXT_START but data nothing(send file zero)");
                            continue;
                        }
                    }
                    else
                    {
                        mLogger.LogWrite("----ExitCode:PRODUCT_APP_ERROR_END----");
                        // The exception is caught below, logged and shown, so Start returns false.
                        throw new DropUtilityException(4000);
                    }
                }
                while (gdm.SendFilesInfo.GetCount() >= 0);

                // Reached after exit code 0; the sent files are cleared so a later drop starts
                // from an empty list.
                gdm.SendFilesInfo.Clear();
                isSuccessful = true;
            }
            catch (Exception e)
            {
                mLogger.LogWrite("----PrinterDriverApplication.exe Exception catched----");
                mLogger.LogWrite("----Message:{0}", e.Message);

                DropUtilityException.Show(e);
            }
            finally
            {
                GDUIManagerInstance.ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;
            }
            return isSuccessful;
        }


    }
    #endregion
}
