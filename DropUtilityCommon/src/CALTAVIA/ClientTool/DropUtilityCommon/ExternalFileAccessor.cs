/*
 * Reads and writes the drop utility's settings files: drop destination lists serialized from
 * DropUtilityConfig, per-product print option XML, and PrintDataProp files at caller-given paths.
 * The static constructor runs once before any member is used and fixes two base folders, one under
 * the common documents folder for destination lists and one under the user's personal folder for
 * print options. The destination and print-option methods build their paths from one of these.
 * Per-product paths go through CreateProductPath, which creates the product folder as a side
 * effect, so even loads can create folders. Most failures are caught inside and reported as a null
 * or false result or a log line; LoadDropLetConfig rethrows some errors.
 */
namespace CALTAVIA.ClientTool.DropUtilityCommon {
    using CALTAVIA.ClientTool.DropUtilityCommon.Properties;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Windows;
    using System.Xml;
    using System.Xml.Linq;

    //-----------------------------------------------------------------
    // 外部ファイルへのアクセスを行うクラス。
    //-----------------------------------------------------------------
    public class ExternalFileAccessor {
        //-----------------------------------------------------------------
        // メンバ定義
        //-----------------------------------------------------------------
        private static string mDestinationListFilePath; // ドロップ先登録ファイルの保存/読み出し先パス
        private static string mPersonalDropSettingDir;  // 個人PO設定ファイルの読み出し先フォルダパス

        /// <summary>
        /// Shared logger singleton, set in the static constructor so every static method can write
        /// to it.
        /// </summary>
        private static CLogger mLogger;

        //-----------------------------------------------------------------
        // static constructor
        //-----------------------------------------------------------------
        static ExternalFileAccessor() {
            // The logger is fetched first because the path setup below logs its results.
            mLogger = CLogger.GetInstance();
            mLogger.LogWrite("DropUtilitySettingFiles Start");

            StringBuilder pathbuilder = new StringBuilder();

            //-----------------------------------------------------------------
            // ドロップ先保存先パスを設定
            //-----------------------------------------------------------------
            //パス取得
            pathbuilder.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments));

            //パスの構築
            pathbuilder.Append(CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.DROPUTILITY_PATH);
            // The resource path is appended right after the folder with no separator inserted, so
            // any separator between them comes from the resource text itself.
            mDestinationListFilePath = pathbuilder.ToString();

            mLogger.LogWrite("DestinationPath:{0}",mDestinationListFilePath);

            //-----------------------------------------------------------------
            // 個人PO設定格納フォルダパスを設定
            //-----------------------------------------------------------------
            //パス取得
            pathbuilder.Clear();
            // Same resource suffix as above, rooted in the user's personal folder instead, so both
            // base folders end in the same relative path.
            pathbuilder.Append(Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            pathbuilder.Append(CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.DROPUTILITY_PATH);
            mPersonalDropSettingDir = pathbuilder.ToString();

            mLogger.LogWrite("DropUtilityDefault Setting Path:{0}", mPersonalDropSettingDir);
            mLogger.LogWrite("DropUtilitySettingFiles End");
        }

        //個人ドロップユーティリティプリントオプションのパスを生成します。
        private static string CreateProductPath(string directory, string product, string filename) {
            //フォルダ生成
            string foldername = string.Format("{0}{1}", directory, product);
            // Directory and product are joined by plain concatenation, and then a backslash is
            // placed before the file name; for example, directory "C:\A\", product "P" and file
            // "f.xml" give "C:\A\P\f.xml". The folder, and any missing parent folders, is created
            // here, so callers that only read also create it.
            if (!Directory.Exists(foldername)) {
                Directory.CreateDirectory(foldername);
            }

            //保存先パス取得
            return foldername = foldername + "\\" + filename;
        }

        //デフォルトドロップユーティリティプリントオプションのパスを生成します。
        private static string CreateDefaultPOSettingPath(string productfoldername) {
            // Unlike CreateProductPath, this puts a backslash between the base folder and the
            // product name. It creates no folder and only builds the string.
            StringBuilder dirpath = new StringBuilder();

            dirpath.Append(mPersonalDropSettingDir + '\\');
            dirpath.Append(productfoldername + '\\');
            dirpath.Append(CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.PRINTOPTION_SETTING_SAVE_FILE_NAME);

            return dirpath.ToString();
        }

        //この個人ドロップ設定を保存します
        public static void SaveDefaultPOSetting(string productfoldername, XElement xml) {
            // CreateProductPath runs outside the try, so an error while creating the product
            // folder propagates to the caller instead of being logged here.
            string savefilepath = CreateProductPath(mPersonalDropSettingDir, productfoldername, CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.PRINTOPTION_SETTING_SAVE_FILE_NAME);
            try {
                xml.Save(savefilepath);
            } catch (Exception ex) {
                // The method returns void, so a failed save is visible only in this log line.
                mLogger.LogWrite("exception occurred. message {0}", ex.Message);
                //失敗！
                return; //失敗！
            }
            mLogger.LogWrite("Default PrintOption Setting Saved. > {0}", savefilepath);
        }

        /// <summary>
        /// Loads the product's saved print option XML and adjusts it in memory. When no pair
        /// element has the key FinishBoxType, every AutoJobStart pair's val is set to "False". The
        /// change is not written back to the file.
        /// </summary>
        public static XElement LoadDefaultPOSetting(string productfoldername) {
            //デフォルト設定が存在している場合読み込む
            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);
            XElement xml = null;
            // Building the path creates the product folder even though this method only reads.
            string loadfilepath = CreateProductPath(mPersonalDropSettingDir, productfoldername, CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.PRINTOPTION_SETTING_SAVE_FILE_NAME);
            try {
                // If the file is absent, xml stays null; the loop below then throws on it, and the
                // catch ends up returning null.
                if (System.IO.File.Exists(loadfilepath)) {
                    xml = XElement.Load(loadfilepath);
                }

                //FinishBoxTypeの設定が見つからない場合は、未保存とし
                //AutoJobStartをFalseに書き換え.
                bool cannotkeep = false;
                // Each pair is expected to have key and val children. A pair without key throws
                // here, and because xml is already loaded, the catch returns it with whatever
                // changes were made up to that point.
                foreach (XElement xelement in xml.Elements("pair"))
                {
                    if (xelement.Element("key").Value == "FinishBoxType")
                    {
                        cannotkeep = true;
                    }
                }

                // For example, pairs AutoJobStart=True and Color=On with no FinishBoxType pair
                // produce AutoJobStart=False. If a FinishBoxType pair is present, AutoJobStart
                // keeps True.
                if (!cannotkeep)
                {
                    foreach (XElement xelement in xml.Elements("pair"))
                    {
                        if (xelement.Element("key").Value == "AutoJobStart")
                        {
                            xelement.Element("val").Value = "False";
                        }
                    }
                }
            } catch (Exception ex) {
                mLogger.LogWrite("exception occurred. message {0}",ex.Message);
                //ロードが発生しなかった場合NULL返し
            }

            // A null result means either no file or a failed load; the caller cannot tell which.
            return xml;
        }

        //-----------------------------------------------------------------
        // ドロップ先登録ファイルインタフェース
        //-----------------------------------------------------------------

        //ドロップユーティリティ初期化用
        //ドロップ先情報を記録します。
        public static void SaveDestinationSetting(DropUtilityConfig droputilityconfig) {
            // This writes a list file directly in the shared base folder, which is a different file
            // from the per-product lists written by the overload below.
            try {
                // xmlのシリアライズ設定を作成
                System.Runtime.Serialization.DataContractSerializer serializer;
                serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DropUtilityConfig));

                // xmlのシリアライズ
                Directory.CreateDirectory(mDestinationListFilePath);
                // FileMode.Create truncates an existing list, so each save replaces the whole
                // file.
                System.IO.FileStream fs = new System.IO.FileStream(Path.Combine(mDestinationListFilePath, CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.DESTINATION_LIST_FILE_NAME), System.IO.FileMode.Create);
                System.Xml.XmlWriter xmlwriter = System.Xml.XmlWriter.Create(fs, new System.Xml.XmlWriterSettings { Indent = true });
                serializer.WriteObject(xmlwriter, droputilityconfig);
                // Flush pushes the writer's buffered XML into the stream before it is closed;
                // closing only the stream would not write what the XmlWriter still holds.
                xmlwriter.Flush();

                fs.Close();
            } catch (Exception ex) {
                // Errors go only to the console, not to the logger used elsewhere, and the caller
                // gets no result.
                Console.WriteLine(ex.Message);
            }
        }

        //ドロップ先情報を記録します（製品別情報を保存）
        public static bool SaveDestinationSetting(DropUtilityConfig droputilityconfig,string productname) {
            // Stays false unless every step, including closing the stream, completes without an
            // exception.
            bool result = false;

            try {
                //シリアライズを行う製品フォルダを生成、ファイルパスを設定
                string destinationpath = CreateProductPath(mDestinationListFilePath, productname, CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.DESTINATION_LIST_FILE_NAME);

                // xmlのシリアライズ設定を作成
                System.Runtime.Serialization.DataContractSerializer serializer;
                serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DropUtilityConfig));

                // xmlのシリアライズ
                System.IO.FileStream fs = new System.IO.FileStream(destinationpath, System.IO.FileMode.Create);
                System.Xml.XmlWriter xmlwriter = System.Xml.XmlWriter.Create(fs, new System.Xml.XmlWriterSettings { Indent = true });
                serializer.WriteObject(xmlwriter, droputilityconfig);
                xmlwriter.Flush();

                fs.Close();

                result = true;
            } catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }

            return result;
        }

        //ドロップ先リストファイルの保存先ディレクトリ構築
        private static string MakeDestinationPath(string productname) {
            // Produces the same path as CreateProductPath would for the destination base folder
            // and the destination list file name, creating the folder as well.
            string foldername = string.Format("{0}{1}", mDestinationListFilePath, productname);

            //連携フォルダが存在しない場合フォルダを作成する
            if (!Directory.Exists(foldername)) {
                Directory.CreateDirectory(foldername);
            }

            return foldername = foldername + "\\" + CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.DESTINATION_LIST_FILE_NAME;
        }

        //ドロップ先情報の読み出しを行います
        public static DropUtilityConfig LoadDestinationSetting() {
            // A missing file makes the FileStream constructor throw, and the outer catch turns
            // that into null. A file that fails to deserialize is caught by the inner catch and
            // also gives null.
            try {
                // xmlのシリアライズ設定を作成
                System.Runtime.Serialization.DataContractSerializer serializer;
                serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DropUtilityConfig));

                // xmlのデシリアライズ
                System.IO.FileStream fs = new System.IO.FileStream(Path.Combine(mDestinationListFilePath, CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.DESTINATION_LIST_FILE_NAME), System.IO.FileMode.Open);
                try {
                    DropUtilityConfig settinglist = (DropUtilityConfig)serializer.ReadObject(fs);
                    return settinglist;
                } catch(Exception ex) {
                    Console.WriteLine("loading error!!\n MESSAGE:{0}",ex.Message);
                    return null;
                } finally {
                    // The stream is closed on both the success and the failure return.
                    fs.Close();
                }
            } catch (Exception ex) {
                Console.WriteLine("{0}",ex.Message);
                Console.WriteLine("error end");
                return null;
            }
        }

        //ドロップ先情報の読み出しを行います（製品対応版）
        public static DropUtilityConfig LoadDestinationSetting(string productname) {
            // Same flow as the parameterless version but reads the product's list. The product
            // folder is created even when the file does not exist, and that missing file then
            // yields null.
            try {
                // xmlのシリアライズ設定を作成
                System.Runtime.Serialization.DataContractSerializer serializer;
                serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DropUtilityConfig));

                //ファイルパスの生成
                string destinationpath = CreateProductPath(mDestinationListFilePath,productname, CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC.DESTINATION_LIST_FILE_NAME);

                // xmlのデシリアライズ
                System.IO.FileStream fs = new System.IO.FileStream(destinationpath, System.IO.FileMode.Open);
                try {
                    DropUtilityConfig settinglist = (DropUtilityConfig)serializer.ReadObject(fs);
                    return settinglist;
                } catch (Exception ex) {
                    Console.WriteLine("loading error!!\n MESSAGE:{0}",ex.Message);
                    return null;
                } finally {
                    fs.Close();
                }
            } catch (Exception ex) {
                Console.WriteLine("{0}",ex.Message);
                Console.WriteLine("error end");
                return null;
            }
        }

        //-----------------------------------------------------------------
        // DropLet 保存設定ファイルインタフェース
        //-----------------------------------------------------------------
        public static void SaveDropLetConfig(PrintDataProp printdataprop,String path) {
            // Writes the PrintDataProp to the caller's path, replacing any existing file. The end
            // entry is logged only when every step succeeded, so a start without an end in the log
            // marks a failure.
            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);
            try {
                // xmlのシリアライズ設定を作成
                System.Runtime.Serialization.DataContractSerializer serializer;
                serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(PrintDataProp));

                // xmlのシリアライズ
                System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create);
                System.Xml.XmlWriter xmlwriter = System.Xml.XmlWriter.Create(fs, new System.Xml.XmlWriterSettings { Indent = true });
                serializer.WriteObject(xmlwriter, printdataprop);
                xmlwriter.Flush();

                fs.Close();

                mLogger.LogWrite("{0} end", MethodBase.GetCurrentMethod().Name);
            } catch (Exception ex) {
                mLogger.LogWrite("Exception occurred\n{0}", ex.Message);
            }
        }

        /// <summary>
        /// Returns null when the file is held by another process or an IOException occurs while
        /// reading. A missing file or folder, and any other read error, is logged or printed and
        /// then rethrown to the caller.
        /// </summary>
        public static PrintDataProp LoadDropLetConfig(String path) {
            mLogger.LogWrite("{0} start", System.Reflection.MethodBase.GetCurrentMethod());
            try {
                var mySerializer = new DataContractSerializer(typeof(PrintDataProp));
                // FileShare.None makes opening fail while another process holds the file; that
                // IOException is logged and null is returned.
                FileStream myFileStream;
                try {
                    myFileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None);
                } catch (IOException ioex) {
                    // A missing file or folder is not a locking case, so it is rethrown to the
                    // outer catch, printed to the console and thrown on to the caller.
                    if (ioex is FileNotFoundException || ioex is DirectoryNotFoundException) {
                        throw;
                    }
                    mLogger.LogWrite("{0} is already open by other process", new FileInfo(path).Name);
                    return null;
                }

                try {
                    PrintDataProp result = (PrintDataProp)mySerializer.ReadObject(myFileStream);
                    mLogger.LogWrite("dst addr:{0},name:{1}", result.Address, result.UniqueName);
                    return result;
                } catch (IOException) {
                    FileInfo info = new FileInfo(path);

                    mLogger.LogWrite("{0} is already open by other process", info.Name);
                    return null;
                } catch ( Exception ex ) {
                    mLogger.LogWrite("loading error!!\n MESSAGE:{0}", ex.Message);
                    // Rethrown through the finally, which closes the stream, and then through the
                    // outer catch, which prints it and throws it again.
                    throw ex;
                } finally {
                    myFileStream.Close();
                }
            } catch ( Exception exception ) {
                Console.WriteLine("{0}", exception.Message);
                Console.WriteLine("error end");
                throw exception;
            }
        }
    }
}
