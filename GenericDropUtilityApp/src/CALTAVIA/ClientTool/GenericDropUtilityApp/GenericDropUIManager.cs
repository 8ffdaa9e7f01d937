/*
 * Holds, as one shared instance, the product applications found beside the executable, the
 * selected product index and the destination configuration loaded for that product. The
 * constructor builds the product list, takes the index from APPToAPPObject or, failing that, from
 * DefaultSelectedIot.ini, and loads that product's settings. GetInstance creates the instance on
 * first use. UpdateDropUtilityConfig and SaveDropUtilityConfig load and save the configuration by
 * product index, each resolving the index to the product's ServerName.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CALTAVIA.ClientTool.DropUtilityCommon;
using System.IO;
using System.Xml.Serialization;

using System.Windows;
namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// 各製品固有のデータを管理するクラス
    /// </summary>
    public class GenericDropUIManager : DropDataManageAbstract
    {
        /// <summary>
        /// Created lazily by GetInstance and reused afterwards.
        /// </summary>
        private static GenericDropUIManager instance;
        /// <summary>
        /// 対応ソフト一覧
        /// </summary>
        private List<IOTInfo> iotapplist;
        /// <summary>
        /// 各製品向けプロパティ：対応ソフト一覧
        /// </summary>
        public List<IOTInfo> IotAppList
        {
            get
            {
                return iotapplist;
            }
        }

        /// <summary>
        /// ドロップユーティリティコンフィグファイル内容
        /// </summary>
        protected DropUtilityConfig mDropUtilityConfig;
        /// <summary>
        /// Callers such as the destination window replace this object wholesale, so a later save
        /// writes whichever object was set last.
        /// </summary>
        public DropUtilityConfig DropUtilityConfig
        {
            get
            {
                return mDropUtilityConfig;
            }
            set
            {
                mDropUtilityConfig = value;
            }
        }        
 
        /// <summary>
        /// ドロップ状態取得
        /// </summary>
        public APPLICATION_STATUS ApplicationStatus
        {
            get;
            set;
        }
        /// <summary>
        /// IsPathEmpty
        /// </summary>
        public bool IsPathEmpty
        {
            get;
            set;
        }

        /// <summary>
        /// 製品名コンボの選択値を保存しておく
        /// </summary>
        public int ProductCMBIndex { get; set; }

        /// <summary>
        /// Setting builds a CultureInfo from the name, which throws for a name the framework does
        /// not know; reading returns that culture's Name. The progress window's worker thread takes
        /// its cultures from Cultureinfo.
        /// </summary>
        public String CultureName { set { Cultureinfo = new System.Globalization.CultureInfo(value); } get { return Cultureinfo.Name; } }

        private GenericDropUIManager()
        {
            Console.WriteLine("■■GenericDropUIManager start");
            ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;
            iotapplist = GenericUtilityMethod.CreateIOTList();
            if (iotapplist.Count > 0)
            {

                try
                {
                    //APPインストール先からProduct IndexValueファイルを取得
                    int index = APPToAPPObject.GetProductComboIndex();

                    // The index from GetProductComboIndex is used only when it lies inside the
                    // product list; -1 or a value past the end falls through to the ini file.
                    if (index > -1 && index < iotapplist.Count)
                    {
                        //Product IndexValueを使用
                        ProductCMBIndex = index;
                    }
                    else
                    {
                        //Product IndexValueが存在しない場合は、今まで通りに実行
                        string iniFilePath = System.Windows.Forms.Application.StartupPath + "\\DefaultSelectedIot.ini";
                        // The ini file is XML, read as UTF-8 without a BOM and deserialized into
                        // DefaultSelectedIot. Its iotNumber is not range-checked here: an index
                        // outside the list makes the lookup below throw, which lands in the catch
                        // and resets to product 0.
                        XmlSerializer serializer = new XmlSerializer(typeof(DefaultSelectedIot));
                        UTF8Encoding noBomEncoding = new UTF8Encoding(false);
                        StreamReader sr = new StreamReader(iniFilePath, noBomEncoding);

                        DefaultSelectedIot inidata = (DefaultSelectedIot)serializer.Deserialize(sr);
                        sr.Close();
                        ProductCMBIndex = inidata.iotNumber;



                    }
                    // Settings are loaded by the chosen product's ServerName, and a null result is
                    // replaced with an empty configuration.
                    mDropUtilityConfig = ExternalFileAccessor.LoadDestinationSetting(iotapplist[ProductCMBIndex].Iot.ServerName);

                    if (mDropUtilityConfig == null)
                    {
                        Console.WriteLine("load data nothing,instance making");
                        mDropUtilityConfig = new DropUtilityConfig();
                    }
                }
                catch
                {
                    // Any exception in the block above shows this message and falls back to
                    // product 0 through UpdateDropUtilityConfig. That exception can be a missing
                    // ini file, an index outside the list or a failing load.
                    UtilityMethod.ErrorMessage("DefaultSelectedIot.ini is not found");
                    ProductCMBIndex = 0;
                    UpdateDropUtilityConfig(ProductCMBIndex);
                }
            }
            else
            {
                // With no products found, nothing is loaded, so DropUtilityConfig stays null.
                UtilityMethod.ErrorMessage("Product Application Setting file is not found");

            }
        }
        /// <summary>
        ///  インスタンス取得
        /// </summary>
        public static GenericDropUIManager GetInstance()
        {
             if(instance == null)
             {
                  instance = new GenericDropUIManager();
             }
            
            return instance;
        }
        /// <summary> 
        /// iot番号から製品名取得
        /// <parm name="iotnumber"> iot番号</parm>
        /// </summary>
        public string GetProductName(string iotnumber)
        {
            // A linear search that returns the name of the first product whose IOTNumber equals
            // the code, or null when none matches.
            foreach (var data in iotapplist)
            {
                if (data.Iot.IOTNumber == iotnumber)
                    return data.Iot.IOTName;
            }
            return null;
        }

        public string GetCurrentProductCode()
        {
            // ProductCMBIndex must lie inside the product list, or the indexer throws.
            return iotapplist[ProductCMBIndex].Iot.IOTNumber;
        }

        /// <summary>
        /// DropUtilityConfigの更新
        /// <param>selectindex: 製品一覧のインデックス</param>
        /// </summary>
        public void UpdateDropUtilityConfig(int selectindex)
        {
            // Only the upper bound is checked. An index at or past the end leaves the current
            // configuration in place.
            if (selectindex >= iotapplist.Count)
            {
                Console.WriteLine("Value of selectindex is greater ");
                return;
            }

            // A null load result gives a fresh empty configuration, so DropUtilityConfig is
            // non-null after a call that gets past the check.
            mDropUtilityConfig = ExternalFileAccessor.LoadDestinationSetting(iotapplist[selectindex].Iot.ServerName);

            if (mDropUtilityConfig == null)
            {
                Console.WriteLine("load data nothing,instance making");
                mDropUtilityConfig = new DropUtilityConfig();
            }
        }
        public bool SaveDropUtilityConfig(int selectindex)
        {
            // Returns false without saving when the index is at or past the end. Otherwise it
            // returns SaveDestinationSetting's result for the current configuration under that
            // product's ServerName.
            if (selectindex >= iotapplist.Count)
            {
                Console.WriteLine("Value of selectindex is greater ");
                return false;
            }

            return ExternalFileAccessor.SaveDestinationSetting(mDropUtilityConfig, iotapplist[selectindex].Iot.ServerName);
            
        }

    }
    /// <summary>
    /// xmlシリアライズ用クラス
    /// </summary>
    public class DefaultSelectedIot
    {
        /// <summary>
        /// XmlSerializer maps this public field to an iotNumber element under a DefaultSelectedIot
        /// root, which is the shape the ini file must have.
        /// </summary>
        public int iotNumber;
    }
}
