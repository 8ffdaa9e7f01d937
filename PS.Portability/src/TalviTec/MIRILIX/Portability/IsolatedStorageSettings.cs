/*
 * Keeps one process-wide dictionary of settings that is persisted to a binary file in user, domain
 * and assembly scoped isolated storage. Contains, ContainsEx and the indexer each wait on a named
 * mutex, refresh the dictionary through Load, act on the entry, and release the mutex. Load reads
 * the main file again only when its last write time differs from the one last recorded. If that
 * read fails, Load tries the temporary file and then restores the earlier contents. Save
 * serializes to the temporary file first and then copies it over the main file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace TalviTec.MIRILIX.Portability
{
    /// <summary>
    /// 分離ストレージに保存されるアプリケーション設定を保持するクラスです.
    /// </summary>
    [Serializable]
    public class IsolatedStorageSettings : Dictionary<string, object>
    {
        /// <summary>
        /// シングルトンインスタンスです.
        /// </summary>
        static readonly IsolatedStorageSettings instance;
        /// <summary>
        /// Assembly名とKeyを組み合わせたSettingが保存されるファイル名です.
        /// </summary>
        /// <remarks>Specifies the file name where the setting is stored.</remarks>
        const string FILENAME = "isolatedStrage.bin";
        /// <summary>
        /// Assembly名とKeyを組み合わせたSettingが保存されるファイル名(保存/書込み途中の一時ファイル)です.
        /// 書込み完了後に<c>FILENAME</c>ファイルへコピーされます.
        /// </summary>
        /// <remarks>Specifies the file name where the setting is stored(temporaty file).</remarks>
        const string TMPFILENAME = FILENAME + ".tmp";

        /// <summary>
        /// Named mutex created in the static constructor; processes that open a mutex with the same
        /// name share it, so it serializes file access between them as well as between threads.
        /// </summary>
        static Mutex _mutex;
        /// <summary>
        /// Load時にファイルの中身をDictionaryへロードし、そのときロードしたファイルコンテンツの変更日時を保持する変数です.
        /// </summary>
        DateTimeOffset _lastTimeStamp = new DateTimeOffset(0, TimeSpan.FromTicks(0));
        

        /// <summary>
        /// Static constructor.
        /// </summary>
        static IsolatedStorageSettings()
        {
            instance = new IsolatedStorageSettings();

            // プロセス間で共有する排他制御
            if (_mutex == null)
            {
                // initiallyOwned is false, so no thread holds the mutex when it is created; each
                // guarded member acquires it with WaitOne.
                _mutex = new Mutex(false, "PrintStation_isolatedStorageSettings");
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        IsolatedStorageSettings()
        {
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~IsolatedStorageSettings()
        {
        }

        /// <summary>
        /// シングルトン アプリケーションIsolatedStorageSettingsインスタンスを取得します.
        /// </summary>
        public static IsolatedStorageSettings ApplicationSettings
        {
            get{return instance;}
        }

        /// <summary>
        /// キーの存在を確認し、存在する場合はTrueを返却します。
        /// 存在しないとき、ファイル等が破損しているなどで読込できない場合は、Falseを返却します。
        /// </summary>
        public bool Contains(string key)
        {
            try
            {
                // Load runs under the mutex so another holder cannot rewrite the file during the
                // read; Load swallows read errors, so a missing or unreadable file leaves the
                // earlier contents and usually yields false.
                _mutex.WaitOne();

                Load();
                return ContainsKey(key);
            }
            finally
            {
                _mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// キーの存在を確認し、存在する場合はTrueを返却します。
        /// 存在しないとき、ファイル等が破損しているなどで読込できない場合は、Falseを返却します。
        /// 設定が既に読み込まれている場合はファイルを読み直さずに確認します。
        /// </summary>
        public bool ContainsEx(string key)
        {
            try
            {
                _mutex.WaitOne();
                
                // With reload false the file is read only while the dictionary is empty; once
                // entries exist, the answer comes from memory without checking the timestamp.
                Load(reload:false);
                return ContainsKey(key);
            }
            finally
            {
                _mutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// This indexer hides Dictionary's indexer rather than overriding it, so code that reaches
        /// the object through a Dictionary&lt;string, object&gt; reference skips the mutex and the
        /// file. A missing key in the getter throws KeyNotFoundException from base[key].
        /// </summary>
        new public object this[string key]
        {
            get
            {
                try
                {
                    _mutex.WaitOne();

                    Load();
                    return base[key]; 
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
            set
            {
                try
                {
                    _mutex.WaitOne();

                    // Reloading before the assignment brings in entries written by other
                    // processes, so the whole dictionary that Save writes includes them. Save
                    // swallows errors, so the new value stays in memory even if writing fails.
                    Load();
                    base[key] = value;
                    Save();
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Loads the settings from the isolated storage, or from the temporary file if the main file cannot be read.
        /// <para>The file is not read again while its timestamp is unchanged.
        /// </para>
        /// </summary>
        /// <param name="reload">
        ///     <para>false: the file is read only when no settings are loaded yet.
        ///     </para>
        ///     <para>true: the file is read whenever its timestamp has changed.
        ///     </para>
        /// </param>
        private void Load(bool reload = true)
        {
            // A snapshot is taken because _load clears the dictionary before deserializing. If
            // both files fail, for example when neither exists, the snapshot is copied back.
            var backup = new Dictionary<string, object>(this);
            try
            {
                if (!reload)
                {
                    // An empty dictionary counts as not loaded, so an empty saved file is read
                    // again on every ContainsEx call.
                    if (this.Count == 0)
                    {
                        _load(FILENAME);
                    }
                }
                else
                {
                    _load(FILENAME);
                }
            }
            catch (Exception)
            {
                try
                {
                    _load(TMPFILENAME);
                }
                catch (Exception)
                {
                    base.Clear();
                    foreach (KeyValuePair<string, object> entry in backup)
                    {
                        base[entry.Key] = entry.Value;
                    }
                }
            }
        }

        private void _load(string fileName)
        {
            using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, (Type)null, (Type)null))
            {
                // No match for the name throws, which sends Load to its fallback path.
                if (isoStore.GetFileNames(fileName).Length == 0)
                {
                    throw new FileNotFoundException();
                }
                // 読込みファイルが不変だったら、メモリにあるものを使う
                var writeTime = isoStore.GetLastWriteTime(fileName);
                // _lastTimeStamp starts at year 1 with zero offset, so the first read goes ahead
                // unless the file reports that exact time.
                if (writeTime == this._lastTimeStamp)
                {
                    // do nothing
                    return;
                }
                using (var stream = new IsolatedStorageFileStream(fileName, FileMode.OpenOrCreate, isoStore))
                {
                    if (stream != null)
                    {
                        // If Deserialize throws after this Clear, the dictionary is left empty
                        // until Load restores its snapshot.
                        base.Clear();

                        IFormatter formatter = new BinaryFormatter();
                        var tmp = (Dictionary<string, object>)formatter.Deserialize(stream);
                        foreach (KeyValuePair<string, object> entry in tmp)
                        {
                            base[entry.Key] = entry.Value;
                        }
                    }
                }
                // The timestamp is recorded only after a successful read, so a failed read is
                // attempted again on the next access.
                this._lastTimeStamp = writeTime;
            }
        }


        /// <summary>
        /// Saves the settings into the isolated storage. Write errors are ignored.
        /// </summary>
        public void Save()
        {
            try
            {
                using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain | IsolatedStorageScope.Assembly, (Type)null, (Type)null))
                {
                    // The temporary file is written first, so a failed write leaves the main file
                    // as it was. CopyFile with overwrite true then replaces the main file.
                    _save(TMPFILENAME, isoStore);

                    // ファイルが不完全で失われることを避けるために一時ファイルからコピーして作成する
                    isoStore.CopyFile(TMPFILENAME, FILENAME, true);
                }
            }
            catch (Exception)
            {
            }
        }

        private void _save(string filename, IsolatedStorageFile isoStore)
        {
            IFormatter formatter = new BinaryFormatter();

            //value type の要素が指定された場合は型変換を行うため、コピー作成
            var dicResult = new Dictionary<string, object>();
            // A plain Dictionary<string, object> copy is serialized, which matches the type _load
            // casts the deserialized object to.
            foreach (string key in this.Keys)
            {
                dicResult[key] = base[key];
            }

            // 分離ストレージに保存
            using (var stream = new IsolatedStorageFileStream(filename, FileMode.Create, isoStore))
            {
                if (stream != null)
                {
                    formatter.Serialize(stream, dicResult);
                }
                stream.Close();

                // The write time is read after Close, once the stream has flushed its data to the
                // file.
                this._lastTimeStamp = isoStore.GetLastWriteTime(filename);
            }
        }
    }
}
