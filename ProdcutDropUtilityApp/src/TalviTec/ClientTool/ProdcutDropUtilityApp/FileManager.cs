/*
 * Stores the path of a file picked in an open-file dialog and derives the bare file name with
 * extension from it. The path comes either from a dialog passed to the constructor or from
 * SetFileFullPath. Both values sit in static fields, so every instance shares one pair and the
 * latest assignment is what all instances return.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Runtime.Remoting.Messaging;
using TalviTec.ClientTool.DropUtilityCommon;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// ファイルオープンダイアログにて取得したファイルパスを保持するクラス
    /// </summary>
    class FileManager
    {
        /// <summary>
        /// 拡張子付きファイル名
        /// </summary>
        private static String mFile;
        /// <summary>
        /// 拡張子付きファイル名（フルパス）
        /// </summary>
        private static String mFileFullPath;
        private static OpenFileDialog ofd;
        
        static FileManager()
        {
            System.Console.WriteLine("静的コンストラクタ呼び出し");
        }
       /// <summary>
        /// コンストラクタ
       /// </summary>
       /// <param name="MainOfd">メイン画面側から生成されたOpenFileDialogのオブジェクト</param>
        public FileManager(OpenFileDialog MainOfd = null)
        {
            // Without a dialog the shared path and name are left unchanged, so a new instance
            // still reports the previous selection.
            if (MainOfd != null)
            {
                ofd = MainOfd;
                mFileFullPath = ofd.FileName;
                mFile = Path.GetFileName(mFileFullPath);
            }
                System.Console.WriteLine("コンストラクタ呼び出し");                 
       }
        /// <summary>
        /// ファイルのフルパスを文字列で設定
        /// </summary>
        public void SetFileFullPath(string FileFullPath)
        {
            mFileFullPath = FileFullPath;
            // The name is recomputed on every set so the two fields stay in step; for example
            // C:\data\a.jbf gives a.jbf.
            mFile = Path.GetFileName(mFileFullPath);
        }
        /// <summary>
        /// ファイルのフルパスを取得
        /// </summary>
        /// <returns>ファイルフルパス</returns>
        public string GetFileFullPath()
        {
            return mFileFullPath;
        }
        /// <summary>
        /// 拡張子付きファイル名を取得
        /// </summary>
        /// <returns>拡張子付きファイル名</returns>
        public String GetFileName()
        {
            return mFile;
        }
    }
}
