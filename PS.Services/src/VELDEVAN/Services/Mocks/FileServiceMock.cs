/*
 * Stands in for the file service so that most calls answer ServiceResult.OK through their callback
 * without doing the requested work. Download maps the request path to an embedded image resource
 * and delivers it about 200 ms later from a dispatcher timer. The thumbnail methods build such
 * paths and pass them on through DownloadFiles and GetJobResThumbnailImage. Folder and file
 * listings read the local disk. Two instance fields keep alternation state across calls, so
 * repeated requests for the same kind of thumbnail get different images.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Resources;
using System.Windows.Threading;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using Application = VELDEVAN.Portability.Application;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public class FileServiceMock : FileServiceBase
    {
        /// <summary>
        /// Toggled between 0 and 1 by each Download of a resource thumbnail (the /JobRes...Thumbs/
        /// prefixes), so successive requests alternate between two images; all five prefixes share
        /// this one toggle.
        /// </summary>
        int param;

        /// <summary>
        /// Counts /PrintingJobThumb/ downloads; its parity picks the image, with even counts giving
        /// FXBrightness.png and odd ones FXBrightness2up.png.
        /// </summary>
        int _printingThumbCounter = 0;

        /// <summary>
        /// Always answers asynchronously: the result arrives on the dispatcher thread about 200 ms
        /// later, and progressCallback is never called. The first matching prefix decides the
        /// image; paths matching no branch get an empty MemoryStream with OK.
        /// </summary>
        public override void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback)
        {
            VELDEVAN.Foundation.Logger.Debug("download file from {0}", uriString);

            // Relative component path of the assembly holding the images; every resource name
            // below is appended to it.
            string ImageDir = "/PS.ClientAsset;component/Images/";

            // 疑似動作のためにタイマーを利用して非同期実行を真似して、毎回ちゃんと画像が切り替わるようにする
            DispatcherTimer timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 200);
            timer.Tick += (object e, EventArgs args) =>
            {
                // Stopping first makes the timer fire only once, so the callback runs exactly once
                // per Download call.
                timer.Stop();

                Stream st;

                if (uriString.StartsWith("/JobThumbs/"))
                {
                    // 画像を12個に分ける
                    uriString = uriString.Replace(".png", "");
                    int pageNo = 1;
                    int grpId = 1;

                    string[] uriSplit = uriString.Split('/');
                    // int.TryParse writes 0 when parsing fails, so a non-numeric segment becomes 0
                    // rather than keeping the default 1; the clamp below then lifts a non-positive
                    // page number back to 1.
                    int.TryParse(uriSplit.Last(), out pageNo);
                    int.TryParse(uriSplit.ElementAt(uriSplit.Count() - 2), out grpId);

                    // 速度変換などでページが増える場合
                    pageNo += 3 * (grpId - 1);
                    // Example: /JobThumbs/5/2/4.png gives pageNo 4 and grpId 2, so 4 + 3 = 7 and
                    // Job/Preview/00000007.png is loaded; page 12 of group 2 gives 15, which wraps
                    // to 3. An exact multiple of 12 above 12, such as 24, wraps to 0 and is lifted
                    // to 1 below.
                    if (pageNo > 12)
                    {
                        pageNo %= 12; // 12はバリエーション数
                    }
                    if (pageNo <= 0)
                    {
                        // ページ番号は必ず1以上。
                        pageNo = 1;
                    }

                    // {0:D8} pads the page number to eight digits, so page 7 becomes 00000007.png.
                    StreamResourceInfo sr =
                    Application.GetResourceStream(new Uri(ImageDir + string.Format("Job/Preview/{0:D8}.png", pageNo), UriKind.Relative));

                    st = sr.Stream;
                }
                else if (uriString.StartsWith("/JobRasterThumbs/"))
                {
                    string imageName = "JobProperty/FXBrightness2up.png";

                    StreamResourceInfo sr =
                    Application.GetResourceStream(new Uri(ImageDir + imageName, UriKind.Relative));

                    st = sr.Stream;
                }
                else if (uriString.StartsWith("/JobPreviews/"))
                {
                    string imageName = "JobProperty/FXBrightness2up.png";

                    StreamResourceInfo sr =
                    Application.GetResourceStream(new Uri(ImageDir + imageName, UriKind.Relative));

                    st = sr.Stream;
                }
                else if (uriString.StartsWith("/JobResWaterThumbs/")
                    || uriString.StartsWith("/JobResFormThumbs/")
                    || uriString.StartsWith("/JobResSpTonerThumbs/")
                    || uriString.StartsWith("/JobResColorThumbs/")
                    || uriString.StartsWith("/JobResUserThumbs/"))
                {
                    string imageName = "";

                    if (param == 0)
                    {
                        imageName = ImageDir + "JobProperty/FXBrightness.png";
                        param = 1;
                    }
                    else
                    {
                        imageName = ImageDir + "ResourceManager/Job/Dummy.png";
                        param = 0;
                    }

                    StreamResourceInfo sr =
                       Application.GetResourceStream(new Uri(imageName, UriKind.Relative));

                    st = sr.Stream;
                }
                else if (uriString.StartsWith("/PrintingJobThumb/"))
                {
                    string imageName = "";
                    // Post-increment: the test uses the count from before this call, so the first
                    // request (count 0) gets FXBrightness.png.
                    if (_printingThumbCounter++ % 2 == 0)
                    {
                        imageName = "JobProperty/FXBrightness.png";
                    }
                    else
                    {
                        imageName = "JobProperty/FXBrightness2up.png";
                    }

                    StreamResourceInfo sr =
                        Application.GetResourceStream(new Uri(ImageDir + imageName, UriKind.Relative));

                    st = sr.Stream;
                }
                else if (uriString.StartsWith("/JobRasterImageView/"))
                {
                    string imageName = "JobProperty/FXBrightness2up.png";

                    StreamResourceInfo sr =
                    Application.GetResourceStream(new Uri(ImageDir + imageName, UriKind.Relative));

                    st = sr.Stream;
                }
                else if (uriString.Contains("inkEstm"))
                {
                    // Matched anywhere in the path rather than as a prefix, and only reached once
                    // every prefix branch above has failed.
                    string imageName = "JobProperty/FXBrightness.png";
                    StreamResourceInfo sr =
                    Application.GetResourceStream(new Uri(ImageDir + imageName, UriKind.Relative));

                    st = sr.Stream;
                }
                /*
                 * 検証ジョブのモック
                 */
                else if (uriString.StartsWith("/InspectionThumbs/"))
                {
                    // Drops the extension at the last dot. Odd page numbers then get the first
                    // preview image and even ones the second, so .../3.png picks the name ending
                    // in 00000001.
                    uriString = uriString.Substring(0, uriString.LastIndexOf('.'));
                    int pageNo = 1;
                    int.TryParse(uriString.Split('/').Last(), out pageNo);
                    string imageName = string.Format("Job/Preview/{0}.png", pageNo % 2 != 0 ? "dge_1401_apeos_c_00000001" : "dge_1401_apeos_c_00000002");

                    StreamResourceInfo sr =
                    Application.GetResourceStream(new Uri(ImageDir + imageName, UriKind.Relative));

                    st = sr.Stream;
                }
                else
                {
                    // Unknown paths still report OK, with an empty stream that reads as zero
                    // bytes.
                    st = new MemoryStream();
                }

                // Runs on the dispatcher thread. The resource stream is handed to the callback,
                // and nothing here closes it.
                completeCallback.Invoke(ServiceResult.OK, st);
            };

            // サービス呼び出しのようにダウンロード要求を行い、0.2秒後にダミーの画像が返される
            timer.Start();
        }

        /// <summary>
        /// Writes nothing. It disposes the caller's writer stream, so the caller must not use it
        /// afterwards, and then reports OK synchronously.
        /// </summary>
        public override void DownloadAndSave(string uriString, Stream writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null)
        {
            VELDEVAN.Foundation.Logger.Debug("download from stream to {0}", uriString);

            writer.Dispose();

            completeCallback(ServiceResult.OK);
        }

        /// <summary>
        /// Reads nothing from reader and leaves it open; the callback fires synchronously with OK.
        /// </summary>
        public override void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0, Func<bool> isCancel = null)
        {
            VELDEVAN.Foundation.Logger.Debug("upload from stream to {0}", uriString);

            completeCallback(ServiceResult.OK);
        }

        /// <summary>
        /// Lists the machine's drives. Path keeps the first two characters of the drive name, so
        /// C:\ becomes C:. Type is the numeric DriveType, and both removable flags are always
        /// false.
        /// </summary>
        public override void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            PropArray array = new PropArray();

            foreach (System.IO.DriveInfo dri in System.IO.DriveInfo.GetDrives())
            {
                PropDict p = new PropDict();
                p.Add<string>("Path", dri.Name.Substring(0, 2));
                p.Add<uint>("Type", (uint)((int)dri.DriveType));
                p.Add<bool>("h_media_removable", false);
                p.Add<bool>("h_device_removable", false);
                p.Add<bool>("AllowServerFullAccess", true);
                array.Add<PropDict>(p);
            }

            callback.Invoke(ServiceResult.OK, array);
        }

        /// <summary>
        /// Lists the non-hidden subdirectories of path, with Size fixed at 0. Access and I/O errors
        /// are swallowed, so the callback still gets OK with whatever entries were gathered before
        /// the failure, possibly none.
        /// </summary>
        public override void GetFolders(string path, Action<ServiceResult, PropArray> callback)
        {
            PropArray array = new PropArray();
            try
            {
                foreach (string d in System.IO.Directory.EnumerateDirectories(path, "*"))
                {
                    // FileInfo is built on a directory path here only to read its attributes, name
                    // and write time.
                    System.IO.FileInfo i = new System.IO.FileInfo(d);
                    if ((i.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        PropDict p = new PropDict();
                        p.Add<string>("Name", i.Name);
                        p.Add<long>("Size", 0);
                        p.Add<DateTime>("ModifiedDate", i.LastWriteTime);
                        array.Add<PropDict>(p);
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {       // 実行ユーザーから読み込みの許可がない場合
            }
            catch (IOException)
            {       // ネットワークエラー(共有フォルダ接続を解除したなど)
            }

            callback.Invoke(ServiceResult.OK, array);
        }


        /// <summary>
        /// patterns is a ';'-separated list such as "*.pdf;*.ps", enumerated one pattern at a time,
        /// so a file matching two patterns is added once per pattern. Each pattern has its own try,
        /// so a failure on one pattern still lets the others run, and the call still reports OK.
        /// </summary>
        public override void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback)
        {
            PropArray array = new PropArray();
            foreach (string p in patterns.Split(';'))
            {
                try
                {
                    foreach (string f in System.IO.Directory.EnumerateFiles(path, p))
                    {
                        System.IO.FileInfo i = new System.IO.FileInfo(f);
                        if ((i.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                        {
                            PropDict d = new PropDict();
                            d.Add<string>("Name", i.Name);
                            d.Add<long>("Size", i.Length);
                            d.Add<DateTime>("ModifiedDate", i.LastWriteTime);
                            // Path echoes the queried folder, not the file's full path.
                            d.Add<string>("Path", path);
                            array.Add<PropDict>(d);
                        }
                    }
                }
                catch (UnauthorizedAccessException)
                {       // 実行ユーザーから読み込みの許可がない場合
                }
                catch (IOException)
                {       // ネットワークエラー(共有フォルダ接続を解除したなど)
                }
            }
            callback.Invoke(ServiceResult.OK, array);

        }

        public override void RemoveTempFolder(string path, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Builds the list from a new SystemSettingServiceMock's destination list. Entries with
        /// Type 2 and JobLoad true become a DestName with an empty Path.
        /// </summary>
        public override void GetNetworkFolders(Action<ServiceResult, PropArray> callback)
        {
            PropArray folders = new PropArray();

            // 宛先リストを取得して、JobLoadがONのものをすべて返す
            SystemSettingServiceMock system = new SystemSettingServiceMock();

            system.GetDestinationList((ServiceResult result, PropArray array) =>
            {
                if (array.item != null)
                {
                    foreach (PropDict item in array.item)
                    {
                        if (2 == item.Get<int>("Type") && true == item.Get<bool>("JobLoad"))
                        {
                            // 共有フォルダ一覧に返却するDictionaryには共有フォルダ名のみで構成する
                            PropDict f = new PropDict();
                            f.Add<string>("DestName", item.Get<string>("DestName"));
                            f.Add<string>("Path", string.Empty);
                            folders.Add<PropDict>(f);
                        }
                    }
                }
            });

            // folders holds only the entries that the GetDestinationList callback has added before
            // this line runs.
            callback(ServiceResult.OK, folders);
        }

        /// <summary>
        /// Connect and disconnect both ignore clientId and dest and report OK synchronously.
        /// </summary>
        public override void ConnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public override void DisconnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Builds one /JobThumbs/{jobId}/{grpid}/{n}.png path per page from fromPage to toPage
        /// inclusive, which is the form the first branch of Download parses. For example, pages 2
        /// to 4 of job 7, group 1, give three paths.
        /// </summary>
        public override void GetReducedJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, int reduce, Portability.InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            string path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
            var uriStrings = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}.png"
                , path, n));

            // curPage is shared with the callback and advanced once per callback. Reported page
            // numbers therefore follow callback order starting at fromPage and are not read from
            // the file name.
            int curPage = fromPage;

            // 進捗通知は呼ばない
            DownloadFiles(uriStrings, null, (ServiceResult result, string file, Stream stream) =>
            {
                if (result == ServiceResult.OK)
                {
                    // サムネイルイメージ取得
                    BitmapImage img = new BitmapImage();
                    img.SetSource(stream);

                    completeCallback(ServiceResult.OK, curPage, img);
                }
                else
                {
                    // A failed page still advances curPage below, so later pages keep their
                    // numbers.
                    completeCallback(ServiceResult.Error, curPage, null);
                }

                curPage++;
            });

        }

        /// <summary>
        /// Maps Form to resource type 9 and WaterMark to 6; any other type passes 0. The page range
        /// and callback go to GetJobResThumbnailImage, with null as its sixth argument.
        /// </summary>
        public override void GetReducedResourceThumbnailImage(ThumbnailImageType type, string rscSetName, string rscName, int fromPage, int toPage, int reduce, InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            int resType = 0;
            if (type == ThumbnailImageType.Form)
            {
                resType = 9;
            }
            else if (type == ThumbnailImageType.WaterMark)
            {
                resType = 6;
            }

            GetJobResThumbnailImage(resType, rscSetName, rscName, fromPage, toPage, null, completeCallback);
        }

        /// <summary>
        /// GetMsgLog, RemoveFiles and ExportFiles ignore their inputs and report OK with an empty
        /// PropDict. GetMsgLog's stream argument is null, so callers must handle a null stream.
        /// </summary>
        public override void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, Stream> callback)
        {
            callback(ServiceResult.OK, new PropDict(), null);
        }

        public override void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public override void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }
    }
}
