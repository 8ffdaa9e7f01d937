/*
 * Provides file transfer and image retrieval on top of abstract transport members (Download,
 * Upload and the folder and file queries) that derived services implement. Batch operations walk
 * an IEnumerator and start each next transfer only from the completion callback of the previous
 * one, so transfers run strictly one after another and a failure ends the batch. Image getters
 * turn a page range into URIs, download them through DownloadFiles and decode each stream into a
 * BitmapImage reported with its page number. Profile getters save a downloaded file into a local
 * folder via StreamToFile and report the saved path; clientUniqueID is shared state between
 * GetCMYKProfile and that save.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.Services
{
    /// <summary>
    /// Base for file services: derived classes supply the transport, and this class chains single
    /// transfers into batches and turns results into images or local files.
    /// </summary>
    public abstract class FileServiceBase : ServiceBase, IFileService
    {
        /// <summary>
        /// Decode height passed to SetSource for resource type 7 in GetJobResThumbnailImage; every
        /// other image here is decoded with -1.
        /// </summary>
        private const int JOBRES_HEIGHT = 240;

        /// <summary>
        /// Downloads the URIs one at a time, in enumeration order; completeCallback fires once per
        /// file with its URI and stream, and no extra call marks the end of the batch.
        /// </summary>
        public void DownloadFiles(IEnumerable<string> uriStrings, Action<int, long, long> progressCallback, Action<ServiceResult, string, System.IO.Stream> completeCallback)
        {
            try
            {
                IEnumerator<string> enumerator = uriStrings.GetEnumerator();
                // Only the first download starts here; each later one is started from the previous
                // download's completion callback.
                _DownloadSingleFile(enumerator, progressCallback, completeCallback);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advances the shared enumerator by one step and downloads that URI, so the enumerator's
        /// position is the batch's only progress state and must not be touched elsewhere.
        /// </summary>
        private void _DownloadSingleFile(IEnumerator<string> enumerator, Action<int, long, long> progressCallback, Action<ServiceResult, string, System.IO.Stream> completeCallback)
        {
            try
            {
                if (enumerator.MoveNext())
                {
                    string uriString = enumerator.Current;
                    Download(uriString,
                        (progress, curr, total) =>
                        {
                        },
                        (result, stream) =>
                        {
                            try
                            {
                                // On success the caller gets the stream first and only then is the
                                // next URI requested, so a caller that consumes the stream
                                // synchronously finishes before the next download begins.
                                if (result == ServiceResult.OK)
                                {
                                    Logger.Debug("download completed from {0}", uriString);
                                    completeCallback(result, uriString, stream);
                                    // Recurses from inside the completion callback; if Download
                                    // completes synchronously, call depth grows with the number of
                                    // URIs.
                                    _DownloadSingleFile(enumerator, progressCallback, completeCallback);
                                }
                                else
                                {
                                    // A failure reports a null stream and does not recurse, so the
                                    // remaining URIs are never downloaded.
                                    Logger.Error("download failed from {0}", uriString);
                                    completeCallback(result, uriString, null);
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        });
                }
                else
                {
                    // Reached once the enumerator runs out, or at once for an empty sequence;
                    // nothing is reported to the caller here, only logged.
                    Logger.Debug("all downloads completed");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uploads the named local files one after another under uriString; completeCallback fires
        /// once per uploaded file, and again on the first failure or cancellation, which ends the
        /// batch.
        /// </summary>
        public void UploadFiles(string uriString, IEnumerable<string> fileNames, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null, List<string> upFilesList = null)
        {
            IEnumerator<string> enumerator = fileNames.GetEnumerator();
            _UploadSingleFile(uriString, enumerator, progressCallback, completeCallback, isCancel, upFilesList);
        }

        /// <summary>
        /// Uploads one file, then recurses from the upload's completion callback to take the next
        /// name from the shared enumerator.
        /// </summary>
        private void _UploadSingleFile(string uriString, IEnumerator<string> enumerator, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel, List<string> upFilesList)
        {

            if (enumerator.MoveNext())
            {
                // Cancellation is checked only before each file is opened, and only when more
                // files remain; a cancelled batch is reported as Error.
                if(isCancel!=null)
                {
                    if(isCancel())
                    {
                        completeCallback(ServiceResult.Error);
                        return;
                    }
                }

                string filename = enumerator.Current;
                System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                System.IO.FileStream fs = null;
                // Open failures map to distinct results: a missing file gives FileNotFound, denied
                // access gives FileLockError, anything else gives Error; each ends the batch
                // without uploading.
                try
                {
                    fs = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                catch (System.IO.FileNotFoundException e)
                {
                    Logger.Error("file Open error: {0}", e);
                    completeCallback(ServiceResult.FileNotFound);
                    return;
                }
                catch (System.UnauthorizedAccessException)
                {
                    completeCallback(ServiceResult.FileLockError);
                    return;
                }
                catch (Exception e)
                {
                    Logger.Error(e.StackTrace);
                    completeCallback(ServiceResult.Error);
                    return;
                }

                // uriString is joined by plain concatenation, so it must already end with a path
                // separator for the file name to land inside it.
                string uploadPath = uriString + fi.Name;

                // upFilesList records the relative names used so far, so files sharing a name are
                // put into numbered subfolders. Uploading a.txt three times gives a.txt, then
                // 1/a.txt (one earlier entry has that file name), then 2/a.txt, because
                // Path.GetFileName("1/a.txt") is also a.txt.
                if (upFilesList != null)
                {
                    int listcount = upFilesList.Count(x => System.IO.Path.GetFileName(x) == fi.Name);

                    if (listcount != 0)
                    {
                        uploadPath = uriString + listcount.ToString() + "/" + fi.Name;
                        upFilesList.Add(listcount.ToString() + "/" + fi.Name);
                    }
                    else
                    {
                        upFilesList.Add(fi.Name);
                    }
                }

                // Length and sleep_time are passed as 0 and the same isCancel is forwarded, so the
                // transport can also stop mid-file.
                Upload(uploadPath, fs,
                    (progress, curr, total) =>
                    {
                        progressCallback(progress, curr, total);
                    },
                    (result) =>
                    {
                        // The file stream is disposed before any callback so the local file is
                        // released before the next file is opened or the caller reacts.
                        fs.Dispose();
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("upload completed {0} into {1}", fi.FullName, uriString);
                            completeCallback(result);
                            // Each success is reported before the next file starts, so the caller
                            // sees one OK per file rather than a single final result.
                            _UploadSingleFile(uriString, enumerator, progressCallback, completeCallback, isCancel, upFilesList);
                        }
                        else
                        {
                            Logger.Debug("upload failed {0} into {1}", fi.FullName, uriString);
                            completeCallback(result);
                        }
                    }, 0, 0, isCancel
                    );
            }
            else
            {
                Logger.Debug("all uploads completed");
            }
        }

        /// <summary>
        /// Requests thumbnails for pages fromPage to toPage of one job group; each page is reported
        /// separately through completeCallback.
        /// </summary>
        public void GetJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage,
            Action<int, long, long> progressCallback, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            try
            {
                string path = string.Format("/JobThumbs/{0}/{1}", jobId, grpid);
                _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
            }
            catch (System.Net.WebException)
            {
                throw;
            }
        }

        /// <summary>
        /// Same page-by-page retrieval as the other job image getters, but the URI carries only the
        /// job id and no group id.
        /// </summary>
        public void GetJobRasterThumbnailImage(uint jobId, int fromPage, int toPage,
            Action<int, long, long> progressCallback, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            string path = string.Format("/JobRasterThumbs/{0}", jobId);
            _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
        }

        public void GetJobPreviewImage(uint jobId, uint grpid, int fromPage, int toPage,
            Action<int, long, long> progressCallback, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            string path = string.Format("/JobPreviews/{0}/{1}", jobId, grpid);
            _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
        }

        public void GetJobRasterImage(uint jobId, uint grpid, int fromPage, int toPage,
            Action<int, long, long> progressCallback, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            string path = string.Format("/JobRasters/{0}/{1}", jobId, grpid);
            _GetJobImage(path, fromPage, toPage, progressCallback, completeCallback);
        }

        /// <summary>
        /// Maps a numeric resource type to its URI prefix; type 7 is the only one decoded at
        /// JOBRES_HEIGHT. A type not listed, including 8, leaves the prefix empty, so the URI
        /// becomes just recSet/recName.
        /// </summary>
        public void GetJobResThumbnailImage(int type, string recSet, string recName,
            int fromPage, int toPage, Action<int, long, long> progressCallback,
            Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            bool decode = false;
            string path = "";
            switch (type)
            {
                case 6: path = "/JobResWaterThumbs/"; break;
                case 7: path = "/JobResSpTonerThumbs/"; decode = true; break;
                case 9: path = "/JobResFormThumbs/"; break;
                case 17: path = "/JobResColorThumbs/"; break;
                case 5: path = "/JobResUserThumbs/"; break;
                case 8: break;
            }
            // The prefix is joined into the format string itself, so recSet and recName fill {0}
            // and {1} after it.
            string xpath = string.Format(path + "{0}/{1}", recSet, recName);
            _GetJobResImage(xpath, fromPage, toPage, progressCallback, decode, completeCallback);
        }

        /// <summary>
        /// Shared by the job image getters: builds one URI per page and decodes each downloaded
        /// stream into a BitmapImage.
        /// </summary>
        private void _GetJobImage(string path, int fromPage, int toPage,
            Action<int, long, long> progressCallback, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            try
            {
                // Pages run from fromPage through toPage inclusive: fromPage 2 and toPage 4 give a
                // count of 3 and URIs path/2, path/3, path/4. toPage equal to fromPage - 1 yields
                // no URIs, and anything lower makes Enumerable.Range throw.
                IEnumerable<string> uriStrings = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}", path, n));
                // curPage is captured by the callback and incremented once per result; since
                // downloads run in order, it matches the page whose stream arrived.
                int curPage = fromPage;
                DownloadFiles(uriStrings, progressCallback,
                    (result, file, stream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            BitmapImage bmp = new BitmapImage();
                            // A decode failure is only logged: that page gets no callback, but the
                            // batch continues and curPage still advances.
                            try
                            {
                                bmp.SetSource(stream, -1, InterpolationMode.HighQualityBicubic);
                                completeCallback(ServiceResult.OK, curPage, bmp);
                            }
                            catch (Exception e)
                            {
                                Logger.Error("Failed to download any thumbnails. " + e.Message);
                            }
                        }
                        else
                        {
                            // A failed download reports Error for this page, and DownloadFiles
                            // stops, so later pages get no callback at all.
                            completeCallback(ServiceResult.Error, curPage, null);
                        }
                        curPage++;
                    });
            }
            catch (System.Net.WebException)
            {
                throw;
            }
        }

        /// <summary>
        /// Same page walk as _GetJobImage, but URIs end in .png and decode can request the fixed
        /// JOBRES_HEIGHT.
        /// </summary>
        private void _GetJobResImage(string path, int fromPage, int toPage, Action<int, long, long> progressCallback,
            bool decode, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            IEnumerable<string> uriStrings = Enumerable.Range(fromPage, toPage - fromPage + 1).Select(n => string.Format("{0}/{1}.png", path, n));
            int curPage = fromPage;
            DownloadFiles(uriStrings, progressCallback,
                (result, file, stream) =>
                {
                    // Unlike _GetJobImage there is no catch around decoding here, so a SetSource
                    // exception propagates and no further page is requested.
                    if (result == ServiceResult.OK)
                    {
                        BitmapImage bmp = new BitmapImage();
                        if (decode)
                        {
                            bmp.SetSource(stream, JOBRES_HEIGHT, InterpolationMode.HighQualityBicubic);
                        }
                        else
                        {
                            bmp.SetSource(stream, -1, InterpolationMode.HighQualityBicubic);
                        }
                        completeCallback(ServiceResult.OK, curPage, bmp);
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, curPage, null);
                    }
                    curPage++;
                });
        }

        /// <summary>
        /// Fetches the thumbnail of one job on one printer id and reports it once the image is
        /// usable.
        /// </summary>
        public void GetPrintingJobThumbnailImage(uint iotId, uint jobId, Action<ServiceResult, BitmapImage> completeCallback)
        {
            string path = string.Format("/PrintingJobThumb/{0}/{1}", iotId, jobId);
            Download(path,
                (progress, curr, total) =>
                {
                },
                (result, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        BitmapImage bmp = new BitmapImage();
                        bmp.SetSource(stream, -1, InterpolationMode.HighQualityBicubic);
                        // If the bitmap is still loading, the callback is deferred to its
                        // DownloadCompleted event; otherwise it fires at once, so the caller gets
                        // exactly one OK either way.
                        if (bmp.Image.IsDownloading == true)
                        {
                            bmp.Image.DownloadCompleted += (s, e) =>
                                 {
                                     completeCallback(ServiceResult.OK, bmp);
                                 };
                        }
                        else{
                            completeCallback(ServiceResult.OK, bmp);
                        }
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, null);
                    }
                });
        }

        /// <summary>
        /// Set by GetCMYKProfile and read only when its download completes, so another
        /// GetCMYKProfile call in between changes which GamutViewer_ folder the file is saved to;
        /// "1" is used before any call.
        /// </summary>
        private string clientUniqueID="1";
        /// <summary>
        /// Downloads Profile.zip from the job's BaseDir and saves it into the folder named by
        /// TempFolderName, reporting the saved path.
        /// </summary>
        public void GetProfile(PropDict jobInfoDict, Action<int, long, long> progressCallback, Action<ServiceResult, string> completeCallback)
        {
            List<string> path = new List<string>();
            string fileName = "Profile.zip";

            path.Add(string.Format("/JobRasterImageView/{0}/{1}", jobInfoDict.Get<string>("BaseDir"), fileName));

            _CreatRasterImageViewerTempFiles(path, jobInfoDict, progressCallback, completeCallback);
        }

        /// <summary>
        /// Downloads one CMYK profile file and saves it locally under a folder derived from the
        /// last segment of Path.
        /// </summary>
        public void GetCMYKProfile(bool CheckFile, string Path, string FileName, Action<int, long, long> progressCallback, Action<ServiceResult, string> completeCallback)
        {
            List<string> path = new List<string>();
            path.Add(string.Format("/CMYKProfile/{0}/{1}", Path, FileName));

            // Takes the text after the last "/": "a/b/c" gives "c". With no "/", LastIndexOf
            // returns -1, index becomes 0 and the whole Path is used.
            int index = Path.LastIndexOf("/") + 1;
            clientUniqueID = Path.Substring(index, Path.Length-index);
            _CreatCMYKProfileTempFiles(CheckFile, path, progressCallback, completeCallback);
        }

        /// <summary>
        /// CheckFile selects the File1 or File2 subfolder, so the two files can be kept side by
        /// side under the same client folder.
        /// </summary>
        private void _CreatCMYKProfileTempFiles(bool CheckFile, List<string> path, Action<int, long, long> progressCallback, Action<ServiceResult, string> completeCallback)
        {
            string fileName = string.Empty;

            IEnumerable<string> uriStrings = path.Select(dirName =>
            {
                return dirName;
            });

            DownloadFiles(uriStrings, progressCallback,
                (result, file, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {

                        string filePath = string.Empty;
                        if (CheckFile)
                        {
                            filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\GamutViewer_"+ clientUniqueID +"\\File1";
                        }
                        else
                        {
                            filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\GamutViewer_" + clientUniqueID +"\\File2";

                        }

                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(filePath);
                        // DirectoryInfo.Create does nothing if the folder already exists, so
                        // repeated saves reuse it.
                        di.Create();

                        // The local name is the last "/" segment of the download URI, so the saved
                        // file keeps the server-side file name.
                        string[] strs = file.Split('/');
                        string nameOnly = strs[strs.Length - 1];

                        fileName = filePath + "/" + nameOnly;
                        System.IO.FileInfo fi = new System.IO.FileInfo(fileName);

                        // StreamToFile runs synchronously and closes the downloaded stream; its
                        // result is passed on together with the path that was attempted.
                        StreamToFile(stream, fileName, (streamResult) => {
                            if (streamResult == ServiceResult.OK)
                            {
                                completeCallback(ServiceResult.OK, fileName);
                            }
                            else if (streamResult == ServiceResult.FileLockError)
                            {

                                completeCallback(ServiceResult.FileLockError, fileName);
                            }
                            else if (streamResult == ServiceResult.FileNotFound)
                            {
                                completeCallback(ServiceResult.FileNotFound, fileName);
                            }
                            else
                            {
                                completeCallback(ServiceResult.Error, fileName);
                            }
                        });
                    }
                    else
                    {
                        // A failed download reports an empty path, which lets the caller tell it
                        // apart from a failed save.
                        completeCallback(ServiceResult.Error, string.Empty);
                    }
                });
        }

        /// <summary>
        /// Saves each downloaded file into the folder given by TempFolderName in jobInfoDict and
        /// reports the full saved path.
        /// </summary>
        private void _CreatRasterImageViewerTempFiles(List<string> path, PropDict jobInfoDict, Action<int, long, long> progressCallback, Action<ServiceResult, string> completeCallback)
        {

            string fileName = string.Empty;

            IEnumerable<string> uriStrings = path.Select(dirName =>
            {
                return dirName;
            });

            DownloadFiles(uriStrings, progressCallback,
                (result, file, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        string filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RasterImageViewer";

                        // A dictionary without TempFolderName reports Error with an empty path and
                        // writes nothing.
                        if(jobInfoDict.Contains("TempFolderName"))
                        {
                            filePath = jobInfoDict.Get<string>("TempFolderName");
                        }
                        else
                        {
                            completeCallback(ServiceResult.Error, string.Empty);
                            return;
                        }

                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(filePath);
                        di.Create();

                        string[] strs = file.Split('/');
                        string nameOnly = strs[strs.Length - 1];

                        fileName = filePath +"/"+ nameOnly;
                        System.IO.FileInfo fi = new System.IO.FileInfo(fileName);

                        StreamToFile(stream, fileName, (streamResult) => {
                            if (streamResult == ServiceResult.OK)
                            {
                                completeCallback(ServiceResult.OK, fileName);
                            }
                            else if (streamResult == ServiceResult.FileLockError)
                            {
                                completeCallback(ServiceResult.FileLockError, fileName);
                            }
                            else if (streamResult == ServiceResult.FileNotFound)
                            {
                                completeCallback(ServiceResult.FileNotFound, fileName);
                            }
                            else
                            {
                                completeCallback(ServiceResult.Error, fileName);
                            }
                        });
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, string.Empty);
                    }
                });
        }

        /// <summary>
        /// Downloads a single image from an already complete path and reports it decoded, or Error
        /// with a null image.
        /// </summary>
        public void GetInkEstimationPageImage(string fullPath, Action<ServiceResult, BitmapImage> completeCallback)
        {
            Download(fullPath,
                (progress, curr, total) =>
                {
                },
                (result, stream) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        BitmapImage bmp = new BitmapImage();
                        bmp.SetSource(stream, -1, InterpolationMode.HighQualityBicubic);
                        completeCallback(ServiceResult.OK, bmp);
                    }
                    else
                    {
                        completeCallback(ServiceResult.Error, null);
                    }
                });
        }

        /// <summary>
        /// Copies the stream into fileName, replacing any existing file, and reports the outcome
        /// through completeCallback exactly once before returning.
        /// </summary>
        private void StreamToFile(System.IO.Stream stream, string fileName, Action<ServiceResult> completeCallback)
        {
            byte[] buffer = new byte[8];
            int rc = 0;
            System.IO.FileStream fs = null;
            ServiceResult result = ServiceResult.OK;
            try
            {
                fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
                // Reads in 8-byte chunks until Read returns 0, writing only the rc bytes actually
                // read in each pass.
                while ((rc = stream.Read(buffer, 0, buffer.Length))
                    > 0)
                    fs.Write(buffer, 0, rc);
       

            }
            catch (System.UnauthorizedAccessException)
            {
                // Denied access, such as a read-only or locked target, is reported as
                // FileLockError; any other failure is logged and reported as Error.
                result = ServiceResult.FileLockError; 
            }
            catch (Exception e)
            {
                Logger.Error(e.StackTrace);
                result = ServiceResult.Error;
            }
            finally
            {
                // fs is null when the FileStream constructor failed, so only an opened file is
                // closed; the source stream is closed in every case.
                if (fs != null)
                {
                    fs.Close();
                }
                stream.Close();
                completeCallback(result);
            }

        }

        /// <summary>
        /// Must call completeCallback with OK and a readable stream on success; batch downloads
        /// continue only from that callback.
        /// </summary>
        public abstract void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, System.IO.Stream> completeCallback);

        public abstract void DownloadAndSave(string uriString, System.IO.Stream Writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null);

        /// <summary>
        /// Must call completeCallback once per call; UploadFiles chains its next file from that
        /// callback and disposes the source stream in it.
        /// </summary>
        public abstract void Upload(string uriString, System.IO.Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0, Func<bool> isCancel = null);

        public abstract void GetRootFolders(Action<ServiceResult, PropArray> callback);
        public abstract void GetFolders(string path, Action<ServiceResult, PropArray> callback);
        public abstract void GetFiles(string path, string pattern, Action<ServiceResult, PropArray> callback);
        public abstract void RemoveTempFolder(string  path, Action<ServiceResult> callback);

        public abstract void GetNetworkFolders(Action<ServiceResult, PropArray> callback);
        public abstract void ConnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback);
        public abstract void DisconnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback);

        public abstract void GetReducedJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, int reduce, InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback);
        public abstract void GetReducedResourceThumbnailImage(ThumbnailImageType type, string rscSetName, string rscName, int fromPage, int toPage, int reduce, InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback);

        public abstract void GetMsgLog(PropDict props, Action<ServiceResult, PropDict, System.IO.Stream> callback);

        public abstract void RemoveFiles(PropArray ary, Action<ServiceResult, PropDict> callback);
        public abstract void ExportFiles(PropDict props, Action<ServiceResult, PropDict> callback);
    }
}
