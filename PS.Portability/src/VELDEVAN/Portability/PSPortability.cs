/*
 * Recreates Silverlight-era types on WPF so shared code can compile unchanged. Application answers
 * Silverlight's host and permission queries with fixed values, raises dispatcher exceptions
 * through its own UnhandledException event, and runs a ClickOnce update check and download.
 * BitmapImage decodes streams through GDI+ and can resize them to a given pixel height.
 * IsolatedStorageSettings is a single file-backed settings dictionary guarded by a named mutex; it
 * reloads before each keyed read or write and saves after each indexed write, so separate
 * processes see one another's changes. Most remaining types are thin forwards or empty subclasses.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;

//Silverlightの代わり
namespace VELDEVAN.Portability
{
    /// <summary>
    /// Carries only the Source Uri that Silverlight code reads from the host.
    /// </summary>
    public class SilverlightHost
    {
        public Uri Source { get; set; }

    }

    //Applicationの代わり
    public class Application : System.Windows.Application
    {
        public bool IsMainWindowLock;

        /// <summary>
        /// Starts with a fixed Source Uri; callers can replace the whole host through the Host
        /// setter.
        /// </summary>
        private SilverlightHost _Host = new SilverlightHost() { Source = new Uri("http://127.0.0.1:8888/") };

        public static new Application Current
        {
            // Casts the running WPF application, so reading this throws InvalidCastException
            // unless the application object derives from this class.
            get { return (Application)System.Windows.Application.Current; }
        }

        public SilverlightHost Host
        { 
            get { return this._Host;}
            set { this._Host = value; }
        }

        /// <summary>
        /// These getters return true unconditionally, so code that branches on Silverlight's
        /// out-of-browser or elevated-trust state always takes the out-of-browser, elevated path.
        /// </summary>
        public bool IsRunningOutOfBrowser
        {
            get { return true; }
        }

        public System.Windows.UIElement RootVisual
        { 
            get; set;
        }

        public bool HasElevatedPermissions
        {
            get { return true; }
        }

        /// <summary>
        /// 中の人しか参照できない
        /// </summary>
        public bool IslocalhostConnect = true;

        public event EventHandler<System.Windows.ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public Application()
        {
            // Hooked in the constructor so every dispatcher exception is routed to
            // UnhandledException.
            this.DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(Application_DispatcherUnhandledException);
        }

        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            
            // The WPF exception is wrapped in the Silverlight-shaped event arguments. The
            // dispatcher event's Handled flag is left as it was.
            var args = new System.Windows.ApplicationUnhandledExceptionEventArgs();
            args.ExceptionObject = e.Exception;

            //Errorイベントの発生
            UnhandledException(sender, args);

        }

        public event CheckAndDownloadUpdateCompletedEventhandler CheckAndDownloadUpdateCompleted;
        public delegate void CheckAndDownloadUpdateCompletedEventhandler(object sender, System.Windows.CheckAndDownloadUpdateCompletedEventArgs e);


        public void CheckAndDownloadUpdateAsync()
        {
            // Nothing happens outside a network-deployed ClickOnce install, and
            // CheckAndDownloadUpdateCompleted is not raised in that case.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                var ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
                ad.CheckForUpdateCompleted += new System.Deployment.Application.CheckForUpdateCompletedEventHandler(ad_CheckForUpdateCompleted);
                ad.CheckForUpdateAsync();
            }
        }
        /// <summary>
        /// Reports back; a found update is downloaded here, and UpdateCompleted reports when the
        /// download finishes.
        /// </summary>
        private void ad_CheckForUpdateCompleted(object sender, System.Deployment.Application.CheckForUpdateCompletedEventArgs e)
        {
            // A failed check is reported at once, with the error and a false flag.
            if (e.Error != null)
            {
                var err_e = new System.Windows.CheckAndDownloadUpdateCompletedEventArgs(e.Error, false);
                CheckAndDownloadUpdateCompleted(sender, err_e);
                return;
            }

            // When an update exists, the completion event is deferred until ad_UpdateCompleted
            // sees the download finish.
            if (e.UpdateAvailable)
            {
                System.Deployment.Application.ApplicationDeployment.CurrentDeployment.UpdateCompleted += new System.ComponentModel.AsyncCompletedEventHandler(ad_UpdateCompleted);
                System.Deployment.Application.ApplicationDeployment.CurrentDeployment.UpdateAsync();
            }
            else
            {
                // No update available: reported with no error and a false flag.
                var avail_e = new System.Windows.CheckAndDownloadUpdateCompletedEventArgs(null, false);
                CheckAndDownloadUpdateCompleted(sender, avail_e);
            }
        }
        private void ad_UpdateCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A cancelled or failed download returns without raising
            // CheckAndDownloadUpdateCompleted, so subscribers hear nothing for those outcomes.
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                return;
            }

            // Reached only after a download that was neither cancelled nor failed, so the flag is
            // true only on this path.
            var args = new System.Windows.CheckAndDownloadUpdateCompletedEventArgs(e.Error, true);
            CheckAndDownloadUpdateCompleted(sender, args);
        }

        /// <summary>
        /// WPF表示であることを返す。
        /// WPFとSilverlightの違いを吸収するためのもの。
        /// viewではBehaviorを多用しているため。
        /// </summary>
        public static bool IsWpf
        {
            get { return true; }
        }

        public void AddKeyBinding(System.Windows.Input.ICommand cmd, System.Windows.Input.Key key, System.Windows.Input.ModifierKeys modifier)
        {
            // RootVisual must already hold a UIElement. The binding fires only while keyboard
            // focus is inside that element.
            this.RootVisual.InputBindings.Add(new System.Windows.Input.KeyBinding(cmd, key, modifier));
        }

    }

    /// <summary>
    /// comオブジェクトの生成等に使用
    /// </summary>
    public class AutomationFactory
    {
        public static bool IsAvailable
        {
            get { return true; }
        }

        /// <summary>
        /// Starts a new COM instance registered under progId.
        /// </summary>
        public static object CreateObject(string progId)
        {
            // Passing true makes GetTypeFromProgID throw for an unregistered ProgID instead of
            // returning null.
            return System.Activator.CreateInstance(System.Type.GetTypeFromProgID(progId, true));
        }
    }

    /// <summary>
    /// SilverlightにあるプロパティなしBindingの問題回避の一つ
    /// </summary>
    public class BindingProxy : System.Windows.Freezable
    {
        /// <summary>
        /// Freezable requires this override so that clones and frozen copies come out as
        /// BindingProxy.
        /// </summary>
        protected override System.Windows.Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }

        /// <summary>
        /// Because a Freezable placed in resources receives an inheritance context, a binding on
        /// Data can reach the surrounding DataContext. Elements can then bind to the proxy's Data.
        /// </summary>
        public object Data
        {
            get
            {
                return GetValue(DataProperty);
            }
            set
            {
                SetValue(DataProperty, value);
            }
        }

        public static readonly System.Windows.DependencyProperty DataProperty =
            System.Windows.DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new System.Windows.PropertyMetadata(null));
    }

    /// <summary>
    /// System.Windows.Media.Imaging.BitmapImageの代わりに使うクラス。
    /// StreamからのSource指定で、リサイズしたImageを保持するように修正
    /// </summary>
    public class BitmapImage
    {
        /// <summary>
        /// Holds the image built by a constructor or by the bilinear and no-resize paths of
        /// SetSource.
        /// </summary>
        System.Windows.Media.Imaging.BitmapImage _bmi;
        /// <summary>
        /// Set only by the GDI+ resize path of SetSource; DecodeSource returns it in preference to
        /// _bmi.
        /// </summary>
        System.Windows.Media.Imaging.BitmapSource _source;

        public BitmapImage()
        {
            this._bmi = new System.Windows.Media.Imaging.BitmapImage();
        }

        public BitmapImage(Uri uriSource)
        {
            this._bmi = new System.Windows.Media.Imaging.BitmapImage(uriSource);
        }

        /// <summary>
        /// Frees the GDI bitmap handle that GetHbitmap creates; the caller owns that handle, so it
        /// is deleted right after conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        /// <summary>
        /// A height of -1 means no resize. With a height, bilinear mode is resized by WPF's
        /// decoder, and every other mode is resized by GDI+ with the requested interpolation.
        /// </summary>
        public void SetSource(System.IO.Stream stream, int decodePixeHeight = -1, InterpolationMode interpolationMode = InterpolationMode.Bicubic)
        {
            try
            {


                // 高さ指定がありリサンプル手法が普通の場合
                // システムの手法を使い高品質にリサイズする
                if (decodePixeHeight != -1 && interpolationMode != InterpolationMode.Bilinear)
                {

                    var bitmap = new System.Drawing.Bitmap(stream);

                    int height = decodePixeHeight;
                    // Width keeps the aspect ratio: an 800×600 source with height 300 becomes
                    // 400×300.
                    int width = (int)(bitmap.Width * decodePixeHeight / (double)bitmap.Height);

                    System.Drawing.Bitmap newBitmap = new System.Drawing.Bitmap(width, height);

                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newBitmap))
                    {


                        // The mode is cast by numeric value onto System.Drawing's
                        // InterpolationMode.
                        g.InterpolationMode = (System.Drawing.Drawing2D.InterpolationMode)interpolationMode;

                        g.DrawImage(bitmap, 0, 0, width, height);
                    }
                    var hBitmap = newBitmap.GetHbitmap();
                    this._source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                                                         IntPtr.Zero, System.Windows.Int32Rect.Empty,
                                                         System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                    // This path stores its result only in _source and leaves _bmi as it was.
                    DeleteObject(hBitmap);
                    bitmap.Dispose();
                    newBitmap.Dispose();
                }
                //高さ指定はあるがリサンプル手法がバイリニアな場合
                //システムの手法ではざらつくので、直接リサイズする
                else if (decodePixeHeight != -1 && interpolationMode == InterpolationMode.Bilinear)
                {
                    var bitmap = new System.Drawing.Bitmap(stream);
                    var hBitmap = bitmap.GetHbitmap();
                    var source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                                                         IntPtr.Zero, System.Windows.Int32Rect.Empty,
                                                         System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                    // Source2Image resizes by setting DecodePixelHeight, so the WPF decoder does
                    // the scaling.
                    this._bmi = Source2Image(source, decodePixeHeight);
                    DeleteObject(hBitmap);
                    bitmap.Dispose();

                    // Freezing makes the image read-only and usable from threads other than the
                    // one that created it.
                    if (this._bmi.CanFreeze)
                    {
                        this._bmi.Freeze();
                    }
                }
                //高さ指定がない場合
                //リサンプルは行わないので画像をコピーする
                else
                {
                    var bitmap = new System.Drawing.Bitmap(stream);
                    var hBitmap = bitmap.GetHbitmap();
                    var source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                                                         IntPtr.Zero, System.Windows.Int32Rect.Empty,
                                                         System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                    // A height of 0 makes Source2Image skip DecodePixelHeight, giving a full-size
                    // copy.
                    this._bmi = Source2Image(source,0);
                    DeleteObject(hBitmap);
                    bitmap.Dispose();

                    if (this._bmi.CanFreeze)
                    {
                        this._bmi.Freeze();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        ///  ImageSourceをBitmapImageに変換する。
        /// </summary>
        /// <returns>BitmapImage</returns>
        private System.Windows.Media.Imaging.BitmapImage Source2Image(System.Windows.Media.Imaging.BitmapSource src ,int nHeight = 0)
        {
            // Round-trips any BitmapSource through an in-memory PNG so the result is a
            // BitmapImage.
            System.Windows.Media.Imaging.PngBitmapEncoder encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();

            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            System.Windows.Media.Imaging.BitmapImage bitmapSource = new System.Windows.Media.Imaging.BitmapImage();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(src));
            encoder.Save(memStream);
            memStream.Position = 0;
            bitmapSource.BeginInit();
            // CacheOptionかStreamが溜まっていくバグがあるので読み込み完了したら閉じる
            bitmapSource.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            bitmapSource.StreamSource = memStream;
            // Only positive heights are applied; 0 or less keeps the source's own size.
            if (nHeight > 0)
            {
                bitmapSource.DecodePixelHeight = nHeight;
            }

            bitmapSource.EndInit();
            bitmapSource.Freeze();
            memStream.Close();

            return bitmapSource;
        }

        /// <summary>
        /// このインスタンスに設定されているBitmapImageを返す。
        /// 読み込みに使ったStreamがクローズされると使用できないのに注意
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage Image
        {
            get { return this._bmi; }
            private set { this._bmi = value; }
        }

        public System.Windows.Media.Imaging.BitmapSource DecodeSource
        {
            // Returns the GDI+ resized image when one was produced, otherwise the BitmapImage.
            get { return this._source ?? this._bmi; }
        }
    }

    public class Browser
    {
        /// <summary>
        /// These types have no behaviour: Eval does nothing, and Document and Window have private
        /// setters that nothing here assigns, so they read as null.
        /// </summary>
        public class HtmlDocument { public Uri DocumentUri { get; private set; } }
        public class HtmlWindow { public void Eval(string code) { } }

        public static class HtmlPage
        {
            public static HtmlDocument Document { get; private set; }
            public static HtmlWindow Window { get; private set; }
        }

    }

    public static class Clipboard
    {
        private static string GetDataFormatName(string format)
        {
            // Maps the format name to its registered DataFormat so set, get and contains all use
            // the same name; DataFormats registers a name it does not know.
            return System.Windows.DataFormats.GetDataFormat(format).Name;
        }
        public static void SetDataObject(string format, object data)
        {
            System.Windows.Clipboard.SetDataObject(new System.Windows.DataObject(GetDataFormatName(format), data));
        }
        public static object GetData(string format)
        {
            return System.Windows.Clipboard.GetDataObject().GetData(GetDataFormatName(format));
        }
        public static bool ContainsData(string format)
        {
            return System.Windows.Clipboard.ContainsData(GetDataFormatName(format));
        }
    }

    /// <summary>
    /// 仮想化対応Wrap表示するパネルクラス
    /// </summary>
    public class VirtualizingWrapPanel : Telerik.Windows.Controls.VirtualizingWrapPanel
    {
        protected override void BringIndexIntoView(int index)
        {
            // With 4 items per row, index 25 falls in row 6.
            var row = index / this.HorizontalItemCount;

            if (System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.Down))
            {
                // While Down is held, the row is aligned to the bottom edge instead of the top.
                // With ItemHeight 100 and ActualHeight 350, row 6 gives offset 600 - 250 = 350;
                // otherwise the offset is 600.
                this.SetVerticalOffset(row * this.ItemHeight - (this.ActualHeight - this.ItemHeight));
            }
            else
            {
                this.SetVerticalOffset(row * this.ItemHeight);
            }
            base.BringIndexIntoView(index);
        }

        /// <summary>
        /// 水平方向項目数
        /// </summary>
        public int HorizontalItemCount
        {
            get
            {
                // Never less than 1, and fractions are dropped: a 450-wide viewport with 100-wide
                // items gives 4.
                var itemcapacity = (this.ViewportWidth < this.ItemWidth) ? 1: this.ViewportWidth/this.ItemWidth;
                return (int)itemcapacity;
            }
        }
        /// <summary>
        /// 垂直方向項目数
        /// </summary>
        public int VerticalItemCount
        {
            get 
            {
                // Same rule vertically: a 250-high viewport with 100-high items gives 2, and a
                // viewport shorter than one item gives 1.
                var itemcapacity = (this.ViewportHeight < this.ItemHeight) ? 1 : this.ViewportHeight / this.ItemHeight;
                return (int)itemcapacity;
            }
        }

    }

    public class DockPanel : System.Windows.Controls.DockPanel
    {
    }

    /// <summary>
    /// Derives from ButtonBase with no content or navigation behaviour of its own.
    /// </summary>
    public class HyperlinkButton : System.Windows.Controls.Primitives.ButtonBase
    {
    }

    /// <summary>
    /// シリアライズ対応
    /// </summary>
    [Serializable]
    public class IsolatedStorageSettings : Dictionary<String, Object>
    {
        /// <summary>
        /// ローカルストレージ情報を納めたキー
        /// KEYにはClass名も入るのでStringが入る
        /// KEY別名にするにはOwnerの型名を指定することをお薦めする
        /// VALUEにはValueType,Array,Output向けのDictionaryが入る。
        /// </summary>
        static readonly IsolatedStorageSettings instance = new IsolatedStorageSettings();

        /// <summary>
        /// ファイル名
        /// .NET4.0以降でやたら長いパスにすると配置されないので短めの名前にする
        /// </summary>
        public static String FILENAME = "isolatedStrage.bin";
        /// <summary>
        /// Save writes this temporary file first and then copies it over FILENAME; Load reads it
        /// when the main file fails.
        /// </summary>
        public static String TMPFILENAME = "isolatedStrage.bin.tmp";

        /// <summary>
        /// ファイルロック用
        /// </summary>
        static private System.Threading.Mutex _mutex;

        /// <summary>
        /// The mutex is named, so every process that opens the same name shares it; it starts
        /// unowned.
        /// </summary>
        static IsolatedStorageSettings()
        {
            if (_mutex == null)
                _mutex = new System.Threading.Mutex(false, "PrintStation_isolatedStorageSettings");
        }

        /// <summary>
        /// A private constructor leaves ApplicationSettings as the only instance.
        /// </summary>
        private IsolatedStorageSettings()
        {
        }

        ~IsolatedStorageSettings()
        {
        }

        /// <summary>
        /// The single shared instance; every caller reads and writes the same dictionary.
        /// </summary>
        public static IsolatedStorageSettings ApplicationSettings { get { return instance; } }

        /// <summary>
        /// Holds the last write time of the file most recently loaded or saved; _load skips
        /// re-reading a file whose write time still equals it.
        /// </summary>
        DateTimeOffset _lastTimeStamp;

        /// <summary>
        /// Reloads from the file under the lock before checking, so keys added by another process
        /// are seen.
        /// </summary>
        public new Boolean Contains(String key)
        {
            try
            {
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
        /// オブジェクトインスタンスでの初回ロード時にreload=falseで呼び出せ
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public Boolean ContainsEx(String key)
        {
            try
            {
                _mutex.WaitOne();
                // Loads only when the dictionary is still empty, so later calls check the
                // in-memory entries without re-reading.
                Load(false);
                return ContainsKey(key);
            }
            finally
            {
                _mutex.ReleaseMutex();
            }
        }

        public new Object this[String key]
        {
            get
            {
                try
                {
                    _mutex.WaitOne();
                    Load();
                    // Uses the Dictionary indexer, so a key that is absent after the reload throws
                    // KeyNotFoundException.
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
                    // Load, set and save run under one lock, so the whole file's current contents
                    // are written back with this key added and other processes' keys are not
                    // dropped.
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

        public void SetValue(String key, Object value)
        {
            // Changes memory only, without the lock and without saving. A later reload that finds
            // a changed file replaces the whole dictionary, this entry included.
            base[key] = value;
        }

        /// <summary>
        /// isolate storageに保存されているデータの読み込み
        /// </summary>
        /// <param name="reload">強制リロードを行うか</param>
        private void Load(Boolean reload = true)
        {
            // _load clears the dictionary before deserializing, so this snapshot is what allows
            // recovery when both files fail.
            var backup = new Dictionary<String, Object>(this);
            try
            {
                // With reload false, the file is read only while the dictionary is empty.
                if (!reload)
                {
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
                //
                //メインの設定読み込みに失敗したらテンポラリ読み込みを試みる
                //それでもだめなら今までの情報をそのままにする
                //
                try
                {
                    _load(TMPFILENAME);
                }
                catch (Exception)
                {
                    // Both files failed, so the entries held before the call are put back.
                    Clear();
                    foreach (var pair in backup)
                    {
                        base[pair.Key] = pair.Value;
                    }
                }
            }
        }

        private void _load(string fileName)
        {
            // First looks in the user, domain and assembly store that is identified with Url
            // evidence.
            using (var isoStore = System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(System.IO.IsolatedStorage.IsolatedStorageScope.User |
                        System.IO.IsolatedStorage.IsolatedStorageScope.Domain | System.IO.IsolatedStorage.IsolatedStorageScope.Assembly, typeof(System.Security.Policy.Url), null))
            {
                // The file is missing there, so the same scope is opened without the Url evidence
                // type and searched instead.
                if (isoStore.GetFileNames(fileName).Length == 0)
                {
                    //
                    //ファイルがない場合はAssembly固有でないストレージも検索する
                    //設定が見つけられない有り得ないケースでの対策
                    //Ex)過去リビジョンの配布ファイルで設定値を上書きするケース
                    //
                    using (var tmpIsoStore = System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(System.IO.IsolatedStorage.IsolatedStorageScope.User |
                                    System.IO.IsolatedStorage.IsolatedStorageScope.Domain | System.IO.IsolatedStorage.IsolatedStorageScope.Assembly, null, null))
                    {
                        if (tmpIsoStore.GetFileNames(fileName).Length == 0)
                        {
                            //同フォルダでも見つからない
                            if (tmpIsoStore.GetFileNames("isolatedStrage.bin").Length == 0)
                            {
                                throw new System.IO.FileNotFoundException();
                            }

                            //Assemblyでない設定ファイルを見つけた
                            fileName = "isolatedStrage.bin";
                        }

                        //
                        // 1) 通常の読み込み処理
                        DateTimeOffset lastTimeStamp = tmpIsoStore.GetLastWriteTime(fileName);
                        // The file is unchanged since the last load or save, so the in-memory
                        // entries are kept.
                        if (lastTimeStamp == _lastTimeStamp)
                        {
                            return;
                        }

                        using (var file = new System.IO.IsolatedStorage.IsolatedStorageFileStream(fileName, System.IO.FileMode.OpenOrCreate, tmpIsoStore))
                        {
                            if (file != null)
                            {
                                // The dictionary is cleared before deserializing, so a failed read
                                // leaves it empty until Load restores the backup.
                                Clear();
                                // The data must be a plain Dictionary<String, Object>, which is
                                // the type _save writes.
                                var settings = (Dictionary<String, Object>)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(file);
                                foreach (var pair in settings)
                                {
                                    base[pair.Key] = pair.Value;
                                }
                            }
                        }

                        _lastTimeStamp = lastTimeStamp;

                        return;
                    }
                }

                //
                // 2) 通常の読み込み処理
                DateTimeOffset lastTimeStamp2 = isoStore.GetLastWriteTime(fileName);
                if (lastTimeStamp2 == _lastTimeStamp)
                {
                    return;
                }

                using (var file = new System.IO.IsolatedStorage.IsolatedStorageFileStream(fileName, System.IO.FileMode.OpenOrCreate, isoStore))
                {
                    if (file != null)
                    {
                        Clear();
                        var settings = (Dictionary<String, Object>)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(file);
                        foreach (var pair in settings)
                        {
                            base[pair.Key] = pair.Value;
                        }
                    }
                }

                _lastTimeStamp = lastTimeStamp2;
            }
        }

        public void Save()
        {
            try
            {
                using (var isoStore = System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(System.IO.IsolatedStorage.IsolatedStorageScope.User |
                                System.IO.IsolatedStorage.IsolatedStorageScope.Domain | System.IO.IsolatedStorage.IsolatedStorageScope.Assembly, typeof(System.Security.Policy.Url), null))
                {

                    //一旦、テンポラリに出力して、本体に上書きの要領でFileIO回りの本当の作業時間を短くすることで、
                    //読込のアクセスエラー率低下を目指す

                    // テンポラリの更新
                    _save(TMPFILENAME, isoStore);

                    // 本体の更新
                    isoStore.CopyFile(TMPFILENAME, FILENAME, true);
                }
            }
            catch (Exception)
            {
                //保存エラーでも抜けるだけ
            }
        }

        private void _save(string filename, IsolatedStorageFile isoStore)
        {

            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // Entries are copied into a plain Dictionary so the serialized type matches the cast
            // in _load.
            var settings = new Dictionary<String, Object>();
            foreach (var key in this.Keys)
            {
                settings[key] = base[key];
            }
            using (var file = new IsolatedStorageFileStream(filename, System.IO.FileMode.Create, isoStore))
            {
                if (file != null)
                {
                    formatter.Serialize(file, settings);
                }
                file.Close();
                // The temporary file's write time is recorded as the value later loads compare
                // against.
                _lastTimeStamp = isoStore.GetLastWriteTime(filename);
            }
        }
    }

    /// <summary>
    /// Silverlightにはある機能だが、Htmlでは当然無い物を補おうとするクラス
    /// baseのContentControlを参照
    /// </summary>
    public class LayoutTransformer : System.Windows.Controls.ContentControl
    {
    }
}
