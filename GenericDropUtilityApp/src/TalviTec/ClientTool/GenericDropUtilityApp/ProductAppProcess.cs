/*
 * Launches the product-specific PrinterDriverApplication.exe from a chosen IOTInfo's folder and
 * loops on its exit code. The IOTInfo is chosen either by index into the manager's IotAppList or
 * by matching a printer's IOTProdctCode against each IOT number. Before every launch, the IOT
 * number, print data and file list are written through APPToAPPObject.SetObjectToRegstry, and
 * ApplicationStatus becomes PRODUCT_CONTROL. A finally block always restores GENERIC_CONTROL. Exit
 * code 0 ends the loop, and 1 reads the next file set back and relaunches. Any other code raises
 * PRODUCTCONTROLERROR, which is shown to the user and makes Start return false.
 */
using System;
using System.Linq;
using System.Text;
using TalviTec.ClientTool.DropUtilityCommon;
using System.IO;
using System.Windows;
using System.Diagnostics;
using TalviTec.ClientTool.GenericDropUtilityApp.Properties;

namespace TalviTec.ClientTool.GenericDropUtilityApp
{
    class ProductAppProcess
    {
        const string AppName = "PrinterDriverApplication.exe";
        private GenericDropUIManager GDUIManagerInstance;
        private CLogger mLogger;
        /// <summary>
        /// Stays null when no IOT number matches the printer, in which case Start returns false
        /// without launching anything.
        /// </summary>
        private IOTInfo IotInfo;

        /// <summary>
        /// コンストラクター
        /// </summary>
        private ProductAppProcess()
        {
            GDUIManagerInstance = GenericDropUIManager.GetInstance();
            mLogger = CLogger.GetInstance();
            IotInfo = null;
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="Index">IOTInfoのインデックス</param>
        public ProductAppProcess(int Index)
            : this()
        {
            // Index must be a valid position in the manager's IotAppList.
            IotInfo = GDUIManagerInstance.IotAppList[Index];
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="printInfo">選択されたプリンタ情報</param>
        public ProductAppProcess(PrinterInfo printInfo)
            : this()
        {
            foreach (IOTInfo iotInfo in GDUIManagerInstance.IotAppList)
            {
                // This is a plain string comparison, and the first matching entry wins.
                if (printInfo.IOTProdctCode == iotInfo.Iot.IOTNumber)
                {
                    IotInfo = iotInfo;
                    break;
                }
            }            
        }

        public bool Start()
        {
            bool apiRes = false;

            if (IotInfo == null)
            {
                return apiRes;
            }

            #region "Argument init"

            // Builds "<app folder>\PrinterDriverApplication.exe" from the IOTInfo path.
            var AppFilePath = String.Format("{0}\\{1}", IotInfo.Path, AppName);
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            psi.FileName = AppFilePath;
            psi.Verb = "runas";

            GenericDropUIManager droputiliInstance = GenericDropUIManager.GetInstance();
            StringBuilder argument = new StringBuilder();
            // With a print server address A, the arguments become "-impl -onceForce -ip A".
            argument.Append("-impl ");
            argument.Append("-onceForce ");
            argument.Append("-ip ");
            argument.Append(droputiliInstance.PrintDataProp.GetPrintServerAddr());
            psi.Arguments = argument.ToString();
            /*
             * -impl Implement mode
             * -onceForce OneFileSend
             * -ip PrintServerIPAddress
             */
            #endregion

            mLogger.LogWrite("----　psi.Arguments:{0}", psi.Arguments);

            try
            {
                #region "起動→exitコードで動作判断"                
                while(true)
                {
                    System.Diagnostics.Process p = null;

                    // The shared state is rewritten on every pass so that a relaunch sees the file
                    // list and print data picked up in the previous pass.
                    APPToAPPObject.SetObjectToRegstry(IotInfo.Iot.IOTNumber,
                                GDUIManagerInstance.PrintDataProp,
                                GDUIManagerInstance.SendFilesInfo);

                    mLogger.LogWrite("----PrinterDriverApplication.exe START----");
                    GDUIManagerInstance.ApplicationStatus = APPLICATION_STATUS.PRODUCT_CONTROL;
                    p = System.Diagnostics.Process.Start(psi);                    
                    // Blocks the calling thread until the launched application exits.
                    p.WaitForExit();
                    mLogger.LogWrite("----PrinterDriverApplication.exe END----");

                    if (p.ExitCode == 0)
                    {
                        mLogger.LogWrite("----ExitCode:PRODUCT_APP_END----");
                        break;
                    }
                    else if(p.ExitCode ==1)
                    {
                        PrintFilesInfo tempPrintFilesInfo = null;
                        PrintDataProp tempPrintDataProp = null;
                        
                        mLogger.LogWrite("----ExitCode:PRODUCT_APP_NEXT_START----");

                        // The next set is accepted only when the read succeeds, both objects are
                        // non-null and at least one file is present. Otherwise the current list is
                        // cleared and the loop continues.
                        if (APPToAPPObject.GetNextFilesInfoFromRegstry(IotInfo.Iot.IOTNumber, ref tempPrintFilesInfo, ref tempPrintDataProp)
                            && tempPrintFilesInfo != null && tempPrintDataProp != null
                            && tempPrintFilesInfo.GetCount() > 0)
                        {
                            // The manager's file list and print data are replaced so that the next
                            // SetObjectToRegstry call passes them on.
                            GDUIManagerInstance.SendFilesInfo = tempPrintFilesInfo;
                            GDUIManagerInstance.PrintDataProp = tempPrintDataProp;

                        }
                        else
                        {                           
                            GDUIManagerInstance.SendFilesInfo.Clear();
                            mLogger.LogWrite("PRODUCT_APP_NEXT_START but data nothing(send file zero)");
                        }
                    }
                    else
                    {
                        mLogger.LogWrite("----ExitCode:PRODUCT_APP_ERROR_END----");
                        throw new DropUtilityException(ExceptionTable.PRODUCTCONTROLERROR);
                    }

                    if (GDUIManagerInstance.SendFilesInfo.GetCount() < 0)
                    {
                        break;
                    }
                }

                // The file list is cleared once the loop finishes normally.
                GDUIManagerInstance.SendFilesInfo.Clear();

                apiRes = true;

                #endregion
            }
            catch (Exception eee)
            {
                mLogger.LogWrite("----PrinterDriverApplication.exe Exception catched----");
                mLogger.LogWrite("----Message:{0}", eee.Message);                                
                // apiRes stays false on this path, so callers see the failure after the message is
                // shown.
                DropUtilityException.Show(eee);
            }
            finally
            {                
                GDUIManagerInstance.ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;
            }

            return apiRes;
        }

    }
}
