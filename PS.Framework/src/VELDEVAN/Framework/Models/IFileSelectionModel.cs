/*
 * Contract for listing root folders, subfolders and files; each result comes back as a
 * ServiceResult and a PropArray through the callback, and IsCanceled is a settable flag.
 */
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Framework.Models
{
    public interface IFileSelectionModel
    {
        void GetRootFolders(Action<ServiceResult, PropArray> callback);
        void GetFolders(string path, Action<ServiceResult, PropArray> callback);
        void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, Func<string, bool> filter);
        bool IsCanceled { get; set; }
    }
}
