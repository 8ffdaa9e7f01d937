/*
 * Stages edits to a print job's colour-management settings: CMYK, RGB, spot-colour and rendering
 * profiles for the front and back sides. Load copies the parent job's values into the base class's
 * original dictionary. Most properties read and write through the base class Get and Set under
 * their own names. Apply runs a conflict check against other job properties, asks the user to
 * accept replacements, then has SaveSetting write only the edited keys back to the parent. Apply
 * and SaveSetting read the modified dictionary that Load creates, so the expected order is Load,
 * then edits, then Apply.
 */
using VELDEVAN.Framework;
using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;


namespace VELDEVAN.JobProperty.Models
{
    /// <summary>
    /// A dialog model with two plain-field properties, FrontAndBackRadio and
    /// UseStandardProfile4Spot, that bypass the dictionaries, so they are neither tracked as edits
    /// nor written to the job by SaveSetting.
    /// </summary>
    public class CMSProfileSettingModel : PropsDialogModel
    {
        private CMSProfileSettingFactory _factory = null;

        /// <summary>
        /// Set only by the switch in Load or by the property setter; false until a Load sees
        /// profile "0".
        /// </summary>
        private bool _useStandardProfile4Spot = false;
        /// <summary>
        /// Source for every value Load reads and target of SaveSetting and of the conflict
        /// resolutions; the parameterless constructor leaves it null, so it must be assigned
        /// through ParentModel before Load runs.
        /// </summary>
        private JobPropsBaseModel _parentModel;
        /// <summary>
        /// Starts at "0" and is never loaded from or saved to the parent job.
        /// </summary>
        private string _frontAndBackRadio = "0";

        /// <summary>
        /// Leaves both the factory and the parent model null.
        /// </summary>
        public CMSProfileSettingModel()
        {
        }

        /// <summary>
        /// Neither argument is checked for null; a null model surfaces as an exception later in
        /// Load or Apply.
        /// </summary>
        public CMSProfileSettingModel(CMSProfileSettingFactory Factory, JobPropsBaseModel _model)
        {
            this._factory = Factory;
            _parentModel = _model;
        }

        public string FrontAndBackRadio
        {
            get { return _frontAndBackRadio; }
            // A null assignment is dropped silently, keeping the previous value and raising no
            // notification; any non-null value notifies even when it equals the current one.
            set {
                if( value != null)
                {
                    _frontAndBackRadio = value;
                    OnPropertyChanged("FrontAndBackRadio");
                }
            }
        }

        public bool CmykColorCorrection
        {
            // Every dictionary-backed property passes its own name as the key, and that string
            // must match the key added in Load and the one tested in SaveSetting, or an edit never
            // reaches the job.
            get { return Get<bool>("CmykColorCorrection"); }
            set { Set<bool>("CmykColorCorrection", value); }
        }

        public string CmykColorCorrectionProfileType
        {
            get { return Get<string>("CmykColorCorrectionProfileType"); }
            set { Set<string>("CmykColorCorrectionProfileType", value); }
        }

        public string CmykDeviceLinkProfile
        {
            get { return Get<string>("CmykDeviceLinkProfile"); }
            set { Set<string>("CmykDeviceLinkProfile", value); }
        }

        public bool CmykDeviceLinkProfileToBackSide
        {
            get { return Get<bool>("CmykDeviceLinkProfileToBackSide"); }
            set { Set<bool>("CmykDeviceLinkProfileToBackSide", value); }
        }

        public string BackSideCmykDeviceLinkProfile
        {
            get { return Get<string>("BackSideCmykDeviceLinkProfile"); }
            set { Set<string>("BackSideCmykDeviceLinkProfile", value); }
        }

        public string CmykImageProfileType
        {
            get { return Get<string>("CmykImageProfileType"); }
            set { Set<string>("CmykImageProfileType", value); }
        }

        public string CmykImageProfileName
        {
            get { return Get<string>("CmykImageProfileName"); }
            set { Set<string>("CmykImageProfileName", value); }
        }

        public bool RgbColorCorrection
        {
            get { return Get<bool>("RgbColorCorrection"); }
            set { Set<bool>("RgbColorCorrection", value); }
        }

        public string RgbImageCcMode
        {
            get { return Get<string>("RgbImageCcMode"); }
            set { Set<string>("RgbImageCcMode", value); }
        }

        public string RgbImageCcModeCustomName
        {
            get { return Get<string>("RgbImageCcModeCustomName"); }
            set { Set<string>("RgbImageCcModeCustomName", value); }
        }

        public string SpotColorCorrectionProfile
        {
            get { return Get<string>("SpotColorCorrectionProfile"); }
            set { Set<string>("SpotColorCorrectionProfile", value); }
        }

        public bool UseStandardProfile4Spot
        {
            get { return _useStandardProfile4Spot; }
            // Raises no change notification and records nothing as modified, so bindings do not
            // see the change and Apply ignores it.
            set { _useStandardProfile4Spot = value;}
        }

        public string SpotColorCorrectionProfileName
        {
            get { return Get<string>("SpotColorCorrectionProfileName"); }
            set { Set<string>("SpotColorCorrectionProfileName", value); }
        }

        /// <summary>
        /// The only int among the profile settings; Load, this property and SaveSetting all use
        /// int, so the unboxing cast in SaveSetting matches what Set stored.
        /// </summary>
        public int SpotColorCorrectionProfileType
        {
            get { return Get<int>("SpotColorCorrectionProfileType"); }
            set { Set<int>("SpotColorCorrectionProfileType", value); }
        }

        public bool SpotColorCorrection
        {
            get { return Get<bool>("SpotColorCorrection"); }
            set { Set<bool>("SpotColorCorrection", value); }
        }

        public bool PrinterStandardUI
        {
            get { return Get<bool>("PrinterStandardUI"); }
            set { Set<bool>("PrinterStandardUI", value); }
        }


        public string RenderingProfileType
        {
            get { return Get<string>("RenderingProfileType"); }
            set { Set<string>("RenderingProfileType", value); }
        }

        public string RenderingProfileName
        {
            get { return Get<string>("RenderingProfileName"); }
            set { Set<string>("RenderingProfileName", value); }
        }

        public bool RenderingProfileToBackSide
        {
            get { return Get<bool>("RenderingProfileToBackSide"); }
            set { Set<bool>("RenderingProfileToBackSide", value); }
        }

        public bool PrinterStandardBackSideUI
        {
            get { return Get<bool>("PrinterStandardBackSideUI"); }
            set { Set<bool>("PrinterStandardBackSideUI", value); }
        }

        public string BackSideRenderingProfileType
        {
            get { return Get<string>("BackSideRenderingProfileType"); }
            set { Set<string>("BackSideRenderingProfileType", value); }
        }

        public string BackSideRenderingProfileName
        {
            get { return Get<string>("BackSideRenderingProfileName"); }
            set { Set<string>("BackSideRenderingProfileName", value); }
        }

        public JobPropsBaseModel ParentModel
        {
            get { return _parentModel; }
            // Replacing the parent after Load leaves the dictionaries holding the previous job's
            // values until Load runs again.
            set { _parentModel = value; }
        }


        /// <summary>
        /// Snapshots every colour-management setting from the parent job into a fresh original
        /// dictionary and clears the modified one, so a reload discards unapplied edits. Get and
        /// Set in the properties read through these dictionaries, which is why the keys here must
        /// match the property names exactly.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Built off to the side so the current values stay readable until the assignment below
            // swaps them in.
            PropDict tmpDict = new PropDict();

            // Each type argument matches the property's type; SaveSetting casts back to the same
            // type, so changing one side alone makes the save throw.
            tmpDict.Add<bool>("CmykColorCorrection", _parentModel.GetParameter<bool>("CmykColorCorrection"));
            tmpDict.Add<string>("CmykColorCorrectionProfileType", _parentModel.GetParameter<string>("CmykColorCorrectionProfileType"));
            tmpDict.Add<string>("CmykDeviceLinkProfile", _parentModel.GetParameter<string>("CmykDeviceLinkProfile"));
            tmpDict.Add<bool>("CmykDeviceLinkProfileToBackSide", _parentModel.GetParameter<bool>("CmykDeviceLinkProfileToBackSide"));
            tmpDict.Add<string>("BackSideCmykDeviceLinkProfile", _parentModel.GetParameter<string>("BackSideCmykDeviceLinkProfile"));
            tmpDict.Add<string>("CmykImageProfileType", _parentModel.GetParameter<string>("CmykImageProfileType"));
            tmpDict.Add<string>("CmykImageProfileName", _parentModel.GetParameter<string>("CmykImageProfileName"));
            tmpDict.Add<bool>("RgbColorCorrection", _parentModel.GetParameter<bool>("RgbColorCorrection"));
            tmpDict.Add<string>("RgbImageCcMode", _parentModel.GetParameter<string>("RgbImageCcMode"));
            tmpDict.Add<string>("RgbImageCcModeCustomName", _parentModel.GetParameter<string>("RgbImageCcModeCustomName"));
            tmpDict.Add<string>("SpotColorCorrectionProfile", _parentModel.GetParameter<string>("SpotColorCorrectionProfile"));
            tmpDict.Add<string>("SpotColorCorrectionProfileName", _parentModel.GetParameter<string>("SpotColorCorrectionProfileName"));
            // Read as int to match the int property and the int cast in SaveSetting.
            tmpDict.Add<int>("SpotColorCorrectionProfileType", _parentModel.GetParameter<int>("SpotColorCorrectionProfileType"));
            tmpDict.Add<bool>("SpotColorCorrection", _parentModel.GetParameter<bool>("SpotColorCorrection"));
            tmpDict.Add<bool>("PrinterStandardUI", _parentModel.GetParameter<bool>("PrinterStandardUI"));
            tmpDict.Add<string>("RenderingProfileType", _parentModel.GetParameter<string>("RenderingProfileType"));
            tmpDict.Add<string>("RenderingProfileName", _parentModel.GetParameter<string>("RenderingProfileName"));
            tmpDict.Add<bool>("RenderingProfileToBackSide", _parentModel.GetParameter<bool>("RenderingProfileToBackSide"));
            tmpDict.Add<bool>("PrinterStandardBackSideUI", _parentModel.GetParameter<bool>("PrinterStandardBackSideUI"));
            tmpDict.Add<string>("BackSideRenderingProfileType", _parentModel.GetParameter<string>("BackSideRenderingProfileType"));
            tmpDict.Add<string>("BackSideRenderingProfileName", _parentModel.GetParameter<string>("BackSideRenderingProfileName"));

            // Derives the spot-colour flag from the stored profile choice. Values "1" and "2" both
            // clear it, and any other value, including null, leaves the previous flag unchanged.
            switch (tmpDict.Get<string>("SpotColorCorrectionProfile"))
            {
                case "0": // Standard Profile
                    _useStandardProfile4Spot = true;
                    break;
                case "1": // Spot Color Settings does not Exist
                    _useStandardProfile4Spot = false;
                    break;
                case "2": // Spot Color Settings exist
                    _useStandardProfile4Spot = false;
                    break;
                default:
                    break;
            }

            // The swap happens after the spot flag is derived, and the fresh modified dictionary
            // drops any edits made before this reload.
            _originalDict = tmpDict;
            _modifiedDict = new PropDict();

            // A null property name raises change notification for every property, so bindings pick
            // up all reloaded values in one pass.
            OnPropertyChanged(null);
            // Success is reported without any check of the loaded values.
            completed(true);
        }

        /// <summary>
        /// Nothing is checked or written when no property was changed since Load, and the call
        /// still reports success.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // With no edits there is no conflict prompt and no write, so parent properties that
            // clash already stay as they are.
            if (_modifiedDict.Length == 0)
            {
                completed(true);
                return;
            }

            // The conflict check runs before anything is saved. If the user declines the proposed
            // resolution, no setting reaches the parent job and the caller gets false.
            _processConflictSettings(
                res =>
                {
                    if (!res)
                    {
                        completed(false);
                        return;
                    }
                    // The conflict resolutions change ColorMode, CmykAdjustmentSpotColor and
                    // ImagePhotoAutoCorrection, none of which SaveSetting writes, so neither step
                    // overwrites the other.
                    SaveSetting();
                    // If a cast in SaveSetting throws, this line is never reached and the caller
                    // gets no completion at all.
                    completed(true);
                });
        }

        /// <summary>
        /// Detects settings that clash with other job properties, shows the user both the current
        /// values and the proposed replacements, and applies the replacements only when the user
        /// answers Yes. Each check runs only when its own property was edited, so clashes already
        /// stored in the job do not trigger a prompt.
        /// </summary>
        private void _processConflictSettings(Action<bool> completed)
        {
            // The flags start false, so a check whose property was not edited never contributes a
            // conflict line.
            bool isColorModeConflict = false;
            bool isCmykAdjustmentSpotColorConflict = false;
            bool isImagePhotoTypeConflict = false;
            // The && short-circuits: ColorMode is parsed only when SpotColorCorrection is true, so
            // a non-numeric ColorMode throws only on that path.
            if (_modifiedDict.Contains("SpotColorCorrection"))
            {
                // ColorMode is parsed as an integer, so a null or non-numeric value throws here.
                // Turning spot-colour correction on while ColorMode is 0 counts as a conflict; the
                // resolution sets ColorMode to 1.
                isColorModeConflict = SpotColorCorrection && int.Parse(_parentModel.ColorMode) == 0;
                // Turning spot-colour correction off needs CmykAdjustmentSpotColor on; the
                // resolution switches it on.
                isCmykAdjustmentSpotColorConflict = !SpotColorCorrection && !_parentModel.CmykAdjustmentSpotColor;
            }
            // Example: correction on, mode "3", auto correction 1, photo type "2" gives a
            // conflict, while photo type "5" or mode "1" does not. Because the && short-circuits,
            // RgbImageCcMode is never parsed while correction is off.
            if (_modifiedDict.Contains("RgbColorCorrection") || _modifiedDict.Contains("RgbImageCcMode"))
            {
                // Conflict only when RGB correction is on with a mode other than 1 while automatic
                // photo correction is on with a photo type other than 5 or 6. RgbImageCcMode and
                // ImagePhotoType are parsed, so null or non-numeric values throw.
                isImagePhotoTypeConflict = RgbColorCorrection && int.Parse(RgbImageCcMode) != 1 &&
                    _parentModel.ImagePhotoAutoCorrection != 0 && (int.Parse(_parentModel.ImagePhotoType) != 5 &&
                    int.Parse(_parentModel.ImagePhotoType) != 6);
            }

            // Several conflicts can hold at once; they are gathered into one question rather than
            // asked one by one.
            if (isColorModeConflict || isCmykAdjustmentSpotColorConflict || isImagePhotoTypeConflict)
            {
                // Both strings collect one "[name] : [value]" line per item, each ending in a
                // newline, in a fixed order.
                string current = "";
                string apply = "";

                // The spot-colour correction line is written once even when both spot-related
                // conflicts hold.
                if (isColorModeConflict || isCmykAdjustmentSpotColorConflict)
                {
                    // This line shows the dialog's edited spot-correction value, while the lines
                    // that follow show the parent's current values.
                    current = string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("SpotColorCorrection"), _parentModel.GetKeyValueString<bool>("SpotColorCorrection", SpotColorCorrection));
                }
                if (isCmykAdjustmentSpotColorConflict)
                {
                    current = current + string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("CmykAdjustmentSpotColor"), _parentModel.GetKeyValueString<bool>("CmykAdjustmentSpotColor", _parentModel.CmykAdjustmentSpotColor));
                }
                if (isColorModeConflict)
                {
                    current = current + string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("ColorMode"), _parentModel.GetKeyValueString<string>("ColorMode", _parentModel.ColorMode));
                }
                if (isImagePhotoTypeConflict)
                {
                    // The RGB mode line shows the dialog's edited value, not the one stored in the
                    // parent job.
                    current = current + string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("RgbImageCcMode"), _parentModel.GetKeyValueString<string>("RgbImageCcMode", RgbImageCcMode));
                    // Formatted as uint here, while the proposed value below is formatted as the
                    // bool false and the Yes branch stores 0.
                    current = current + string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("ImagePhotoAutoCorrection"), _parentModel.GetKeyValueString<uint>("ImagePhotoAutoCorrection", _parentModel.ImagePhotoAutoCorrection));
                    current = current + string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("ImagePhotoType"), _parentModel.GetKeyValueString<string>("ImagePhotoType", _parentModel.ImagePhotoType));
                }

                // The proposed list holds only the properties that the Yes branch changes. With
                // both spot conflicts, for example, current has three lines and apply has two.
                if (isCmykAdjustmentSpotColorConflict)
                {
                    apply = string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("CmykAdjustmentSpotColor"), _parentModel.GetKeyValueString<bool>("CmykAdjustmentSpotColor", true));
                }
                if (isColorModeConflict)
                {
                    // ColorMode is string-typed, so the proposed value is the string "1", the same
                    // value the Yes branch assigns.
                    apply = apply + string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("ColorMode"), _parentModel.GetKeyValueString<string>("ColorMode", 1.ToString()));
                }
                if (isImagePhotoTypeConflict)
                {
                    apply = apply + string.Format("[{0}] : [{1}]\n", _parentModel.GetKeyString("ImagePhotoAutoCorrection"), _parentModel.GetKeyValueString<bool>("ImagePhotoAutoCorrection", false));
                }

                // Only Yes or No finish the operation. Any other result leaves the completion
                // callback uncalled, so Apply never reports.
                AsyncMessage.ShowMessageQuestion(
                    (sender, e) =>
                    {
                        // The answer arrives asynchronously, so the caller's completion runs from
                        // inside this handler, after the question method has returned.
                        AsyncMessageResult r = e.result;
                        if (r == AsyncMessageResult.Yes)
                        {
                            if (isCmykAdjustmentSpotColorConflict)
                            {
                                // These changes go straight to the parent job before this dialog's
                                // own settings are saved.
                                _parentModel.CmykAdjustmentSpotColor = true;
                            }
                            if (isColorModeConflict)
                            {
                                // Stored as the string "1", so a later check parses it as 1 and
                                // the ColorMode conflict no longer holds.
                                _parentModel.ColorMode = 1.ToString();
                            }
                            if (isImagePhotoTypeConflict)
                            {
                                // With auto correction at 0, the photo-type condition fails on the
                                // next check and the conflict clears.
                                _parentModel.ImagePhotoAutoCorrection = 0;
                            }
                            // Reached only after every flagged resolution is written to the
                            // parent, so Apply's save follows the fixes.
                            completed(true);
                        }
                        else if (r == AsyncMessageResult.No)
                        {
                            completed(false);
                        }
                    }, "jobProps_conflict_change_question", current, apply);
            }
            else
            {
                // No conflict means no prompt, and Apply goes on to save immediately.
                completed(true);
            }
        }

        /// <summary>
        /// Writes only the keys edited in this dialog back to the parent job. Each cast has to
        /// match the type used when the key was stored, or it throws; keys not listed here are
        /// ignored.
        /// </summary>
        private void SaveSetting()
        {
            // Writes happen in the order of the modified dictionary's items, and each key matches
            // at most one branch of the chain.
            foreach (PropKeyValue obj in _modifiedDict.item)
            {
                if (obj.key == "CmykColorCorrection")
                {
                    // Unboxing a null or a value of another type throws here, while the string
                    // casts below pass a null straight through to SetParameter.
                    _parentModel.SetParameter<bool>("CmykColorCorrection", (bool)obj.val);
                }
                else if (obj.key == "CmykColorCorrectionProfileType")
                {
                    _parentModel.SetParameter<string>("CmykColorCorrectionProfileType", (string)obj.val);
                }
                else if (obj.key == "CmykDeviceLinkProfile")
                {
                    _parentModel.SetParameter<string>("CmykDeviceLinkProfile", (string)obj.val);
                }
                else if (obj.key  == "CmykDeviceLinkProfileToBackSide")
                {
                    _parentModel.SetParameter<bool>("CmykDeviceLinkProfileToBackSide", (bool)obj.val);
                }
                else if (obj.key == "BackSideCmykDeviceLinkProfile")
                {
                    _parentModel.SetParameter<string>("BackSideCmykDeviceLinkProfile", (string)obj.val);
                }
                else if (obj.key == "CmykImageProfileType")
                {
                    _parentModel.SetParameter<string>("CmykImageProfileType", (string)obj.val);
                }
                else if (obj.key == "CmykImageProfileName")
                {
                    _parentModel.SetParameter<string>("CmykImageProfileName", (string)obj.val);
                }
                else if (obj.key == "RgbColorCorrection")
                {
                    _parentModel.SetParameter<bool>("RgbColorCorrection", (bool)obj.val);
                }
                else if (obj.key == "RgbImageCcMode")
                {
                    _parentModel.SetParameter<string>("RgbImageCcMode", (string)obj.val);
                }
                else if (obj.key == "RgbImageCcModeCustomName")
                {
                    _parentModel.SetParameter<string>("RgbImageCcModeCustomName", (string)obj.val);
                }
                else if (obj.key == "SpotColorCorrectionProfile")
                {
                    _parentModel.SetParameter<string>("SpotColorCorrectionProfile", (string)obj.val);
                }
                else if (obj.key == "SpotColorCorrectionProfileName")
                {
                    _parentModel.SetParameter<string>("SpotColorCorrectionProfileName", (string)obj.val);
                }
                else if (obj.key == "SpotColorCorrectionProfileType")
                {
                    // The unboxing needs exactly a boxed int; a boxed long, uint or string throws
                    // InvalidCastException.
                    _parentModel.SetParameter<int>("SpotColorCorrectionProfileType", (int)obj.val);
                }
                else if (obj.key == "SpotColorCorrection")
                {
                    _parentModel.SetParameter<bool>("SpotColorCorrection", (bool)obj.val);
                }
                else if (obj.key == "PrinterStandardUI")
                {
                    _parentModel.SetParameter<bool>("PrinterStandardUI", (bool)obj.val);
                }
                else if (obj.key == "RenderingProfileType")
                {
                    _parentModel.SetParameter<string>("RenderingProfileType", (string)obj.val);
                }
                else if (obj.key == "RenderingProfileName")
                {
                    _parentModel.SetParameter<string>("RenderingProfileName", (string)obj.val);
                }
                else if (obj.key == "RenderingProfileToBackSide")
                {
                    _parentModel.SetParameter<bool>("RenderingProfileToBackSide", (bool)obj.val);
                }
                else if (obj.key == "PrinterStandardBackSideUI")
                {
                    _parentModel.SetParameter<bool>("PrinterStandardBackSideUI", (bool)obj.val);
                }
                else if (obj.key == "BackSideRenderingProfileType")
                {
                    _parentModel.SetParameter<string>("BackSideRenderingProfileType", (string)obj.val);
                }
                else if (obj.key == "BackSideRenderingProfileName")
                {
                    // Keys that match no branch fall through without error, so a dictionary-backed
                    // property added without a branch here is silently never saved.
                    _parentModel.SetParameter<string>("BackSideRenderingProfileName", (string)obj.val);
                }
            }
        } //End SaveSetting()

    }
}
