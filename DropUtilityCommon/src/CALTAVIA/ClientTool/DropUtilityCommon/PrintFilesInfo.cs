/*
 * Keeps an ordered list of FileInfo objects for files to be sent, and lets callers count them,
 * total their sizes, swap entries, remove one by name or from the front, and enumerate them. Files
 * enter only through AddFile(string), which checks that the file exists, so both constructors and
 * the array overload go through that one check. A caller can drain the list as a queue by pairing
 * GetFirstFile with DeleteFirstFile. SamePrintOptSetting is stored here but not read by this
 * class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace CALTAVIA.ClientTool.DropUtilityCommon
{
    [Serializable]
    /// <summary>
    /// 送信するファイル情報を管理する
    /// </summary>
    public class PrintFilesInfo : IEnumerable<FileInfo>
    {
        //送信するファイルログを保持するリスト
        List<FileInfo> mSendFileList;

        //印刷ジョブオプションの同一状態の把握
        public bool SamePrintOptSetting { get; set; }

        //Constractor
        public PrintFilesInfo()
        {
            System.Console.WriteLine("{0} constractor start", MethodBase.GetCurrentMethod().Name);
            mSendFileList = new List<FileInfo>();
            SamePrintOptSetting = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the list exists before any path is added; a
        /// path that names no existing file is skipped with a console message and the loop goes on.
        /// </summary>
        public PrintFilesInfo(String[] filepaths) : this()
        {
            foreach (String filepath in filepaths)
            {
                this.AddFile(filepath);
            }
        }

        ~PrintFilesInfo()
        {
            // The null check covers an object whose constructor threw before the list was
            // assigned, since the finalizer still runs for it.
            if (mSendFileList != null)
            {
                mSendFileList.Clear();
            }
        }

        /// <summary>
        /// リスト内容のファイルサイズを取得する
        /// </summary>
        /// <returns></returns>
        public long GetSize()
        {
            // Sums Length in bytes over every entry; an empty list gives 0, e.g. files of 100 and
            // 250 bytes give 350. Reading Length on a file deleted after it was added can throw.
            long totalsize = 0;
            foreach (FileInfo fi in mSendFileList)
            {
                totalsize += fi.Length;
            }
            return totalsize;
        }

        /// <summary>
        /// Logに情報を追加する
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public bool AddFile(String filepath)
        {
            // File.Exists is false for a directory, a missing file or null, so those paths return
            // false and leave the list unchanged.
            if (!System.IO.File.Exists(filepath)) { System.Console.WriteLine("[ERROR] {0} is not filepath!!",filepath); return false; }

            FileInfo tempFileinfo = new FileInfo(filepath);

            lock (this)
            {
                // Duplicates are not checked, so the same path added twice appears twice.
                mSendFileList.Add(tempFileinfo);
            }

            return true;
        }

        /// <summary>
        /// リストにファイル複数登録する
        /// </summary>
        /// <param name="filepaths"></param>
        /// <returns></returns>
        public bool AddFile(String[] filepaths)
        {
            // The result reflects only the last path: for a present a.pdf then a missing b.pdf it
            // returns false although a.pdf was added, and an empty array returns false.
            bool ret = false;
            foreach (String it in filepaths)
            {
                ret = this.AddFile(it);
            }

            return ret;
        }

        /// <summary>
        /// ファイルログファイルから指定したファイルを削除する
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool DeleteFile(String filename)
        {
            bool ret = false;
            foreach (FileInfo fi in mSendFileList)
            {
                // Matches on the name without directory, ignoring case, and removes only the first
                // match; the break right after Remove stops the enumeration of a list that has
                // just changed, which List would reject.
                if (fi.Name.Equals(filename, StringComparison.CurrentCultureIgnoreCase))
                {
                    mSendFileList.Remove(fi);
                    System.Console.Write("{0} is removed in List", filename);
                    ret = true;
                    break;
                }
            }

            if (!ret)
            {
                System.Console.WriteLine("{0} is removed in List", filename);
            }

            return ret;
        }

        /// <summary>
        /// 最初に登録したファイルを削除する
        /// </summary>
        /// <returns></returns>
        public int DeleteFirstFile()
        {
            try
            {
                // On an empty list First throws InvalidOperationException, caught below, so a
                // result of 0 means either the list was empty or its last entry was just removed;
                // otherwise it is the count left, e.g. 3 entries give 2.
                FileInfo firstfileinfo = mSendFileList.First();
                mSendFileList.Remove(firstfileinfo);
            }
            catch (ArgumentNullException)
            {

                return 0;
            }
            catch (InvalidOperationException)
            {
                return 0;
            }
            return mSendFileList.Count;

        }

        /// <summary>
        /// リストの中から最初のファイル情報を取得する
        /// </summary>
        /// <returns></returns>
        public FileInfo GetFirstFile()
        {
            // Returns null rather than throwing; the entry stays in the list until DeleteFirstFile
            // removes it.
            if (mSendFileList.Count == 0)
            {
                return null;
            }

            return mSendFileList.First();
        }


        /// <summary>
        /// ファイル入れ替え処理
        /// </summary>
        /// <param name="selectindex"></param>
        /// <param name="toindex"></param>
        /// <returns></returns>
        public bool ReplaceFile(int selectindex, int toindex)
        {
            // Swaps the two entries rather than moving one, e.g. [a,b,c] with (0,2) becomes
            // [c,b,a]; an index at or past Count returns false with no change.
            if ( selectindex >= mSendFileList.Count || toindex >= mSendFileList.Count )
                return false;

            FileInfo tmpf = this.mSendFileList[selectindex];
            this.mSendFileList[selectindex] = this.mSendFileList[toindex];
            this.mSendFileList[toindex] = tmpf;

            return true;
        }

        /// <summary>
        /// リスト全てをクリアする
        /// </summary>
        /// <returns></returns>
        public bool Clear()
        {
            mSendFileList.Clear();
            System.Console.WriteLine("List All Removed.");

            return true;
        }

        /// <summary>
        /// リストを返す
        /// </summary>
        /// <returns></returns>
        public List<FileInfo> GetList()
        {
            // Returns the internal list itself, so changes made through it change this object.
            return mSendFileList;
        }

        /// <summary>
        /// リストのサイズを返す
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            return mSendFileList.Count;
        }

        //IEnumerable<Fileinfo>のメンバの実装
        public IEnumerator<FileInfo> GetEnumerator()
        {
            // Walks the live list, so changing it while enumerating makes the next step throw.
            foreach (FileInfo fi in mSendFileList)
            {
                yield return fi;
            }
        }

        //IEnumerableのメンバの実装。明示的なインターフェイスの実装
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
