/*
 * Lists drives, folders and files of the local machine through System.IO. Each result is a
 * PropArray of PropDict entries using the same keys as the service-backed models, so FolderItem
 * and FileItem can consume any of them. Access and I/O errors are swallowed, and the callback is
 * always invoked synchronously with Success and whatever was collected before the error.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using System;
using System.IO;
using System.Windows;
namespace VELDEVAN.Framework.Models.FileSelection
{
    public class ClientFileSelectionModel : IFileSelectionModel
    {
        public void GetRootFolders(Action<ServiceResult, PropArray> callback)
        {
            PropArray ary = new PropArray();
            try
            {
                foreach (var drive in System.IO.DriveInfo.GetDrives())
                {
                    PropDict dict = new PropDict();
                    // Drive names look like "C:\", so taking two characters yields "C:";
                    // FolderItem.FullName then adds the separator.
                    dict.Add("Path", drive.Name.Substring(0, 2));
                    dict.Add("Type", (uint)drive.DriveType);
                    // These removable flags and the full-access flag are fixed values here rather
                    // than taken from the drive.
                    dict.Add("h_media_removable", false);
                    dict.Add("h_device_removable", false);
                    dict.Add("AllowServerFullAccess", true);
                    ary.Add(dict);
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (IOException) { }
            callback(ServiceResult.Success, ary);
        }

        public void GetFolders(string path, Action<ServiceResult, PropArray> callback)
        {
            PropArray ary = new PropArray();
            try
            {
                foreach (string folder in System.IO.Directory.EnumerateDirectories(path, "*")) 
                {
                    FileInfo fi = new FileInfo(folder);
                    // Hidden folders are skipped. Size is a fixed 0 because folders show no size.
                    if ((fi.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden) continue;
                    PropDict dict = new PropDict();
                    dict.Add("Name", fi.Name);
                    dict.Add("Size", (long)0);
                    dict.Add("ModifiedDate", fi.LastWriteTime);
                    ary.Add(dict);
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (IOException) { }
            callback(ServiceResult.Success, ary);
        }

        public void GetFiles(string path, string patterns, Action<ServiceResult, PropArray> callback, Func<string, bool> filterAction)
        {
            PropArray ary = new PropArray();
            // Each semicolon-separated pattern is enumerated on its own, so a file that matches
            // two patterns (say "*.pdf;*.*") is added once for each pattern.
            var patterns2 = patterns.Split(';');
            foreach (var pattern in patterns2)
            {
                // The try sits inside the loop, so a failing pattern only loses its own results
                // and the remaining patterns are still listed.
                try
                {
                    foreach (string file in System.IO.Directory.EnumerateFiles(path, pattern))
                    {
                        FileInfo fi = new FileInfo(file);
                        if ((fi.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden) continue;
                        // Directory.EnumerateFiles also matches longer extensions for a
                        // three-character pattern, so a second check is made. For "*.pdf" the name
                        // must end with ".pdf", which drops "a.pdfx". For "report.*" the name must
                        // start with "report". The patterns "*" and "*.*" bypass the check.
                        if (pattern != "*" 
                            && pattern != "*.*" 
                            && !fi.Name.EndsWith(pattern.Substring(1), StringComparison.CurrentCultureIgnoreCase) 
                            && !(pattern.Substring(pattern.Length - 2, 2) == ".*" && fi.Name.StartsWith(pattern.Substring(0, pattern.Length - 2), StringComparison.CurrentCultureIgnoreCase))) 
                            continue;
                        // The optional filter is applied last, to the file name only.
                        if (filterAction != null && !filterAction(fi.Name)) continue;
                        PropDict dict = new PropDict();
                        dict.Add("Name", fi.Name);
                        dict.Add("Size", fi.Length);
                        dict.Add("ModifiedDate", fi.LastWriteTime);
                        dict.Add("Path", path);
                        ary.Add(dict);
                    }
                }
                catch(UnauthorizedAccessException) { }
                catch (IOException) { }
            }
            callback(ServiceResult.Success, ary);
        }

        public bool IsCanceled { get; set; }
    }
}
