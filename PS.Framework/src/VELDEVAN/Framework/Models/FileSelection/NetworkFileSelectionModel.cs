/*
 * Lists and connects network folders through the file service for this client. The service's
 * results are passed straight to the callers, with file results first passing through the optional
 * name filter.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.IO;
namespace VELDEVAN.Framework.Models.FileSelection
{
    public class NetworkFileSelectionModel : IFileSelectionModel
    {
        /// <summary>
        /// This list is static, so it is shared by every instance. It records destinations
        /// connected by this process, which lets ConnectNetworkFolder skip repeat calls and lets
        /// DisconnectAllNetworkFolders know what to undo.
        /// </summary>
        public static List<string> ConnetctedNetworkFolderList = new List<string>();

        public void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetNetworkFolders(callback);
        }

        public void GetFolders(string path, Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.File.GetFolders(path, callback);
        }

        public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, Func<string, bool> filterAction)
        {
            ServiceLocator.File.GetFiles(path, patterns,
                delegate (ServiceResult result, PropArray ary)
                {
                    // When a filter is given, each entry's Name is passed to filterAction, and
                    // ary.Remove is called for the entries it rejects. The result code passes
                    // through unchanged.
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

        public void ConnectNetworkFolder(string dest, Action<ServiceResult> callback)
        {
            // A destination that is already recorded reports success at once, without calling the
            // service.
            if (ConnetctedNetworkFolderList.Contains(dest))
            {
                callback(ServiceResult.Success);
                return;
            }
            ServiceLocator.File.ConnectNetworkFolder(SystemConfiguration.Current.ClientUniqueID, dest
                , delegate (ServiceResult ret)
                {
                    if (ret == ServiceResult.Success)
                    {
                        // Only successful connections are recorded, so a failed one can be
                        // retried.
                        ConnetctedNetworkFolderList.Add(dest);
                    }
                    callback(ret);
                });
        }

        private void DisconnectNetworkFolder(string dest, Action<ServiceResult> callback)
        {
            ServiceLocator.File.DisconnectNetworkFolder(SystemConfiguration.Current.ClientUniqueID, dest, callback);
        }

        /// <summary>
        /// Disconnects one destination at a time, in the order they were connected. The next
        /// disconnect starts from inside the previous callback, and the callback fires once the
        /// list is empty. With an empty list it fires at once with ret's default, true.
        /// </summary>
        public void DisconnectAllNetworkFolders(Action<bool> callback, bool ret = true)
        {
            if (ConnetctedNetworkFolderList.Count > 0)
            {
                string dest = ConnetctedNetworkFolderList[0];
                DisconnectNetworkFolder(dest
                    , delegate (ServiceResult _ret)
                    {
                        // Each outcome overwrites ret, so the callback receives the outcome of the
                        // last disconnect. The entry is removed even on failure, so the recursion
                        // always ends.
                        ret = _ret == ServiceResult.Success;
                        ConnetctedNetworkFolderList.Remove(dest);
                        DisconnectAllNetworkFolders(callback, ret);
                    });
            }
            else
            {
                callback(ret);
            }
        }

        public bool IsCanceled { get; set; }
    }
}
