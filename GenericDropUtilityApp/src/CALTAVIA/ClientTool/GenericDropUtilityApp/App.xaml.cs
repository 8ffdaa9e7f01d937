/*
 * Starts the drop utility from its command-line arguments and, when both a dropped-file list and a
 * suitable destination settings file arrive, prints without the main window. CommandLineInfo
 * parses each argument into the shared GenericDropUIManager. A /setting= file is rewritten to a
 * temp copy, loaded into PrintDataProp and adjusted. A /files= temp file holds a shell CIDA block,
 * whose item paths are resolved and added to SendFilesInfo. App_Startup then, in direct mode, may
 * show a print-order dialog, builds print options from the printer config, runs the progress
 * dialog and shuts down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Text;
using System.IO;
using System.Xml.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

using CALTAVIA.ClientTool.DropUtilityCommon;


namespace CALTAVIA.ClientTool.GenericDropUtilityApp
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Logger obtained once in the constructor and shared by the startup and conversion
        /// methods.
        /// </summary>
        private CLogger mLogger;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private App()
        {
            // The logger is fetched first so that the constructor's own entry is recorded.
            // GenericDropUIManager.GetInstance() is then called once, so the manager exists before
            // CommandLineInfo fills its PrintDataProp, SendFilesInfo and IsPathEmpty, and before
            // App_Startup reads them back.
            mLogger = CLogger.GetInstance();
            mLogger.LogWrite("□□□{0} constractor",MethodBase.GetCurrentMethod());

            // DropUtilityManagerのインスタンス作成
            GenericDropUIManager.GetInstance();
        }

        /// <summary>
        /// Startup設定
        /// </summary>
        private void App_Startup(object sender, StartupEventArgs e)
        {
            // Running count of arguments, used only in the log line; it is pre-incremented, so the
            // first argument logs as 1.
            Int32 argcount=0;
            // One parser is kept for all arguments because its printdata and destination flags
            // build up across calls.
            CommandLineInfo cmdInfo = new CommandLineInfo();

            // 起動時に渡された引数のチェック
            try
            {
                // 複数ファイルがドロップされているので全て取り出す
                foreach (string arg in e.Args)
                {
                    mLogger.LogWrite("□□□□{0}  {1}", ++argcount, arg);

                    // Arguments are parsed in the order given. An exception from any argument
                    // leaves the loop, so the arguments after it are not parsed.
                    cmdInfo.ParseArgData(arg);
                }
            }
            catch (FileNotFoundException)
            {
                // Raised when the path after /setting= or /files= cannot be opened for reading.
                UtilityMethod.ErrorMessage("Drop Data is not found");
            }
            catch (DropUtilityException ex)
            {
                // Covers the parser's own errors, such as an empty or missing dropped path or a
                // settings file that failed to load.
                ex.Show(true);
            }

            // IsPathEmpty is set by CheckDropData when a resolved dropped path was empty.
            if (GenericDropUIManager.GetInstance().IsPathEmpty)
            {
                mLogger.LogWrite("Application end");
                this.Shutdown();
            }


            // Direct mode needs both a file list and a destination whose settings ask not to open
            // the main window; otherwise nothing below runs here.
            if (cmdInfo.IsDrirect())
            {
                // このウィンドウ削除しないと動かない!!
                MainWindow=new Window();

                bool? result;
                // The order dialog appears only when the settings allow a window in direct mode
                // and more than one file was collected, since a single file has no order to
                // choose. Any result other than true ends the application.
                if ( (!GenericDropUIManager.GetInstance().PrintDataProp.FileInputWndNotOpenDirect)
                    && (GenericDropUIManager.GetInstance().SendFilesInfo.GetCount() > 1) )
                {
                    var POrderView = new GenericPrintOrderView(GenericDropUIManager.GetInstance().SendFilesInfo);
                    result = POrderView.ShowDialog();
                    if (result == true)
                    {
                        mLogger.LogWrite("Direct GenericPrintOrderView ShowDialog end");
                    }
                    else
                    {
                        mLogger.LogWrite("Direct GenericPrintOrderView ShowDialog end  return false");
                        this.Shutdown();
                        return;
                    }
                }

                // 設定メッセージが空だったら、コンフィグの情報を使う
                if (GenericDropUIManager.GetInstance().PrintDataProp.ServerSetting == false)
                {
                    // ConvertObjectToPrintoptionTag returns null when the config root is not
                    // PropDict, so Printoption can be null here.
                    GenericDropUIManager.GetInstance().Printoption = ConvertObjectToPrintoptionTag(GenericDropUIManager.GetInstance().PrintDataProp.GetPrinterConfig());
                }

                var ProgView = new GenericProgressView();
                // ShowDialog returns true on success and false on cancel; null is treated as a
                // send failure. Every outcome ends in Shutdown.
                result = ProgView.ShowDialog();
                if (result == true)
                {
                    // 送信成功
                    mLogger.LogWrite("GenericProgressView send success");
                }
                else if (result == false)
                {
                    // キャンセルボタンでウィンドウ終了
                    mLogger.LogWrite("GenericProgressView cancel press");
                }
                else
                {
                    // エラー発生
                    mLogger.LogWrite("GenericProgressView send failed");
                    this.Shutdown();
                }

                mLogger.LogWrite("----GenericDropUtilityApp.exe END----");
                this.Shutdown();
            }
        }
        
        /// <summary>
        /// 戻ってきたXElementから出力情報取得
        /// </summary>
        Dictionary<string,string> ConvertObjectToPrintoptionTag(XElement printoptionElem)
        {
            // Flattens a PropDict element into tag/value pairs. Each pair child that has both key
            // and val, and whose key is in the conversion table, is stored under the table's tag
            // with its val passed through ConvertPrintOptionBooleanToIntFilter. For example, a key
            // that maps to tag T yields printOptions[T] = filtered val. The AuthJobUserIdType pair
            // is held back and applied after the loop, and unique characters are then converted in
            // place.
            mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod());

            // PrintOptionがどの設定でされたか、属性から確認する
            // PropDict以下のデータが入ったタグであること
            if (printoptionElem.Name != "PropDict")
            {
                // A different root returns null rather than an empty dictionary, and the caller
                // stores that null as is.
                mLogger.LogWrite("XMLprintopiton root name is not PropDict");
                return null;
            }

            // 変換テーブル作成
            var cnvtTag = new Dictionary<string, string>();
            // Keys that are absent from this table are dropped without a log entry.
            Table.CreateCnvtTagTbl(ref cnvtTag);

            // 取得した値を格納して返す
            var printOptions = new Dictionary<string, string>();

            // XML構造の分類がどうやっても難しいので、textで持つ
            StringBuilder po_check = new StringBuilder();

            string key;
            string current_t;
            XElement AuthJobPair = null;
            foreach (XElement pair in printoptionElem.Elements("pair"))
            {
                // Pairs that lack key or val are skipped instead of failing the whole conversion.
                if ( (pair.Element("key") == null) || (pair.Element("val") == null) )
                {
                    mLogger.LogWrite("key or val notting");
                    continue;
                }
                else if (pair.Element("key").Value == "AuthJobUserIdType")
                {
                    // If several AuthJobUserIdType pairs appear, only the last one is kept.
                    AuthJobPair = pair;
                }
                else
                {
                    if (cnvtTag.ContainsKey(pair.Element("key").Value))
                    {
                        key = cnvtTag[pair.Element("key").Value];
                        current_t = UtilityMethod.ConvertPrintOptionBooleanToIntFilter(pair.Element("val"));
                        // Dictionary.Add throws if two input keys map to the same tag.
                        printOptions.Add(key, current_t);
                        po_check.AppendLine(String.Format("Tag:{0} Value:{1}", key, current_t));
                    }

                    key = "";
                    current_t = "";
                }
            }
            
            // po_check collects one line per stored tag, and exists only for this log entry.
            mLogger.LogWrite(po_check.ToString());

            // 認証時、プリンタが持つユーザ名かメールアドレスか選択する
            // どちらの場合もユーザIDに入るので、tagを固定して入れる
            if (AuthJobPair != null)
            {
                // Applied after the loop so that it sees every converted option; the helper
                // changes the dictionary through ref.
                UtilityMethod.CoverPrintOptionAuthJobUserID(AuthJobPair.Element("val").Value, ref printOptions);
            }

            // Unique文字を有効な文字に変換する
            if (UtilityMethod.ConvertPrintOptionUnieqConv(ref printOptions))
            {
                // The converter's bool result controls only this log line; printOptions is
                // returned either way.
                mLogger.LogWrite("Unique Conve complete");
            }

            mLogger.LogWrite("{0} end  Count:{1}", MethodBase.GetCurrentMethod().Name, printOptions.Count);

            return printOptions;
        }

        /// <summary>
        /// Exit設定
        /// </summary>
        private void App_Exit(object sender, ExitEventArgs e)
        {
        }
    }

    /// <summary>
    /// Parses startup arguments one at a time into the shared GenericDropUIManager. Two flags
    /// record whether a file list and a direct-print destination were received, and IsDrirect
    /// combines them.
    /// </summary>
    public class CommandLineInfo
    {
        // 起動時引数
        private const string OPTION_SETTING = "/setting=";              // 設定情報
        /// <summary>
        /// Both options are found with IndexOf anywhere in the argument, and the option text is
        /// removed at that position, so '/files=C:\tmp\x' leaves 'C:\tmp\x'.
        /// </summary>
        private const string OPTION_FILES = "/files=";                  // ファイルパスリスト

        // CIDA構造体に関するパラメータ
        private const int MAX_PATH = 65536;



        private CLogger m_Logger;
                 
        // コマンドライン引数を保持
        private Boolean printdata;                      // 印刷データを解釈済みかどうか
        /// <summary>
        /// printdata is set after a /files= argument is read. destination is set only when a
        /// /setting= file's PrintDataProp has ProductAppWndNotOpenDirect. Neither flag is ever
        /// cleared.
        /// </summary>
        private Boolean destination;                    // 送信先を解釈したか
 

        // Shell Function
        [DllImport("Shell32.DLL")]
        public static extern int SHGetPathFromIDList(IntPtr pidl, StringBuilder Path);

        [DllImport("shell32.dll")]
        public static extern int SHGetFolderLocation(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwReserved, out IntPtr ppidl);


        //******************************************************************
        //  機能        : 初期化
        //******************************************************************
        public CommandLineInfo()
        {
            m_Logger = CLogger.GetInstance();

            // フラグ初期化
            this.printdata = false;
            this.destination = false;
        }

        /// <summary>
        /// 引数の解釈
        /// </summary>
        internal void ParseArgData(string arg)
        {
            m_Logger.LogWrite("{0} start", MethodBase.GetCurrentMethod());

            // プリントオプションの判断が最初に必要なので対応
			int findstr_index = -1;
            // The /setting= test runs before the /files= test and the plain-path test, so an
            // argument containing both prefixes is treated as a settings file.
            if ((findstr_index = arg.IndexOf(OPTION_SETTING)) >= 0)
            {
                m_Logger.LogWrite("arg is setting", arg);
                var filePath = arg.Remove(findstr_index, OPTION_SETTING.Length);

                // CoverPagePrint is the only value stored as System.Boolean while the others are
                // UInt32, so its False/True val is rewritten to UInt32 0/1 before loading. The
                // match is literal, including CRLF and eight spaces of indentation; a file laid
                // out differently keeps the Boolean text.
                string target = "CoverPagePrint</key>\r\n        <val type=\"System.Boolean\">False</val>";
                string convert = "CoverPagePrint</key>\r\n        <val type=\"System.UInt32\">0</val>";
                string target2 = "CoverPagePrint</key>\r\n        <val type=\"System.Boolean\">True</val>";
                string convert2 = "CoverPagePrint</key>\r\n        <val type=\"System.UInt32\">1</val>";

                var sr = new StreamReader(filePath);
                StringBuilder textSub = new StringBuilder();
                // GetTempFileName creates an empty, uniquely named file. The rewritten XML goes
                // there, leaving the original settings file untouched.
                string convarte_Filepath = Path.GetTempFileName();
                var sw = new StreamWriter(convarte_Filepath);
                StringBuilder textAfter = new StringBuilder(300000);

                // 先頭のタグだけが、boolean型で他がUInt32なので置き換え
                textSub.Append(sr.ReadToEnd());
                textSub.Replace(target, convert);
                textSub.Replace(target2, convert2);
                textAfter.Append(textSub);

                sw.Write(textAfter.ToString());
                sw.Flush();

                sr.Close();
                sw.Close();


                PrintDataProp _tmp = null;
                try
                {
                    // The temp copy is deleted only after a successful load.
                    _tmp = ExternalFileAccessor.LoadDropLetConfig(convarte_Filepath);

                    if (File.Exists(convarte_Filepath))
                    {
                        File.Delete(convarte_Filepath);
                    }

                    // オブジェクトの読み込み
                    bool _job_fin = false;
                    // If FinishBoxType appears in any pair, the job is treated as needing
                    // finishing and AutoJobStart is left alone. Without it, every AutoJobStart val
                    // is set to False. A pair lacking a key element throws during this scan.
                    XElement _printoptionxl = _tmp.GetPrinterConfig();
                    // FinishBoxTypeが記載されていたら、後片付けをしないジョブと判断
                    foreach (XElement _job_el in _printoptionxl.Elements("pair"))
                    {
                        if (_job_el.Element("key").Value == "FinishBoxType")
                        {
                            // １つでも見つかれば、どっち使っても、その機能があるなら後片付けが必要と考える
                            _job_fin = true;
                        }
                    }

                    if (!_job_fin)
                    {
                        // 精製したタグの中には、後片付け前提のジョブなのに、
                        // 自動ジョブスタートをFALSEで指定したジョブがある
                        // これは、後片付け必須であり、かつ、後片付け読み込み後に自動起動しないと
                        // 紙が詰まるようなジョブは、後片付けがありませんと書いてるのに、後片付けが入っている
                        // これは＠＠の命令と考えたので、前提と矛盾してしまうが
                        // 自動スタートのデータを操作する
                        foreach (XElement _job_el in _printoptionxl.Elements("pair"))
                        {
                            if (_job_el.Element("key").Value == "AutoJobStart")
                            {
                                _job_el.Element("val").Value = "False";
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    DropUtilityException.Log(ex);
                    // Any failure while loading or adjusting is logged and replaced by
                    // DropUtilityException(3000), which App_Startup shows.
                    throw new DropUtilityException(3000);
                }
                if (_tmp != null)
                {
                    // The loaded settings replace the manager's PrintDataProp, and the log line
                    // and flag check below read that shared copy.
                    GenericDropUIManager.GetInstance().PrintDataProp = _tmp;
                }

                m_Logger.LogWrite("dst addr:{0},name:{1}",
                                  GenericDropUIManager.GetInstance().PrintDataProp.Address,
                                  GenericDropUIManager.GetInstance().PrintDataProp.UniqueName);

                if (GenericDropUIManager.GetInstance().PrintDataProp.ProductAppWndNotOpenDirect)
                {
                    this.destination |= true;
                }
                return;
            }
            
            if ((findstr_index = arg.IndexOf(OPTION_FILES)) >= 0)
            {
                m_Logger.LogWrite("arg is files", arg);

                var saveFilePath = arg.Remove(findstr_index, OPTION_FILES.Length);
                // Reads the shell ID-list block, resolves each dropped item and deletes the temp
                // file. printdata is set after this returns, even if no item was added.
                RecvFilenamesFromTempfile(saveFilePath);
                this.printdata = true;
                return;
            }

            // ドロップしたファイルが送信フォルダにコピーされているはずなのでそこから再チェック、格納
            if (File.Exists(arg))
            {
                // A bare argument that names an existing file is added without CheckDropData's
                // .lnk filter.
                GenericDropUIManager.GetInstance().SendFilesInfo.AddFile(arg);
                m_Logger.LogWrite("parse failed [{0}]", arg);
                return;
            }
            m_Logger.LogWrite("parse failed [{0}]", arg);
        }


        //******************************************************************
        //  機能概要    : 一時ファイルからドロップファイル名を取得
        //  牽数        : param       :一時ファイルパス
        //  戻り値      : なし
        //  備考        :
        //******************************************************************
         private void RecvFilenamesFromTempfile(string param)
         {
             // The temp file holds a shell CIDA block: a little-endian count, then count+1 offsets
             // from the block start. The first offset points to the parent folder's ID list and
             // the rest to each item's ID list. The block is copied to unmanaged memory because
             // SHGetPathFromIDList takes a pointer. The folder path is resolved once, and each
             // item's file name is joined to it and checked.
             m_Logger.LogWrite("RecvFilenamesFromTempfile Start");

             if (!File.Exists(param))
             {
                 m_Logger.LogWrite("filepath error {0}", param);
             }

             m_Logger.LogWrite("CIDA structuer");
             // If the file is missing, this open throws FileNotFoundException, which App_Startup
             // reports.
             var tmpFile = new FileStream(param, FileMode.Open, FileAccess.Read);

             byte[] readdata = new byte[tmpFile.Length];
             tmpFile.Read(readdata, 0, readdata.Length);
             m_Logger.LogWrite(">>>successed");

             m_Logger.LogWrite(readdata);

             m_Logger.LogWrite("parse offsetdata");
             // A zero count yields null, and the method returns before any path is resolved.
             uint[] offsetdata = ParseOffsetNumber(readdata);

             if (offsetdata == null)
             {
                 m_Logger.LogWrite(">>>failed");
                 return;
             }

             m_Logger.LogWrite(">>>successed  offset.length {0}", offsetdata.Length);

             // AllocHGlobal memory is unmanaged, so it is released with FreeHGlobal after the
             // loop.
             IntPtr pData = Marshal.AllocHGlobal(readdata.Length);
             Marshal.Copy(readdata, 0, pData, readdata.Length);

             // Capacity of the buffers that SHGetPathFromIDList writes the folder path and item
             // path into.
             StringBuilder _path = new StringBuilder(MAX_PATH);
             StringBuilder _name = new StringBuilder(MAX_PATH);

             // offsetdata[0] points to the parent folder. The call's return value is only logged.
             int ret = CommandLineInfo.SHGetPathFromIDList(IntPtr.Add(pData, (int)offsetdata[0]), _path);

             m_Logger.LogWrite("FolderPath ret:{0}  {1}", ret, _path.ToString());


             IntPtr filepidl = IntPtr.Zero;
             // Items start at index 1; with a count of 2, the loop resolves offsetdata[1] and
             // offsetdata[2].
             for (int i = 1; i < offsetdata.Length; i++)
             {
                 filepidl = IntPtr.Add(pData, (int)offsetdata[i]);
                 try
                 {
                     ret = CommandLineInfo.SHGetPathFromIDList(filepidl, _name);
                 }
                 catch (Exception e)
                 {
                     m_Logger.LogWrite("SHGetPathFromIDList Exception {0}", e.Message);
                     UtilityMethod.ErrorMessage(e.Message);
                 }

                 m_Logger.LogWrite("FilePath[{0}] ret:{1}  {2}", i, ret, _name.ToString());

                 string file_name;
                 // Only the file name part of each resolved item is kept and joined to the folder
                 // path, so folder 'C:\work' and item 'a.pdf' give 'C:\work\a.pdf'.
                 file_name = Path.GetFileName(_name.ToString());

                 CheckDropData(Path.Combine(_path.ToString(), file_name));
             }

             Marshal.FreeHGlobal(pData);
             tmpFile.Close();
             // This cleanup is reached only when every item passed CheckDropData without throwing.
             File.Delete(param);

             m_Logger.LogWrite("RecvFilenamesFromTempfile End.  tmp file Delete {0}", param);
         }


        //******************************************************************
        //  機能概要    : 各ファイル毎のチェック
        //  牽数        : path        :ファイルパス
        //  戻り値      : 成功/失敗
        //  備考        :
        //******************************************************************
        private Boolean CheckDropData(String path)
        {
            // An empty path sets IsPathEmpty and throws. A nonexistent file throws with its full
            // name in the message. A .lnk shortcut is skipped with false. Otherwise the result of
            // SendFilesInfo.AddFile decides the return value.
            m_Logger.LogWrite("CheckDropData Start checkfile:{0}", path);
            if (String.IsNullOrEmpty(path))
            {
                GenericDropUIManager.GetInstance().IsPathEmpty = true;
                m_Logger.LogWrite("path is empty");
                throw new DropUtilityException(501);
            }
            FileInfo fiDropFileInfo = new FileInfo(path);


            // ファイル存在チェック
            if (!File.Exists(fiDropFileInfo.FullName))
            {
                m_Logger.LogWrite("path is not exist");
                throw new DropUtilityException(500, String.Format("{0} is not found", fiDropFileInfo.FullName));
            }

            // ショートカットファイルでないかチェック      
            if (fiDropFileInfo.Extension == ".lnk")
            {
                // Extension is compared exactly, so only a lowercase .lnk is skipped.
                m_Logger.LogWrite("path is shortcutfile ");
                return false;
            }

            if(!GenericDropUIManager.GetInstance().SendFilesInfo.AddFile(fiDropFileInfo.FullName))
            {
                m_Logger.LogWrite("File add to FileList fail !!!!!!!.");
                return false;
            }

            m_Logger.LogWrite("CheckDropData End  successed");
            return true;
        }

        /// <summary>
        /// Tempに格納された値から、要素数を取得し、4バイトずつ読み返して
        /// 要素以降のオフセット数値データを数値に戻す
        /// </summary>
        private uint[] ParseOffsetNumber(byte[] data)
        {
            uint len = 0;
            // The first four bytes hold the item count. The array has one extra slot because the
            // folder offset comes before the item offsets. For a count of 2, offsets are read at
            // bytes 4, 8 and 12.
            len = ByteToUInt(data);
            if (len == 0)
            {
                return null;
            }

            uint[] array = new uint[len + 1];

            for (int i = 0; i < array.Length; i++)
            {
                // An offset position past the end of the data reads as 0 instead of throwing.
                array[i] = ByteToUInt(data, (i + 1) * 4);
            }
            return array;
        }

        /// <summary>
        /// リトルエンディアンとして数値を認識してUint型の数値を返す
        /// デフォルトは0
        /// 残りのバイトが3以下の時も0を返す
        /// </summary>
        private uint ByteToUInt(byte[] data, int index = 0)
        {
            uint num = 0;
            // Four bytes, index through index+3, must fit in the array. For a 6-byte array, index
            // 3 gives 6 >= 6 and returns 0, while index 2 still reads.
            if (index + 3 >= data.Length)
            {
                m_Logger.LogWrite("indexerror");
                return num;
            }

            // Little-endian assembly: the bytes 10 27 00 00 give 0x10 + (0x27 << 8) = 10000.
            num += ((uint)data[index + 3]) << 24;
            num += ((uint)data[index + 2]) << 16;
            num += ((uint)data[index + 1]) << 8;
            num += data[index];
            return num;
        }

        /// <summary>
        /// ダイレクトプリントできる状態かどうか
        /// </summary>
        public Boolean IsDrirect()
        {
            // Both flags are required; the order in which the two arguments arrived does not
            // matter.
            if (this.printdata && this.destination)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 連続したPIDLリストを持つアイテムIDリスト構造体
        /// </summary>
        public struct _IDA
        {
            /// <summary>
            /// 続くオフセットPIDLの数。
            /// </summary>
            UInt32 cidl;
            /// <summary>
            /// フォルダの先頭からのPIDLのオフセット。
            /// char aoffset[タイプ]は、フォルダ内の個々の項目のIDLです。
            /// </summary>
            UInt32[] aoffset;
        }
    }
}
