/*
 * Adds or edits one note entry and its setting flags in the selected resource set through a
 * dialog. Load either asks the print service for default values, when no entry was given, or
 * copies the given entry into a separate working copy. Either way it then builds one check-list
 * row for each supported setting. The view edits the name, the comment and the rows. Apply
 * validates them through the owning list model, writes the row states back onto the working copy
 * and flattens it into a PropDict. It then calls SetJobResourceList or EditJobResourceList, and
 * may offer an overwrite or force retry for some detail codes. Load must finish before any
 * property is read or Apply runs, because the working copy stays null until then.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.ComponentModel;
using System.Collections.ObjectModel;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// メモ情報リソースのメモ情報追加変更用ViewModel
    /// </summary>
    public class NotePropModel : PropsDialogModel
    {

        #region フィールド
        /// <summary>
        /// The entry as it was when the dialog opened. In edit mode it supplies the "before"
        /// dictionary sent to EditJobResourceList.
        /// </summary>
        private NoteItemModel _noteItem;
        /// <summary>
        /// The row currently selected in the check list, bound through NoteCheckSelect.
        /// </summary>
        private NoteCheckItemModel _noteChkItem;
        /// <summary>
        /// The working copy that the dialog edits and that Apply sends to the service.
        /// </summary>
        private NoteItemModel _noteNewItem;

        /// <summary>
        /// The owning list model, set once by the constructor. Apply calls it without a null check
        /// for validation, for the JobRecListCall it passes along, for orgSelItem and for
        /// JobResourceListRefresh. It must therefore be non-null before Apply runs.
        /// </summary>
        private NoteModel _noteModel;
        /// <summary>
        /// true means Apply adds a new entry through SetJobResourceList, and false means it edits
        /// an existing one through EditJobResourceList. Load sets it on every call, so the value it
        /// starts with is only seen if Apply runs before Load.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// The rows the view shows as checkboxes. It is created once and filled only with supported
        /// setting ids.
        /// </summary>
        private ObservableCollection<NoteCheckItemModel> _noteCheckList;

        /// <summary>
        /// Detail codes returned in nDetail when bResult is false. Each code selects a specific
        /// message. Any other code falls back to the generic add or edit error.
        /// </summary>
        private const int ERROR_MAX_ENTRY = -13;
        /// <summary>
        /// Returned when the selected resource set no longer exists. The message names both the set
        /// and the entry's display name. In the add path it is handled on the first attempt and on
        /// the overwrite retry.
        /// </summary>
        private const int ERROR_RECSET_NOT_EXISTS = -15;
        /// <summary>
        /// Returned when an entry of that name already exists. The user is asked whether to
        /// overwrite, and a confirmed retry is sent with the overwrite flag set.
        /// </summary>
        private const int ERROR_ALREADY = -16;
        /// <summary>
        /// Write failure. The add path handles it only on the overwrite retry, and the edit path
        /// only on the first attempt. Anywhere else it falls through to the generic error message.
        /// </summary>
        private const int ERROR_MODIFY_NG = -19;
        /// <summary>
        /// Returned on edit when the entry is in use. The user may force the edit, which resends it
        /// with the flag set to true.
        /// </summary>
        private const int ERROR_RSC_USING = -29;
        /// <summary>
        /// Disk full. Only the first add attempt shows a dedicated message for it. On every other
        /// call it reaches the default branch and shows the generic add or edit error.
        /// </summary>
        private const int ERROR_DISK_FULL = -36;
        /// <summary>
        /// Returned when a forced edit still cannot proceed because the entry is locked.
        /// </summary>
        private const int ERROR_LOCKED = -42;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// item is the entry being edited, or null to create a new one. model is the owning list
        /// model. It is used for name validation, for the list call passed to ValidateJobResource,
        /// and for refreshing and selecting after a save.
        /// </summary>
        public NotePropModel(NoteItemModel item, NoteModel model)
        {
            // A null item is what makes Load choose new mode. The constructor only stores its
            // arguments and makes no service call, so the dialog holds no data until Load runs.
            _noteItem = item;
            // Stored as is. Apply later calls ValidateJobResource, JobRecListCall, orgSelItem and
            // JobResourceListRefresh on this reference.
            _noteModel = model;
        }
        #endregion

        #region メソッド
        #region メモ情報初期化
        /// <summary>
        /// Creates a fresh note entry and finishes dialog setup once the print service returns its
        /// defaults. props is the baseline for change tracking, and null means "use the new entry
        /// itself". The callback runs asynchronously after the service replies, so _noteItem,
        /// _noteNewItem and the check list are only valid after completed is invoked.
        /// </summary>
        private void NoteItemInit(PropDict props, Action<bool> completed)
        {
            // Holds the resource type code that the service call below takes as an int.
            int type;
            // The lambda below captures this and overwrites it from the result before reading it,
            // so the initial true never decides anything.
            bool bRet = true;
            // Captured by the callback and written from nDetail, but never branched on in this
            // method.
            int nRet = 0;

            // The note resource type enum is cast to int because the job service takes the type as
            // an int.
            type = (int)TalviTec.PPSP.Services.UPRTStructuresEnum.JOB_RESOURCE_TYPE.JOB_RESOURCE_NOTE;

            // Everything after the request, including building the item, the baseline and the
            // check list, happens inside this callback. Code that runs after NoteItemInit returns
            // cannot assume _noteItem or _noteNewItem have been set.
            ServiceLocator.Job.GetDefaultJobResourceList(
                type,
                result =>
                {
                    // The service reports bResult for success and nDetail for a detail code. Only
                    // bResult decides whether the returned defaults are used. nDetail is read but
                    // not consulted here.
                    bRet = result.Get<bool>("bResult");
                    // Reading nDetail keeps this result handling shaped like the Apply handlers,
                    // where the code selects the message. Here no branch depends on it.
                    nRet = result.Get<int>("nDetail");


                    // On success, the name still comes from the local dated string rather than the
                    // service, and the comment, version and every flag come from the service
                    // result. The date-time field always starts empty for a new entry.
                    if (bRet == true)
                    {
                        // A fresh item built on an empty PropDict. Load only calls NoteItemInit
                        // when _noteItem is null, so on that path no earlier entry is replaced.
                        _noteItem = new NoteItemModel(new PropDict());
                        // The fallback branch takes its name from the same source, so a new entry
                        // is named the same way whether or not the service replied with success.
                        _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                        // The default comment comes from the service, while the fallback branch
                        // uses an empty string.
                        _noteItem.JobRecListComment = result.Get<string>("JobRecListComment");
                        // Kept empty for a new entry. ChangeListItem never sends this field, so it
                        // only matters to readers of the item itself.
                        _noteItem.JobRecListDateTime = "";
                        // The display name mirrors the stored name, which is the same pairing that
                        // JobRecListNameProp keeps when the user edits it.
                        _noteItem.DisplayName = _noteItem.JobRecListName;
                        // The display comment mirrors the stored comment, matching what
                        // JobRecListCommentProp does on set.
                        _noteItem.DisplayComment = _noteItem.JobRecListComment;

                        // The version string is taken from the service. Only the fallback branch
                        // supplies "1.0" locally.
                        _noteItem.JobRecVersion = result.Get<string>("JobRecVersion");
                        // Each line from here to the end of this branch reads one boolean setting.
                        // The key string equals the property name, and the same keys appear in the
                        // baseline below and in ChangeListItem.
                        _noteItem.b2ColorPrintSim = result.Get<bool>("b2ColorPrintSim");
                        _noteItem.bAdjustStroke = result.Get<bool>("bAdjustStroke");
                        _noteItem.bAutoTrapping = result.Get<bool>("bAutoTrapping");
                        _noteItem.bBrightnessAdjust = result.Get<bool>("bBrightnessAdjust");
                        _noteItem.bCMYK_DevLinkProfile = result.Get<bool>("bCMYK_DevLinkProfile");
                        _noteItem.bColorMode = result.Get<bool>("bColorMode");
                        _noteItem.bColorReplace = result.Get<bool>("bColorReplace");
                        _noteItem.bComposite_Overprint = result.Get<bool>("bComposite_Overprint");
                        _noteItem.bImageScreen = result.Get<bool>("bImageScreen");
                        _noteItem.bImageCalib = result.Get<bool>("bImageCalib");
                        _noteItem.bCharScreen = result.Get<bool>("bCharScreen");
                        _noteItem.bCharCalib = result.Get<bool>("bCharCalib");
                        _noteItem.bDensityAdjust_Photo = result.Get<bool>("bDensityAdjust_Photo");
                        _noteItem.bDensityAdjust_Text = result.Get<bool>("bDensityAdjust_Text");
                        _noteItem.bIgnoreTrapping = result.Get<bool>("bIgnoreTrapping");
                        _noteItem.bImageEnhance = result.Get<bool>("bImageEnhance");
                        // The white-character emphasis flag is read like any other. Only its label
                        // in CheckListName depends on the device engine type.
                        _noteItem.bWhiteCharEmphasis = result.Get<bool>("bWhiteCharEmphasis");
                        _noteItem.bImageQuality = result.Get<bool>("bImageQuality");
                        // The job-name flag belongs to NOTE_JOB_NAME, which is where the
                        // check-list loop starts.
                        _noteItem.bJobName = result.Get<bool>("bJobName");
                        _noteItem.bLogicPrinterName = result.Get<bool>("bLogicPrinterName");
                        // bJobTemplateName is the only key read conditionally. When the service
                        // result lacks it, the setting defaults to off instead of failing the Get
                        // call. Every other key is expected in a successful result.
                        if (result.Contains("bJobTemplateName"))
                        {
                            _noteItem.bJobTemplateName = result.Get<bool>("bJobTemplateName");
                        }
                        else
                        {
                            _noteItem.bJobTemplateName = false;
                        }
                        _noteItem.bOverPrint_K = result.Get<bool>("bOverPrint_K");
                        _noteItem.bPrinterMode = result.Get<bool>("bPrinterMode");
                        _noteItem.bPrintJPEG_EPS = result.Get<bool>("bPrintJPEG_EPS");
                        _noteItem.bRGB_InputProfile = result.Get<bool>("bRGB_InputProfile");
                        _noteItem.bRGB_GammaCorrect = result.Get<bool>("bRGB_GammaCorrect");
                        _noteItem.bRGB_OutputIntent = result.Get<bool>("bRGB_OutputIntent");
                        _noteItem.bOutputProfile = result.Get<bool>("bOutputProfile");
                        _noteItem.bRGB_WhitePoint = result.Get<bool>("bRGB_WhitePoint");
                        _noteItem.bSharpnessAdjust = result.Get<bool>("bSharpnessAdjust");
                        _noteItem.bSpotColor_ApplyCMYK = result.Get<bool>("bSpotColor_ApplyCMYK");
                        _noteItem.bSpotColor_CorrectComposite = result.Get<bool>("bSpotColor_CorrectComposite");
                        _noteItem.bSpotColor_CorrectIntent = result.Get<bool>("bSpotColor_CorrectIntent");
                        _noteItem.bSpotColor_CorrectProfile = result.Get<bool>("bSpotColor_CorrectProfile");
                        _noteItem.bSpotColor_Transparency = result.Get<bool>("bSpotColor_Transparency");
                        // The sRGB adjustment flags below each map to their own check-list id in
                        // CheckListName and GetNoteCheckList.
                        _noteItem.bsRGB_AutoWhiteBalance = result.Get<bool>("bsRGB_AutoWhiteBalance");
                        _noteItem.bsRGB_Brightness = result.Get<bool>("bsRGB_Brightness");
                        _noteItem.bsRGB_CombineSplitImages = result.Get<bool>("bsRGB_CombineSplitImages");
                        _noteItem.bsRGB_Contrast = result.Get<bool>("bsRGB_Contrast");
                        _noteItem.bsRGB_FleshColor = result.Get<bool>("bsRGB_FleshColor");
                        _noteItem.bsRGB_Saturation = result.Get<bool>("bsRGB_Saturation");
                        _noteItem.bTonerQuantity_Adjust = result.Get<bool>("bTonerQuantity_Adjust");
                        _noteItem.bUserAdjust_Photo = result.Get<bool>("bUserAdjust_Photo");
                        // Last flag of the success branch. After this, _noteItem holds a complete
                        // entry, and the shared steps after the if/else act on it.
                        _noteItem.bUserAdjust_Text = result.Get<bool>("bUserAdjust_Text");
                    }
                    else
                    {
                        // This path runs when the service could not supply defaults, so the dialog
                        // can still open with a usable new entry. The name is the current dated
                        // string and the comment is empty.
                        _noteItem = new NoteItemModel(new PropDict());
                        // Same dated name as the success branch, so a failed defaults request does
                        // not change how a new entry is named.
                        _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                        // An empty comment, because no service value is available on this path.
                        _noteItem.JobRecListComment = "";
                        // The display fields are kept equal to the stored name and comment, as on
                        // the success path.
                        _noteItem.DisplayName = _noteItem.JobRecListName;
                        _noteItem.DisplayComment = _noteItem.JobRecListComment;
                        // The date-time field stays empty here too, so both branches leave the
                        // entry with no recorded time.
                        _noteItem.JobRecListDateTime = "";

                        // 最新仕様 初期値を[1.0]に
                        _noteItem.JobRecVersion = "1.0";

                        // From here the fallback sets every flag explicitly, so no value depends
                        // on what a new NoteItemModel holds by default.
                        _noteItem.b2ColorPrintSim = false;
                        _noteItem.bAdjustStroke = false;
                        _noteItem.bAutoTrapping = false;
                        _noteItem.bBrightnessAdjust = false;
                        // The settings switched on by default when the service fails are CMYK
                        // device-link profile, color mode, printer mode, RGB input profile, spot
                        // color composite correction, toner quantity, and user photo and text
                        // adjustment. Everything else starts off.
                        _noteItem.bCMYK_DevLinkProfile = true;
                        _noteItem.bColorMode = true;
                        _noteItem.bColorReplace = false;
                        _noteItem.bComposite_Overprint = false;
                        _noteItem.bImageScreen = false;
                        _noteItem.bImageCalib = false;
                        _noteItem.bCharScreen = false;
                        _noteItem.bCharCalib = false;
                        _noteItem.bDensityAdjust_Photo = false;
                        _noteItem.bDensityAdjust_Text = false;
                        _noteItem.bIgnoreTrapping = false;
                        _noteItem.bImageEnhance = false;
                        _noteItem.bWhiteCharEmphasis = false;
                        _noteItem.bImageQuality = false;
                        _noteItem.bJobName = false;
                        _noteItem.bLogicPrinterName = false;
                        // Off, which matches the success branch's value when the service result
                        // lacks bJobTemplateName.
                        _noteItem.bJobTemplateName = false;
                        _noteItem.bOverPrint_K = false;
                        _noteItem.bPrinterMode = true;
                        _noteItem.bPrintJPEG_EPS = false;
                        _noteItem.bRGB_InputProfile = true;
                        _noteItem.bRGB_GammaCorrect = false;
                        _noteItem.bRGB_OutputIntent = false;
                        _noteItem.bOutputProfile = false;
                        _noteItem.bRGB_WhitePoint = false;
                        _noteItem.bSharpnessAdjust = false;
                        _noteItem.bSpotColor_ApplyCMYK = false;
                        _noteItem.bSpotColor_CorrectComposite = true;
                        _noteItem.bSpotColor_CorrectIntent = false;
                        _noteItem.bSpotColor_CorrectProfile = false;
                        _noteItem.bSpotColor_Transparency = false;
                        _noteItem.bsRGB_AutoWhiteBalance = false;
                        _noteItem.bsRGB_Brightness = false;
                        _noteItem.bsRGB_CombineSplitImages = false;
                        _noteItem.bsRGB_Contrast = false;
                        _noteItem.bsRGB_FleshColor = false;
                        _noteItem.bsRGB_Saturation = false;
                        _noteItem.bTonerQuantity_Adjust = true;
                        _noteItem.bUserAdjust_Photo = true;
                        _noteItem.bUserAdjust_Text = true;

                    }
                    // The instance created here is never used, because the next statement replaces
                    // the reference.
                    _noteNewItem = new NoteItemModel(new PropDict());
                    // After this assignment, _noteNewItem and _noteItem refer to the same object.
                    // The instance created on the line above is dropped. In new-item mode,
                    // anything written through the properties or by GetNoteCheckList also shows up
                    // on _noteItem, and Apply relies on _noteItem when it sets orgSelItem after a
                    // successful add.
                    _noteNewItem = _noteItem;
                    // This builds the baseline that later changes are compared against. For a new
                    // item (props is null), the baseline is the item just initialised. Otherwise
                    // the caller's dictionary is used as it is. The keys here match the ones
                    // ChangeListItem writes, except that JobRecListDateTime is left out.
                    PropDict conditions = new PropDict();
                    // Only Load calls this method, and it passes null, so the baseline below is
                    // built from the new item.
                    if (props == null)
                    {
                        // Name and comment keys are recorded first, followed by version and
                        // display fields, then every boolean flag.
                        conditions.Add("JobRecListName", _noteItem.JobRecListName);
                        conditions.Add("JobRecListComment", _noteItem.JobRecListComment);
                        conditions.Add("JobRecVersion", _noteItem.JobRecVersion);
                        conditions.Add("DisplayName", _noteItem.DisplayName);
                        conditions.Add("DisplayComment", _noteItem.DisplayComment);
                        // Each boolean flag enters the baseline under the same key that
                        // ChangeListItem writes, so base-class change tracking compares like with
                        // like.
                        conditions.Add("b2ColorPrintSim", _noteItem.b2ColorPrintSim);
                        conditions.Add("bAdjustStroke", _noteItem.bAdjustStroke);
                        conditions.Add("bAutoTrapping", _noteItem.bAutoTrapping);
                        conditions.Add("bBrightnessAdjust", _noteItem.bBrightnessAdjust);
                        conditions.Add("bCMYK_DevLinkProfile", _noteItem.bCMYK_DevLinkProfile);
                        conditions.Add("bColorMode", _noteItem.bColorMode);
                        conditions.Add("bColorReplace", _noteItem.bColorReplace);
                        conditions.Add("bComposite_Overprint", _noteItem.bComposite_Overprint);
                        conditions.Add("bImageScreen", _noteItem.bImageScreen);
                        conditions.Add("bImageCalib", _noteItem.bImageCalib);
                        conditions.Add("bCharScreen", _noteItem.bCharScreen);
                        conditions.Add("bCharCalib", _noteItem.bCharCalib);
                        conditions.Add("bDensityAdjust_Photo", _noteItem.bDensityAdjust_Photo);
                        conditions.Add("bDensityAdjust_Text", _noteItem.bDensityAdjust_Text);
                        conditions.Add("bIgnoreTrapping", _noteItem.bIgnoreTrapping);
                        conditions.Add("bImageEnhance", _noteItem.bImageEnhance);
                        conditions.Add("bWhiteCharEmphasis", _noteItem.bWhiteCharEmphasis);
                        conditions.Add("bImageQuality", _noteItem.bImageQuality);
                        conditions.Add("bJobName", _noteItem.bJobName);
                        conditions.Add("bLogicPrinterName", _noteItem.bLogicPrinterName);
                        conditions.Add("bJobTemplateName", _noteItem.bJobTemplateName);
                        conditions.Add("bOverPrint_K", _noteItem.bOverPrint_K);
                        conditions.Add("bPrinterMode", _noteItem.bPrinterMode);
                        conditions.Add("bPrintJPEG_EPS", _noteItem.bPrintJPEG_EPS);
                        conditions.Add("bRGB_InputProfile", _noteItem.bRGB_InputProfile);
                        conditions.Add("bRGB_GammaCorrect", _noteItem.bRGB_GammaCorrect);
                        conditions.Add("bRGB_OutputIntent", _noteItem.bRGB_OutputIntent);
                        conditions.Add("bOutputProfile", _noteItem.bOutputProfile);
                        conditions.Add("bRGB_WhitePoint", _noteItem.bRGB_WhitePoint);
                        conditions.Add("bSharpnessAdjust", _noteItem.bSharpnessAdjust);
                        conditions.Add("bSpotColor_ApplyCMYK", _noteItem.bSpotColor_ApplyCMYK);
                        conditions.Add("bSpotColor_CorrectComposite", _noteItem.bSpotColor_CorrectComposite);
                        conditions.Add("bSpotColor_CorrectIntent", _noteItem.bSpotColor_CorrectIntent);
                        conditions.Add("bSpotColor_CorrectProfile", _noteItem.bSpotColor_CorrectProfile);
                        conditions.Add("bSpotColor_Transparency", _noteItem.bSpotColor_Transparency);
                        conditions.Add("bsRGB_AutoWhiteBalance", _noteItem.bsRGB_AutoWhiteBalance);
                        conditions.Add("bsRGB_Brightness", _noteItem.bsRGB_Brightness);
                        conditions.Add("bsRGB_CombineSplitImages", _noteItem.bsRGB_CombineSplitImages);
                        conditions.Add("bsRGB_Contrast", _noteItem.bsRGB_Contrast);
                        conditions.Add("bsRGB_FleshColor", _noteItem.bsRGB_FleshColor);
                        conditions.Add("bsRGB_Saturation", _noteItem.bsRGB_Saturation);
                        conditions.Add("bTonerQuantity_Adjust", _noteItem.bTonerQuantity_Adjust);
                        conditions.Add("bUserAdjust_Photo", _noteItem.bUserAdjust_Photo);
                        // Last key of the baseline. Together with the five string keys, it covers
                        // every field that ChangeListItem sends.
                        conditions.Add("bUserAdjust_Text", _noteItem.bUserAdjust_Text);
                    }
                    else
                    {
                        // 比較対象記録
                        conditions = props;
                    }
                    // Resetting _modifiedDict here means any changes recorded before
                    // initialisation are discarded, and tracking starts from the baseline just
                    // stored.
                    _originalDict = conditions;
                    // 変更箇所記録初期化
                    _modifiedDict = new PropDict();
                    // A selected row is created only when none exists, so a selection already set
                    // through NoteCheckSelect survives re-initialisation. The placeholder uses id
                    // 0, an empty name and unchecked.
                    if (_noteChkItem == null)
                    {
                        // A placeholder row so that NoteCheckSelect never returns null after
                        // initialisation. It uses id 0, an empty name and unchecked.
                        _noteChkItem = new NoteCheckItemModel(new PropDict());
                        _noteChkItem.CheckItemId = 0;
                        _noteChkItem.CheckItemName = "";
                        _noteChkItem.IsCheckItem = false;
                    }

                    // The list is built only once. A second Load or init keeps the rows already
                    // bound to the view, including any check states the user changed.
                    if (_noteCheckList == null)
                    {
                        // Created only here or in Load, because the NoteCheckList setter ignores
                        // assignments.
                        _noteCheckList = new ObservableCollection<NoteCheckItemModel>();
                        // The loop walks every NOTE_CHECK_ID value from NOTE_JOB_NAME through
                        // NOTE_SPOTCOLOR_APPLY_CMYK inclusive, which is why the upper bound has
                        // +1. It assumes those enum values are contiguous and that these two are
                        // the first and last. An id added outside that range never appears in the
                        // list. Ids that IsSupportedNoteItem rejects are skipped, and their flags
                        // keep whatever value _noteNewItem already holds.
                        for (int id = (int)NoteItemModel.NOTE_CHECK_ID.NOTE_JOB_NAME; id < (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_APPLY_CMYK + 1; ++id)
                        {
                            // Which rows the dialog shows depends on IsSupportedNoteItem.
                            // GetNoteCheckList only writes back the ids present in the list, so an
                            // unsupported setting is saved unchanged from the defaults or from the
                            // original entry.
                            if (NoteItemModel.IsSupportedNoteItem((NoteItemModel.NOTE_CHECK_ID)id) == true)
                            {
                                NoteCheckItemModel item = new NoteCheckItemModel(new PropDict());
                                // The instance created on the line above is replaced by the one
                                // CheckListName returns. CheckListName reads _noteNewItem, so
                                // _noteNewItem must be assigned before this loop runs.
                                item = CheckListName(id);
                                // Rows are added in ascending id order, which is the order the
                                // view shows them.
                                _noteCheckList.Add(item);
                            }

                        }
                    }

                    // completed always receives true, even when the defaults request failed,
                    // because the fallback values above make the item usable either way.
                    completed.Invoke(true);

                    return;
                });
        }
        #endregion

        /// <summary>
        /// Builds one check-list row for a setting id. The row carries the localized label and the
        /// current flag from _noteNewItem, which must be non-null. For an id with no case, the row
        /// has an empty name and is unchecked. When you add an id to NOTE_CHECK_ID, add matching
        /// cases here, in GetNoteCheckList, in ChangeListItem and in NoteItemInit.
        /// </summary>
        private NoteCheckItemModel CheckListName(int id)
        {
            // Default label for an id that no case matches.
            string name = "";
            // Default checked state for an unmatched id. Together with the empty name, this means
            // an unknown id yields a blank, unchecked row.
            bool check = false;
            // A new row object on every call, so rows returned by separate calls never share
            // state.
            NoteCheckItemModel check_item = new NoteCheckItemModel(new PropDict());

            // The switch compares the int id against each NOTE_CHECK_ID value cast to int. The
            // case order does not need to follow the enum order.
            switch (id)
            {
                // Each case pairs a localized DataGridStrings label with the matching flag of
                // _noteNewItem. A case here and a case in GetNoteCheckList must refer to the same
                // flag.
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_JOB_NAME:
                    name = DataGridStrings.JobRes_Note_JobName;
                    check = _noteNewItem.bJobName;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_LOGICAL_PRINTERNAME:
                    name = DataGridStrings.JobRes_Note_Logical_PrinterName;
                    check = _noteNewItem.bLogicPrinterName;
                    break;
                // In new mode this flag may have come from the conditional read in NoteItemInit,
                // so it is false when the service omitted the key.
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_JOBTEMPLATE_NAME:
                    name = DataGridStrings.JobRes_Note_JobTemplateName;
                    check = _noteNewItem.bJobTemplateName;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_COLOR_MODE:
                    name = DataGridStrings.JobRes_Note_ColorMode;
                    check = _noteNewItem.bColorMode;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_PRINTER_MODE:
                    name = DataGridStrings.JobRes_Note_PrinterMode;
                    check = _noteNewItem.bPrinterMode;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_INPUT_PROFILE:
                    name = DataGridStrings.JobRes_Note_RGB_InputProfile;
                    check = _noteNewItem.bRGB_InputProfile;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_GAMMA_CORRECT:
                    name = DataGridStrings.JobRes_Note_RGB_GammaCorrect;
                    check = _noteNewItem.bRGB_GammaCorrect;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_WHITE_POINT:
                    name = DataGridStrings.JobRes_Note_RGB_WhitePoint;
                    check = _noteNewItem.bRGB_WhitePoint;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_OUTPUT_PROFILE:
                    name = DataGridStrings.JobRes_Note_OutputProfile;
                    check = _noteNewItem.bOutputProfile;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_OUTPUT_INTENT:
                    name = DataGridStrings.JobRes_Note_RGB_OutputIntent;
                    check = _noteNewItem.bRGB_OutputIntent;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_COMBINE_SPLIT_IMAGES:
                    name = DataGridStrings.JobRes_Note_sRGB_Combine_SplitImages;
                    check = _noteNewItem.bsRGB_CombineSplitImages;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_BRIGHTNESS:
                    name = DataGridStrings.JobRes_Note_sRGB_Brightness;
                    check = _noteNewItem.bsRGB_Brightness;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_CONTRAST:
                    name = DataGridStrings.JobRes_Note_sRGB_Contrast;
                    check = _noteNewItem.bsRGB_Contrast;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_SATURATION:
                    name = DataGridStrings.JobRes_Note_sRGB_Saturation;
                    check = _noteNewItem.bsRGB_Saturation;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_AUTO_WHITEBALANCE:
                    name = DataGridStrings.JobRes_Note_sRGB_Auto_WhiteBalance;
                    check = _noteNewItem.bsRGB_AutoWhiteBalance;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_FLESHCOLOR:
                    name = DataGridStrings.JobRes_Note_sRGB_FleshColor;
                    check = _noteNewItem.bsRGB_FleshColor;
                    break;
                // The CMYK device-link profile flag is one of the settings that the fallback
                // defaults switch on, so a new entry built without service defaults shows this row
                // checked.
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_CMYK_DEVLINK_PROFILE:
                    name = DataGridStrings.JobRes_Note_CMYK_DevLinkProfile;
                    check = _noteNewItem.bCMYK_DevLinkProfile;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_CORRECT_PROFILE:
                    name = DataGridStrings.JobRes_Note_SpotColor_CorrectProfile;
                    check = _noteNewItem.bSpotColor_CorrectProfile;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_CORRECT_INTENT:
                    name = DataGridStrings.JobRes_Note_SpotColor_CorrectIntent;
                    check = _noteNewItem.bSpotColor_CorrectIntent;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_USER_ADJUST_PHOTO:
                    name = DataGridStrings.JobRes_Note_UserAdjust_Photo;
                    check = _noteNewItem.bUserAdjust_Photo;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_USER_ADJUST_TEXT:
                    name = DataGridStrings.JobRes_Note_UserAdjust_Text;
                    check = _noteNewItem.bUserAdjust_Text;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_CORRECT_COMPOSITE:
                    name = DataGridStrings.JobRes_Note_SpotColor_CorrectComposite;
                    check = _noteNewItem.bSpotColor_CorrectComposite;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_TWO_COLOR_PRINT_SIM:
                    name = DataGridStrings.JobRes_Note_TwoColorPrintSim;
                    check = _noteNewItem.b2ColorPrintSim;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_ENHANCE:
                    name = DataGridStrings.JobRes_Note_ImageEnhance;
                    check = _noteNewItem.bImageEnhance;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_WHITE_CHAR_EMPHASIS:
                    // The label depends on the engine type of the first device in
                    // DeviceInfo.Items, so that list must hold at least one entry before the check
                    // list is built. Only the label changes here. The stored value is still read
                    // from bWhiteCharEmphasis.
                    if (Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DEVICE_C1)
                    {
                        // This label applies only when the first device is a UPD_ENGINE_DEVICE_C1
                        // engine.
                        name = DataGridStrings.JobRes_Note_WhiteCharEmphasis_STAN;
                    }
                    else
                    {
                        // This label applies to every other engine type.
                        name = DataGridStrings.JobRes_Note_WhiteCharEmphasis;
                    }

                    // The checked state comes from the same flag whichever label was chosen above.
                    check = _noteNewItem.bWhiteCharEmphasis;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_AUTO_TRAPPING:
                    name = DataGridStrings.JobRes_Note_AutoTrapping;
                    check = _noteNewItem.bAutoTrapping;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_BRIGHTNESS_ADJUST:
                    name = DataGridStrings.JobRes_Note_BrightnessAdjust;
                    check = _noteNewItem.bBrightnessAdjust;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SHARPNESS_ADJUST:
                    name = DataGridStrings.JobRes_Note_SharpnessAdjust;
                    check = _noteNewItem.bSharpnessAdjust;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_TONERQUANTITY_ADJUST:
                    name = DataGridStrings.JobRes_Note_TonerQuantity_Adjust;
                    check = _noteNewItem.bTonerQuantity_Adjust;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_COLOR_REPLACE:
                    name = DataGridStrings.JobRes_Note_ColorReplace;
                    check = _noteNewItem.bColorReplace;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_QUALITY:
                    name = DataGridStrings.JobRes_Note_ImageQuality;
                    check = _noteNewItem.bImageQuality;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_ADJUST_STROKE:
                    name = DataGridStrings.JobRes_Note_AdjustStroke;
                    check = _noteNewItem.bAdjustStroke;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IGNORE_TRAPPING:
                    name = DataGridStrings.JobRes_Note_IgnoreTrapping;
                    check = _noteNewItem.bIgnoreTrapping;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_COMPOSITE_OVERPRINT:
                    name = DataGridStrings.JobRes_Note_Composite_Overprint;
                    check = _noteNewItem.bComposite_Overprint;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_SCREEN:
                    name = DataGridStrings.JobRes_Note_ImageScreen;
                    check = _noteNewItem.bImageScreen;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_CALIB:
                    name = DataGridStrings.JobRes_Note_ImageCalib;
                    check = _noteNewItem.bImageCalib;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_CHAR_SCREEN:
                    name = DataGridStrings.JobRes_Note_CharScreen;
                    check = _noteNewItem.bCharScreen;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_CHAR_CALIB:
                    name = DataGridStrings.JobRes_Note_CharCalib;
                    check = _noteNewItem.bCharCalib;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_DENSITY_ADJUST_PHOTO:
                    name = DataGridStrings.JobRes_Note_DensityAdjust_Photo;
                    check = _noteNewItem.bDensityAdjust_Photo;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_DENSITY_ADJUST_TEXT:
                    name = DataGridStrings.JobRes_Note_DensityAdjust_Text;
                    check = _noteNewItem.bDensityAdjust_Text;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_TRANSPARENCY:
                    name = DataGridStrings.JobRes_Note_SpotColor_Transparency;
                    check = _noteNewItem.bSpotColor_Transparency;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_OVERPRINT_K:
                    name = DataGridStrings.JobRes_Note_OverPrint_K;
                    check = _noteNewItem.bOverPrint_K;
                    break;
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_PRINT_JPEG_EPS:
                    name = DataGridStrings.JobRes_Note_PrintJPEG_EPS;
                    check = _noteNewItem.bPrintJPEG_EPS;
                    break;
                // NOTE_SPOTCOLOR_APPLY_CMYK is the loop's upper bound, so it is the last id the
                // check-list builders pass in.
                case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_APPLY_CMYK:
                    name = DataGridStrings.JobRes_Note_SpotColor_ApplyCMYK;
                    check = _noteNewItem.bSpotColor_ApplyCMYK;
                    break;
                // An id without a case falls through with the default name and check values.
                default:
                    break;
            }
            // The row keeps the numeric id, which GetNoteCheckList later switches on to find the
            // flag to write back.
            check_item.CheckItemId = id;
            // The label is stored on the row for display. Nothing reads it back when saving.
            check_item.CheckItemName = name;
            // The initial checked state. The user toggles this field, and GetNoteCheckList copies
            // it back onto the item.
            check_item.IsCheckItem = check;
            // The caller adds this row to the collection. This method has no side effects on model
            // state.
            return check_item;
        }

        #region 読み込み
        /// <summary>
        /// Prepares the dialog. When no entry was supplied, it switches to new mode and initialises
        /// asynchronously. Otherwise it copies the existing entry field by field into the working
        /// copy, so cancelling leaves the original untouched.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // A null entry from the constructor selects new mode.
            if (_noteItem == null)
            {
                // Set before the asynchronous request, so the flag is already correct while the
                // service reply is pending.
                _bNewFlag = true;
                // In new mode, completed is invoked only after the service callback has run, so
                // callers must not read the properties before then.
                NoteItemInit(null, result =>
                {
                    // NoteItemInit always reports true, so in practice completed runs once the
                    // service has replied.
                    if (result == true)
                    {
                        completed.Invoke(true);
                    }
                });
                // Returns early so that the edit-mode copy below never runs against a null
                // _noteItem.
                return;
            }

            // Each field is copied one by one so that _noteNewItem is a separate object from
            // _noteItem. Apply's edit path then sends the unchanged _noteItem as the source and
            // the edited copy as the destination. A field added to NoteItemModel must be added
            // here too, or it is lost on edit.
            _noteNewItem = new NoteItemModel(new PropDict());
            // The name is copied into the working copy, and later edits to it through
            // JobRecListNameProp touch only the copy.
            _noteNewItem.JobRecListName = _noteItem.JobRecListName;
            _noteNewItem.JobRecListComment = _noteItem.JobRecListComment;
            _noteNewItem.DisplayName = _noteItem.DisplayName;
            _noteNewItem.DisplayComment = _noteItem.DisplayComment;
            // The date-time value is carried into the copy even though ChangeListItem never sends
            // it.
            _noteNewItem.JobRecListDateTime = _noteItem.JobRecListDateTime;
            // The version is kept unchanged on edit. No property in this model changes it.
            _noteNewItem.JobRecVersion = _noteItem.JobRecVersion;
            _noteNewItem.b2ColorPrintSim = _noteItem.b2ColorPrintSim;
            _noteNewItem.bAdjustStroke = _noteItem.bAdjustStroke;
            _noteNewItem.bAutoTrapping = _noteItem.bAutoTrapping;
            _noteNewItem.bBrightnessAdjust = _noteItem.bBrightnessAdjust;
            _noteNewItem.bCMYK_DevLinkProfile = _noteItem.bCMYK_DevLinkProfile;
            _noteNewItem.bColorMode = _noteItem.bColorMode;
            _noteNewItem.bColorReplace = _noteItem.bColorReplace;
            _noteNewItem.bComposite_Overprint = _noteItem.bComposite_Overprint;
            _noteNewItem.bImageScreen = _noteItem.bImageScreen;
            _noteNewItem.bImageCalib = _noteItem.bImageCalib;
            _noteNewItem.bCharScreen = _noteItem.bCharScreen;
            _noteNewItem.bCharCalib = _noteItem.bCharCalib;
            _noteNewItem.bDensityAdjust_Photo = _noteItem.bDensityAdjust_Photo;
            _noteNewItem.bDensityAdjust_Text = _noteItem.bDensityAdjust_Text;
            _noteNewItem.bIgnoreTrapping = _noteItem.bIgnoreTrapping;
            _noteNewItem.bImageEnhance = _noteItem.bImageEnhance;
            _noteNewItem.bWhiteCharEmphasis = _noteItem.bWhiteCharEmphasis;
            _noteNewItem.bImageQuality = _noteItem.bImageQuality;
            _noteNewItem.bJobName = _noteItem.bJobName;
            _noteNewItem.bLogicPrinterName = _noteItem.bLogicPrinterName;
            _noteNewItem.bJobTemplateName = _noteItem.bJobTemplateName;
            _noteNewItem.bOverPrint_K = _noteItem.bOverPrint_K;
            _noteNewItem.bPrinterMode = _noteItem.bPrinterMode;
            _noteNewItem.bPrintJPEG_EPS = _noteItem.bPrintJPEG_EPS;
            _noteNewItem.bRGB_InputProfile = _noteItem.bRGB_InputProfile;
            _noteNewItem.bRGB_GammaCorrect = _noteItem.bRGB_GammaCorrect;
            _noteNewItem.bRGB_OutputIntent = _noteItem.bRGB_OutputIntent;
            _noteNewItem.bOutputProfile = _noteItem.bOutputProfile;
            _noteNewItem.bRGB_WhitePoint = _noteItem.bRGB_WhitePoint;
            _noteNewItem.bSharpnessAdjust = _noteItem.bSharpnessAdjust;
            _noteNewItem.bSpotColor_ApplyCMYK = _noteItem.bSpotColor_ApplyCMYK;
            _noteNewItem.bSpotColor_CorrectComposite = _noteItem.bSpotColor_CorrectComposite;
            _noteNewItem.bSpotColor_CorrectIntent = _noteItem.bSpotColor_CorrectIntent;
            _noteNewItem.bSpotColor_CorrectProfile = _noteItem.bSpotColor_CorrectProfile;
            _noteNewItem.bSpotColor_Transparency = _noteItem.bSpotColor_Transparency;
            _noteNewItem.bsRGB_AutoWhiteBalance = _noteItem.bsRGB_AutoWhiteBalance;
            _noteNewItem.bsRGB_Brightness = _noteItem.bsRGB_Brightness;
            _noteNewItem.bsRGB_CombineSplitImages = _noteItem.bsRGB_CombineSplitImages;
            _noteNewItem.bsRGB_Contrast = _noteItem.bsRGB_Contrast;
            _noteNewItem.bsRGB_FleshColor = _noteItem.bsRGB_FleshColor;
            _noteNewItem.bsRGB_Saturation = _noteItem.bsRGB_Saturation;
            _noteNewItem.bTonerQuantity_Adjust = _noteItem.bTonerQuantity_Adjust;
            _noteNewItem.bUserAdjust_Photo = _noteItem.bUserAdjust_Photo;
            _noteNewItem.bUserAdjust_Text = _noteItem.bUserAdjust_Text;

            // Cleared after the copy, so Apply's edit path can use the separate _noteItem as its
            // source dictionary.
            _bNewFlag = false;

            // In edit mode the check list is built from the copied values. It must come after the
            // copy, because CheckListName reads _noteNewItem.
            if (_noteCheckList == null)
            {
                // Same construction as in NoteItemInit. Both builders must stay in step when the
                // id range or the support rule changes.
                _noteCheckList = new ObservableCollection<NoteCheckItemModel>();
                // Runs from the first check id through the last inclusive, the same bounds used in
                // NoteItemInit.
                for (int id = (int)NoteItemModel.NOTE_CHECK_ID.NOTE_JOB_NAME; id < (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_APPLY_CMYK + 1; ++id)
                {
                    // Only settings that IsSupportedNoteItem accepts get a row. The others keep
                    // their copied value through the save.
                    if (NoteItemModel.IsSupportedNoteItem((NoteItemModel.NOTE_CHECK_ID)id) == true)
                    {
                        NoteCheckItemModel item = new NoteCheckItemModel(new PropDict());
                        // CheckListName reads the working copy filled just above, so each row
                        // starts with the entry's stored flag.
                        item = CheckListName(id);
                        // Rows are appended in id order for the view.
                        _noteCheckList.Add(item);
                    }
                }
            }

            // In edit mode completed runs synchronously before Load returns, unlike new mode,
            // where it waits for the service.
            completed.Invoke(true);

        }
        #endregion

        #region 適用
        /// <summary>
        /// Saves the working copy. Validation of the name and comment runs first. The check-list
        /// states are then folded back into the item, and the entry is added or edited depending on
        /// _bNewFlag. Some failure codes offer an overwrite or force retry.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // These locals are captured by every nested callback below and overwritten by each
            // service result. An error handler passing bRet therefore passes the false it just
            // received.
            bool bRet = true;
            // Overwritten by every result's nDetail, which the switch statements then dispatch on.
            int nRet = 0;
            // The same note resource type code used when requesting defaults, passed to both add
            // and edit calls.
            int type = (int)TalviTec.PPSP.Services.UPRTStructuresEnum.JOB_RESOURCE_TYPE.JOB_RESOURCE_NOTE;

            // ValidateJobResource decides whether saving proceeds at all. A false result ends
            // Apply with false and sends nothing to the service.
            _noteModel.ValidateJobResource(
                _noteNewItem.JobRecListName,
                _noteNewItem.JobRecListComment,
                _noteModel.JobRecListCall,
                result_data =>
                {
                    // Only a true validation result leads to a save. The else branch at the end
                    // reports false.
                    if (result_data == true)
                    {
                        // The checkbox states live only in the check-list rows until this call. It
                        // must run before ChangeListItem, or the saved dictionary would carry the
                        // flags from before editing.
                        GetNoteCheckList();
                        // Built once after the check states are folded in. The add path sends it,
                        // and the edit path's ERROR_ALREADY prompt takes its display name from it.
                        PropDict list = ChangeListItem(_noteNewItem);

                        // Chooses add or edit according to the mode that Load set.
                        if (_bNewFlag == true)
                        {
                            // 追加
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ADD_JOBRES_NOTE, _noteNewItem.JobRecListName);
                            // The first add is sent without overwrite (false), so a name clash
                            // comes back as ERROR_ALREADY and the user can confirm before anything
                            // is replaced.
                            ServiceLocator.Job.SetJobResourceList(
                                type,
                                Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                list,
                                false,
                                SystemConfiguration.Current.ClientUniqueID,
                                result =>
                                {
                                    // bResult reports whether the add succeeded, and it also
                                    // becomes the value passed to completed in every failure
                                    // handler below.
                                    bRet = result.Get<bool>("bResult");
                                    // The detail code selects which error message the user sees.
                                    nRet = result.Get<int>("nDetail");

                                    // Any false result goes to the switch, and any true result
                                    // goes to the refresh branch further down.
                                    if (bRet == false)
                                    {
                                        // 異常終了
                                        switch (nRet)
                                        {
                                            // The selected resource set is gone. The message shows
                                            // the set name and the entry's display name.
                                            case ERROR_RECSET_NOT_EXISTS:
                                                // JobTicket保存リソースセットが存在しません
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        // completed is invoked only from this OK branch,
                                                        // with the false result received above.
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            completed.Invoke(bRet);
                                                        }
                                                    },
                                                    "jobRes_ResourceList_Recset_NotExist_Add_Error", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                        list.Get<string>("DisplayName"));
                                                // Ends this case. The message callback, not this
                                                // code, finishes the call.
                                                break;
                                            // A name clash on the first add. The user is asked
                                            // before anything is replaced.
                                            case ERROR_ALREADY:
                                                // The warning's callback decides between resending
                                                // with overwrite and ending the call.
                                                AsyncMessage.ShowWarningMessage(
                                                    (sender, e) =>
                                                    {
                                                        // Only an OK answer leads to the resend. Any other
                                                        // answer goes to the else branch and completes with
                                                        // false.
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            //上書き保存
                                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ADD_JOBRES_NOTE, _noteNewItem.JobRecListName);
                                                            // This is the same add resent with overwrite set to
                                                            // true, after the user confirmed.
                                                            ServiceLocator.Job.SetJobResourceList(
                                                                type,
                                                                Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                list,
                                                                true,
                                                                SystemConfiguration.Current.ClientUniqueID,
                                                                force_result =>
                                                                {

                                                                    // The retry result replaces the shared bRet, so the
                                                                    // handlers below report this attempt's outcome.
                                                                    bRet = force_result.Get<bool>("bResult");
                                                                    // The detail code of the retry, dispatched by the
                                                                    // switch that follows.
                                                                    nRet = force_result.Get<int>("nDetail");

                                                                    // A failed overwrite retry shows one message, and
                                                                    // the call finishes from that message's callback.
                                                                    if (bRet == false)
                                                                    {
                                                                        switch (nRet)
                                                                        {
                                                                            // The resource set disappeared between the first
                                                                            // attempt and the retry.
                                                                            case ERROR_RECSET_NOT_EXISTS:
                                                                                // JobTicket保存リソースセットが存在しません
                                                                                AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            completed.Invoke(bRet);
                                                                                        }
                                                                                    },
                                                                                    "jobRes_ResourceList_Recset_NotExist_Edit_Error", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                                        list.Get<string>("DisplayName"));
                                                                                break;
                                                                            // The overwrite attempt could not write the entry.
                                                                            case ERROR_MODIFY_NG:
                                                                                // JobTicket記録ファイルの書込みに失敗しました。
                                                                                AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            completed.Invoke(bRet);
                                                                                        }
                                                                                    },
                                                                                    "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("DisplayName"));
                                                                                break;
                                                                            // The entry was in use when the overwrite was tried.
                                                                            // No further retry is offered here.
                                                                            case ERROR_RSC_USING:
                                                                                // 編集中のため
                                                                                AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            completed.Invoke(bRet);
                                                                                        }
                                                                                    },
                                                                                    "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("DisplayName"));
                                                                                break;
                                                                            // Any other retry failure shows the generic message
                                                                            // with the entry's display name.
                                                                            default:
                                                                                // JobTicket記録名
                                                                                AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            completed.Invoke(bRet);
                                                                                        }
                                                                                    },
                                                                                    "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                                                break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // 異常なし
                                                                        _noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                                                        // Success after overwrite. The list has already been
                                                                        // refreshed with the saved name at this point, and
                                                                        // completed receives true.
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                });
                                                        }
                                                        else
                                                        {
                                                            // Declining the overwrite prompt ends Apply with
                                                            // false, and nothing is saved.
                                                            completed.Invoke(false);
                                                        }
                                                    }, "jobRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                                break;
                                            // The resource set already holds as many entries as it
                                            // can, so the new one was not added.
                                            case ERROR_MAX_ENTRY:
                                                // リソース数オーバー
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            completed.Invoke(bRet);
                                                        }
                                                    },
                                                    "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("DisplayName"));
                                                break;
                                            // The add failed for lack of disk space. This is the
                                            // only handler for that code.
                                            case ERROR_DISK_FULL:
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            completed.Invoke(bRet);
                                                        }
                                                    },
                                                    "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("DisplayName"));
                                                break;
                                            // Every unlisted code on the first add shows the
                                            // generic add error.
                                            default:
                                                // JobTicket記録名
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            completed.Invoke(bRet);
                                                        }
                                                    },
                                                    "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // 異常なし
                                        _noteModel.orgSelItem = _noteItem;
                                        // The list is refreshed by the new entry's name, so the
                                        // list model can locate that entry after reloading.
                                        _noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                        // completed receives true only on this path or on a
                                        // successful retry.
                                        completed.Invoke(bRet);
                                    }
                                });
                        }
                        else
                        {
                            // 編集
                            PropDict list_dist = ChangeListItem(_noteNewItem);
                            // The source dictionary comes from the unedited entry, so the service
                            // receives both the old and the new values.
                            PropDict list_src = ChangeListItem(_noteItem);

                            // Defaults to false, meaning the name was changed.
                            bool flag = false;
                            // The flag is true only when the entry's current display name equals
                            // the name being saved, which means the name is unchanged. The service
                            // receives it as the same boolean that the retry paths force to true.
                            // So an edit that keeps its name is sent with it already set, and a
                            // rename is sent with it cleared, so a clash with another entry can be
                            // reported as ERROR_ALREADY.
                            if (_noteItem.DisplayName.Equals(_noteNewItem.JobRecListName) == true)
                            {
                                // Example: an entry displayed as "A" that is saved as "A" sends
                                // true, while one renamed to "B" sends false.
                                flag = true;
                            }

                            // The edit is logged before the service is called, so a failed edit
                            // still leaves a log entry.
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EDIT_JOBRES_NOTE, _noteNewItem.JobRecListName);
                            // The edit is sent with the name-unchanged flag computed above. The
                            // failure paths below may resend it with true.
                            ServiceLocator.Job.EditJobResourceList(
                                type,
                                Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                list_src,
                                list_dist,
                                flag,
                                SystemConfiguration.Current.ClientUniqueID,
                                result =>
                                {
                                    // bResult of the edit decides between the failure switch and
                                    // the success branch.
                                    bRet = result.Get<bool>("bResult");
                                    // nDetail picks the failure message, or offers a force or
                                    // overwrite retry.
                                    nRet = result.Get<int>("nDetail");

                                    // Failure handling. Only the in-use and name-clash codes offer
                                    // a second attempt.
                                    if (bRet == false)
                                    {
                                        // 再度編集
                                        switch (nRet)
                                        {
                                            // The entry is in use. The user is asked whether to
                                            // force the edit.
                                            case ERROR_RSC_USING:
                                                // The extra numeric arguments before the message key
                                                // go to this ShowWarningMessage overload. The answer
                                                // is checked against Yes here, whereas the
                                                // name-clash prompts check for OK.
                                                AsyncMessage.ShowWarningMessage(
                                                    (sender, e) =>
                                                    {
                                                        // Only a Yes answer resends. Any other answer
                                                        // completes with the false result already held.
                                                        if (e.result == AsyncMessageResult.Yes)
                                                        {
                                                            //上書き保存
                                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EDIT_JOBRES_NOTE, _noteNewItem.JobRecListName);
                                                            // This is the forced retry after the user chose to
                                                            // override the in-use state. The same source and
                                                            // destination dictionaries are resent with the flag
                                                            // set to true.
                                                            ServiceLocator.Job.EditJobResourceList(
                                                            type,
                                                            Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                            list_src,
                                                            list_dist,
                                                            true,
                                                            SystemConfiguration.Current.ClientUniqueID,
                                                            force_result =>
                                                            {
                                                                // The forced edit's result replaces the shared
                                                                // values, so the handlers below reflect this
                                                                // attempt.
                                                                bRet = force_result.Get<bool>("bResult");
                                                                nRet = force_result.Get<int>("nDetail");

                                                                // A failed forced edit shows one message and offers
                                                                // no further retry.
                                                                if (bRet == false)
                                                                {
                                                                    switch (nRet)
                                                                    {
                                                                        // The entry is still locked even when forced.
                                                                        case ERROR_LOCKED:
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed.Invoke(bRet);
                                                                                    }
                                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                            break;
                                                                        // Any other failure of the forced edit shows the
                                                                        // generic edit error, named by the source entry.
                                                                        default:
                                                                            // JobTicket記録名
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    if (e_force.result == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed.Invoke(bRet);
                                                                                    }
                                                                                },
                                                                                "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                            break;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // After a successful edit, the edited copy becomes
                                                                    // the model's original selection and the list is
                                                                    // refreshed with no name.
                                                                    _noteModel.orgSelItem = _noteNewItem;
                                                                    // Refreshed without a name after an edit, unlike the
                                                                    // add path, which passes the saved name.
                                                                    _noteModel.JobResourceListRefresh(null);
                                                                    // Reports true after the forced edit succeeded.
                                                                    completed.Invoke(bRet);
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            // The user declined to force the edit. bRet is still
                                                            // false from the first result, so the call reports
                                                            // false.
                                                            completed.Invoke(bRet);
                                                        }
                                                    }, 12, 8, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("DisplayName"));
                                                break;
                                            // The new name clashes with another entry. This can
                                            // happen when the name was changed, because the first
                                            // edit was sent with the flag false.
                                            case ERROR_ALREADY:
                                                // The prompt's message takes the name from list,
                                                // which holds the same values as list_dist.
                                                AsyncMessage.ShowWarningMessage(
                                                    (sender, e) =>
                                                    {
                                                        // Only OK resends the edit with overwrite. Any other
                                                        // answer completes with false.
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            //上書き保存
                                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.EDIT_JOBRES_NOTE, _noteNewItem.JobRecListName);
                                                            // This is the overwrite retry for a name clash on
                                                            // edit, sent with the flag set to true.
                                                            ServiceLocator.Job.EditJobResourceList(
                                                                type,
                                                                Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                                list_src,
                                                                list_dist,
                                                                true,
                                                                SystemConfiguration.Current.ClientUniqueID,
                                                                force_result =>
                                                                {
                                                                    // Result of the overwrite edit, stored in the shared
                                                                    // locals for the handlers below.
                                                                    bRet = force_result.Get<bool>("bResult");
                                                                    nRet = force_result.Get<int>("nDetail");

                                                                    // A failed overwrite edit ends the call after one
                                                                    // error message.
                                                                    if (bRet == false)
                                                                    {
                                                                        switch (nRet)
                                                                        {
                                                                            // The target is locked, so the overwrite could not
                                                                            // be applied.
                                                                            case ERROR_LOCKED:
                                                                                AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            completed.Invoke(bRet);
                                                                                        }
                                                                                    }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                break;
                                                                            // Generic edit error for any other code from the
                                                                            // overwrite edit.
                                                                            default:
                                                                                // JobTicket記録名
                                                                                AsyncMessage.ShowErrorMessage(
                                                                                    (sender_force, e_force) =>
                                                                                    {
                                                                                        if (e_force.result == AsyncMessageResult.OK)
                                                                                        {
                                                                                            completed.Invoke(bRet);
                                                                                        }
                                                                                    },
                                                                                    "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                                                break;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // 異常なし
                                                                        _noteModel.orgSelItem = _noteNewItem;
                                                                        // Same refresh-without-name as the other edit
                                                                        // success paths.
                                                                        _noteModel.JobResourceListRefresh(null);
                                                                        // Reports true after the overwrite edit succeeded.
                                                                        completed.Invoke(bRet);
                                                                    }
                                                                });
                                                        }
                                                        else
                                                        {
                                                            // Declining the overwrite prompt ends Apply with
                                                            // false, and nothing is saved.
                                                            completed.Invoke(false);
                                                        }
                                                    }, "jobRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                                // Ends the name-clash case. Completion comes from
                                                // the prompt's callback.
                                                break;
                                            // A write failure on the first edit attempt. The
                                            // message shows the destination's display name, which
                                            // is the edited name.
                                            case ERROR_MODIFY_NG:
                                                // JobTicket記録ファイルの書込みに失敗しました。
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            completed.Invoke(bRet);
                                                        }
                                                    },
                                                    "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("DisplayName"));
                                                break;
                                            // The entry is locked on the first edit attempt. No
                                            // force option is offered for this code.
                                            case ERROR_LOCKED:
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            completed.Invoke(bRet);
                                                        }
                                                    },
                                                    "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("DisplayName"));
                                                break;
                                            // Any other edit failure shows the generic edit error
                                            // named by the source entry.
                                            default:
                                                // JobTicket記録名
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        if (e.result == AsyncMessageResult.OK)
                                                        {
                                                            completed.Invoke(bRet);
                                                        }
                                                    },
                                                    "jobRes_ResourceList_Edit_Error", list_src.Get<string>("DisplayName"));
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // 異常なし
                                        _noteModel.orgSelItem = _noteNewItem;
                                        // The edited copy becomes the list model's original
                                        // selection. The list is then refreshed without a name.
                                        _noteModel.JobResourceListRefresh(null);
                                        // Reports true for an edit that succeeded on the first
                                        // attempt.
                                        completed.Invoke(bRet);
                                    }
                                });
                        }
                    }
                    else
                    {
                        // 中断
                        completed.Invoke(false);
                    }
                });
        }
        #endregion

        /// <summary>
        /// Copies each check-list row's IsCheckItem back onto the matching flag of _noteNewItem.
        /// Rows with an unknown id are ignored, and ids that are not in the list leave their flag
        /// unchanged.
        /// </summary>
        private void GetNoteCheckList()
        {
            // Walks the rows built by Load or NoteItemInit, so the collection must already exist
            // when Apply runs.
            foreach (NoteCheckItemModel note_item in _noteCheckList)
            {
                // Dispatches on the id that CheckListName stored in each row.
                switch (note_item.CheckItemId)
                {
                    // Each case writes one row's checked state onto the matching flag, the reverse
                    // of the pairing in CheckListName.
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_JOB_NAME:
                        _noteNewItem.bJobName = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_LOGICAL_PRINTERNAME:
                        _noteNewItem.bLogicPrinterName = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_JOBTEMPLATE_NAME:
                        _noteNewItem.bJobTemplateName = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_COLOR_MODE:
                        _noteNewItem.bColorMode = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_PRINTER_MODE:
                        _noteNewItem.bPrinterMode = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_INPUT_PROFILE:
                        _noteNewItem.bRGB_InputProfile = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_GAMMA_CORRECT:
                        _noteNewItem.bRGB_GammaCorrect = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_WHITE_POINT:
                        _noteNewItem.bRGB_WhitePoint = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_OUTPUT_PROFILE:
                        _noteNewItem.bOutputProfile = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_RGB_OUTPUT_INTENT:
                        _noteNewItem.bRGB_OutputIntent = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_COMBINE_SPLIT_IMAGES:
                        _noteNewItem.bsRGB_CombineSplitImages = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_BRIGHTNESS:
                        _noteNewItem.bsRGB_Brightness = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_CONTRAST:
                        _noteNewItem.bsRGB_Contrast = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_SATURATION:
                        _noteNewItem.bsRGB_Saturation = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_AUTO_WHITEBALANCE:
                        _noteNewItem.bsRGB_AutoWhiteBalance = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SRGB_FLESHCOLOR:
                        _noteNewItem.bsRGB_FleshColor = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_CMYK_DEVLINK_PROFILE:
                        _noteNewItem.bCMYK_DevLinkProfile = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_CORRECT_PROFILE:
                        _noteNewItem.bSpotColor_CorrectProfile = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_CORRECT_INTENT:
                        _noteNewItem.bSpotColor_CorrectIntent = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_USER_ADJUST_PHOTO:
                        _noteNewItem.bUserAdjust_Photo = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_USER_ADJUST_TEXT:
                        _noteNewItem.bUserAdjust_Text = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_CORRECT_COMPOSITE:
                        _noteNewItem.bSpotColor_CorrectComposite = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_TWO_COLOR_PRINT_SIM:
                        _noteNewItem.b2ColorPrintSim = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_ENHANCE:
                        _noteNewItem.bImageEnhance = note_item.IsCheckItem;
                        break;
                    // Whichever label the row showed, its state goes back to the single
                    // bWhiteCharEmphasis flag.
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_WHITE_CHAR_EMPHASIS:
                        _noteNewItem.bWhiteCharEmphasis = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_AUTO_TRAPPING:
                        _noteNewItem.bAutoTrapping = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_BRIGHTNESS_ADJUST:
                        _noteNewItem.bBrightnessAdjust = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SHARPNESS_ADJUST:
                        _noteNewItem.bSharpnessAdjust = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_TONERQUANTITY_ADJUST:
                        _noteNewItem.bTonerQuantity_Adjust = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_COLOR_REPLACE:
                        _noteNewItem.bColorReplace = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_QUALITY:
                        _noteNewItem.bImageQuality = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_ADJUST_STROKE:
                        _noteNewItem.bAdjustStroke = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IGNORE_TRAPPING:
                        _noteNewItem.bIgnoreTrapping = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_COMPOSITE_OVERPRINT:
                        _noteNewItem.bComposite_Overprint = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_SCREEN:
                        _noteNewItem.bImageScreen = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_IMAGE_CALIB:
                        _noteNewItem.bImageCalib = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_CHAR_SCREEN:
                        _noteNewItem.bCharScreen = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_CHAR_CALIB:
                        _noteNewItem.bCharCalib = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_DENSITY_ADJUST_PHOTO:
                        _noteNewItem.bDensityAdjust_Photo = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_DENSITY_ADJUST_TEXT:
                        _noteNewItem.bDensityAdjust_Text = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_TRANSPARENCY:
                        _noteNewItem.bSpotColor_Transparency = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_OVERPRINT_K:
                        _noteNewItem.bOverPrint_K = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_PRINT_JPEG_EPS:
                        _noteNewItem.bPrintJPEG_EPS = note_item.IsCheckItem;
                        break;
                    case (int)NoteItemModel.NOTE_CHECK_ID.NOTE_SPOTCOLOR_APPLY_CMYK:
                        _noteNewItem.bSpotColor_ApplyCMYK = note_item.IsCheckItem;
                        break;
                    // A row with an id that has no case, such as the id 0 placeholder, changes
                    // nothing.
                    default:
                        break;
                }
            }

        }
        /// <summary>
        /// Flattens an item into the dictionary the print service accepts. The key strings must
        /// match the names NoteItemInit reads from the service result. JobRecListDateTime is never
        /// sent.
        /// </summary>
        private PropDict ChangeListItem(NoteItemModel listItem)
        {
            // A new dictionary on each call, so the source and destination dictionaries of an edit
            // never share storage.
            PropDict list = new PropDict();

            // The stored name and comment go first. Validation in Apply has already checked them.
            list.Add("JobRecListName", listItem.JobRecListName);
            list.Add("JobRecListComment", listItem.JobRecListComment);
            // The display fields are sent as well. Apply's error messages read DisplayName back
            // from this dictionary.
            list.Add("DisplayName", listItem.DisplayName);
            list.Add("DisplayComment", listItem.DisplayComment);
            // The version is sent unchanged from the item.
            list.Add("JobRecVersion", listItem.JobRecVersion);
            list.Add("b2ColorPrintSim", listItem.b2ColorPrintSim);
            list.Add("bAdjustStroke", listItem.bAdjustStroke);
            list.Add("bAutoTrapping", listItem.bAutoTrapping);
            list.Add("bBrightnessAdjust", listItem.bBrightnessAdjust);
            list.Add("bCMYK_DevLinkProfile", listItem.bCMYK_DevLinkProfile);
            list.Add("bColorMode", listItem.bColorMode);
            list.Add("bColorReplace", listItem.bColorReplace);
            list.Add("bComposite_Overprint", listItem.bComposite_Overprint);
            list.Add("bImageScreen", listItem.bImageScreen);
            list.Add("bImageCalib", listItem.bImageCalib);
            list.Add("bCharScreen", listItem.bCharScreen);
            list.Add("bCharCalib", listItem.bCharCalib);
            list.Add("bDensityAdjust_Photo", listItem.bDensityAdjust_Photo);
            list.Add("bDensityAdjust_Text", listItem.bDensityAdjust_Text);
            list.Add("bIgnoreTrapping", listItem.bIgnoreTrapping);
            list.Add("bImageEnhance", listItem.bImageEnhance);
            list.Add("bWhiteCharEmphasis", listItem.bWhiteCharEmphasis);
            list.Add("bImageQuality", listItem.bImageQuality);
            list.Add("bJobName", listItem.bJobName);
            list.Add("bLogicPrinterName", listItem.bLogicPrinterName);
            // Always present here, even though NoteItemInit reads this key from the service only
            // when it exists.
            list.Add("bJobTemplateName", listItem.bJobTemplateName);
            list.Add("bOverPrint_K", listItem.bOverPrint_K);
            list.Add("bPrinterMode", listItem.bPrinterMode);
            list.Add("bPrintJPEG_EPS", listItem.bPrintJPEG_EPS);
            list.Add("bRGB_InputProfile", listItem.bRGB_InputProfile);
            list.Add("bRGB_GammaCorrect", listItem.bRGB_GammaCorrect);
            list.Add("bRGB_OutputIntent", listItem.bRGB_OutputIntent);
            list.Add("bOutputProfile", listItem.bOutputProfile);
            list.Add("bRGB_WhitePoint", listItem.bRGB_WhitePoint);
            list.Add("bSharpnessAdjust", listItem.bSharpnessAdjust);
            list.Add("bSpotColor_ApplyCMYK", listItem.bSpotColor_ApplyCMYK);
            list.Add("bSpotColor_CorrectComposite", listItem.bSpotColor_CorrectComposite);
            list.Add("bSpotColor_CorrectIntent", listItem.bSpotColor_CorrectIntent);
            list.Add("bSpotColor_CorrectProfile", listItem.bSpotColor_CorrectProfile);
            list.Add("bSpotColor_Transparency", listItem.bSpotColor_Transparency);
            list.Add("bsRGB_AutoWhiteBalance", listItem.bsRGB_AutoWhiteBalance);
            list.Add("bsRGB_Brightness", listItem.bsRGB_Brightness);
            list.Add("bsRGB_CombineSplitImages", listItem.bsRGB_CombineSplitImages);
            list.Add("bsRGB_Contrast", listItem.bsRGB_Contrast);
            list.Add("bsRGB_FleshColor", listItem.bsRGB_FleshColor);
            list.Add("bsRGB_Saturation", listItem.bsRGB_Saturation);
            list.Add("bTonerQuantity_Adjust", listItem.bTonerQuantity_Adjust);
            list.Add("bUserAdjust_Photo", listItem.bUserAdjust_Photo);
            list.Add("bUserAdjust_Text", listItem.bUserAdjust_Text);

            // The complete set of keys that Apply sends for add, edit source and edit destination.
            return list;
        }

        #endregion

        #region プロパティ
        /// <summary>
        /// Binding for the entry name. Setting it updates both the stored name and the display name
        /// so they stay equal. Reading it returns the display name.
        /// </summary>
        public string JobRecListNameProp
        {
            // Reads the working copy, which stays null until Load has set it. A read before then
            // throws a NullReferenceException.
            get
            {
                // Returns the display name, which the setter keeps equal to the stored name.
                return _noteNewItem.DisplayName;
            }
            set
            {
                // The stored name that ValidateJobResource checks and that the add path uses for
                // logging and refresh.
                _noteNewItem.JobRecListName = value;
                // Setting the display name too keeps the edit-path flag test and the error
                // messages in line with what the user typed.
                _noteNewItem.DisplayName = value;
            }
        }

        /// <summary>
        /// Binding for the comment. Setting it updates both the stored comment and the display
        /// comment.
        /// </summary>
        public string JobRecListCommentProp
        {
            // Like the name property, this requires Load to have set _noteNewItem.
            get
            {
                // Returns the display comment, which the setter keeps equal to the stored comment.
                return _noteNewItem.DisplayComment;
            }

            set
            {
                // The stored comment that Apply passes to ValidateJobResource.
                _noteNewItem.JobRecListComment = value;
                // The mirrored display comment, sent as DisplayComment by ChangeListItem.
                _noteNewItem.DisplayComment = value;
            }
        }

        /// <summary>
        /// The setter discards the assigned value, so the collection can only be created inside
        /// NoteItemInit or Load. The view changes individual rows, not the collection.
        /// </summary>
        public ObservableCollection<NoteCheckItemModel> NoteCheckList
        {
            // Returns null until Load or NoteItemInit has built the collection.
            get
            {
                // Returns the same collection instance every time, so row edits made through the
                // view are the ones GetNoteCheckList reads.
                return _noteCheckList;
            }
            // Left empty, so a binding that writes this property cannot replace the rows.
            set
            {
            }
        }

        /// <summary>
        /// The selected check-list row. NoteItemInit creates a placeholder only when nothing has
        /// been assigned here.
        /// </summary>
        public NoteCheckItemModel NoteCheckSelect
        {
            // Returns the placeholder row from NoteItemInit when the view has selected nothing. In
            // edit mode it stays null until the view assigns a row.
            get
            {
                // Returns the current selection without validating it.
                return _noteChkItem;
            }
            // Accepts any row, including null. NoteItemInit only fills in a placeholder when this
            // is null.
            set
            {
                // Stored as is. No other method in this model reads the selection.
                _noteChkItem = value;
            }
        }
        #endregion
    }
}
