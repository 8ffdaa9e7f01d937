/*
 * Holds the settings of one resource set for the add and edit dialog. Load builds the starting
 * record from the list item or from defaults, the properties read and write its values by key, and
 * Apply checks the name before Save sends it. Save merges the original and the changed values into
 * one record and sends either an edit, with the original record and a force flag, or an add. A
 * failed result is mapped from nDetail to a message; for a set in use the user can agree, and the
 * save runs again with force set. Each handled outcome ends in completed, with true only when the
 * service reports success.
 */
using System;
using System.Collections.ObjectModel;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// Settings of one resource set, added (isEdit false) or edited (isEdit true, from the item of
    /// the list); the values travel under the keys of the resource set record.
    /// </summary>
    public class ResourceSetSettingModel : PropsDialogModel
    {
        /// <summary>
        /// The enums are kept in the record as uint, and the properties cast both ways; A4 is 0 and
        /// FXA4 is 1.
        /// </summary>
        public enum PAPERSIZE : uint
        {
            A4,
            FXA4
        }

        /// <summary>
        /// This enum and the three below it declare no members, so their properties carry whatever
        /// uint the record holds, cast to the enum type.
        /// </summary>
        public enum CHAR_CODE_SET : uint
        {
        }

        public enum KBMAP_Enum : uint
        {
        }

        public enum PaperSizeClipMode_Enum : uint
        {
        }

        public enum SubstituteChar_Enum : uint
        {
        }

        /// <summary>
        /// _isEdit picks edit or add in Save and the wording of the disk-full and general messages;
        /// _item may be null for an add.
        /// </summary>
        private readonly bool _isEdit;
        private readonly ResourceSetItemModel _item;

        public ResourceSetSettingModel(bool isEdit, ResourceSetItemModel item)
        {
            _isEdit = isEdit;
            _item = item;
            LcdsStructInfoList = new ObservableCollection<LcdsStructInfoCheckItemModel>();
        }

        /// <summary>
        /// The LCDS settings are offered only where LCDS is enabled.
        /// </summary>
        public bool LCDSLicense
        {
            // Read from the current system configuration on each access, not from the record.
            get { return SystemConfiguration.Current.Enable_LCDS; }
        }

        /// <summary>
        /// Each property reads and writes the record under the key it names; the enum properties go
        /// through uint.
        /// </summary>
        public string SettingResourceSetName { get { return Get<string>("ResourceSetName"); } set { Set("ResourceSetName", value); } }
        public string SettingResourceSetComment { get { return Get<string>("ResourceSetComment"); } set { Set("ResourceSetComment", value); } }
        public PAPERSIZE PaperSize { get { return (PAPERSIZE)Get<uint>("PaperSize"); } set { Set("PaperSize", (uint)value); } }
        public CHAR_CODE_SET IBM_CharCode { get { return (CHAR_CODE_SET)Get<uint>("IBM_CharCode"); } set { Set("IBM_CharCode", (uint)value); } }
        public CHAR_CODE_SET JEF_CharCode { get { return (CHAR_CODE_SET)Get<uint>("JEF_CharCode"); } set { Set("JEF_CharCode", (uint)value); } }
        public CHAR_CODE_SET KEIS_CharCode { get { return (CHAR_CODE_SET)Get<uint>("KEIS_CharCode"); } set { Set("KEIS_CharCode", (uint)value); } }
        public CHAR_CODE_SET JISEUC_CharCode { get { return (CHAR_CODE_SET)Get<uint>("JISEUC_CharCode"); } set { Set("JISEUC_CharCode", (uint)value); } }
        public CHAR_CODE_SET SJIS_CharCode { get { return (CHAR_CODE_SET)Get<uint>("SJIS_CharCode"); } set { Set("SJIS_CharCode", (uint)value); } }
        public bool bA4 { get { return Get<bool>("bA4"); } set { Set("bA4", value); } }
        public bool bFXA4 { get { return Get<bool>("bFXA4"); } set { Set("bFXA4", value); } }
        public bool bFullBitmapMode { get { return Get<bool>("bFullBitmapMode"); } set { Set("bFullBitmapMode", value); } }
        public bool bFujitsuGothicFunc { get { return Get<bool>("bFujitsuGothicFunc"); } set { Set("bFujitsuGothicFunc", value); } }
        public bool bFujitsuVerticalFunc { get { return Get<bool>("bFujitsuVerticalFunc"); } set { Set("bFujitsuVerticalFunc", value); } }
        public bool bCharSizeFunc_KEL { get { return Get<bool>("bCharSizeFunc_KEL"); } set { Set("bCharSizeFunc_KEL", value); } }
        public bool bSIN_SOUT_Func_KEL { get { return Get<bool>("bSIN_SOUT_Func_KEL"); } set { Set("bSIN_SOUT_Func_KEL", value); } }
        public bool bHorSkipFunc_KEL { get { return Get<bool>("bHorSkipFunc_KEL"); } set { Set("bHorSkipFunc_KEL", value); } }
        public bool bKeis78Table { get { return Get<bool>("bKeis78Table"); } set { Set("bKeis78Table", value); } }
        public bool bFxewtrCpiCtrl { get { return Get<bool>("bFxewtrCpiCtrl"); } set { Set("bFxewtrCpiCtrl", value); } }
        public SubstituteChar_Enum substituteChar { get { return (SubstituteChar_Enum)Get<uint>("substituteChar"); } set { Set("substituteChar", (uint)value); } }
        public KBMAP_Enum kbMapSys { get { return (KBMAP_Enum)Get<uint>("kbMapSys"); } set { Set("kbMapSys", (uint)value); } }
        public PaperSizeClipMode_Enum paperSizeClipMode { get { return (PaperSizeClipMode_Enum)Get<uint>("paperSizeClipMode"); } set { Set("paperSizeClipMode", (uint)value); } }

        public ObservableCollection<LcdsStructInfoCheckItemModel> LcdsStructInfoList { get; set; }

        /// <summary>
        /// An edit starts from the set's record; a new set starts from each field's default.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // A record read for a new set would throw on every key, so its fields start from their
            // types' defaults.
            T Of<T>(Func<ResourceSetItemModel, T> read) => _item != null ? read(_item) : default(T);
            PropDict props = new PropDict();
            // Name and comment follow _isEdit, while the other fields follow whether _item is
            // null. An edit without an item throws here, and an add with an item starts with an
            // empty name and comment but with the item's other settings.
            props.Add("ResourceSetName", _isEdit ? _item.ResourceSetName : string.Empty);
            props.Add("ResourceSetComment", _isEdit ? _item.Comment : string.Empty);
            props.Add("PaperSize", Of(i => i.PaperSize));
            props.Add("IBM_CharCode", Of(i => i.IBM_CharCode));
            props.Add("JEF_CharCode", Of(i => i.JEF_CharCode));
            props.Add("KEIS_CharCode", Of(i => i.KEIS_CharCode));
            props.Add("JISEUC_CharCode", Of(i => i.JISEUC_CharCode));
            props.Add("SJIS_CharCode", Of(i => i.SJIS_CharCode));
            // No property of this model reads or writes this key or several of the keys below;
            // those values come from the item and return in the saved record through ToPropDict.
            props.Add("bInhibitDataExcPageWarn", Of(i => i.bInhibitDataExcPageWarn));
            props.Add("b1200dpiMode", Of(i => i.b1200dpiMode));
            props.Add("bFXA4", Of(i => i.bFXA4));
            // bA4 is always the opposite of bFXA4: with no item, bFXA4 is false, so bA4 starts
            // true.
            props.Add("bA4", !Of(i => i.bFXA4));
            props.Add("bNEC_Ignore_BackSkip", Of(i => i.bNEC_Ignore_BackSkip));
            props.Add("bCharSizeFunc_KEL", Of(i => i.bCharSizeFunc_KEL));
            props.Add("bSIN_SOUT_Func_KEL", Of(i => i.bSIN_SOUT_Func_KEL));
            props.Add("bHorSkipFunc_KEL", Of(i => i.bHorSkipFunc_KEL));
            props.Add("bInhibitURW382PCH", Of(i => i.bInhibitURW382PCH));
            props.Add("bRemoveAsciiFont", Of(i => i.bRemoveAsciiFont));
            props.Add("bRemoveCharSpace", Of(i => i.bRemoveCharSpace));
            props.Add("bRemoveCharEnlarge", Of(i => i.bRemoveCharEnlarge));
            props.Add("bDpsComp", Of(i => i.bDpsComp));
            props.Add("bSupportJ11_FeedSystemOpeCmd", Of(i => i.bSupportJ11_FeedSystemOpeCmd));
            props.Add("bInhibitFileDownloadMsg", Of(i => i.bInhibitFileDownloadMsg));
            props.Add("bStdoutFormFeedCR", Of(i => i.bStdoutFormFeedCR));
            props.Add("bAdjustEan128Font", Of(i => i.bAdjustEan128Font));
            props.Add("bHitachiStyleFunc", Of(i => i.bHitachiStyleFunc));
            props.Add("bFXEWTR_J11Comp", Of(i => i.bFXEWTR_J11Comp));
            props.Add("bNecLF_J11Comp", Of(i => i.bNecLF_J11Comp));
            props.Add("bInhibitUnisysCoverPage", Of(i => i.bInhibitUnisysCoverPage));
            props.Add("bCheckPageEdge", Of(i => i.bCheckPageEdge));
            props.Add("bFullBitmapMode", Of(i => i.bFullBitmapMode));
            props.Add("substituteChar", Of(i => i.substituteChar));
            props.Add("kbMapSys", Of(i => i.kbMapSys));
            props.Add("paperSizeClipMode", Of(i => i.paperSizeClipMode));
            props.Add("bFujitsuGothicFunc", Of(i => i.bFujitsuGothicFunc));
            props.Add("bFujitsuVerticalFunc", Of(i => i.bFujitsuVerticalFunc));
            props.Add("bKeis78Table", Of(i => i.bKeis78Table));
            props.Add("bFxewtrCpiCtrl", Of(i => i.bFxewtrCpiCtrl));
            SetOriginalDict(props);
            completed(true);
        }

        /// <summary>
        /// The name rules of a copy apply; a new set is added, an edited one replaces its record.
        /// A set in use is replaced only after the user agrees.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // A null name is checked as empty, and the copy model's name rules decide; an invalid
            // name ends with false before anything is sent.
            string name = SettingResourceSetName ?? string.Empty;
            new ResourceSetCopyModel(name).ValidateJobResourceSet(name, valid =>
            {
                if (!valid)
                {
                    completed(false);
                    return;
                }
                // The first save never forces; force is set only after the user agrees to replace
                // a set in use.
                Save(false, completed);
            });
        }

        /// <summary>
        /// Builds the record to send: each original key first, then each changed key overwrites its
        /// value. Example: an original PaperSize of 0 and a changed PaperSize of 1 send 1, while an
        /// unchanged key keeps its original value. The original record's items are read without a
        /// null check, so the original record must be set before a save.
        /// </summary>
        private PropDict ToPropDict()
        {
            PropDict props = new PropDict();
            foreach (PropKeyValue kv in _originalDict.item)
            {
                props.Add(kv.key, kv.val);
            }
            if (_modifiedDict.item != null)
            {
                foreach (PropKeyValue kv in _modifiedDict.item)
                {
                    props.Set(kv.key, kv.val);
                }
            }
            return props;
        }

        private void Save(bool force, Action<bool> completed)
        {
            // Shared by both requests: success ends with true; otherwise nDetail goes to
            // ShowError, which shows the message and calls completed itself.
            Action<PropDict> result = res =>
            {
                if (res.Get<bool>("bResult"))
                {
                    completed(true);
                    return;
                }
                ShowError(res.Get<int>("nDetail"), completed);
            };
            if (_isEdit)
            {
                ServiceLocator.ResourceSet.EditResourceSet(_originalDict, ToPropDict(), force, result);
            }
            else
            {
                // The add request takes no force flag, so a retry with force true makes a
                // difference only for an edit.
                ServiceLocator.ResourceSet.SetResourceSet(ToPropDict(), result);
            }
        }

        private void ShowError(int errCode, Action<bool> completed)
        {
            // The name as currently entered; string.Format shows a null name as an empty string.
            string name = SettingResourceSetName;
            switch (errCode)
            {
                case -28: // CEP_RSC_ERR_RSCSET_USING
                    // This is the only case that asks the user. Yes repeats the save with force
                    // true, and that result comes back through this same handling; No ends with
                    // false. The return skips the completed(false) below, so the outcome is
                    // reported once.
                    AsyncMessage.ShowWarningMessageYN((s, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            Save(true, completed);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, "resourceset_using_settingwarning", name);
                    return;
                case -14: // CEP_RSC_ERR_RSCSET_EXIST
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_nameexist_settingerror, name));
                    break;
                case -15: // CEP_RSC_ERR_RSCSET_NOT_EXIST
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_notexist_settingerror, name));
                    break;
                case -13: // CEP_RSC_ERR_RSC_MAXENTRY
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_maxresource_settingerror, name));
                    break;
                case -18: // CEP_RSC_ERR_RSCSET_MODIFY_NG
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_modifyNg_settingerror, name));
                    break;
                case -41: // CEP_RSC_ERR_RSCSET_LOCKED
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_usingnow_settingerror, name));
                    break;
                case -36: // CEP_RSC_ERR_DISKFULL
                    // Disk full and the default case pick their wording by _isEdit; for example,
                    // an add that fails with -36 shows the disk-full add message.
                    AsyncMessage.ShowErrorMessageString(null, string.Format(_isEdit ? MessageStrings.resourceset_diskfull_seterror : MessageStrings.resourceset_diskfull_adderror, name));
                    break;
                default:
                    // Any code not listed above, unknown codes included, gets the general message.
                    AsyncMessage.ShowErrorMessageString(null, string.Format(_isEdit ? MessageStrings.resourceset_seterror : MessageStrings.resourceset_adderror, name));
                    break;
            }
            // Every case except -28 ends here with false after its message.
            completed(false);
        }
    }
}
