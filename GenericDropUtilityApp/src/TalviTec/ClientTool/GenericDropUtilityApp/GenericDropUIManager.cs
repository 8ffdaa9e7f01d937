/*
 * Lazily created singleton that holds the product (IOT) list read at startup, the index of the
 * current product, and the destination config for that product's server name. The constructor
 * picks the index from the remembered combo position if it is within range, otherwise from
 * DefaultSelectedIot.ini. It then loads the config, or uses a new empty one if the load returns
 * null. UpdateDropUtilityConfig and SaveDropUtilityConfig load and save the single
 * mDropUtilityConfig under the server name at the given index, so callers should pass the same
 * index to both.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using TalviTec.ClientTool.DropUtilityCommon;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Controls;

namespace TalviTec.ClientTool.GenericDropUtilityApp
{
    public class GenericDropUIManager : DropDataManageAbstract
    {
        /// <summary>
        /// Created on the first GetInstance call and reused after that.
        /// </summary>
        private static GenericDropUIManager instance;

        public List<IOTInfo> IotAppList { get { return iotapplist; } }

        private List<IOTInfo> iotapplist;

        protected DropUtilityConfig mDropUtilityConfig;

        public DropUtilityConfig DropUtilityConfig
        {
            get
            {
                return mDropUtilityConfig;
            }
            set { mDropUtilityConfig = value; }
        }

        public APPLICATION_STATUS ApplicationStatus { get; set; }

        public int ProductCMBIndex { get; set; }

        public string CultureName
        {
            get;
            set;
        }

        /// <summary>
        /// Private, so GetInstance is the only way to build the manager.
        /// </summary>
        private GenericDropUIManager()
        {
            Console.WriteLine("■■GenericDropUIManager start");
            ApplicationStatus = APPLICATION_STATUS.GENERIC_CONTROL;

            // IOT Definitionsファイルの読込み
            iotapplist = GenericUtilityMethod.CreateIOTList();
            // With an empty list, mDropUtilityConfig stays null and ProductCMBIndex stays 0.
            if (iotapplist.Count > 0)
            {
                try
                {
                    // 前回IOT Definitionsファイルで選択したものがあるなら取得(Ticket.#32052 - Splash)
                    int selectedIndex = APPToAPPObject.GetProductComboIndex();
                    // For example, with 3 products a stored index of 2 is used, while -1 or 3 fall
                    // through to the ini file.
                    if (selectedIndex > -1 && selectedIndex < iotapplist.Count)
                    {
                        ProductCMBIndex = selectedIndex;
                    }
                    // 指定している場合はdefaultSelectedIot.iniで指定している番号の情報をもってくる
                    else
                    {
                        // The ini file is read as XML through XmlSerializer, decoded as UTF-8
                        // without a BOM.
                        string fileName = System.Windows.Forms.Application.StartupPath + "\\DefaultSelectedIot.ini";
                        XmlSerializer serializer = new XmlSerializer(typeof(DefaultSelectedIot));
                        StreamReader streamReader = new StreamReader(fileName, new UTF8Encoding(false));
                        DefaultSelectedIot config = (DefaultSelectedIot)serializer.Deserialize(streamReader);
                        streamReader.Close();
                        // iotNumber is not range-checked here; a value at or beyond the list size
                        // throws at the indexing below and is handled by the catch.
                        ProductCMBIndex = config.iotNumber;
                    }

                    // Configs are stored per server name, so products that share a server share a
                    // config.
                    mDropUtilityConfig = ExternalFileAccessor.LoadDestinationSetting(iotapplist[ProductCMBIndex].Iot.ServerName);
                    if (mDropUtilityConfig == null)
                    {
                        Console.WriteLine("load data nothing,instance making");
                        mDropUtilityConfig = new DropUtilityConfig();
                    }
                }
                catch
                {
                    // The catch takes any exception from the try block, such as a missing or
                    // malformed ini file, a bad index, or a failed load, and shows the same
                    // message for all of them. It then falls back to product 0 and reloads that
                    // product's config.
                    UtilityMethod.ErrorMessage("DefaultSelectedIot.ini is not found");
                    ProductCMBIndex = 0;
                    UpdateDropUtilityConfig(ProductCMBIndex);
                }
            }
            else
            {
                UtilityMethod.ErrorMessage("Product Application Setting file is not found");
            }
        }

        public static GenericDropUIManager GetInstance()
        {
            if (instance == null)
            {
                instance = new GenericDropUIManager();
            }

            return instance;
        }
      
        /// <summary>
        /// Linear search that returns the name of the first entry whose IOTNumber matches, or null
        /// if none does.
        /// </summary>
        public string GetProductName(string iotnumber)
        {
            foreach (var iot in iotapplist)
            {
                if (iot.Iot.IOTNumber == iotnumber)
                {
                    return iot.Iot.IOTName;
                }
            }
            return null;
        }

        /// <summary>
        /// For GenericUI
        /// </summary>
        public string GetCurrentProductCode()
        {
            // Indexes the list directly, so it needs at least one product to be loaded.
            return iotapplist[ProductCMBIndex].Iot.IOTNumber;
        }

        /// <param name="selectindex">選択されたiot number</param>
        public void UpdateDropUtilityConfig(int selectindex)
        {
            // Indexes at or beyond Count are only logged, and the previously loaded config is
            // kept.
            if (selectindex >= iotapplist.Count)
            {
                Console.WriteLine("Value of selectindex is greater ");
                return;
            }

            // Replaces the in-memory config, so any unsaved edits are discarded.
            mDropUtilityConfig = ExternalFileAccessor.LoadDestinationSetting(iotapplist[selectindex].Iot.ServerName);
            if (mDropUtilityConfig == null)
            {
                Console.WriteLine("load data nothing,instance making");
                mDropUtilityConfig = new DropUtilityConfig();
            }
        }

        /// <param name="selectindex">選択されたiot number</param>
        public bool SaveDropUtilityConfig(int selectindex)
        {
            // Returns false without writing anything when the index is at or beyond Count.
            if (selectindex >= iotapplist.Count)
            {
                Console.WriteLine("Value of selectindex is greater ");
                return false;
            }
            else
            {
                // Writes the current in-memory config under the server name at selectindex,
                // whichever product it was first loaded for.
                return ExternalFileAccessor.SaveDestinationSetting(mDropUtilityConfig, iotapplist[selectindex].Iot.ServerName);
            }
        }
    }
}
