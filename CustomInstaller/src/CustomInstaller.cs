/*
 * Installer component run by the setup framework during install and uninstall. It reads the "name"
 * and "dir" context parameters and hands them to DropAppSetUp, which does the registry and
 * native-image work. Install registers the file type and shell handler, precompiles the product
 * assemblies, then writes a desktop and a SendTo shortcut to the application. Uninstall removes
 * the registration and shortcuts, removes the native images, then asks the user whether to delete
 * saved data. The constructor sets the thread's UI culture first, so every resource string used
 * later comes out in one of the mapped languages.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;
using System.IO;
using System.Resources;
using IWshRuntimeLibrary;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CustomInstaller
{
    /// <summary>
    /// RunInstaller(true) lets the installer tooling find this class in the assembly and call
    /// Install and Uninstall on it.
    /// </summary>
    [RunInstaller(true)]
    public class CustomInstaller : System.Configuration.Install.Installer
    {
        private CLogger mLogger;
        private System.ComponentModel.IContainer components;

        public CustomInstaller()
            : base()
        {
            // The logger and culture are set up here rather than in Install, so both Install and
            // Uninstall read resource strings in the same language.
            InitializeComponent();
            // CLogger (Singleton )
            mLogger = CLogger.GetInstance();
            // RSC file read application culture
            var locale = GetApplicationLocale();
            // Always a supported culture name, because GetApplicationLocale falls back to en-US.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(locale);
        }

        public override void Install(IDictionary stateSaver)
        {
            mLogger.LogWrite("Install start");
            base.Install(stateSaver);

            // A key missing from the custom action data gives null, which the log writes as "null"
            // and which is passed on unchanged.
            var name = Context.Parameters["name"];
            var targetdir = Context.Parameters["dir"];

            mLogger.LogWrite("name:{0}", name);
            mLogger.LogWrite("dir:{0}", targetdir);

            DropAppSetUp dropappsetup = new DropAppSetUp();
            // The order is registration, then native images, then shortcuts; each step uses
            // targetdir, so "dir" must be the install folder.
            dropappsetup.Register(name, targetdir);
            dropappsetup.PreCompile(targetdir, true);

            CreateShortcut(dropappsetup, targetdir);
            mLogger.LogWrite("ShortCutFile maked.");


            mLogger.LogWrite("Install end");
        }

        public override void Uninstall(IDictionary savedState)
        {
            mLogger.LogWrite("Uninstall start");

            base.Uninstall(savedState);

            var name = Context.Parameters["name"];
            var targetdir = Context.Parameters["dir"];

            DropAppSetUp dropappsetup = new DropAppSetUp();
            dropappsetup.UnRegister();

            // remove shortcut
            var shortcut = dropappsetup.GetShortCutPath();
            // Each shortcut is deleted only if it exists, so one the user already removed by hand
            // does not break the uninstall.
            if (System.IO.File.Exists(shortcut))
            {
                System.IO.File.Delete(shortcut);
                mLogger.LogWrite("ShortCut File Delete");
            }
            var sendto = dropappsetup.GetSendToPath();
            if (System.IO.File.Exists(sendto))
            {
                System.IO.File.Delete(sendto);
                mLogger.LogWrite("ShortCut File Delete [SendTo]");
            }

            // Native images are removed using the same "dir" parameter as at install time, so the
            // paths built in PreCompile match those built during install.
            dropappsetup.PreCompile(targetdir, false);

            // DefaultDesktopOnly shows the box on the active desktop even though the installer has
            // no owner window. Yes deletes the registry settings and data folders; No keeps them
            // for a later install.
            if (MessageBox.Show(Properties.CustomInstallerRSC.STR_UNINST_SAVEDATA_QUESTION,
                 Properties.CustomInstallerRSC.STR_UNINST_SAVEDATA_TITLE, MessageBoxButtons.YesNo,
                 MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                dropappsetup.DeleteSaveData();
            }
        }

        /// <summary>
        /// create shortcut
        /// </summary>
        /// <param name="dropappsetup"></param>
        /// <param name="targetdir"></param>
        private void CreateShortcut(DropAppSetUp dropappsetup, string targetdir)
        {
            mLogger.LogWrite("CreateShotcut start");
            // Both the desktop and the SendTo shortcut point to this same executable inside the
            // install folder.
            var appFileName = targetdir + @"\" + Properties.CustomInstallerRSC.GENERIC_APP_NAME;

            CreateShortCutFile(dropappsetup.GetShortCutPath(), appFileName);
            CreateShortCutFile(dropappsetup.GetSendToPath(), appFileName);

            mLogger.LogWrite("CreateShotcut end");
        }



        /// <summary>
        ///  Create short cut file
        /// </summary>
        /// <param name="shortcutPath"></param>
        /// <param name="targetPath"></param>
        private static void CreateShortCutFile(string shortcutPath, string targetPath)
        {
            WshShell wsh = null;
            IWshShortcut shortcut = null;
            try
            {
                wsh = new WshShell();

                // CreateShortcut only builds the object; nothing is written to disk until Save is
                // called.
                shortcut = (IWshShortcut)wsh.CreateShortcut(shortcutPath);


                shortcut.TargetPath = targetPath;
                // WindowStyle 1 opens the application in a normal window.
                shortcut.WindowStyle = 1;
                shortcut.Description = Properties.CustomInstallerRSC.DropUtilityShortCutComment;
                // ",0" selects the first icon stored in the executable itself.
                shortcut.IconLocation = targetPath + ",0";

                shortcut.Save();
            }
            finally
            {
                // The COM objects are released in finally, so they are freed even when Save
                // throws; the exception still reaches Install.
                if (shortcut != null)
                    Marshal.ReleaseComObject(shortcut);
                if (wsh != null)
                    Marshal.ReleaseComObject(wsh);

            }
        }


        #region Common

        public static string GetApplicationLocale()
        {
            var logger = CLogger.GetInstance();

            logger.LogWrite("CurrentUICulture-{0}", System.Globalization.CultureInfo.CurrentUICulture.Name);

            string culture = System.Globalization.CultureInfo.CurrentUICulture.Name;
            // Only exact culture names match. For example, zh-SG becomes zh-CN, zh-HK and zh-MO
            // become zh-TW, and ja-JP is kept as is. A neutral "ja" or any other name such as
            // fr-FR reaches the fallback below.
            switch (culture)
            {
                case "ja-JP":
                    return "ja-JP";
            
                case "en-US":
                    return "en-US";

                case "ko-KR":
                    return "ko-KR";

                case "zh-SG":
                case "zh-CN":
                    return "zh-CN";
               
                case "zh-TW":
                case "zh-HK":
                case "zh-MO":
                    return "zh-TW";
            }


            logger.LogWrite("Default Locale Set :en-US");
            return "en-US";
        }
        #endregion
		
		protected override void Dispose(bool disposing)
		{
			// Disposes the container created in InitializeComponent, then lets the base installer
			// release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}

}
