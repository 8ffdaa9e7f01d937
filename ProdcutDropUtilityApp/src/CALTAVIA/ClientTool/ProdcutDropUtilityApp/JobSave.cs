/*
 * Saves the first queued file as a binary job file at a path the user picks. WriteData writes, in
 * order, an optional extended header for large files, a header, the print options, an empty
 * resource block and the file's raw bytes. Each block is a 4-byte ID, a 4-byte length (8 bytes in
 * large-file mode), the 4-byte PPSP_VERSION_NUMBER and the payload, with text encoded as
 * Shift_JIS. Failures caught in WriteData are logged and shown, and the partial file is deleted.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CALTAVIA.ClientTool.DropUtilityCommon;
using System.Collections.Generic;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;


namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    class JobSave
    {
        private const int PPSP_VERSION_NUMBER = 4096;
        private const string STRING_HEADER_MESSAGE = "I am DropPrint(win). SaveJob method (format version=4.0)";
        private const string STRING_HEADER_EX_MESSAGE = "FILE_TYPE=PPSP_JOB_FILE_VERSION=1000";
        /// <summary>
        /// Equal to int.MaxValue, the largest length a 4-byte length field holds; longer files
        /// switch the job to 8-byte lengths.
        /// </summary>
        private const Int64 OLD_FORMAT_MAX = 2147483647;


        private const int FILE_FORMAT_HEADER_ID = 10001; // IDを0xFFFFx0000にすると別バイナリを認識してしまいエラーになる。要注意
        private const int FILE_FORMAT_PRINTOPTION_ID = 10007;// IDを0xFFFFx0000にすると別バイナリを認識してしまいエラーになる。要注意
        private const int FILE_FORMAT_RESOURCE_DATA_ID = 10026;// IDを0xFFFFx0000にすると別バイナリを認識してしまいエラーになる。要注意
        private const int FILE_FORMAT_PRINT_DATA_ID = 10005;// IDを0xFFFFx0000にすると別バイナリを認識してしまいエラーになる。要注意
        private const int FILE_FORMAT_HEADER_EX_ID = 10008;// IDを0xFFFFx0000にすると別バイナリを認識してしまいエラーになる。要注意

        private CLogger mLogger;
        private String path;
        private System.Text.Encoding encode;

        public JobSave()
        {
            mLogger = CLogger.GetInstance();
            path = "";
            encode = System.Text.Encoding.GetEncoding("Shift_JIS");
        }

        internal void SaveStart()
        {
            //ユーザーからの保存場所決定
            path = GetJobSavePathFromUser();

            try
            {
                //保存入力
                WriteData();
            }
            catch (Exception e)
            {
                mLogger.LogWrite(e.Message);
            }
        }

        private void WriteData()
        {
            FileStream fs = null;
            BinaryWriter bw = null;
            FileInfo file = ProductSystemManager.GetInstance().SendFilesInfo.GetFirstFile();
            // 2.2 GB 以上のファイルが、出力先（保存するファルダ）の NTFS フォーマット領域に保存できる仕様のため
            // 今回ヘッダーサイズが拡大する状態にして対応。
            bool bigflag = false;
            string errorMessage = null;

            try
            {
                fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                bw = new BinaryWriter(fs);

                //ファイルジョブフォーマットが旧仕様では扱えない状態かどうかクエリする
                if (file.Length > OLD_FORMAT_MAX)
                {
                    bigflag = true;
                    // Written with the default bigfile false, so this block keeps a 4-byte length:
                    // 4 + 4 + 4 + 36 ASCII bytes gives 48 bytes.
                    WriteJobBlock(bw, FILE_FORMAT_HEADER_EX_ID, STRING_HEADER_EX_MESSAGE);
                }

                // ジョブヘッダブロックの追加
                WriteJobBlock(bw, FILE_FORMAT_HEADER_ID, STRING_HEADER_MESSAGE, bigflag);



                // Options are joined as key=value with two tabs between pairs, and the last two
                // tabs are removed: {a:1, b:2} gives "a=1\t\tb=2". With no options Remove(-2, 2)
                // throws, and the save fails through the catch below.
                StringBuilder staballbuilder = new StringBuilder();

                foreach (KeyValuePair<string, string> item in ProductSystemManager.GetInstance().Printoption)
                {
                    staballbuilder.Append(item.Key);
                    staballbuilder.Append('=');
                    staballbuilder.Append(item.Value);
                    staballbuilder.Append("\t\t");
                }

                // ジョブヘッダプリント設定情報ブロックの追加
                WriteJobBlock(bw, FILE_FORMAT_PRINTOPTION_ID, staballbuilder.Remove(staballbuilder.Length - 2, 2).ToString(), bigflag);
                // ジョブヘッダリソースヘッダ情報ブロックの追加
                WriteJobBlock(bw, FILE_FORMAT_RESOURCE_DATA_ID, "", bigflag);
                //ジョブヘッダ印刷データ情報ブロックの追加
                WriteJobBlock(bw, FILE_FORMAT_PRINT_DATA_ID, file, bigflag);
            }
            catch (Exception e)
            {
                mLogger.LogWrite(e.Message);
                errorMessage = e.Message;
            }
            finally
            {
                if (bw != null)
                {
                    bw.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }

            // When the FileStream was created, the partial file is deleted after finally has
            // closed both streams.
            if (errorMessage != null && path != null)
            {
                UtilityMethod.ErrorMessage(errorMessage);
                if (fs != null)
                {
                    File.Delete(path);
                }
            }

        }

        private void WriteJobBlock(BinaryWriter bw, int identity, String data, bool bigfile = false)
        {
            bw.Write(BitConverter.GetBytes(identity));
            if (bigfile)
            {
                // In large-file mode the length is an Int64, 8 bytes, for every block after the
                // extended header.
                bw.Write(BitConverter.GetBytes((Int64)encode.GetByteCount(data)));
            }
            else
            {
                bw.Write(BitConverter.GetBytes(encode.GetByteCount(data)));
            }

            bw.Write(BitConverter.GetBytes(PPSP_VERSION_NUMBER));
            bw.Write(encode.GetBytes(data));
        }

        private void WriteJobBlock(BinaryWriter bw, int identity, System.IO.FileInfo file, bool bigfile = false)
        {
            bw.Write(BitConverter.GetBytes(identity));
            if (bigfile)
            {
                // BinaryWriter writes the long as 8 bytes; the int cast below is exact because
                // WriteData passes false only when the length is at most OLD_FORMAT_MAX.
                bw.Write(file.Length);
            }
            else
            {
                bw.Write((int)file.Length);
            }

            bw.Write(BitConverter.GetBytes(PPSP_VERSION_NUMBER));


            //ファイル書き込み時の誤り検知精度向上させるために
            //ファイルを分割して書き込む

            FileStream fstream = null;

            try
            {
                fstream = file.Open(FileMode.Open, FileAccess.Read);
                // The file is copied in chunks of PPSP_VERSION_NUMBER bytes (4096); the last Read
                // may return fewer, and only readLen bytes are written.
                byte[] buffer = new byte[PPSP_VERSION_NUMBER];
                int readLen = 0;
                while ((readLen = fstream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    bw.Write(buffer, 0, readLen);
                }
            }
            catch (Exception e)
            {
                // Open or read errors are only logged here, so WriteData treats the save as
                // successful and keeps whatever payload was copied.
                mLogger.LogWrite(e.Message);
            }
            finally
            {
                if (fstream != null)
                {
                    fstream.Close();
                }
            }
        }

        private String GetJobSavePathFromUser()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = CreateDefaultName();
            dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            dlg.Filter = ProductSystemManager.GetInstance().ProductInfo.JobSaveFileType + " | " + ProductSystemManager.GetInstance().ProductInfo.JobSaveFileExtention;
            dlg.Title = Properties.PrinterDriverAPPRSC.JOB_SAVE_TITLE;
            dlg.RestoreDirectory = true;
            dlg.OverwritePrompt = true;
            dlg.CheckPathExists = true;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mLogger.LogWrite("JOB File Save FileName [{0}]", dlg.FileName);
                return dlg.FileName;
            }
            return null;
        }

        private String CreateDefaultName()
        {
            
            // Removes everything from the first dot onward, so "scan.v2.tif" becomes "scan".
            Regex pattern = new Regex(@"\..+$", RegexOptions.Singleline);
            
            StringBuilder strbuilder = new StringBuilder();
            strbuilder.Append(Environment.MachineName);
            strbuilder.Append("_");
            strbuilder.Append(pattern.Replace((ProductSystemManager.GetInstance().SendFilesInfo.GetFirstFile()).Name, ""));
            strbuilder.Append("_");
            // The name joins machine name, base name and a 14-digit timestamp with underscores,
            // then adds the job extension, e.g. "PC01_scan_" plus timestamp and extension.
            strbuilder.Append(DateTime.Now.ToString("yyyyMMddHHmmss"));
            strbuilder.Append(ProductSystemManager.GetInstance().ProductInfo.JobSaveFileExtention);

            return strbuilder.ToString();
        }
    }
}
