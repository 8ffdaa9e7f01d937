/*
 * Builds the multi-line media summary text for the auto tray from the job model's paper settings,
 * choosing which lines to emit by the engine type of the first device item. Several engines render
 * the paper type from a combo key made of the raw type and tabbed numbers. Others first fold the
 * separate media attributes into one combined media type and look up its display name, and take
 * custom types from SetCustomPaperTypeStr or from a "?"-joined key. Each emitted line has the form
 * title, COLON_STR, value, newline. Where a lookup is wrapped in a try, a failed lookup logs
 * warnings and shows Summary_Unknown instead.
 */
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.JobProperty.Models;
using System;
using System.Collections.Generic;
using System.Linq;

using VELDEVAN.Controls;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Services;

using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties

        /// <summary>
        /// Read-only summary string recomputed on every get from the current Model. The attributes
        /// name model properties that feed the text, and the getter reads most of them. No value is
        /// cached, so each read repeats every parse, conversion and combo lookup.
        /// </summary>
        [DependentProperty("PaperType")]
        [DependentProperty("PaperTypeCustomNumber")]
        [DependentProperty("MediaTypeWeight")]
        [DependentProperty("MediaTypeWeightValue")]
        [DependentProperty("PaperColor")]
        [DependentProperty("MediaTypePreprinted")]
        [DependentProperty("MediaTypeDrilled")]
        [DependentProperty("MediaTypeGlossFine")]
        [DependentProperty("MediaTypeCoatingMaterial")]
        [DependentProperty("MediaTypeSequence")]
        [DependentProperty("MediaTypeTabbed")]
        [DependentProperty("MediaTypeFeedAssist")]
        [DependentProperty("MediaTypeUseDevice")]
        [DependentProperty("PaperTypeD")]
        public string AutoTraySummary
        {
            // Parses the model's string settings, picks one engine branch and appends lines to
            // sRetVal in a fixed order per engine. Paper type always comes first and paper colour
            // follows it, apart from an optional sequence line between them.
            get
            {
                // Stays empty when the engine matches none of the branches below, so callers then
                // get "" rather than null.
                String sRetVal = "";
                {
                    // int.Parse throws on null or non-integer text and nothing here catches it, so
                    // these six model strings must hold decimal integers whenever the summary is
                    // read.
                    int currPaperType = int.Parse(Model.PaperType);
                    int currCoatingMaterial = int.Parse(Model.MediaTypeCoatingMaterial);
                    int currPreprinted = int.Parse(Model.MediaTypePreprinted);
                    int currDrilled = int.Parse(Model.MediaTypeDrilled);
                    int currTabbed = int.Parse(Model.MediaTypeTabbed);
                    // The parsed weight is used only as an input to the media type conversion. The
                    // basis weight lookups further down compare the raw Model.MediaTypeWeight
                    // string instead.
                    int currMediaTypeWeight = int.Parse(Model.MediaTypeWeight);
                    // These three are already unsigned numbers on the model and need no parsing.
                    // PaperTypeD is used as a ready combined type number in driver mode.
                    uint currMediaTypeFeedAssist = Model.MediaTypeFeedAssist;
                    uint currMediaTypeUseDevice = Model.MediaTypeUseDevice;
                    uint currPaperD = Model.PaperTypeD;

                    // Indexes Items[0], so at least one device item must exist. The engine type is
                    // re-read in each else-if, and only the first matching branch contributes
                    // lines.
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_DIGITAL)
                    {
                        // In the custom path convPaperTypeNumber keeps its initial CUSTOM value,
                        // so the basis weight list below is then requested for CUSTOM.
                        string paperTypeName = "";
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;

                        // A custom paper type takes its display name from the model's custom
                        // number instead of from a combo entry.
                        if (currPaperType == (int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            paperTypeName = SetCustomPaperTypeStr(this.Model.PaperTypeCustomNumber);
                        }
                        else
                        {
                            convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_PLAIN;
                            // Folds five attributes (type, tabbed, coating, preprinted, drilled)
                            // into one combined media type for this engine, written through the
                            // out argument. Weight and feed assist are not part of this
                            // conversion.
                            MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(new MediaTypeInfoItemModel
                            {
                                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType,
                                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)currTabbed,
                                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)currCoatingMaterial,
                                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)currPreprinted,
                                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)currDrilled
                            }, out convPaperTypeNumber, DeviceInfo.Items[0].EngineType);

                            // The enum member name of the combined type is the key into the paper
                            // type number combo. For example, a result of MEDIA_PLAIN looks up the
                            // key "MEDIA_PLAIN".
                            paperTypeName = ComboBox.GetStringFromValue("JobPropCombo_PaperTypeNumber", convPaperTypeNumber.ToString());
                        }

                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                        // Colour uses the "Number" variant of the colour combo, as do the other
                        // branches that work with the combined media type.
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";

                        // Only combined types with a non-empty available weight list get a basis
                        // weight line. A null or empty list omits the line entirely.
                        List<MediaWeightItemModel> weightItems = MediaWeightInfo.Current.GetMediaWeightListAvailable(convPaperTypeNumber);
                        if (weightItems != null && weightItems.Count > 0)
                        {
                            // When UseDevice is 1 the lookup searches for the weight entry whose
                            // value is "0" instead of the model's weight. For example, UseDevice 1
                            // with weight "4" searches for "0", and UseDevice 0 searches for "4".
                            string MediaTypeWeightUI = currMediaTypeUseDevice == 1 ? "0" : Model.MediaTypeWeight;
                            // Takes the first entry with an exactly matching value string. If no
                            // entry matches, the line still appears, but with Summary_Unknown as
                            // its value.
                            MediaWeightItemModel weightItem = weightItems.FirstOrDefault(item => item.Value == MediaTypeWeightUI);
                            sRetVal += JobPropertyStrings.BasisWeight_Title + COLON_STR + 
                                (weightItem == null ? JobPropertyStrings.Summary_Unknown : weightItem.Name) +
                                "\n";
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_RTDI || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_Scalediti)
                    {
                        // Key is the raw type number, an underscore, then the raw tabbed number.
                        // For example, type 3 with tabbed 0 gives "3_0", so each tabbed variant of
                        // a type has its own combo entry.
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperType", currPaperType + "_" + currTabbed) + "\n";
                        // A sequence line is added only for the two tab-related tabbed values, and
                        // it shows the model's sequence text unchanged.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_DIVIDER_SIDE ||
                        currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_TABSTOCK)
                        {
                            sRetVal += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                        }
                        // This branch uses the plain colour combo rather than the "Number" one
                        // used by the combined-type branches.
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";
                        // The numeric weight value is shown for every type except the two postcard
                        // types, which get no weight line.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue + "\n";
                                break;
                        }
                        // Coating is listed only for untabbed media of the seven listed types, so
                        // any tabbed setting suppresses it.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.OFF)
                        {
                            switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                            {
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_PLAIN:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_BOND:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_RECYCLED:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.FILM:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.LABELS:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_ATTACH_LABEL:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                    sRetVal += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The drilled list differs from the coating list: it includes user post
                        // cards but not LABELS, and it also applies only to untabbed media.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.OFF)
                        {
                            switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                            {
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_PLAIN:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_BOND:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_RECYCLED:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.FILM:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_ATTACH_LABEL:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                    sRetVal += JobPropertyStrings.Drilled_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Drilled", Model.MediaTypeDrilled) + "\n";
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Preprinted appears only for untabbed plain, bond or recycled media, the
                        // narrowest of the three lists.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.OFF)
                        {
                            switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                            {
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_PLAIN:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_BOND:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_RECYCLED:
                                    sRetVal += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_DIGITALWS)
                    {
                        // Same paper type, sequence and colour handling as the RTDI/Scalediti
                        // branch, but the attribute lines below do not depend on the tabbed state.
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperType", currPaperType + "_" + currTabbed) + "\n";
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_DIVIDER_SIDE ||
                        currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_TABSTOCK)
                        {
                            sRetVal += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                        }
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";
                        // The two postcard types again suppress the numeric weight line. Every
                        // other type shows MediaTypeWeightValue as stored.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue + "\n";
                                break;
                        }
                        // Coating appears only for plain, labels, user labels and custom. Every
                        // type outside this list gets no coating line.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_PLAIN:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.LABELS:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_LABEL:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                sRetVal += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                                break;
                            default:
                                break;
                        }
                        // Drilled is shown by default and hidden only for the five listed
                        // postcard, envelope and label types.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.LABELS:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_LABEL:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.Drilled_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Drilled", Model.MediaTypeDrilled) + "\n";
                                break;

                        }
                        // Preprinted is also default-on and is hidden for the seven listed types.
                        // CUSTOM is one of them, so custom media never shows a preprinted line
                        // here.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.FILM:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_ATTACH_LABEL:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                                break;
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_Jet)
                    {
                        // In Driver and DropUtility modes PaperTypeD already holds the combined
                        // media type number, so the branches below bypass the conversion for it.
                        bool IsDriver = Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility;
                        String paperTypeName = "";
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;
                        // Outside driver mode, the custom flag on PaperType selects the custom
                        // name from the model's custom number.
                        if (!IsDriver && currPaperType == (int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            paperTypeName = SetCustomPaperTypeStr(this.Model.PaperTypeCustomNumber);
                        }
                        else if (IsDriver && currPaperD >= 201)
                        {
                            // Maps the combined number to a one-based custom number: 201 gives 1,
                            // 202 gives 2 and 215 gives 15.
                            int customNumber = ((int)currPaperD) - 201 + 1;
                            paperTypeName = SetCustomPaperTypeStr(customNumber);
                        }
                        else
                        {
                            // Unlike the DIGITAL conversion, this item also carries weight and
                            // feed assist, so those settings can change the resulting combined
                            // type.
                            MediaTypeInfoItemModel item = new MediaTypeInfoItemModel
                            {
                                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType,
                                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)currTabbed,
                                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)currCoatingMaterial,
                                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)currPreprinted,
                                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)currDrilled,
                                Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)currMediaTypeWeight,
                                FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)currMediaTypeFeedAssist
                            };

                            // Non-driver settings are converted as the JET_INDIGO engine
                            // regardless of the actual engine; the Truepress, INDIGO, JCL and PGL
                            // branches do the same.
                            convPaperTypeNumber = IsDriver
                                                    ? (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD
                                                    : MediaTypeInfoConverter.GetConvertMediaType(item, UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_JET_INDIGO);

                            // A failed combo lookup does not abort the summary. Both the missing
                            // key and the exception message are logged, and the type shows as
                            // Summary_Unknown.
                            try
                            {
                                paperTypeName = ComboBox.GetStringFromValue(
                                    "JobPropCombo_PaperTypeNumber", convPaperTypeNumber.ToString());
                            }
                            catch (Exception ex)
                            {
                                Logger.Warn(
                                    "{0} is not found.", convPaperTypeNumber.ToString());
                                Logger.Warn(ex.Message);
                                paperTypeName = JobPropertyStrings.Summary_Unknown;
                            }
                        }
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                        // The sequence line depends on the combined type here, not on the raw
                        // tabbed value. In either custom path convPaperTypeNumber stays CUSTOM, so
                        // no sequence line is added.
                        if (convPaperTypeNumber == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_DIG_COAT_PAGED_TAB ||
                            convPaperTypeNumber == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_CUT_PAGED_TAB)
                        {
                            sRetVal += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                        }
                        // The Jet summary ends after colour, with no basis weight line.
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_Truepress)
                    {
                        bool IsDriver = Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility;
                        String paperTypeName = "";
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;

                        // The key starts as "CUSTOM", the member name of the initial value. The
                        // non-driver custom path extends it rather than replacing it.
                        String strkindPaperTypeNumber = convPaperTypeNumber.ToString();

                        List<MediaWeightItemModel> weightItems;
                        // The two custom tests are exclusive on IsDriver, so their order here,
                        // reversed from the Jet branch, does not change which one runs.
                        if (IsDriver && currPaperD >= 201)
                        {
                            // The key is the enum text of PaperTypeD with every underscore
                            // replaced by '?'. A value without a named member prints as its
                            // digits, for example "230", which contains no underscore and stays
                            // unchanged.
                            strkindPaperTypeNumber = ((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD).ToString().Replace('_', '?');
                        }
                        else if (!IsDriver && currPaperType == (int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            // Builds a key such as "CUSTOM?2" for custom number 2, matching the
                            // '?'-separated form used for driver custom slots.
                            strkindPaperTypeNumber += "?" + this.Model.PaperTypeCustomNumber.ToString();
                        }
                        else
                        {
                            MediaTypeInfoItemModel item = new MediaTypeInfoItemModel
                            {
                                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType,
                                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)currTabbed,
                                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)currCoatingMaterial,
                                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)currPreprinted,
                                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)currDrilled,
                                Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)currMediaTypeWeight
                            };
                            // Here the weight is part of the conversion input but feed assist is
                            // not, unlike the Jet item.
                            convPaperTypeNumber = IsDriver ?
                                (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD :
                                MediaTypeInfoConverter.GetConvertMediaType(item, UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_JET_INDIGO);
                            strkindPaperTypeNumber = convPaperTypeNumber.ToString();
                        }
                        // One lookup serves all three paths, so custom keys also fall back to
                        // Summary_Unknown when the combo has no entry for them.
                        try
                        {
                            paperTypeName = ComboBox.GetStringFromValue(
                            "JobPropCombo_PaperTypeNumber", strkindPaperTypeNumber);
                        }
                        catch (Exception ex)
                        {
                            Logger.Warn(
                                "{0} is not found.", strkindPaperTypeNumber);
                            Logger.Warn(ex.Message);
                            paperTypeName = JobPropertyStrings.Summary_Unknown;
                        }

                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";

                        // Both custom paths leave convPaperTypeNumber at CUSTOM, so the weight
                        // list is requested for CUSTOM in those cases.
                        weightItems = MediaWeightInfo.Current.GetMediaWeightListAvailable(convPaperTypeNumber);
                        if (weightItems != null && weightItems.Count > 0)
                        {
                            // Same rule as the DIGITAL branch: a device-chosen weight (UseDevice
                            // 1) is looked up as "0", and any other state uses the model's weight
                            // string.
                            string MediaTypeWeightUI = currMediaTypeUseDevice == 1 ? "0" : Model.MediaTypeWeight;
                            MediaWeightItemModel weightItem = weightItems.FirstOrDefault(item => item.Value == MediaTypeWeightUI);
                            sRetVal += JobPropertyStrings.BasisWeight_Title + COLON_STR + (weightItem == null ? JobPropertyStrings.Summary_Unknown : weightItem.Name) + "\n";
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_INDIGO)
                    {
                        // Same three-way split as the Jet branch: non-driver custom, driver custom
                        // slot (201 and up), or conversion.
                        bool IsDriver = Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility;
                        String paperTypeName = "";
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;

                        String strkindPaperTypeNumber = convPaperTypeNumber.ToString();


                        List<MediaWeightItemModel> weightItems;

                        if (!IsDriver && currPaperType == (int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            paperTypeName = SetCustomPaperTypeStr(this.Model.PaperTypeCustomNumber);
                        }
                        else if (IsDriver && currPaperD >= 201)
                        {
                            // For example, PaperTypeD 203 gives custom number 3 for the display
                            // name.
                            int customNumber = ((int)currPaperD) - 201 + 1;
                            paperTypeName = SetCustomPaperTypeStr(customNumber);
                        }
                        else
                        {
                            MediaTypeInfoItemModel item = new MediaTypeInfoItemModel
                            {
                                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType,
                                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)currTabbed,
                                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)currCoatingMaterial,
                                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)currPreprinted,
                                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)currDrilled,
                                Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)currMediaTypeWeight
                            };
                            // Weight joins the conversion here and feed assist does not, matching
                            // the Truepress item.
                            convPaperTypeNumber = IsDriver
                                                    ? (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD
                                                    : MediaTypeInfoConverter.GetConvertMediaType(item, UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_JET_INDIGO);
                            strkindPaperTypeNumber = convPaperTypeNumber.ToString();

                            try
                            {
                                // A conversion result of MEDIA_UNKNOWN is shown as Summary_Unknown
                                // directly, without a combo lookup.
                                if (convPaperTypeNumber == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_UNKNOWN)
                                {
                                    paperTypeName = JobPropertyStrings.Summary_Unknown;
                                }
                                else
                                {
                                    // Any other combined type is looked up by its member name. A
                                    // throwing lookup lands in the catch below and also ends as
                                    // Summary_Unknown.
                                    paperTypeName = ComboBox.GetStringFromValue(
                                        "JobPropCombo_PaperTypeNumber", strkindPaperTypeNumber);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Warn(
                                    "{0} is not found.", strkindPaperTypeNumber);
                                Logger.Warn(ex.Message);
                                paperTypeName = JobPropertyStrings.Summary_Unknown;
                            }
                        }
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                        // Only MEDIA_PAGED_TAB adds a sequence line in this branch. Custom paths
                        // keep CUSTOM and never add one.
                        if (convPaperTypeNumber == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_PAGED_TAB)
                        {
                            sRetVal += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                        }
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";

                        // The weight list is keyed by the combined type, which stays CUSTOM in the
                        // custom paths.
                        weightItems = MediaWeightInfo.Current.GetMediaWeightListAvailable(convPaperTypeNumber);
                        if (weightItems != null && weightItems.Count > 0)
                        {
                            // The weight line is skipped when the model's weight equals the
                            // decimal text of COMM_VALUE_BYTE_NOT_USING, even if weights are
                            // available for the type.
                            if (Model.MediaTypeWeight != ((int)CommonInfoEnum.VALUE_NUMBER_RANGE.COMM_VALUE_BYTE_NOT_USING).ToString())
                            {
                                // Past that check, the UseDevice 1 rule again replaces the weight
                                // with "0" for the lookup.
                                string MediaTypeWeightUI = currMediaTypeUseDevice == 1 ? "0" : Model.MediaTypeWeight;
                                MediaWeightItemModel weightItem = weightItems.FirstOrDefault(item => item.Value == MediaTypeWeightUI);
                                sRetVal += JobPropertyStrings.BasisWeight_Title + COLON_STR + (weightItem == null ? JobPropertyStrings.Summary_Unknown : weightItem.Name) + "\n";
                            }
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_JCL)
                    {
                        // Same key-building scheme as the Truepress branch: a '?' form for custom
                        // paths and a member name otherwise.
                        bool IsDriver = Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility;
                        String paperTypeName = "";
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;

                        String strkindPaperTypeNumber = convPaperTypeNumber.ToString();
                        if (IsDriver && currPaperD >= 201)
                        {
                            // Driver custom slots build the key from the enum text of PaperTypeD
                            // with underscores turned into '?'.
                            strkindPaperTypeNumber = ((CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD).ToString().Replace('_', '?');
                        }
                        else if (!IsDriver && currPaperType == (int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            // Non-driver custom gives "CUSTOM?" followed by the custom number, for
                            // example "CUSTOM?7".
                            strkindPaperTypeNumber += "?" + this.Model.PaperTypeCustomNumber.ToString();
                        }
                        else
                        {

                            // This is the only conversion item here that also carries UseDevice,
                            // so a device-chosen weight can alter the combined type for this
                            // engine.
                            MediaTypeInfoItemModel item = new MediaTypeInfoItemModel
                            {
                                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType,
                                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)currTabbed,
                                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)currCoatingMaterial,
                                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)currPreprinted,
                                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)currDrilled,
                                Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)currMediaTypeWeight,
                                FeedAssist = (CommonInfoEnum.COMM_MEDIA_FEED_ASSIST)currMediaTypeFeedAssist,
                                UseDevice = (CommonInfoEnum.COMM_MEDIA_USE_DEVICE)currMediaTypeUseDevice
                            };
                            convPaperTypeNumber = IsDriver
                                                    ? (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD
                                                    : MediaTypeInfoConverter.GetConvertMediaType(item, UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_JET_INDIGO);
                            strkindPaperTypeNumber = convPaperTypeNumber.ToString();
                        }
                        // The shared lookup covers all three paths, and any exception is logged
                        // and reported as Summary_Unknown.
                        try
                        {
                            paperTypeName = ComboBox.GetStringFromValue(
                                "JobPropCombo_PaperTypeNumber", strkindPaperTypeNumber);
                        }
                        catch (Exception ex)
                        {
                            Logger.Warn(
                                "{0} is not found.", strkindPaperTypeNumber);
                            Logger.Warn(ex.Message);
                            paperTypeName = JobPropertyStrings.Summary_Unknown;
                        }

                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";

                        // The JCL summary also ends after colour, with no sequence or basis weight
                        // line.
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_Versant)
                    {
                        // Versant always emits type, colour, numeric weight and coating, in that
                        // order, keyed by the raw "type_tabbed" form.
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperType", currPaperType + "_" + currTabbed) + "\n";
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";
                        sRetVal += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue + "\n";
                        sRetVal += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                        // Preprinted is added for every type except the two envelope types and
                        // CUSTOM.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                                break;
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_RPGL || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_PGL)
                    {
                        // PGL and RPGL share the INDIGO flow: custom naming, MEDIA_UNKNOWN
                        // short-circuit, and a weight line gated by the not-in-use marker.
                        bool IsDriver = Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility;
                        String paperTypeName = "";
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;

                        String strkindPaperTypeNumber = convPaperTypeNumber.ToString();
                        List<MediaWeightItemModel> weightItems;

                        if (!IsDriver && currPaperType == (int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            paperTypeName = SetCustomPaperTypeStr(this.Model.PaperTypeCustomNumber);
                        }
                        else if (IsDriver && currPaperD >= 201)
                        {
                            // For example, PaperTypeD 201 names custom slot 1.
                            int customNumber = ((int)currPaperD) - 201 + 1;
                            paperTypeName = SetCustomPaperTypeStr(customNumber);
                        }
                        else
                        {
                            MediaTypeInfoItemModel item = new MediaTypeInfoItemModel
                            {
                                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType,
                                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)currTabbed,
                                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)currCoatingMaterial,
                                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)currPreprinted,
                                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)currDrilled,
                                Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)currMediaTypeWeight
                            };
                            // Non-driver settings are converted as JET_INDIGO. Driver mode takes
                            // PaperTypeD as the combined type unchanged.
                            convPaperTypeNumber = IsDriver
                                                    ? (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD
                                                    : MediaTypeInfoConverter.GetConvertMediaType(item, UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_JET_INDIGO);
                            strkindPaperTypeNumber = convPaperTypeNumber.ToString();
                            try
                            {
                                // MEDIA_UNKNOWN skips the lookup and shows Summary_Unknown. Other
                                // results are looked up by member name.
                                if (convPaperTypeNumber == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_UNKNOWN)
                                {
                                    paperTypeName = JobPropertyStrings.Summary_Unknown;
                                }
                                else
                                {
                                    paperTypeName = ComboBox.GetStringFromValue(
                                        "JobPropCombo_PaperTypeNumber", strkindPaperTypeNumber);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Warn(
                                    "{0} is not found.", strkindPaperTypeNumber);
                                Logger.Warn(ex.Message);
                                paperTypeName = JobPropertyStrings.Summary_Unknown;
                            }
                        }
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                        // Two combined tab types add a sequence line here: MEDIA_PAGED_TAB and
                        // MEDIA_COAT_PAGED_TAB.
                        if (convPaperTypeNumber == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_PAGED_TAB ||
                            convPaperTypeNumber == CommonInfoEnum.COMM_CONV_MEDIA_TYPE.MEDIA_COAT_PAGED_TAB)
                        {
                            sRetVal += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                        }
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColorNumber", Model.PaperColor) + "\n";

                        // Weight handling matches INDIGO, including the COMM_VALUE_BYTE_NOT_USING
                        // check and the UseDevice "0" substitution.
                        weightItems = MediaWeightInfo.Current.GetMediaWeightListAvailable(convPaperTypeNumber);
                        if (weightItems != null && weightItems.Count > 0)
                        {
                            if (Model.MediaTypeWeight != ((int)CommonInfoEnum.VALUE_NUMBER_RANGE.COMM_VALUE_BYTE_NOT_USING).ToString())
                            {
                                string MediaTypeWeightUI = currMediaTypeUseDevice == 1 ? "0" : Model.MediaTypeWeight;
                                MediaWeightItemModel weightItem = weightItems.FirstOrDefault(item => item.Value == MediaTypeWeightUI);
                                sRetVal += JobPropertyStrings.BasisWeight_Title + COLON_STR + (weightItem == null ? JobPropertyStrings.Summary_Unknown : weightItem.Name) + "\n";
                            }
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_VUTEK)
                    {

                        // VUTEK mixes both styles: custom types use the raw "type_tabbed" combo,
                        // other types use the combined-type combo, and the attribute lines follow
                        // the RTDI rules.
                        bool IsDriver = Model.OptionKind == PrintOptionKind.Driver || Model.OptionKind == PrintOptionKind.DropUtility;
                        String paperTypeName = "";
                        CommonInfoEnum.COMM_CONV_MEDIA_TYPE convPaperTypeNumber = CommonInfoEnum.COMM_CONV_MEDIA_TYPE.CUSTOM;
                        String strkindPaperTypeNumber = convPaperTypeNumber.ToString();
                        // Non-driver custom uses the raw paper type combo with a fixed tabbed part
                        // of 0, so any tabbed setting is ignored for the name.
                        if (!IsDriver && currPaperType == (int)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            paperTypeName = ComboBox.GetStringFromValue(
                                "JobPropCombo_PaperType", currPaperType + "_0");
                        }
                        else if (IsDriver && currPaperD == (uint)CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM)
                        {
                            // Only InvalidOperationException is caught here. Any other exception
                            // from this lookup leaves the getter.
                            try
                            {
                                paperTypeName = ComboBox.GetStringFromValue(
                                    "JobPropCombo_PaperType", currPaperD + "_0");
                            }
                            catch (InvalidOperationException ex)
                            {
                                Logger.Warn(ex.Message);
                                paperTypeName = JobPropertyStrings.Summary_Unknown;
                            }
                        }
                        else
                        {
                            MediaTypeInfoItemModel item = new MediaTypeInfoItemModel
                            {
                                PaperType = (CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType,
                                Tabbed = (CommonInfoEnum.COMM_MEDIA_TABBED)currTabbed,
                                CoatingMaterial = (CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL)currCoatingMaterial,
                                Preprinted = (CommonInfoEnum.COMM_MEDIA_PREPRINTED)currPreprinted,
                                Drilled = (CommonInfoEnum.COMM_MEDIA_DRILLED)currDrilled,
                                Weight = (CommonInfoEnum.COMM_MEDIA_WEIGHT)currMediaTypeWeight
                            };

                            // Driver mode casts PaperTypeD directly. Otherwise the five-attribute
                            // conversion runs for the actual engine type, not for JET_INDIGO.
                            if (IsDriver)
                            {
                                convPaperTypeNumber = (CommonInfoEnum.COMM_CONV_MEDIA_TYPE)currPaperD;
                            }
                            else
                            {
                                MediaTypeInfoConverter.ConvertMediaTypeInfoToEnum(item, out convPaperTypeNumber, DeviceInfo.Items[0].EngineType);
                            }

                            strkindPaperTypeNumber = convPaperTypeNumber.ToString();

                            // A failed lookup of the member-name key logs it and shows
                            // Summary_Unknown.
                            try
                            {
                                paperTypeName = ComboBox.GetStringFromValue(
                                    "JobPropCombo_PaperTypeNumber", strkindPaperTypeNumber);
                            }
                            catch (Exception ex)
                            {
                                Logger.Warn(
                                    "{0} is not found.", strkindPaperTypeNumber);
                                Logger.Warn(ex.Message);
                                paperTypeName = JobPropertyStrings.Summary_Unknown;
                            }
                        }
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + paperTypeName + "\n";
                        // The sequence test uses the raw tabbed value, as in the RTDI branch,
                        // rather than the combined type.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_DIVIDER_SIDE ||
                            currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_TABSTOCK)
                        {
                            sRetVal += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                        }
                        // Colour uses the plain colour combo, matching the raw-key engines.
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";
                        // The two postcard types get no numeric weight line. Every other type
                        // shows MediaTypeWeightValue.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue + "\n";
                                break;
                        }
                        // Coating, drilled and preprinted follow the same untabbed-only type lists
                        // as the RTDI/Scalediti branch, with identical lists in the same order.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.OFF)
                        {
                            switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                            {
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_PLAIN:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_BOND:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_RECYCLED:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.FILM:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.LABELS:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_ATTACH_LABEL:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                    sRetVal += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Drilled appears for untabbed media of the seven listed types, including
                        // user post cards but not LABELS.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.OFF)
                        {
                            switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                            {
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_PLAIN:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_BOND:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_RECYCLED:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.FILM:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_ATTACH_LABEL:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                    sRetVal += JobPropertyStrings.Drilled_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Drilled", Model.MediaTypeDrilled) + "\n";
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Preprinted appears only for untabbed plain, bond or recycled media.
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.OFF)
                        {
                            switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                            {
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_PLAIN:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_BOND:
                                case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_RECYCLED:
                                    sRetVal += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENG_DIGITALWS_INT)
                    {
                        // Same as the DIGITALWS branch, except that the coating line is always
                        // emitted instead of being limited to a type list.
                        sRetVal += JobPropertyStrings.PaperType_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperType", currPaperType + "_" + currTabbed) + "\n";
                        if (currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_DIVIDER_SIDE ||
                            currTabbed == (int)CommonInfoEnum.COMM_MEDIA_TABBED.MEDIA_TABBED_TABSTOCK)
                        {
                            sRetVal += JobPropertyStrings.Sequence_Title + COLON_STR + Model.MediaTypeSequence + "\n";
                        }
                        sRetVal += JobPropertyStrings.PaperColor_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_PaperColor", Model.PaperColor) + "\n";
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.BasisWeightSpin_Title + COLON_STR + Model.MediaTypeWeightValue + "\n";
                                break;
                        }
                        // Coating is unconditional here, whatever the type or tabbed setting.
                        sRetVal += JobPropertyStrings.Coat_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Coating", Model.MediaTypeCoatingMaterial) + "\n";
                        // Drilled is hidden only for the five postcard, envelope and label types
                        // listed.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.LABELS:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_LABEL:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.Drilled_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Drilled", Model.MediaTypeDrilled) + "\n";
                                break;
                        }
                        // Preprinted is hidden for the seven listed types, CUSTOM included.
                        switch ((CommonInfoEnum.COMM_MEDIA_TYPE)currPaperType)
                        {
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_JAPAN_POSTCARD_2S:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_ENVELOPE:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.FILM:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_USER_POST_CARD:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.MEDIA_ATTACH_LABEL:
                            case CommonInfoEnum.COMM_MEDIA_TYPE.CUSTOM:
                                break;
                            default:
                                sRetVal += JobPropertyStrings.Preprinted_Title + COLON_STR + ComboBox.GetStringFromValue("JobPropCombo_Preprinted", Model.MediaTypePreprinted) + "\n";
                                break;
                        }
                    }
                }
                // Returns the text built by the one matching branch. Every line ends in "\n", so
                // non-empty text has a trailing newline, and an unmatched engine yields "".
                return sRetVal;
            }
        }
        #endregion
    }
}
