/*
 * Exposes the paper media settings of an AutoSelectTrayModel to a dialog. Most values pass
 * straight through to the model, while the enable flags, visibilities, weight list and weight
 * bounds are computed on every read from the selected paper type string and the engine type of the
 * first DeviceInfo entry. That string takes a different shape depending on engine: '_'-separated
 * numeric parts, '?'-separated parts whose first piece is an enum name, or a bare enum name or
 * number. Setting PaperTypeUI stores the string on the model and then picks a default
 * MediaTypeWeightUI from the same string. Change notifications from the object returned by
 * DependentPropertyAttribute.Initialize are re-raised under the same name on this view model.
 */
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Framework.Printer;
using System.Windows;
using System.Collections.ObjectModel;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    /// <summary>
    /// Dialog view model over AutoSelectTrayModel; apart from the weight bounds below, it keeps no
    /// state of its own, so every Is... flag and PaperWeightCollection is recomputed from
    /// Model.PaperTypeUI and the engine type each time it is read.
    /// </summary>
    public class AutoSelectTray : PropsDialogViewModel<AutoSelectTrayModel>
    {
        /// <summary>
        /// Bounds for the numeric weight entry, chosen by MediaWeightValueMin and
        /// MediaWeightValueMax: the PRDA minimum and PRDA maximum apply only to BsRs_PRDA_00, the
        /// CHM2 maximum to a group of six engines, and the plain values to every other engine.
        /// </summary>
        private readonly int WEIGHT_VALUE_MIN = 52;
        private readonly int WEIGHT_VALUE_MIN_PRDA = 64;
        private readonly int WEIGHT_VALUE_MAX = 350;
        private readonly int WEIGHT_VALUE_MAX_CHM2 = 400;
        private readonly int WEIGHT_VALUE_MAX_PRDA = 450;

        public AutoSelectTray(AutoSelectTrayModel model)
            : base(model)
        {
            // Subscribes to the PropertyChanged event of the object that
            // DependentPropertyAttribute.Initialize returns for this view model and its model, so
            // changes reported there reach the view through JobPropsViewModel_PropertyChanged.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += JobPropsViewModel_PropertyChanged;
        }

        private void JobPropsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the incoming property name unchanged, so a change reported as PaperTypeUI
            // refreshes bindings to this class's PaperTypeUI and to any property of the same name.
            OnPropertyChanged(e.PropertyName);
        }

        #region ".Properties"

        /// <summary>
        /// Returns the model's collection itself; PaperTypeUI's setter searches it for the item
        /// whose Value equals the selected string to read a custom paper's Weight.
        /// </summary>
        public ObservableCollection<PaperTypeItemModel> PaperTypeCollection
        {
            get { return Model.PaperTypeCollection; }
        }        

        /// <summary>
        /// Selected paper type as a string whose shape depends on the engine; besides storing it,
        /// the setter chooses a default for MediaTypeWeightUI.
        /// </summary>
        public string PaperTypeUI
        {
            get { return Model.PaperTypeUI; }
            set
            {
                // Stored before the engine switch because the lookups below read PaperTypeUI and
                // PaperWeightCollection, both of which go back to Model.PaperTypeUI; storing it
                // later would make them see the previous selection.
                Model.PaperTypeUI = value;

                // A null selection is still written to the model but leaves the weight untouched.
                if (value == null) return;

                // Requires DeviceInfo to hold at least one item; an engine type not named in this
                // switch keeps whatever weight was already set.
                UPD_ENGINE engineType = DeviceInfo.Items[0].EngineType;
                switch (engineType)
                {
                    // BOREALIS strings are '_'-separated with a numeric first part, e.g. "N_0"
                    // gives N; int.Parse throws if that part is not a number.
                    case UPD_ENGINE.BOREALIS:
                        int conType = int.Parse(value.Split('_')[0]);
                        if (conType == (int)COMM_CONV_MEDIA_TYPE.SBL_SG_Direct
                            || conType == (int)COMM_CONV_MEDIA_TYPE.Planning
                            || conType == (int)COMM_CONV_MEDIA_TYPE.Book
                            || conType == (int)COMM_CONV_MEDIA_TYPE.ZearoSolvent_Glossy
                            || conType == (int)COMM_CONV_MEDIA_TYPE.Matte_Roll)
                        {
                            // These five media types get the Normal weight regardless of the
                            // weight list offered for them.
                            MediaTypeWeightUI = ((int)COMM_MEDIA_WEIGHT.Normal).ToString();
                        }
                        else if(conType == (int)COMM_CONV_MEDIA_TYPE.Bond_Customer)
                        {
                            // Custom bond takes the Weight stored on the matching
                            // PaperTypeCollection item; if no item's Value equals the string, the
                            // weight is left as it was.
                            var result = PaperTypeCollection.FirstOrDefault(item => item.Value == PaperTypeUI);
                            if (result != null)
                            {
                                MediaTypeWeightUI = result.Weight.ToString();
                            }
                        }
                        else
                        {
                            // Every other BOREALIS media type gets HeavyWeight3_ReadWithTray.
                            MediaTypeWeightUI = ((int)COMM_MEDIA_WEIGHT.HeavyWeight3_ReadWithTray).ToString();
                        }
                        break;

                    case UPD_ENGINE.CENTAURUS_L:
                        // Takes the first entry of the list PaperWeightCollection builds for the
                        // new selection; an empty list leaves the weight unchanged.
                        MediaWeightItemModel DefaultItem = PaperWeightCollection.FirstOrDefault();
                        if (DefaultItem != null)
                        {
                            MediaTypeWeightUI = DefaultItem.Value;
                        }
                        break;

                    case UPD_ENGINE.GEMINI:
                        bool single_duplex = false;
                        // The custom-bond check needs a '_' in the value and compares its first
                        // part with Bond_Customer written either as its number or as its name.
                        if (value.Contains('_'))
                        {
                            string[] tempArray = value.Split('_');
                            if (tempArray[0] == ((int)COMM_CONV_MEDIA_TYPE.Bond_Customer).ToString() || tempArray[0] == COMM_CONV_MEDIA_TYPE.Bond_Customer.ToString())
                            {
                                single_duplex = true;
                            }
                        }

                        if (single_duplex)
                        {
                            // Same custom-bond lookup as BOREALIS: the matching paper item's
                            // Weight, or no change when none matches.
                            var result = PaperTypeCollection.FirstOrDefault(item => item.Value == PaperTypeUI);
                            if (result != null)
                            {
                                MediaTypeWeightUI = result.Weight.ToString();
                            }
                        }
                        else
                        {
                            // Non-custom GEMINI types prefer the NormalMatU entry, fall back to
                            // the first entry, and set null when the list is empty.
                            MediaWeightItemModel secondItem = PaperWeightCollection.Find(x => x.Value == ((int)COMM_MEDIA_WEIGHT.NormalMatU).ToString());
                            if (secondItem == null)
                            {
                                secondItem = PaperWeightCollection.FirstOrDefault();
                            }
                            MediaTypeWeightUI = secondItem == null ? null : secondItem.Value;
                        }
                        break;

                    case UPD_ENGINE.CIVOLI:
                        // CIVOLI strings are '?'-separated; the first part is an enum name and,
                        // for custom bond, the second part carries the custom number.
                        string[] bondTypeArray = value.Split('?');
                        {
                            string temStr = bondTypeArray[0];
                            // Enum.IsDefined with a string argument matches member names only, so
                            // a numeric first part skips the whole block and leaves weight, device
                            // use and custom number unchanged.
                            if (Enum.IsDefined(typeof(COMM_CONV_MEDIA_TYPE), temStr))
                            {
                                COMM_CONV_MEDIA_TYPE conMediaType;
                                if (Enum.TryParse(temStr, out conMediaType))
                                {
                                    // Weight, device-use value and custom number all follow from
                                    // this media info; a null info leaves all three unchanged.
                                    MediaTypeInfoItemModel pyMediaTypeInfo = MediaTypeInfoConverter.GetMediaTypeInfo(conMediaType);
                                    if (pyMediaTypeInfo != null)
                                    {
                                        COMM_MEDIA_WEIGHT mediaPaperTypeWeight = pyMediaTypeInfo.Weight;
                                        MediaTypeWeightUI = ((int)mediaPaperTypeWeight).ToString();
                                        Model.MediaTypeUseDevice = (uint)pyMediaTypeInfo.UseDevice;
                                        if (pyMediaTypeInfo.PaperTypeUI == COMM_CONV_MEDIA_TYPE.Bond_Customer)
                                        {
                                            // int.Parse throws if the second '?' part is missing
                                            // or not a number; other types reset the custom number
                                            // to 0 so a previous custom number does not remain on
                                            // the model.
                                            Model.PaperTypeCustomNumber = int.Parse(bondTypeArray[1]);
                                        }
                                        else
                                        {
                                            Model.PaperTypeCustomNumber = 0;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case UPD_ENGINE.x2_40ppm_from_Mayer:
                    case UPD_ENGINE.RELANZ:
                        {
                            // Split runs before the '_' check; a value without '_' yields a
                            // one-element array, so index 0 is always present.
                            string[] PaperTypeArray = value.Split('_');
                            if (value.Contains('_')
                                && (PaperTypeArray[0] == COMM_CONV_MEDIA_TYPE.Bond_Customer.ToString()
                                || PaperTypeArray[0] == ((int)COMM_CONV_MEDIA_TYPE.Bond_Customer).ToString()))
                            {
                                // Null-conditional here, so a null collection or no matching item
                                // both clear the weight to null instead of throwing.
                                var result = PaperTypeCollection?.FirstOrDefault(item => item.Value == PaperTypeUI);
                                if (result != null)
                                {
                                    MediaTypeWeightUI = result.Weight.ToString();
                                }
                                else
                                {
                                    MediaTypeWeightUI = null;
                                }
                            }
                            else
                            {
                                COMM_CONV_MEDIA_TYPE mediaTypeEnum;
                                // Enum.TryParse accepts a member name or a numeric string, and the
                                // default weight for that member comes from
                                // MediaWeightInfo.Current.
                                if (Enum.TryParse(value, out mediaTypeEnum))
                                {
                                    COMM_MEDIA_WEIGHT media_paper_type_weight = MediaWeightInfo.Current.GetDefaultMediaPaperTypeWeight(mediaTypeEnum);
                                    MediaTypeWeightUI = ((int)media_paper_type_weight).ToString();
                                }
                                else //if select MediaUnKnown
                                {
                                    // Strings that are neither custom bond nor parseable as the
                                    // enum map to the Unknown weight.
                                    MediaTypeWeightUI = ((int)COMM_MEDIA_WEIGHT.Unknown).ToString();
                                }
                            }
                        }
                        break;
                }
            }
        }

        public string PaperTypeCustomName
        {
            get { return Model.PaperTypeCustomName; }
            set { Model.PaperTypeCustomName = value; }
        }

        public int PaperTypeCustomNumber
        {
            get { return Model.PaperTypeCustomNumber; }
            set { Model.PaperTypeCustomNumber = value; }
        }

        [DependentProperty("PaperTypeUI")]
        public bool IsPaperTypeCustomNameEnabled
        {
            get
            {
                // Needs at least two '_'-separated numeric parts: a missing second part throws
                // IndexOutOfRangeException and a non-numeric part throws FormatException, though
                // only the first part decides the result, e.g. "N_0" with N equal to
                // Bond_Customer's number gives true.
                string[] bondTypeArray = PaperTypeUI.Split('_');
                int conType = int.Parse(bondTypeArray[0]);
                int currType = int.Parse(bondTypeArray[1]);
                if (conType == (int)COMM_CONV_MEDIA_TYPE.Bond_Customer)
                {
                    return true;
                }
                return false;
            }
        }

        public bool MediaTypePreprinted
        {
            // The model keeps this flag as the integer text of a COMM_MEDIA_CHARACT value; true
            // writes Preprint, false writes NotPreprint, and any stored number other than
            // Preprint's reads back as false.
            get { return int.Parse(Model.MediaTypePreprinted) == (int)COMM_MEDIA_CHARACT.Preprint; }
            set { Model.MediaTypePreprinted = value ? ((int)COMM_MEDIA_CHARACT.Preprint).ToString() : ((int)COMM_MEDIA_CHARACT.NotPreprint).ToString(); }
        }

        [DependentProperty("PaperTypeUI")]
        public bool IsPreprintedEnabled
        {
            get
            {
                string[] bondTypeArray = PaperTypeUI.Split('_');
                int conType = int.Parse(bondTypeArray[0]);
                int currType = int.Parse(bondTypeArray[1]);
                // PICASSO and CENTAURUS_L_EU enable preprint for every media type except the seven
                // listed, ignoring the second part.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.PICASSO
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.CENTAURUS_L_EU)
                {
                    switch (conType)
                    {
                        case (int)COMM_CONV_MEDIA_TYPE.Glossy_Roll:
                        case (int)COMM_CONV_MEDIA_TYPE.Humid:
                        case (int)COMM_CONV_MEDIA_TYPE.Semigloss:
                        case (int)COMM_CONV_MEDIA_TYPE.SBL_SG_Direct:
                        case (int)COMM_CONV_MEDIA_TYPE.Soluble:
                        case (int)COMM_CONV_MEDIA_TYPE.SBL_G_Direct:
                        case (int)COMM_CONV_MEDIA_TYPE.Bond_Customer:
                            return false;
                        default:
                            return true;
                    }
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.BsRs_PRDA_00)
                {
                    // BsRs_PRDA_00 disables Semigloss and Humid; Bond_Customer breaks out of the
                    // switch and reaches the final false, while every other type returns true.
                    switch (conType)
                    {
                        case (int)COMM_CONV_MEDIA_TYPE.Semigloss:
                        case (int)COMM_CONV_MEDIA_TYPE.Humid:
                            return false;
                        default:
                            if (conType != (int)COMM_CONV_MEDIA_TYPE.Bond_Customer)
                            {
                                return true;
                            }
                            break;
                    }
                }
                else if (currType == 0)
                {
                    // Remaining engines enable it only when the second part is 0 and the type is
                    // Plain, Matte_Roll or Matte, e.g. "N_1" is false whatever N is.
                    switch (conType)
                    {
                        case (int)COMM_CONV_MEDIA_TYPE.Plain:
                        case (int)COMM_CONV_MEDIA_TYPE.Matte_Roll:
                        case (int)COMM_CONV_MEDIA_TYPE.Matte:
                            return true;
                    }
                }
                return false;
            }
        }

        public string MediaTypeDrilled
        {
            get { return Model.MediaTypeDrilled; }
            set { Model.MediaTypeDrilled = value; }
        }

        [DependentProperty("PaperTypeUI")]
        public bool IsDrilledEnabled
        {
            get
            {
                string[] bondTypeArray = PaperTypeUI.Split('_');
                int conType = int.Parse(bondTypeArray[0]);
                int currType = int.Parse(bondTypeArray[1]);
                // Same string rules as IsPreprintedEnabled, but PICASSO and CENTAURUS_L_EU exclude
                // a different set of five types and BsRs_PRDA_00 has no branch of its own.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.PICASSO
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.CENTAURUS_L_EU)
                {
                    switch (conType)
                    {
                        case (int)COMM_CONV_MEDIA_TYPE.Glossy_Roll:
                        case (int)COMM_CONV_MEDIA_TYPE.Humid:
                        case (int)COMM_CONV_MEDIA_TYPE.Semigloss:
                        case (int)COMM_CONV_MEDIA_TYPE.ZearoSolvent_Glossy:
                        case (int)COMM_CONV_MEDIA_TYPE.Glossy_L_Plus:
                            return false;
                        default:
                            return true;
                    }
                }
                else if (currType == 0)
                {
                    // Remaining engines need second part 0 and one of seven types, custom bond
                    // included.
                    switch (conType)
                    {
                        case (int)COMM_CONV_MEDIA_TYPE.Plain:
                        case (int)COMM_CONV_MEDIA_TYPE.Matte_Roll:
                        case (int)COMM_CONV_MEDIA_TYPE.Matte:
                        case (int)COMM_CONV_MEDIA_TYPE.SBL_SG_Direct:
                        case (int)COMM_CONV_MEDIA_TYPE.Soluble:
                        case (int)COMM_CONV_MEDIA_TYPE.SBL_G_Direct:
                        case (int)COMM_CONV_MEDIA_TYPE.Bond_Customer:
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Holds the weight as text; PaperTypeUI's setter writes either the integer of a
        /// COMM_MEDIA_WEIGHT member, a weight list item's Value, a paper item's Weight as text, or
        /// null.
        /// </summary>
        public string MediaTypeWeightUI
        {
            get { return Model.MediaTypeWeightUI; }
            set { Model.MediaTypeWeightUI = value; }
        }

        [DependentProperty("PaperTypeUI")]
        public List<MediaWeightItemModel> PaperWeightCollection
        {
            get
            {
                // BOREALIS reads the numeric first '_' part and casts it to the enum; the cast
                // does not check that the number names a member.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.BOREALIS)
                {
                    int conType = int.Parse(PaperTypeUI.Split('_')[0]);
                    return MediaWeightInfo.Current.GetMediaWeightListAvailable((COMM_CONV_MEDIA_TYPE)conType);
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.CENTAURUS_L)
                {
                    // CENTAURUS_L reads the first '?' part; Enum.Parse throws on text that is
                    // neither a member name nor a number.
                    string[] conTypeArray = PaperTypeUI.Split('?');
                    COMM_CONV_MEDIA_TYPE conMediaType = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), conTypeArray[0]);
                    return MediaWeightInfo.Current.GetMediaWeightListAvailable(conMediaType);
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.GEMINI
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.RELANZ
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.x2_40ppm_from_Mayer)
                {
                    // Custom bond is recognised here only by its number; any other string is
                    // parsed whole with Enum.Parse, which throws unless it is a single name or
                    // number.
                    string[] paperTypeArray = PaperTypeUI.Split('_');
                    if (paperTypeArray[0] == ((int)COMM_CONV_MEDIA_TYPE.Bond_Customer).ToString())
                    {
                        int conType = int.Parse(paperTypeArray[0]);
                        return MediaWeightInfo.Current.GetMediaWeightListAvailable((COMM_CONV_MEDIA_TYPE)conType);
                    }
                    else
                    {
                        COMM_CONV_MEDIA_TYPE conMediaType = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), PaperTypeUI);
                        return MediaWeightInfo.Current.GetMediaWeightListAvailable(conMediaType);
                    }
                }
                else
                {
                    // Every other engine gets a new list copied from the full
                    // MediaWeightCollection, independent of the paper type.
                    return MediaWeightInfo.Current.MediaWeightCollection.ToList();
                }
            }
        }

        [DependentProperty("PaperTypeUI")]
        public bool IsMediaTypeWeightEnabled
        {
            get
            {
                // BOREALIS disables weight choice for Glossy_Roll, Soluble and custom bond; for
                // these, PaperTypeUI's setter has already chosen the weight.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.BOREALIS)
                {
                    int conType = int.Parse(PaperTypeUI.Split('_')[0]);
                    if (conType == (int)COMM_CONV_MEDIA_TYPE.Glossy_Roll
                        || conType == (int)COMM_CONV_MEDIA_TYPE.Soluble
                        || conType == (int)COMM_CONV_MEDIA_TYPE.Bond_Customer)
                    {
                        return false;
                    }
                    return true;
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.CENTAURUS_L)
                {
                    string[] conTypeArray = PaperTypeUI.Split('?');
                    // Enabled only when media info exists for the type and its weight is not
                    // Unknown.
                    MediaTypeInfoItemModel temp = MediaTypeInfoConverter.GetMediaTypeInfo((COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), conTypeArray[0]));

                    if (temp != null && temp.Weight != COMM_MEDIA_WEIGHT.Unknown)
                    {
                        return true;
                    }
                    return false;
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.GEMINI
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.RELANZ
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.x2_40ppm_from_Mayer)
                {
                    string firstItem = PaperTypeUI.Split('_')[0];
                    // Custom bond is always disabled here, since its weight comes from the paper
                    // item; other types follow the same Unknown rule as CENTAURUS_L after parsing
                    // the whole string.
                    if (firstItem == ((int)COMM_CONV_MEDIA_TYPE.Bond_Customer).ToString())
                    {
                        return false;
                    }
                    else
                    {
                        MediaTypeInfoItemModel temp = MediaTypeInfoConverter.GetMediaTypeInfo((COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), PaperTypeUI));
                        return temp == null ? false : temp.Weight == COMM_MEDIA_WEIGHT.Unknown ? false : true;
                    }
                }
                // Engines not listed always allow weight choice.
                return true;
            }
        }

        public int MediaTypeWeightValue
        {
            get { return Model.MediaTypeWeightValue; }
            set { Model.MediaTypeWeightValue = value; }
        }


        [DependentProperty("PaperTypeUI")]
        public bool IsMediaTypeWeightValueEnabled
        {
            get
            {
                // Reads the first '_' part as an integer for every engine; only Glossy_Roll and
                // Soluble disable the numeric weight entry.
                int conType = int.Parse(PaperTypeUI.Split('_')[0]);
                if (conType == (int)COMM_CONV_MEDIA_TYPE.Glossy_Roll
                    || conType == (int)COMM_CONV_MEDIA_TYPE.Soluble)
                {
                    return false;
                }
                return true;
            }
        }

        public int MediaWeightValueMax
        {
            get
            {
                // E.g. RELANZ gives 400, BsRs_PRDA_00 gives 450, and an engine not listed, such as
                // BOREALIS, gives 350.
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPD_ENGINE.PICASSO:
                    case UPD_ENGINE.PABLO_Vertical:
                    case UPD_ENGINE.x2_40ppm_from_Mayer:
                    case UPD_ENGINE.RELANZ:
                    case UPD_ENGINE.CHM2:
                    case UPD_ENGINE.CENTAURUS_L_EU:
                        return WEIGHT_VALUE_MAX_CHM2;

                    case UPD_ENGINE.BsRs_PRDA_00:
                        return WEIGHT_VALUE_MAX_PRDA;

                    default:
                        return WEIGHT_VALUE_MAX;
                }
            }
        }

        public int MediaWeightValueMin
        {
            get
            {
                // Only BsRs_PRDA_00 raises the minimum, giving it a range of 64 to 450; every
                // other engine starts at 52.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.BsRs_PRDA_00)
                {
                    return WEIGHT_VALUE_MIN_PRDA;
                }
                else
                {
                    return WEIGHT_VALUE_MIN;
                }
            }
        }

        public string MediaWeightValueRange
        {
            get
            {
                // Formats the localized range text with the minimum as argument 0 and the maximum
                // as argument 1, e.g. 52 and 400 for RELANZ.
                return string.Format(JobPropertyStrings.common_range_form, MediaWeightValueMin, MediaWeightValueMax);
            }
        }

        public string PaperColor
        {
            get { return Model.PaperColor; }
            set { Model.PaperColor = value; }
        }

        public string PaperColorCustomName
        {
            get { return Model.PaperColorCustomName; }
            set { Model.PaperColorCustomName = value; }
        }

        [DependentProperty("PaperColor")]
        public bool IsPaperColorCustomNameEnabled
        {
            get
            {
                // PaperColor holds the integer text of a COMM_MEDIA_COLOR value; only Custom
                // enables the custom name, and non-numeric text throws FormatException.
                if(int.Parse(PaperColor) == (int)COMM_MEDIA_COLOR.Custom)
                {
                    return true;
                }

                return false;
            }
        }

        public string MediaTypeGlossFine
        {
            get { return Model.MediaTypeGlossFine; }
            set { Model.MediaTypeGlossFine = value; }
        }

        [DependentProperty("PaperTypeUI")]
        public bool IsGlossFineEnabled
        {
            get
            {
                // Enabled only for second part 0 with Plain or custom bond, e.g. "N_2" is disabled
                // for any N.
                string[] paperTypeArray = PaperTypeUI.Split('_');
                int conType = int.Parse(paperTypeArray[0]);
                int currType = int.Parse(paperTypeArray[1]);
                if (currType == 0)
                {
                    if (conType == (int)COMM_CONV_MEDIA_TYPE.Plain ||
                        conType == (int)COMM_CONV_MEDIA_TYPE.Bond_Customer)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public string MediaTypeCoatingMaterial
        {
            get { return Model.MediaTypeCoatingMaterial; }
            set { Model.MediaTypeCoatingMaterial = value; }
        }

        [DependentProperty("PaperTypeUI")]
        public bool IsCoatingEnabled
        {
            get
            {
                string[] paperTypeArray = PaperTypeUI.Split('_');
                int conType = int.Parse(paperTypeArray[0]);
                int currType = int.Parse(paperTypeArray[1]);
                // PICASSO enables coating for four types whatever the second part; CENTAURUS_L_EU
                // and BsRs_PRDA_00 enable it for every type, though the string is parsed first and
                // must still have two numeric parts.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.PICASSO)
                {
                    switch (conType)
                    {
                        case (int)COMM_CONV_MEDIA_TYPE.Plain:
                        case (int)COMM_CONV_MEDIA_TYPE.ZearoSolvent_Glossy:
                        case (int)COMM_CONV_MEDIA_TYPE.Glossy_L_Plus:
                        case (int)COMM_CONV_MEDIA_TYPE.Bond_Customer:
                            return true;
                    }
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.CENTAURUS_L_EU
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.BsRs_PRDA_00)
                {
                    return true;
                }
                else if (currType == 0)
                {
                    // Remaining engines need second part 0 and one of seven types.
                    switch (conType)
                    {
                        case (int)COMM_CONV_MEDIA_TYPE.Plain:
                        case (int)COMM_CONV_MEDIA_TYPE.Matte_Roll:
                        case (int)COMM_CONV_MEDIA_TYPE.Matte:
                        case (int)COMM_CONV_MEDIA_TYPE.SBL_SG_Direct:
                        case (int)COMM_CONV_MEDIA_TYPE.ZearoSolvent_Glossy:
                        case (int)COMM_CONV_MEDIA_TYPE.SBL_G_Direct:
                        case (int)COMM_CONV_MEDIA_TYPE.Bond_Customer:
                            return true;
                    }
                }
                return false;
            }
        }

        public int MediaTypeSequence
        {
            get { return Model.MediaTypeSequence; }
            set { Model.MediaTypeSequence = value; }
        }

        public Visibility IsSequenceVisible
        {
            get
            {
                // Hides the sequence control for BOREALIS, CENTAURUS_L and CIVOLI;
                // IsMediaTypeSequenceVisible below is a separate flag that hides only for
                // BsRs_PRDA_00.
                if(DeviceInfo.Items[0].EngineType == UPD_ENGINE.BOREALIS || DeviceInfo.Items[0].EngineType == UPD_ENGINE.CENTAURUS_L || DeviceInfo.Items[0].EngineType == UPD_ENGINE.CIVOLI)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public Visibility IsMediaTypeSequenceVisible
        {
            get
            {
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.BsRs_PRDA_00)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        [DependentProperty("PaperTypeUI")]
        public bool IsSequenceEnabled
        {
            get
            {
                // PABLO_Horizontal reads the first '?' part as an enum name and enables sequence
                // only for Photobook_NoGloss and Glossy_Wristband.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.PABLO_Horizontal)
                {
                    MediaTypeInfoItemModel model = new MediaTypeInfoItemModel(COMM_CONV_MEDIA_TYPE.Plain);
                    string[] conTypeArray = PaperTypeUI.Split('?');
                    COMM_CONV_MEDIA_TYPE conMediaType = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), conTypeArray[0]);
                    if (conMediaType == COMM_CONV_MEDIA_TYPE.Photobook_NoGloss
                        || conMediaType == COMM_CONV_MEDIA_TYPE.Glossy_Wristband)
                    {
                        return true;
                    }
                    return false;
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.CENTAURUS_L
                    || DeviceInfo.Items[0].EngineType == UPD_ENGINE.CIVOLI)
                {

                    // CENTAURUS_L and CIVOLI never enable it, in line with IsSequenceVisible
                    // collapsing the control for them.
                    return false;
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.GEMINI)
                {
                    // Custom bond is tested by number first, so the Enum.Parse of the whole string
                    // below, which would throw on a '_'-joined custom value, is reached only for
                    // other types.
                    if (PaperTypeUI.Split('_')[0] == ((int)COMM_CONV_MEDIA_TYPE.Bond_Customer).ToString())
                        return false;

                    var result = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), PaperTypeUI);
                    if (result == COMM_CONV_MEDIA_TYPE.Bond_Superheavyweight)
                    {
                        return true;
                    }
                    return false;
                }
                else if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.RELANZ || DeviceInfo.Items[0].EngineType == UPD_ENGINE.x2_40ppm_from_Mayer)
                {
                    if (PaperTypeUI.Split('_')[0] == ((int)COMM_CONV_MEDIA_TYPE.Bond_Customer).ToString())
                        return false;

                    // RELANZ and x2_40ppm_from_Mayer also accept the single-sided superheavyweight
                    // variant.
                    COMM_CONV_MEDIA_TYPE conMediaType = (COMM_CONV_MEDIA_TYPE)Enum.Parse(typeof(COMM_CONV_MEDIA_TYPE), PaperTypeUI);
                    if (conMediaType == COMM_CONV_MEDIA_TYPE.Bond_Superheavyweight
                        || conMediaType == COMM_CONV_MEDIA_TYPE.Bond_Superheavyweight_Single)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    string[] bondTypeArray = PaperTypeUI.Split('_');
                    // BOREALIS enables it for Planning and Book only, judged by the numeric first
                    // part.
                    if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.BOREALIS)
                    {
                        if (int.Parse(bondTypeArray[0]) == (int)COMM_CONV_MEDIA_TYPE.Planning
                        || int.Parse(bondTypeArray[0]) == (int)COMM_CONV_MEDIA_TYPE.Book)
                        {
                            return true;
                        }
                        return false;
                    }

                    // Any remaining engine decides on the second '_' part alone: 1 or 3 enables,
                    // e.g. "N_3" gives true and "N_2" false whatever N is.
                    int currType = int.Parse(bondTypeArray[1]);
                    if (currType == 1
                        || currType == 3)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }
        #endregion
    }
}
