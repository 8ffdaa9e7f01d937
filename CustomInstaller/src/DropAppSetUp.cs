/*
 * Performs the system-level setup for each product description in its list. That covers
 * file-extension and shell drop-handler registration, native images of selected assemblies through
 * the runtime's ngen tool, shortcut paths, and removal of saved data. The constructor fills the
 * list from ProductInfoFactory with one entry. Each public method loops over the list and calls an
 * overload taking one ProductInfoAbstract. The CLSID, approval, unregistration, saved-data and
 * precompile steps catch their exceptions and log them. The file-type part of Register lets
 * exceptions reach the caller instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;
using System.IO;
using System.Linq;
using System.Resources;
using System.Diagnostics;
using IWshRuntimeLibrary;

namespace CustomInstaller
{
    /// <summary>
    /// register for windowser 
    /// regster up
    /// regstry relate
    /// </summary>
    internal class DropAppSetUp
    {
        /// <summary>
        /// Products handled by every loop in this class; filled once in the constructor and not
        /// changed afterwards.
        /// </summary>
        private List<ProductInfoAbstract> productinfos;
        private CLogger mLogger;

        public DropAppSetUp()
        {
            ProductInfoFactory factory = new ProductInfoFactory();
            productinfos = new List<ProductInfoAbstract>();
            // The factory maps this name to a GalnetorInfo, so the list always holds exactly one
            // entry.
            productinfos.Add(factory.CreateInstance("Galnetor"));
            mLogger = CLogger.GetInstance();
        }

        
        #region regster

        /// <summary>
        /// registory up
        /// </summary>
        /// <param name="name"></param>
        /// <param name="targetdir"></param>
        public void Register(string name, string targetdir)
        {
            // Each product is registered in full before the next starts; an exception from the
            // file-type part of one product stops the loop.
            foreach (var productinfo in productinfos)
            {
                mLogger.LogWrite("ProductName {0} regist start", productinfo.ProductName);
                Register(name, targetdir, productinfo);
                mLogger.LogWrite("ProductName {0} regist end", productinfo.ProductName);
            }
        }
        
        
        /// <summary>
        /// registory up
        /// </summary>
        /// <param name="name"></param>
        /// <param name="targetdir"></param>
        /// <param name="productinfo"></param>
        public void Register(string name, string targetdir, ProductInfoAbstract productinfo)
        {
            mLogger.LogWrite("Register start");

            // The extension key's default value names the file-type key created next, linking the
            // two. CreateSubKey opens an existing key, so a reinstall overwrites the values
            // instead of failing.
            RegistryKey rkroot = Registry.ClassesRoot.CreateSubKey(productinfo.Extension);
            mLogger.LogWrite(productinfo.FileType);
            rkroot.SetValue("", productinfo.FileType);
            rkroot.Close();

            // Kept open, not in a using block, because the shell, icon and handler subkeys below
            // are created under it; it is closed after the last of them.
            RegistryKey rkfiletype = Registry.ClassesRoot.CreateSubKey(productinfo.FileType);

            rkfiletype.SetValue("", productinfo.Description);


            using (var rkshell = rkfiletype.CreateSubKey(Properties.CustomInstallerRSC.RegistryKeyShellOpen))
            {
                // Four raw bytes stored as REG_BINARY, as the Binary kind requests, under the
                // value name taken from the resources.
                var value = new byte[] { 0x01, 0x00, 0x00, 0x00 };
                mLogger.LogWrite("binary set");
                rkshell.SetValue(Properties.CustomInstallerRSC.RegistryValueEditFlags, value, Microsoft.Win32.RegistryValueKind.Binary);
                using (var rkcomand = rkshell.CreateSubKey(Properties.CustomInstallerRSC.RegistryKeyCommand))
                {
                    // The resource command-line template has its {0} replaced by targetdir, so the
                    // registered open command points into the install folder.
                    var valueString = string.Format(Properties.CustomInstallerRSC.RegistryValueCommandLine, targetdir);
                    mLogger.LogWrite(valueString);
                    rkcomand.SetValue("", valueString);
                }
            }

            using (var rkicon = rkfiletype.CreateSubKey(Properties.CustomInstallerRSC.RegistryKeyDefaultIcon))
            {
                mLogger.LogWrite(productinfo.ShellExtensionDLL + "," + Properties.CustomInstallerRSC.ICON_INDEX);
                // The value is the DLL path, a comma and the resource icon index, the usual
                // "file,index" icon reference.
                rkicon.SetValue("", productinfo.ShellExtensionDLL + "," + Properties.CustomInstallerRSC.ICON_INDEX);
            }

            using (var rkshl = rkfiletype.CreateSubKey(Properties.CustomInstallerRSC.RegistryKeyShellEXDropHandler))
            {
                mLogger.LogWrite(productinfo.ProductCLSID);
                // The drop-handler key's default value is the product CLSID, which the block below
                // registers with its in-process server DLL.
                rkshl.SetValue("", productinfo.ProductCLSID);
            }



            rkfiletype.Close();

            // reggist clsid
            try
            {

                // From here on failures are logged and swallowed, so the file-type keys written
                // above stay in place even if the CLSID or approval writes fail.
                mLogger.LogWrite("-------CLSID regst start.--------");
                RegistryKey rkclsid = Registry.ClassesRoot.OpenSubKey("CLSID", true);
                using (RegistryKey rkappid = rkclsid.CreateSubKey(productinfo.ProductCLSID))
                {
                    mLogger.LogWrite("■ {0}", rkappid.Name);

                    rkappid.SetValue("", productinfo.Description);


                    mLogger.LogWrite(@">>>successed");
                    using (RegistryKey rkinproc = rkappid.CreateSubKey(Properties.CustomInstallerRSC.RegistryKeyInProcServer32))
                    {
                        mLogger.LogWrite("□ {0}", rkinproc.Name);

                        // The InprocServer32 default value is the shell extension DLL path, and
                        // the threading model value name and data both come from the resources.
                        rkinproc.SetValue("", productinfo.ShellExtensionDLL);
                        mLogger.LogWrite(">>>successed");

                        mLogger.LogWrite("ThreadingModel writting.....");
                        rkinproc.SetValue(Properties.CustomInstallerRSC.RegistryValueNameThreadingmodel, Properties.CustomInstallerRSC.RegistryValueApartment);
                        mLogger.LogWrite(">>>successed");
                    }
                }
                rkclsid.Close();
                mLogger.LogWrite("-------CLSID regst end--------");
            }
            catch (Exception ex)
            {
                mLogger.LogWrite("exception {0}", ex.Message);
                mLogger.LogWrite(ex.StackTrace);
                mLogger.LogWrite("Name {0}", ex.InnerException != null ? ex.InnerException.GetType().FullName : null);
            }


            // reggist registry application interface
            try
            {
                mLogger.LogWrite("-------Apporeved regst start.--------");
                // The approval value is named by the CLSID and holds the description. If the key
                // cannot be opened, OpenSubKey returns null, SetValue throws, and the catch only
                // logs it.
                RegistryKey rkapproved = Registry.LocalMachine.OpenSubKey(Properties.CustomInstallerRSC.RegistryKeyApproved, true);
                mLogger.LogWrite("SetValue start   {0}", productinfo.Description);
                rkapproved.SetValue(productinfo.ProductCLSID, productinfo.Description);
                mLogger.LogWrite(">>>successed");
                rkapproved.Close();
            }
            catch (Exception ex)
            {
                mLogger.LogWrite("exception {0}", ex.Message);
                mLogger.LogWrite(ex.Source);
                mLogger.LogWrite("helplnk {0}", ex.HelpLink);
            }

            mLogger.LogWrite("Register success");
        }


        public void UnRegister()
        {
            foreach (var productinfo in productinfos)
            {
                mLogger.LogWrite("ProductName {0} UnRegster start", productinfo.ProductName);
                UnRegister(productinfo);
                mLogger.LogWrite("ProductName {0} UnRegster end", productinfo.ProductName);
            }
        }

        /// <summary>
        /// registory unregistry
        /// </summary>
        /// <param name="productinfo"></param>
        public void UnRegister(ProductInfoAbstract productinfo)
        {
            mLogger.LogWrite("UnRegister start");
            try
            {
                // This overload of DeleteSubKeyTree throws when the key is missing. That jumps to
                // the catch and skips the CLSID and file-type deletions in this block, but the
                // approval block below still runs.
                Registry.ClassesRoot.DeleteSubKeyTree(productinfo.Extension);

                RegistryKey rkclsid = Registry.ClassesRoot.OpenSubKey("CLSID", true);
                // The false argument makes a missing CLSID key no error, so an earlier partial
                // install can still be unregistered.
                rkclsid.DeleteSubKeyTree(productinfo.ProductCLSID, false);
                rkclsid.Close();
                Registry.ClassesRoot.DeleteSubKeyTree(productinfo.FileType);


            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            // Apporeved 
            try
            {
                RegistryKey rkapproved = Registry.LocalMachine.OpenSubKey(Properties.CustomInstallerRSC.RegistryKeyApproved, true);
                mLogger.LogWrite(productinfo.ProductCLSID);
                // DeleteValue throws if the approval value is absent; the catch logs it and
                // unregistration carries on.
                rkapproved.DeleteValue(productinfo.ProductCLSID);
                rkapproved.Close();
                Registry.ClassesRoot.DeleteSubKeyTree(productinfo.FileType);
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            mLogger.LogWrite("UnRegister end");
        }



        /// <summary>
        /// get path
        /// </summary>
        /// <returns></returns>
        public string GetShortCutPath()
        {
            // The file name is the head, name and extension resources joined; GetSendToPath builds
            // the same name, so both shortcuts share it.
            string fileName = Properties.CustomInstallerRSC.DropUtilityShortCutName_HEAD +
                              Properties.CustomInstallerRSC.DropUtilityShortCutName +
                              Properties.CustomInstallerRSC.DropUtilityShortCutName_Extension;
            // DesktopDirectory resolves for the user running the installer, so creation and
            // deletion only find the shortcut when run as the same user.
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory), fileName);
        }

        public string GetSendToPath()
        {
            string fileName = Properties.CustomInstallerRSC.DropUtilityShortCutName_HEAD +
                              Properties.CustomInstallerRSC.DropUtilityShortCutName +
                              Properties.CustomInstallerRSC.DropUtilityShortCutName_Extension;
            // The SendTo folder is per-user as well, with the same file name as the desktop
            // shortcut.
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.SendTo), fileName);

        }


        public void DeleteSaveData()
        {
            foreach (var productinfo in productinfos)
            {
                mLogger.LogWrite("ProductName {0} DeleteSaveData start", productinfo.ProductName);
                DeleteSaveData(productinfo);
                mLogger.LogWrite("ProductName {0} DeleteSaveData end", productinfo.ProductName);
            }
        }

        internal void DeleteSaveData(ProductInfoAbstract productinfo)
        {
            mLogger.LogWrite("DeleteSaveData start");
            RegistryKey rkdir = null;
            try
            {
                // If the current user has the key, the whole tree is deleted directly. Otherwise
                // the matching profile's hive under HKEY_USERS is searched for it.
                rkdir = Registry.CurrentUser.OpenSubKey(Properties.CustomInstallerRSC.RegistryKeyExternalInfo, true);
                if (rkdir != null)
                {
                    mLogger.LogWrite("{0} all delete", rkdir.Name);
                    Registry.CurrentUser.DeleteSubKeyTree(Properties.CustomInstallerRSC.RegistryKeyExternalInfo);
                }
               else
                {
                    mLogger.LogWrite("registry:{0} delete fail", Properties.CustomInstallerRSC.RegistryKeyExternalInfo);
                    mLogger.LogWrite("HKEY_USER registry delete start");
                    string userprofile = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string regsrvdir = userprofile.Remove(userprofile.LastIndexOf('\\'));

                    RegistryKey rkprofilelist = Registry.LocalMachine.OpenSubKey(Properties.CustomInstallerRSC.RegistryKeyProfileList);
                    if (rkprofilelist != null)
                    {
                        String[] subkeynames = rkprofilelist.GetSubKeyNames();
                        // Each ProfileList subkey name is a SID, which is also the name of that
                        // user's hive under HKEY_USERS, so a match can be opened there directly.
                        foreach (String subkeyname in subkeynames)
                        {
                            bool bret = SearchUser(rkprofilelist, subkeyname, regsrvdir);

                            if (bret)
                            {
                                rkdir = Registry.Users.OpenSubKey(subkeyname, true);
                                rkdir.DeleteSubKeyTree(Properties.CustomInstallerRSC.RegistryKeyExternalInfo);
                                mLogger.LogWrite("{0} all delete", rkdir.Name);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            finally
            {

                // Closes whichever key rkdir last held, whether the current-user key or the last
                // HKEY_USERS key opened in the loop.
                if (rkdir != null)
                {
                    rkdir.Close();
                }
            }
            // The data folders are removed whatever the registry step did. With alldelete true,
            // each helper deletes the whole utility folder instead of one product file.
            DeleteDestinationFile(productinfo, true);
            DeleteDefaultPOFile(productinfo, true);
            mLogger.LogWrite("DeleteSaveData end");
        }
        /// <summary>
        /// userid
        /// </summary>
        /// <param name="rkpl"></param>
        /// <param name="subkeyname"></param>
        /// <param name="userprofile"></param>
        /// <returns></returns>
        private bool SearchUser(Microsoft.Win32.RegistryKey rkpl, string subkeyname, string userprofile)
        {
            bool bret = false;
            mLogger.LogWrite("SearchUser subkeyname:{0} userprofile:{1}", subkeyname, userprofile);
            RegistryKey rkpl2 = rkpl.OpenSubKey(subkeyname);
            string getvalue2 = (string)rkpl2.GetValue(Properties.CustomInstallerRSC.RegistryValueProfileImagePath);
            mLogger.LogWrite("getvalue is {0}", getvalue2);
            if (getvalue2 == userprofile)
            {
                mLogger.LogWrite("ok");
                bret = true;

            }
            else
            {
                mLogger.LogWrite("ng");
            }
            if (rkpl2 != null)
            {
                rkpl2.Close();
            }
            return bret;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="productinfo"></param>
        /// <param name="alldelete"></param>
        private void DeleteDefaultPOFile(ProductInfoAbstract productinfo, bool alldelete =false)
        {

            StringBuilder sb = new StringBuilder();
            sb.Append(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDocuments));
            sb.Append(Properties.CustomInstallerRSC.DROPUTILITY_PATH);
            // With alldelete true the path stops at the utility folder under the common documents
            // folder; false appends the product folder and list file name.
            if (!alldelete)
            {
                sb.Append(productinfo.ProductName + @"\");
                sb.Append(Properties.CustomInstallerRSC.DESTINATION_LIST_FILE_NAME);
            }
            DeleteDirectory(sb);
            sb = null;
            mLogger.LogWrite("DeleteDefaultPOFile end");
        }

        /// <summary>
        /// 指定されたフォルダを削除します。
        /// </summary>
        /// <param name="productinfo"></param>
        /// <param name="alldelete"></param>
        private void DeleteDestinationFile(ProductInfoAbstract productinfo, bool alldelete = false)
        {

            StringBuilder sb = new StringBuilder();
            // Same layout as DeleteDefaultPOFile, but rooted at the current user's Documents
            // folder.
            sb.Append(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
            sb.Append(Properties.CustomInstallerRSC.DROPUTILITY_PATH);
            if (!alldelete)
            {
                sb.Append(productinfo.ProductName + @"\");

                sb.Append(Properties.CustomInstallerRSC.PRINTOPTION_SETTING_SAVE_FILE_NAME);
            }
            DeleteDirectory(sb);
            sb = null;
            mLogger.LogWrite("DeleteDestinationFile end");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sb"></param>

        private void DeleteDirectory(StringBuilder sb)
        {
            mLogger.LogWrite("{0} delete start", sb.ToString());
            DirectoryInfo dinfo = new DirectoryInfo(sb.ToString());
            try
            {
                if (dinfo.Exists)
                {
                    // Recursive delete; an error such as a file in use is only logged, and
                    // whatever was not yet deleted stays on disk.
                    dinfo.Delete(true);
                }
                else
                {
                    mLogger.LogWrite("Directory is not Exist"); 
                }
            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);

            }
        }

        private void DeleteFile(StringBuilder sb)
        {

            // Deletes a single file only if it exists; any error from the delete is logged rather
            // than thrown.
            FileInfo finfo = new FileInfo(sb.ToString());
            try
            {
                if (finfo.Exists)
                {
                    finfo.Delete();
                }

            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
        }

        /// <summary>
        /// ngen
        /// </summary>
        /// <param name="targetdir"></param>
        /// <param name="install"></param>
        public void PreCompile(string targetdir, bool install = true)
        {
            foreach (var productinfo in productinfos)
            {
                mLogger.LogWrite("ProductName {0} PreCompile start", productinfo.ProductName);
                PreCompile(targetdir, install, productinfo);
                mLogger.LogWrite("ProductName {0} PreCompile end", productinfo.ProductName);
            }
        }
        internal void PreCompile(string targetdir, bool install, ProductInfoAbstract productinfo)
        {
            
            string param;
            if (install)
            {
                // Argument template with the verb and a quoted path; e.g. install with
                // "C:\App\P\a.dll" gives "install" "C:\App\P\a.dll" with each part in quotes and a
                // trailing space.
                param = @"""install"" ""{0}"" ";
            }
            else
            {
                param = @"""uninstall"" ""{0}"" ";
            }
            if (Directory.Exists(targetdir))
            {
                List<string> dllnames = new List<string>();
                // Paths are joined with no separator between targetdir and the product name, so
                // targetdir must end with a backslash; e.g. "C:\App\" + "P" gives
                // "C:\App\P\PrinterDriverApplication.exe".
                dllnames.Add(targetdir + productinfo.ProductName + @"\PrinterDriverApplication.exe");
                dllnames.Add(targetdir + productinfo.ProductName + @"\VELDEVAN.Services.XmlSerializers.dll");
                dllnames.Add(targetdir + productinfo.ProductName + @"\Microsoft.Expression.Drawing.dll");
                dllnames.Add(targetdir + productinfo.ProductName + @"\Microsoft.Expression.Interactions.dll");

                // The first assembly whose ngen call throws is logged and ends the method, so the
                // entries after it in the list are not processed.
                foreach (string dllname in dllnames)
                {
                    try
                    {
                        StartProcess(string.Format(param, dllname));
                    }
                    catch (Exception ex)
                    {
                        mLogger.LogWrite(ex.Message);
                        return;
                    }
                }
            }
            else
            {
                mLogger.LogWrite("this directory is not exist {0}", targetdir);
                return;
            }

        }

        private void StartProcess(string arguments)
        {
            // ngen.exe is taken from the directory of the runtime executing this code, so the
            // native images are built for that same runtime.
            string currentDir = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
            string cmd = Path.Combine(currentDir, @"ngen.exe");
            Process process = null;
            process = Process.Start(new ProcessStartInfo(cmd, arguments)
            {
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            });
            // Blocks until ngen exits, so the assemblies are processed one after another; the log
            // line is written only once each command has finished.
            process.WaitForExit();
            mLogger.LogWrite("{0} {1}>>>>>end", cmd, arguments);
            process.Close();
        }

        internal void RequiredDataReset()
        {
            mLogger.LogWrite("RequiredDataReset start");

            RegistryKey rkproductindex = null;
            try
            {
                // Writes 0 as a DWORD under the current user's key. A missing key makes OpenSubKey
                // return null, and the resulting exception is logged.
                rkproductindex = Registry.CurrentUser.OpenSubKey(Properties.CustomInstallerRSC.RegistryKeyExternalInfo, true);
                rkproductindex.SetValue(Properties.CustomInstallerRSC.RegistryKeyProductIndex, 0, Microsoft.Win32.RegistryValueKind.DWord);
                rkproductindex.Close();

            }
            catch (Exception ex)
            {
                mLogger.LogWrite(ex.Message);
            }
            finally
            {

                if (rkproductindex != null)
                {
                    rkproductindex.Close();
                }
            }
            mLogger.LogWrite("RequiredDataReset end");
        }

        #endregion
    }


}
