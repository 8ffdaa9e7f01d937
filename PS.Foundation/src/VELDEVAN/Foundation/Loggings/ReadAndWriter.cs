/*
 * Writes, reads, deletes and checks text files in one folder. Writes, reads and deletes are
 * serialized through a named mutex, so other instances and processes using the same name do not
 * touch a file at the same time. WriteData replaces the file with the given lines and returns -1
 * on failure, while ReadData and DeleteData swallow errors and always return 0. CheckData tests
 * whether a file exists without taking the lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace VELDEVAN.Foundation.Loggings
{
    /// <summary>
    /// ファイルの読み書きを行う.
    /// </summary>
    public class ReadAndWriter
    {
        /// <summary>
        /// ファイルの格納パス
        /// </summary>
        private string _folderPath;
        /// <summary>
        /// Static and reassigned by each constructor; because the mutex is named, every instance
        /// ends up on the same system-wide lock.
        /// </summary>
        private static Mutex _mutex;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="folderPath">ファイルの格納パス</param>
        public ReadAndWriter(string folderPath)
        {
            // A null folder leaves _folderPath null. Path.Combine in each method then throws
            // before the try, so that exception reaches the caller.
            if (folderPath != null)
            {
                this._folderPath = folderPath;
            }
            _mutex = new Mutex(false, "PrintStation_ResrouceInfoWriter");
        }

        //書き込み
        public int WriteData(string filename, List<string> lines)
        {
            string writePath = Path.Combine(this._folderPath, filename);
            
            if (writePath != null)
            {
                try
                {

                    _mutex.WaitOne();
                    // Deleting first and then appending makes each write a full overwrite;
                    // File.Delete does not throw when the file is missing.
                    File.Delete(writePath);
                    using (FileStream stream = File.Open(writePath, FileMode.Append))
                    {
                        //読み込んだ情報を書き込む
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                            // A null list throws inside the try; the exception is caught and
                            // the method returns -1.
                            for (int i = 0; i < lines.Count; i++)
                            {
                                writer.WriteLine(lines[i]);
                            }
                            writer.Close();
                        }
                        stream.Close();
                    }
                }
                catch (Exception)
                {
                    // The finally block still releases the mutex before -1 is returned.
                    return -1;
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return 0;
        }

        //読み込み
        public int ReadData(string filename, out string result)
        {
            string str = "";
            string readFilePath = Path.Combine(this._folderPath, filename);
            
            

            if (readFilePath != null)
            {
                try
                {
                    _mutex.WaitOne();
                    using (FileStream stream = File.Open(readFilePath, FileMode.Open))
                    {
                        //データを読み込む
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            // On a missing or locked file the exception is swallowed and result
                            // stays empty, so an empty file and a failed read both give an empty
                            // string with return value 0.
                            str = reader.ReadToEnd();

                            reader.Close();
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            
            result = str;
            return 0;
        }


        //削除
        public int DeleteData(string filename)
        {
            string readFilePath = Path.Combine(this._folderPath, filename);

            if (readFilePath != null)
            {
                try
                {
                    _mutex.WaitOne();
                    File.Delete(readFilePath);
                }


                catch (Exception)
                {
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
          
            return 0;

        }

        //ファイルの存在確認
        public Boolean CheckData(string filename)
        {
            string readFilePath = Path.Combine(this._folderPath, filename);
            // Runs without the mutex, so the result reflects only the moment of the call.
            return System.IO.File.Exists(readFilePath);
        }
    }

}
