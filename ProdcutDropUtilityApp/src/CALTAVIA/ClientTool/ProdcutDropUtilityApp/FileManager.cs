/*
 * Holds one selected file's full path and bare name in static fields, so every FileManager
 * instance reads and writes the same pair; a constructor given an open dialog, or SetFileFullPath,
 * replaces both.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    //Job保存後にファイル名を渡すために作成している
    //保存時に同処置方法もあれど、そうすると保存ファイル名ジェネレートの処理でFileDialogNameを渡す必要がある



    class FileManager
    {
        private static string mFile;
        private static string mFileFullPath;

        private static OpenFileDialog ofd;

        static FileManager()
        {
            Console.WriteLine("静的コンストラクタ呼び出し");
        }

        /// <summary>
        /// Without a dialog the constructor leaves the stored path and name untouched.
        /// </summary>
        public FileManager(OpenFileDialog MainOfd = null)
        {
            if (MainOfd != null)
            {
                ofd = MainOfd;
                mFileFullPath = ofd.FileName;
                mFile = Path.GetFileName(mFileFullPath);
            }
            
            Console.WriteLine("コンストラクタ呼び出し");
        }

        public void SetFileFullPath(String FileFullPath)
        {
            mFileFullPath = FileFullPath;
            mFile = Path.GetFileName(mFileFullPath);
        }

        public String GetFileFullPath()
        {
            return mFileFullPath;
        }
        public String GetFileName()
        {
            return mFile;
        }
    }
}
