/*
 * Lists root folders, folders and files held on the server by handing each request to the file
 * service. File results pass through the optional name filter before the caller's callback.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
namespace VELDEVAN.Framework.Models.FileSelection
{
    public class ServerFileSelectionModel : IFileSelectionModel
    {
        public void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetRootFolders(callback);
        }

        public void GetFolders(string path, Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetFolders(path, callback);
        }

        public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, Func<string, bool> filterAction)
        {
            ServiceLocator.File.GetFiles(path, patterns, 
                delegate(ServiceResult result, PropArray ary)
                {
                    // When a filter is given, ary.Remove is called for each entry whose Name
                    // filterAction rejects. The result code is passed through unchanged.
                    if (ary != null && ary.item != null && filterAction != null)
                    {
                        foreach (var v in ary.item)
                        {
                            if (!filterAction(((PropDict)v).Get<string>("Name")))
                                ary.Remove(ary.IndexOf(v));
                        }
                    }
                    callback(result, ary);
                });
        }

        public bool IsCanceled { get; set; }
    }
}
