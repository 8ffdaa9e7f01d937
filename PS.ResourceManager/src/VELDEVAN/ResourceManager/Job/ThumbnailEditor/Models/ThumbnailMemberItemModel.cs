/*
 * Holds one member row of the thumbnail editor, such as a job, a joint job folder or a member of a
 * joint job. SetPropDict reads it from a PropDict, and ToPropDict or ToDictionary writes it back
 * under the same keys, with the two enums written as uint. The constructor picks the row's
 * indentation and icon from MemberId. The IsParentJob setter picks the icon again each time it is
 * assigned. Only some properties raise change notifications, and Equals and GetHashCode use just
 * the identity fields.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.CommonInfoEnum;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models
{
    /// <summary>
    /// Model represents one Member which includes a group of Pages(also called SubJob).
    /// </summary>
    public class ThumbnailMemberItemModel : ItemModel
    {

        /// <summary>
        /// These keys are shared by SetPropDict, ToPropDict and ToDictionary, so renaming one
        /// changes the stored format. Several setters also pass them to OnPropertyChanged, where
        /// they match the property names.
        /// </summary>
        private const string ORGJOBID_KEY = "OrgJobId";
        private const string JOBNAME_KEY = "JobName";
        private const string ISJOINTJOB_KEY = "IsJointJob";
        private const string MEMBERID_KEY = "MemberId";
        private const string ISPARENTJOB_KEY = "IsParentJob";
        private const string DUPLEXMODE_KEY = "DuplexMode";
        private const string COLORMODE_KEY = "ColorMode";
        private const string VARIABLEPRINTMODE_KEY = "VariablePrintMode";
        private const string FORMNAME_KEY = "FormName";
        private const string FORMORDER_KEY = "FormOrder";
        private const string FORMCOLORMODE_KEY = "FormColorMode";
        /// <summary>
        /// Indentation given to rows with a non-zero MemberId when the model is built with isBuild
        /// set; other rows get an empty Space.
        /// </summary>
        private readonly String SPACER = "    ";
        /// <summary>
        /// Pack URIs assigned to MemberBitMap: the folder image when MemberId is 0, the other-page
        /// image for a parent with a non-zero MemberId, and the plain member image otherwise.
        /// </summary>
        private String JOINTJOB_FOLDER_IMG = "/PS.ClientAsset;component/Images/ResourceManager/Job/ThumbnailEdit/I_FT084_01_1.png";
        private String JOB_MEMBER_IMG = "/PS.ClientAsset;component/Images/ResourceManager/Job/ThumbnailEdit/I_FT084_02_1.png";
        private String HAS_OTHER_PAGE_JOB_MEMBER_IMG = "/PS.ClientAsset;component/Images/ResourceManager/Job/ThumbnailEdit/I_FT084_03_1.png";


        private String space = String.Empty;
        private String memberBitMap = String.Empty;
        private String parentText = String.Empty;
        private String copySource = String.Empty;

        /// <summary>
        /// If the model belonge to a Board we call the Original ID of the Board otherwise the Original Job ID.
        /// </summary>
        public uint OrgJobId { get; set; }

        /// <summary>
        /// The backing field formName is declared further down, after VariablePrintMode.
        /// </summary>
        public String FormName { 
            get{
                 return formName;
            }
            set{
                formName = value;
                OnPropertyChanged(FORMNAME_KEY);
            }
        }

        /// <summary>
        /// Represents the job name. 
        /// </summary>
        public String JobName { get; set; }

        /// <summary>
        /// The job is a joint job or not.
        /// </summary>
        public bool IsJointJob { get; set; }

        private uint memberId = 0;
        /// <summary>
        /// Assigning MemberId does not refresh MemberBitMap; the icon is only recomputed by the
        /// IsParentJob setter or the constructor.
        /// </summary>
        public uint MemberId { get { return this.memberId; }

            set
            {
                this.memberId = value;
                OnPropertyChanged(MEMBERID_KEY);
            }
        }

        private String formOrder = String.Empty;
        public String FormOrder {
            get
            {
                return formOrder;
            }

            set
            {
                formOrder = value;
                OnPropertyChanged(FORMORDER_KEY);
            }
        }

        private String formColorMode = String.Empty;
        public String FormColorMode
        {
            get
            {
                return formColorMode;
            }

            set
            {
                formColorMode = value;
                OnPropertyChanged(FORMCOLORMODE_KEY);
            }
        }

        public String Space
        {
            get
            {
                return space;
            }

            set
            {
                space = value;
                OnPropertyChanged("Space");
            }
        }

        public String MemberBitMap
        {
            get
            {
                return memberBitMap;
            }

            set
            {
                memberBitMap = value;
                OnPropertyChanged("MemberBitMap");
            }
        }

        public String ParentText
        {
            get
            {
                return parentText;
            }

            set
            {
                parentText = value;
                OnPropertyChanged("ParentText");
            }
        }

        private bool isParentJob = false;
        /// <summary>
        /// Raises no change notification for itself, but each assignment recomputes MemberBitMap,
        /// whose setter notifies. For example, MemberId 7 with true gives the other-page image, and
        /// MemberId 0 gives the folder image whatever the value.
        /// </summary>
        public bool IsParentJob
        {
            get
            {
                return isParentJob;
            }
            set
            {
                isParentJob = value;
                if (this.MemberId == 0)
                {
                    this.MemberBitMap = JOINTJOB_FOLDER_IMG;
                }
                else
                {
                    if (isParentJob == true)
                    {
                        this.MemberBitMap = HAS_OTHER_PAGE_JOB_MEMBER_IMG;
                    }
                    else
                    {
                        this.MemberBitMap = JOB_MEMBER_IMG;
                    }
                }
            }
        }

       

        /// <summary>
        /// CopiedTimes, CopyNumber and CopySource raise no notifications and are absent from all
        /// three dictionary forms; only the copy constructor carries them over.
        /// </summary>
        private int copiedTimes;

        public int CopiedTimes {
            get
            {
                return copiedTimes;
            }

            set
            {
                copiedTimes = value;
            }
        }

        private int copyNumber;
        public int CopyNumber
        {
            get
            {
                return copyNumber;
            }

            set
            {
                copyNumber = value;
            }
        }

        public String CopySource {
            get
            {
                return copySource;
            }

            set
            {
                copySource = value;
            }
        }

        /// <summary>
        /// DuplexMode and ColorMode raise no change notification, so a binding will not see updates
        /// made after the first read.
        /// </summary>
        private COMM_DUPLEX _duplexMode;
        public COMM_DUPLEX DuplexMode {
            get
            {
                return this._duplexMode;
            }
            set
            {
                this._duplexMode = value;
            }
        }

        private COMM_COLOR_MODE _colorMode;
        public COMM_COLOR_MODE ColorMode{ 
            get
            {
                return this._colorMode;
            }
            set
            {
                this._colorMode = value;
            }
        }

        private bool variablePrintMode = false;
        public bool VariablePrintMode
        {
            get
            {
                return variablePrintMode;
            }

            set
            {
                variablePrintMode = value;
                OnPropertyChanged(VARIABLEPRINTMODE_KEY);
            }
        }

        /// <summary>
        /// Defines the formname of thumbnail
        /// </summary>
        private String formName = String.Empty;

        /// <summary>
        /// Returns early without setting Space or MemberBitMap when the new PropDict's item is
        /// null, leaving both empty.
        /// </summary>
        public ThumbnailMemberItemModel() : this(new PropDict(), false)
        {
        }

        /// <summary>
        /// Example: with isBuild set, MemberId 5 gives Space of four spaces and the member image,
        /// while MemberId 0 gives an empty Space and the folder image. Without isBuild, every row
        /// gets an empty Space and the member image. Both branches overwrite any icon set by
        /// IsParentJob during SetPropDict.
        /// </summary>
        public ThumbnailMemberItemModel(PropDict props, bool isBuild = false)
        {
            if(props.item == null)
            {
                return;
            }
            SetPropDict(props);
            if (isBuild)
            {
                this.Space = (this.MemberId == 0) ? String.Empty : SPACER;
                this.MemberBitMap = (this.MemberId == 0) ? JOINTJOB_FOLDER_IMG : JOB_MEMBER_IMG;
            }
            else
            {
                this.Space = String.Empty;
                this.MemberBitMap = JOB_MEMBER_IMG;
            }
        }

        /// <summary>
        /// Order matters: the IsParentJob assignment runs while memberId is still 0, so it sets the
        /// folder image. Copying memberBitMap afterwards restores the source's icon. Fields are
        /// copied directly, so only that setter raises a notification.
        /// </summary>
        public ThumbnailMemberItemModel(ThumbnailMemberItemModel item)
        {
            this._colorMode = item._colorMode;
            this.copiedTimes = item.copiedTimes;
            this.copyNumber = item.copyNumber;
            this.copySource = item.copySource;
            this._duplexMode = item._duplexMode;
            this.IsJointJob = item.IsJointJob;
            this.IsParentJob = item.IsParentJob;
            this.JobName = item.JobName;
            this.memberBitMap = item.memberBitMap;
            this.memberId = item.memberId;
            this.OrgJobId = item.OrgJobId;
            this.parentText = item.parentText;
            this.space = item.space;
            this.variablePrintMode = item.variablePrintMode;
            this.formName = item.formName;
            this.formOrder = item.formOrder;
            this.formColorMode = item.formColorMode;
        }

        /// <summary>
        /// Compares OrgJobId, JobName, IsJointJob, MemberId and IsParentJob only, so rows differing
        /// just in form, duplex, color or copy fields are equal.
        /// </summary>
        public override bool Equals(Object objTarget)
        {
            //	If parameter is NULL or is not an instance of ThumbnailMemberItemModel, return false.
            if (objTarget == null || GetType() != objTarget.GetType())
            {
                return false;
            }

            ThumbnailMemberItemModel objTargetObj = (ThumbnailMemberItemModel)objTarget;

            // A null JobName equals only another null JobName.
            return
                (OrgJobId.Equals(objTargetObj.OrgJobId)) &&
                (String.Equals(JobName, objTargetObj.JobName)) &&
                (IsJointJob == objTargetObj.IsJointJob) &&
                (MemberId == objTargetObj.MemberId) &&
                (IsParentJob == objTargetObj.IsParentJob);
        }

        /// <summary>
        /// Uses only OrgJobId, which every pair equal under Equals shares. Rows of one job with
        /// different members therefore land in the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return OrgJobId.GetHashCode();
        }

        /// <summary>
        /// Keys not listed are ignored, and a missing key leaves the current value. Each value is
        /// unboxed or cast to the exact type, so a boxed int under MemberId throws
        /// InvalidCastException. IsParentJob picks its icon from MemberId as already set, so the
        /// outcome depends on which key comes first.
        /// </summary>
        public void SetPropDict(PropDict props)
        {
            foreach (PropKeyValue pair in props.item)
            {
                switch (pair.key)
                {
                    case ORGJOBID_KEY:
                        OrgJobId = (uint)pair.val;
                        break;

                    case JOBNAME_KEY:
                        JobName = (string)pair.val;
                        break;

                    case ISJOINTJOB_KEY:
                        IsJointJob = (bool)pair.val;
                        break;

                    case MEMBERID_KEY:
                        MemberId = (uint)pair.val;
                        break;

                    case ISPARENTJOB_KEY:
                        IsParentJob = (bool)pair.val;
                        break;

                    case DUPLEXMODE_KEY:
                        // A string must hold a decimal number; UInt32.Parse throws on names or
                        // negatives. For example, "2" gives the enum value 2.
                        if (pair.val is string)
                        {
                            uint tmpInt = UInt32.Parse(pair.val as string);
                            DuplexMode = (COMM_DUPLEX)tmpInt;
                        }
                        else
                        {
                            DuplexMode = (COMM_DUPLEX)(pair.val);
                        }
                        break;

                    case COLORMODE_KEY:
                        // Color mode may arrive as a string, either an enum name or a number,
                        // or as a boxed numeric value as written by ToPropDict.
                        if (pair.val is string)
                        {
                            var tmpStr = (string)pair.val;
                            // Enum.Parse is case-sensitive here and throws ArgumentException on an
                            // unknown name. A numeric string is accepted even if no member has
                            // that value.
                            ColorMode = (COMM_COLOR_MODE)Enum.Parse(typeof(COMM_COLOR_MODE), tmpStr);
                        }
                        else
                        {
                            // Enum.ToObject accepts any boxed integral type, so the uint written
                            // by ToPropDict is read back.
                            ColorMode = (COMM_COLOR_MODE)Enum.ToObject(typeof(COMM_COLOR_MODE), pair.val);
                        }
                        break;

                    case VARIABLEPRINTMODE_KEY:
                        VariablePrintMode = (bool)pair.val;
                        break;

                    case FORMNAME_KEY:
                        FormName = (string)pair.val;
                        break;
                    case FORMORDER_KEY:
                        this.FormOrder = (string)pair.val;
                        break;
                    case FORMCOLORMODE_KEY:
                        this.FormColorMode = (string)pair.val;
                        break;
                }
            }
        }

        /// <summary>
        /// Enums are written as uint.
        /// </summary>
        public PropDict ToPropDict()
        {
            // Writes every key SetPropDict reads, so the result can be fed back to SetPropDict or
            // the constructor. Space, MemberBitMap and the copy fields are not written, so a
            // rebuilt model gets them again from the constructor.
            PropDict props = new PropDict();

            props.Add(ORGJOBID_KEY, OrgJobId);
            props.Add(JOBNAME_KEY, JobName);
            props.Add(ISJOINTJOB_KEY, IsJointJob);
            props.Add(MEMBERID_KEY, MemberId);
            props.Add(ISPARENTJOB_KEY, IsParentJob);
            props.Add(DUPLEXMODE_KEY, (uint)DuplexMode);
            props.Add(COLORMODE_KEY, (uint)ColorMode);
            props.Add(VARIABLEPRINTMODE_KEY, VariablePrintMode);
            props.Add(FORMNAME_KEY, FormName);
            props.Add(FORMORDER_KEY, FormOrder);
            props.Add(FORMCOLORMODE_KEY, FormColorMode);
            return props;
        }


        public IDictionary<string, object> ToDictionary()
        {
            // Holds the same keys and values as ToPropDict, but in a plain Dictionary that other
            // code can read without PropDict.
            var props = new Dictionary<string, object>();
            props[ORGJOBID_KEY] = OrgJobId;
            props[JOBNAME_KEY] = JobName;
            props[ISJOINTJOB_KEY] = IsJointJob;
            props[MEMBERID_KEY] = MemberId;
            props[ISPARENTJOB_KEY] = IsParentJob;
            props[DUPLEXMODE_KEY] = (uint)DuplexMode;
            props[COLORMODE_KEY] = (uint)ColorMode;
            props[VARIABLEPRINTMODE_KEY] = VariablePrintMode;
            props[FORMNAME_KEY] = FormName;
            props[FORMORDER_KEY] = FormOrder;
            props[FORMCOLORMODE_KEY] = FormColorMode;
            return props;
        }
    }
}
