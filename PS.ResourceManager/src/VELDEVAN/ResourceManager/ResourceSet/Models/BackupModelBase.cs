/*
 * Base for backup dialog models. It holds the target folder, file name, source type and progress
 * dialog, and leaves progress handling to subclasses. It turns that state into a property
 * dictionary for a service request. The completion and cancel flags and the result fields are left
 * for subclasses to set; the base only reads the cancel flag.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    public abstract class BackupModelBase : DefaultDialogModel
    {
        /// <summary>
        /// Warning values run from 0x01000000 to 0x05000000 and the error values start at
        /// 0x10000000. All of them leave the low 24 bits zero.
        /// </summary>
        public const int XYZFILERCU_ATTR_WARSYNCFAIL = 0x01000000;
        public const int XYZFILERCU_ATTR_WAR_LIMITOVER = 0x02000000;
        public const int XYZFILERCU_ATTR_WAR_LICENSEINVALID = 0x03000000;
        public const int XYZFILERCU_ATTR_WAR_NOTARGET = 0x04000000;
        public const int XYZFILERCU_ATTR_WAR_NONEED = 0x05000000;
        public const int XYZFILERCU_ATTR_ERR = 0x10000000;
        public const int XYZFILERCU_ATTR_ERR_DISKFULL = 0x11000000;
        protected ProgressDialogFactory _pDlg;
        protected abstract void WaitBackupProgress(ServerEventArgs e);
        // End and cancel notices; a backup that does not wait for them ignores them.
        protected virtual void WaitBackupEnd(ServerEventArgs e) { }
        protected virtual void WaitBackupCancel(ServerEventArgs e) { }
        protected bool isCompleted;
        protected bool isCanceled;
        /// <summary>
        /// Starts as "", so RscSetName goes into the dictionary as an empty string unless a
        /// subclass assigns a name.
        /// </summary>
        protected string rscSetName = "";

        public string FileName;

        protected int _result;
        protected int _attr_result;

        public string FolderPath { get; set; }
        public FileSelectionSourceType SourceType { get; set; }
        public BackupModelBase() : base()
        {
        }

        protected bool isDownloadCancel()
        {
            return isCanceled;
        }

        /// <summary>
        /// Path is plain concatenation, so FolderPath must already end with a separator: "C:\bk\" +
        /// "a.dat" gives "C:\bk\a.dat", but "C:\bk" would give "C:\bka.dat". IsLocal is true only
        /// for the Local source type.
        /// </summary>
        protected PropDict ToPropDict(bool isRscSet = false, bool isForce = false)
        {
            var propDict = new PropDict();
            propDict.Add("ClientID", SystemConfiguration.Current.ClientUniqueID);
            propDict.Add("Path", FolderPath + FileName);
            propDict.Add("IsLocal", SourceType == FileSelectionSourceType.Local);
            propDict.Add("IsRscSet", isRscSet);
            propDict.Add("RscSetName", rscSetName);
            propDict.Add("IsForce", isForce);

            return propDict;
        }
    }
}
