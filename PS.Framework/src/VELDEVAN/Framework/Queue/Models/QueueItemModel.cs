/*
 * Holds one queue's settings as a bindable model: the constructor copies entries from a PropDict
 * by key name into typed properties, and most setters store the value and raise a change for their
 * own name. A few read-only properties build display text from stored values, such as the type
 * label looked up from VpType and a check mark for the accept and process flags. The nested enums
 * give fixed integer codes for item ids, job types and disk modes. The class keeps the matching
 * settings as plain int or bool values and converts none of them to these enums.
 */
using System.Collections.Generic;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Queue.Models
{
    /// <summary>
    /// Queue Info
    /// </summary>
    public class QueueItemModel : ItemModel
    {
        #region Virtual Port Keys
        /// <summary>
        /// 仮想プリンタの項目
        /// </summary>
        public enum VP_ITEM_ID : int
        {
            /// <summary>
            /// The explicit codes run from 0 to 24 without gaps; C# still allows casting any other
            /// int to this enum, which gives a value with no name.
            /// </summary>
            GATEWAY = 0,			/// 0:ゲートウェイ
            ACCEPT_JOB = 1,			/// 1:ジョブの受付
            PROCESS_JOB = 2,		/// 2:ジョブの処理(プリント)

            TCP_CHECK = 3,			/// 3:TCPチェック(使用していない)

            LPD_JOBTYPE = 4,		/// 4:LPD受付ジョブタイプ
            LPD_IMAGE_CHECK = 5,	/// 5:LPDイメージチェック
            LPD_IMAGE_FOLDER = 6,	/// 6:LPDイメージフォルダ

            /// <summary>
            /// The hot folder members 8 to 12 and the JDF hot folder members 16 to 20 follow the
            /// same order of share, host, folder, domain and user, so matching members differ by 8,
            /// e.g. HOTFOLDER_REMOTE_HOST 9 and JDF_HOTFOLDER_REMOTE_HOST 17.
            /// </summary>
            HOTFOLDER_USEDISK = 7,		/// 7:ホットフォルダ使用ディスク
            HOTFOLDER_LOCAL_SHARE = 8,	/// 8:ローカルシェア
            HOTFOLDER_REMOTE_HOST = 9,	/// 9:リモートホスト
            HOTFOLDER_REMOTE_FOLDER = 10,	/// 10:リモートフォルダ
            HOTFOLDER_REMOTE_DOMAIN = 11,	/// 11:リモートドメイン
            HOTFOLDER_REMOTE_USER = 12,	/// 12:リモートユーザ
            HOTFOLDER_JOBTYPE = 13,		/// 13:ホットフォルダ受付ジョブタイプ

            JDF_USEDISK = 14,			/// 14:ジャンプ使用ディスク
            JDF_HOTFOLDER_USEDISK = 15,		/// 15:ジャンプ使用ディスク（ホットフォルダ指定）
            JDF_HOTFOLDER_LOCAL_SHARE = 16,	/// 16:ローカルシェア（ホットフォルダ指定）
            JDF_HOTFOLDER_REMOTE_HOST = 17,	/// 17:リモートホスト（ホットフォルダ指定）
            JDF_HOTFOLDER_REMOTE_FOLDER = 18,	/// 18:リモートフォルダ（ホットフォルダ指定）
            JDF_HOTFOLDER_REMOTE_DOMAIN = 19,	/// 19:リモートドメイン（ホットフォルダ指定）
            JDF_HOTFOLDER_REMOTE_USER = 20,	/// 20:リモートユーザ（ホットフォルダ指定）

            FTP_JOBTYPE = 21,		/// 21:FTP受付ジョブタイプ
            /// <summary>
            /// These two follow the same image check then image folder order as LPD members 5 and
            /// 6, each 17 higher.
            /// </summary>
            IPP_IMAGE_CHECK = 22,			/// 22:IPPイメージチェック
            IPP_IMAGE_FOLDER = 23,			/// 23:IPPイメージフォルダ

            TEMPLATE_NAME = 24,			/// 24:テンプレート名
        } ;
        /// <summary>
        ///  LPD / FTP 受付ジョブタイプ
        /// </summary>
        public enum LPRFTP_JOBTYPE : int
        {
            /// <summary>
            /// HOTFOLDER_JOBTYPE below uses the same codes 0 and 1 with different members, so a raw
            /// int job type can only be read once it is known which enum it belongs to.
            /// </summary>
            NORMAL = 0,				/// 0:通常アプリ
            LCDS = 1,				/// 1:LCDS操作
        }
        /// <summary>
        ///  ホットフォルダ：受付ジョブタイプ
        /// </summary>
        public enum HOTFOLDER_JOBTYPE : int
        {
            NORMAL = 0,				/// 0:IP3用アプリケーション
            PPML = 1,				/// 1:PPML操作
        }
        /// <summary>
        ///  ホットフォルダ：ローカル / リモート（Remote PC） 使用モード
        /// </summary>
        public enum HOTFOLDER_USEDISK_MODE : int
        {
            /// <summary>
            /// Codes start at 1, so 0, the default of an unset int, is not a member of this enum.
            /// </summary>
            LOCAL = 1,					// ローカルディスク(Local)
            REMOTE = 2,					// リモートPC(Remote PC)
        }
        /// <summary>
        /// JDF ローカルディスク（Local Disk） / ホットフォルダ：指定（Target Hot Folder） 使用モード
        /// </summary>
        public enum JDF_USE_MODE : int
        {
            /// <summary>
            /// Like the disk mode enum above, this one has no member for 0.
            /// </summary>
            JMF = 1,					// ローカルディスク(Local Disk)
            HOTFOLDER = 2,              // ホットフォルダ：指定(Target Hot Folder)
        }

        #endregion

        /// <summary>
        /// Accessor for VpId
        /// </summary>
        public string VpId { get; set; }

        //----VpName--------------------------------------------------------------------------
        private string _vpName;

        /// <summary>
        /// Accessor for VpName
        /// </summary>
        public string VpName
        {
            get
            {
                return _vpName;
            }

            set
            {
                _vpName = value;
                // Copies the name into VpId, so the id follows every new name; VpId keeps a
                // different value only if it is assigned after VpName.
                VpId = _vpName;
                // The setter names VpName alone; bindings on VpId or NameTypeLabel get no notice
                // from it.
                OnPropertyChanged("VpName");
            }
        }
        //-----------------------------------------------------------------------------------
        /// <summary>
        /// Accessor for TypeLabel
        /// </summary>
        public string TypeLabel
        {
            get
            {
                // Looks up the display text for the stored type value in the table keyed
                // "QueuePropType" and reads the field on each get, so it follows every VpType
                // assignment.
                return VELDEVAN.Controls.ComboBox.GetStringFromValue("QueuePropType", _vpType);
            }
        }

        //----VpType--------------------------------------------------------------------------
        private string _vpType;

        /// <summary>
        /// Accessor for VpType
        /// </summary>
        public string VpType
        {
            get
            {
                return _vpType;
            }

            set
            {
                _vpType = value;
                // Raises TypeLabel rather than VpType, so bindings on the derived label refresh; a
                // binding on VpType itself gets no notice from this setter.
                OnPropertyChanged("TypeLabel");
            }
        }
        //-----------------------------------------------------------------------------------
        /// <summary>
        /// Accessor for NameTypeLabel
        /// </summary>
        public string NameTypeLabel
        {
            get
            {
                // Built on each read, e.g. VpName "Q1" and a TypeLabel of "LPD" give "Q1 : LPD"; a
                // null VpName concatenates as empty, giving " : LPD".
                return (VpName + " : " + TypeLabel);
            }
        }
        //----JobAccept------------------------------------------------------------------------
        bool _acceptJob;

        /// <summary>
        /// Accessor for JobAccept
        /// </summary>
        public bool JobAccept
        {
            get
            {
                return _acceptJob;
            }

            set
            {
                _acceptJob = value;
                // Names JobAccept alone, so IsJobAcceptText, which is computed from this flag,
                // gets no change notice from this setter.
                OnPropertyChanged("JobAccept");
            }
        }
        //----JobProcess-----------------------------------------------------------------------
        bool _processJob;

        /// <summary>
        /// Accessor for JobProcess
        /// </summary>
        public bool JobProcess
        {
            get
            {
                return _processJob;
            }

            set
            {
                _processJob = value;
                // Names JobProcess alone, so IsJobProcessText, which is computed from this flag,
                // gets no change notice from this setter.
                OnPropertyChanged("JobProcess");
            }
        }
        //----Template -----------------------------------------------------------------------
         string _template;

        /// <summary>
        /// Accessor for Template
        /// </summary>
        public string Template
        {
            get
            {
                return _template;
            }

            set
            {
                _template = value;
                OnPropertyChanged("Template");
            }
        }
        //----VpComment-----------------------------------------------------------------------
        string _comment;

        /// <summary>
        /// Accessor for VpComment
        /// </summary>
        public string VpComment
        {
            get
            {
                return _comment;
            }

            set
            {
                _comment = value;
                OnPropertyChanged("VpComment");
            }
        }
        //----RemovedType-----------------------------------------------------------------------
        private int _removedType;

        /// <summary>
        /// Accessor for RemovedType
        /// </summary>
        public int RemovedType
        {
            get
            {
                return _removedType;
            }

            set
            {
                _removedType = value;
                // Kept as a plain int; the setter checks no range.
                OnPropertyChanged("RemovedType");
            }
        }
        //----LprControlFile-----------------------------------------------------------------------
        private bool _LprControlFile;

        /// <summary>
        /// Accessor for LprControlFile
        /// </summary>
        public bool LprControlFile
        {
            get
            {
                return _LprControlFile;
            }

            set
            {
                _LprControlFile = value;
                OnPropertyChanged("LprControlFile");
            }
        }


        //--LpdFtpNormalJob-------------------------------------------------------------------
        private bool _LpdFtpNormalJob;

        /// <summary>
        /// Accessor for LpdFtpNormalJob
        /// </summary>
        public bool LpdFtpNormalJob
        {
            get
            {
                return _LpdFtpNormalJob;
            }

            set
            {
                _LpdFtpNormalJob = value;
                // This flag and LpdFtpLcdsJob are separate fields with separate setters, so
                // nothing here stops both being true or both false.
                OnPropertyChanged("LpdFtpNormalJob");
            }
        }

        //--LpdFtpLcdsJob-------------------------------------------------------------------
        private bool _LpdFtpLcdsJob;

        /// <summary>
        /// Accessor for LpdFtpLcdsJob
        /// </summary>
        public bool LpdFtpLcdsJob
        {
            get
            {
                return _LpdFtpLcdsJob;
            }

            set
            {
                _LpdFtpLcdsJob = value;
                OnPropertyChanged("LpdFtpLcdsJob");
            }
        }

        //---LocalRemoteMode-------------------------------------------------------------------
        private int _LocalRemoteMode;

        /// <summary>
        /// Accessor for LocalRemoteMode
        /// </summary>
        public int LocalRemoteMode
        {
            get
            {
                return _LocalRemoteMode;
            }

            set
            {
                _LocalRemoteMode = value;
                // Any int is stored as given, including values that neither mode enum above names.
                OnPropertyChanged("LocalRemoteMode");
            }
        }
        //--LocalSharedFolder-----------------------------------------------------------------
        private bool _LocalSharedFolder;

        /// <summary>
        /// Accessor for LocalSharedFolder
        /// </summary>
        public bool LocalSharedFolder
        {
            get
            {
                return _LocalSharedFolder;
            }

            set
            {
                _LocalSharedFolder = value;
                OnPropertyChanged("LocalSharedFolder");
            }
        }
        //--RemoteHostName---------------------------------------------------------------------
        private string _RemoteHostName;

        /// <summary>
        /// Accessor for RemoteHostName
        /// </summary>
        public string RemoteHostName
        {
            get
            {
                return _RemoteHostName;
            }

            set
            {
                _RemoteHostName = value;
                // The remote host, domain, folder and user strings are stored as given; null and
                // empty values pass without checks.
                OnPropertyChanged("RemoteHostName");
            }
        }

        //--RemoteDomainName------------------------------------------------------------------
        private string _RemoteDomainName;

        /// <summary>
        /// Accessor for RemoteDomainName
        /// </summary>
        public string RemoteDomainName
        {
            get
            {
                return _RemoteDomainName;
            }

            set
            {
                _RemoteDomainName = value;
                OnPropertyChanged("RemoteDomainName");
            }
        }

        //--RemoteFullderName-----------------------------------------------------------------
        private string _RemoteFolderName;

        /// <summary>
        /// Accessor for RemoteFolderName
        /// </summary>
        public string RemoteFolderName
        {
            get
            {
                return _RemoteFolderName;
            }

            set
            {
                _RemoteFolderName = value;
                OnPropertyChanged("RemoteFolderName");
            }
        }

        //--RemoteUsr-------------------------------------------------------------------------
        private string _RemoteUserName;

        /// <summary>
        /// Accessor for RemoteUserName
        /// </summary>
        public string RemoteUserName
        {
            get
            {
                return _RemoteUserName;
            }

            set
            {
                _RemoteUserName = value;
                OnPropertyChanged("RemoteUserName");
            }
        }

        //--JobType---------------------------------------------------------------------------

        private int _JobType;

        /// <summary>
        /// Accessor for JobType
        /// </summary>
        public int JobType
        {
            get
            {
                return _JobType;
            }

            set
            {
                _JobType = value;
                // Stored as a plain int; this class ties it to neither job type enum.
                OnPropertyChanged("JobType");
            }
        }

        //--JobMode---------------------------------------------------------------------------

        /// <summary>
        /// JMF / Hotfolder受付モード(Dedicated/Integral)
        /// Job Integral Mode
        /// </summary>
        private int _JmfHotfolderMode;

        /// <summary>
        /// Accessor for JmfHotfolderMode
        /// </summary>
        public int JmfHotfolderMode
        {
            get
            {
                return _JmfHotfolderMode;
            }

            set
            {
                _JmfHotfolderMode = value;
                // Stored as a plain int without checking it against JDF_USE_MODE.
                OnPropertyChanged("JmfHotfolderMode");
            }
        }

        /// <summary>
        /// 受付処理状態
        /// </summary>
        public string IsJobAcceptText
        {
            get
            {
                // Gives the shared check-mark string when JobAccept is true and an empty string
                // otherwise; it is recomputed on every read.
                return JobAccept ? ApplicationStrings.common_checkMark_string : "";
            }
        }

        /// <summary>
        /// 印刷処理状態
        /// </summary>
        public string IsJobProcessText
        {
            get
            {
                return JobProcess ? ApplicationStrings.common_checkMark_string : "";
            }
        }

        //----IppImageCheck-----------------------------------------------------------------------
        private bool _IppImageCheck;

        /// <summary>
        /// Accessor for IppImageCheck
        /// </summary>
        public bool IppImageCheck
        {
            get
            {
                return _IppImageCheck;
            }

            set
            {
                _IppImageCheck = value;
                // The IPP and LPR image settings below are four independent fields; setting a
                // check flag does not change or require the folder string that goes with it.
                OnPropertyChanged("IppImageCheck");
            }
        }
        //----IppImageFolder-----------------------------------------------------------------------
        private string _IppImageFolder;

        /// <summary>
        /// Accessor for IppImageFolder
        /// </summary>
        public string IppImageFolder
        {
            get
            {
                return _IppImageFolder;
            }

            set
            {
                _IppImageFolder = value;
                OnPropertyChanged("IppImageFolder");
            }
        }
        //----LprImageCheck-----------------------------------------------------------------------
        private bool _LprImageCheck;

        /// <summary>
        /// Accessor for LprImageCheck
        /// </summary>
        public bool LprImageCheck
        {
            get
            {
                return _LprImageCheck;
            }

            set
            {
                _LprImageCheck = value;
                OnPropertyChanged("LprImageCheck");
            }
        }
        //----LprImageFolder-----------------------------------------------------------------------
        private string _LprImageFolder;

        /// <summary>
        /// Accessor for LprImageFolder
        /// </summary>
        public string LprImageFolder
        {
            get
            {
                return _LprImageFolder;
            }

            set
            {
                _LprImageFolder = value;
                OnPropertyChanged("LprImageFolder");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="props"></param>
        public QueueItemModel(PropDict props)
        {
            // Walks every entry of props.item in order; a null props throws before any property is
            // set. Properties whose key never appears keep their defaults (null, false or 0).
            foreach (var key in props.item)
            {
                // Matching is exact and case-sensitive on the key string, and keys that match no
                // case are skipped. A duplicate key is applied each time it appears, so the later
                // value wins.
                switch (key.key)
                {
                    case "VpId":
                        // A (string) cast passes a null value through but throws on any non-string
                        // value, which stops construction partway.
                        VpId = (string)key.val;
                        break;
                    case "VpName":
                        // The order of entries matters here: VpId "A" followed by VpName "B"
                        // leaves VpId as "B", because this setter overwrites it, while VpName "B"
                        // followed by VpId "A" leaves VpId as "A".
                        VpName = (string)key.val;
                        break;
                    case "VpType":
                        // Goes through the setter, so a TypeLabel change is raised during
                        // construction as well.
                        VpType = (string)key.val;
                        break;
                    case "JobAccept":
                        // An unboxing cast, so a null or non-bool value throws here.
                        JobAccept = (bool)key.val;
                        break;
                    case "JobProcess":
                        JobProcess = (bool)key.val;
                        break;
                    case "Template":
                        Template = (string)key.val;
                        break;
                    case "VpComment":
                        VpComment = (string)key.val;
                        break;
                    case "RemovedType":
                        // An (int) unboxing cast needs a boxed int exactly; a boxed long or short
                        // holding the same number throws InvalidCastException.
                        RemovedType = (int)key.val;
                        break;
                    case "LprControlFile":
                        LprControlFile = (bool)key.val;
                        break;

                    case "LpdFtpNormalJob":
                        LpdFtpNormalJob = (bool)key.val;
                        break;
                    case "LpdFtpLcdsJob":
                        LpdFtpLcdsJob = (bool)key.val;
                        break;
                    case "LocalRemoteMode":
                        LocalRemoteMode = (int)key.val;
                        break;
                    case "LocalSharedFolder":
                        LocalSharedFolder = (bool)key.val;
                        break;
                    case "RemoteHostName":
                        RemoteHostName = (string)key.val;
                        break;
                    case "RemoteDomainName":
                        RemoteDomainName = (string)key.val;
                        break;
                    case "RemoteFolderName":
                        RemoteFolderName = (string)key.val;
                        break;
                    case "RemoteUserName":
                        RemoteUserName = (string)key.val;
                        break;
                    case "JobType":
                        JobType = (int)key.val;
                        break;
                    case "JmfHotfolderMode":
                        JmfHotfolderMode = (int)key.val;
                        break;
                    case "IppImageCheck":
                        IppImageCheck = (bool)key.val;
                        break;
                    case "IppImageFolder":
                        IppImageFolder = (string)key.val;
                        break;
                    case "LprImageCheck":
                        LprImageCheck = (bool)key.val;
                        break;
                    case "LprImageFolder":
                        LprImageFolder = (string)key.val;
                        break;
                }
            }
        }
    }
}
