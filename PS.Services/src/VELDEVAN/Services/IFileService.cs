/*
 * Declares file transfer, browsing and thumbnail operations as callback calls: transfers report
 * progress and completion through separate delegates, and folder and file queries hand their
 * listings back as a PropArray next to the ServiceResult. The attributes name FileServiceImpl and
 * FileServiceMock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;
using VELDEVAN.Portability;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(FileServiceImpl))]
    [ServiceMock(typeof(FileServiceMock))]
    public interface IFileService
    {
        /// <summary>
        /// Completion hands the downloaded data back as a Stream instead of writing it into one the
        /// caller gives, as DownloadAndSave does.
        /// </summary>
        void Download(string uriString, Action<int, long, long> progressCallback, Action<ServiceResult, Stream> completeCallback);

        /// <summary>
        /// The caller owns the destination stream, and progress here is a single long rather than
        /// the three values the other transfers report; omitting isCancel passes null.
        /// </summary>
        void DownloadAndSave(string uriString, Stream Writer, Action<long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null);

        /// <summary>
        /// Default values of optional parameters are compiled into each caller, so changing length
        /// = 0 or sleep_time = 0 here takes effect for a caller only once that caller is rebuilt.
        /// </summary>
        void Upload(string uriString, Stream reader, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, long length = 0, int sleep_time = 0, Func<bool> isCancel = null);

        void UploadFiles(string uriString, IEnumerable<string> fileNames, Action<int, long, long> progressCallback, Action<ServiceResult> completeCallback, Func<bool> isCancel = null, List<string> upFilesList = null);

        void GetRootFolders(Action<ServiceResult, PropArray> callback);

        void GetFolders(string path, Action<ServiceResult, PropArray> callback);

        void GetFiles(string path, string pattern, Action<ServiceResult, PropArray> callback);

        void RemoveTempFolder(string path, Action<ServiceResult> callback);

        void GetNetworkFolders(Action<ServiceResult, PropArray> callback);

        void ConnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback);

        void DisconnectNetworkFolder(int clientId, string dest, Action<ServiceResult> callback);

        void GetProfile(PropDict jobInfoDict, Action<int, long, long> progressCallback, Action<ServiceResult, string> completeCallback);

        void GetCMYKProfile(bool CheckFile, string Path, string FileName, Action<int, long, long> progressCallback, Action<ServiceResult, string> completeCallback);

        void GetJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, Action<int, long, long> progressCallback, Action<ServiceResult, int, BitmapImage> completeCallback);

        void GetJobResThumbnailImage(int type, string recSet, string recName, int fromPage, int toPage, Action<int, long, long> progressCallback, Action<ServiceResult, int, BitmapImage> completeCallback);

        /// <summary>
        /// Unlike the two thumbnail methods above, this one takes no progress callback, so the
        /// caller hears back only on completion.
        /// </summary>
        void GetReducedJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, int reduce, InterpolationMode mode, Action<ServiceResult, int, BitmapImage> completeCallback);
    }
}
