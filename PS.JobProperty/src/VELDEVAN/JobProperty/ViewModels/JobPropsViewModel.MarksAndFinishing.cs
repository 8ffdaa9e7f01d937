/*
 * Exposes a print job's marks and finishing settings to a dialog view model. Most settings pass
 * straight through to Model, so the view model keeps no copy of its own. It also derives read-only
 * values for binding: enable flags gated by unit availability, visibility taken from the first
 * entry of DeviceInfo.Items, and composite string keys. Several of these getters parse string
 * settings as integers on every read, so those settings must hold integer text. The
 * DependentProperty attributes list the properties that each derived value is tied to.
 */
using System.Windows;

using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;

using VELDEVAN.JobProperty.Models;

namespace VELDEVAN.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties

        /// <summary>
        /// Maps four numeric string settings to a position code through a nested lookup. First page
        /// size picks a block, rotation (0 to 3) picks a branch, and then first page orientation (1
        /// or 2) and mixed page orientation (1 or 2) pick the leaf. Any combination outside these
        /// values falls through to "0". Every comparison calls uint.Parse again, so null,
        /// non-numeric or negative text in any input that gets compared throws instead of yielding
        /// "0".
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("MixSizeMixedPageOrientation")]
        [DependentProperty("MixSizeRotation")]
        public string MixSizeMixedPageSizePosition
        {
            get
            {
                // Only six size codes have blocks: 2, 6 and 12 use codes in the range 25 to 48,
                // and 1, 5 and 16 use codes in the range 1 to 24. Each block has sixteen leaves.
                // The leaves for 6 and 12 are those for 2 plus one and plus two, and the leaves
                // for 5 and 16 are those for 1 plus one and plus two. Editing one block therefore
                // usually means editing its two siblings in step.
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    // Worked trace: size "2", rotation "0", first orientation "1" and mixed
                    // orientation "1" return "34". Changing only the mixed orientation to "2"
                    // returns "25" instead.
                    case 2:
                        // Every block pairs rotations the same way. When both orientations are 1,
                        // or both are 2 with first 2 and mixed 1, rotations 0 and 2 share a value
                        // and 1 and 3 share another. When first is 1 and mixed is 2, or both are
                        // 2, rotations 0 and 1 share a value and 2 and 3 share another.
                        if (0 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                // If the mixed orientation is neither 1 nor 2, no branch returns
                                // here. Control runs out of the if chain to this case's break and
                                // ends at the fallback "0".
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "34";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "25";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "37";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "40";
                            }
                        }
                        else if (1 == uint.Parse(MixSizeRotation))
                        {
                            // Rotation 1 keeps the "25" and "40" leaves of rotation 0 but replaces
                            // "34" with "28" and "37" with "43".
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "28";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "25";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "43";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "40";
                            }
                        }
                        else if (2 == uint.Parse(MixSizeRotation))
                        {
                            // Rotation 2 keeps the "34" and "37" leaves of rotation 0 but replaces
                            // "25" with "31" and "40" with "46".
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "34";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "31";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "37";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "46";
                            }
                        }
                        else if (3 == uint.Parse(MixSizeRotation))
                        {
                            // Rotation 3 combines the changed leaves of rotations 1 and 2: "28",
                            // "31", "43" and "46".
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "28";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "31";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "43";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "46";
                            }
                        }
                        // Reached when rotation or either orientation is outside the handled
                        // values. The break leads to the shared return of "0".
                        break;

                    // Same structure as size 2, with every code one higher. For example, size "6",
                    // rotation "0", first "1" and mixed "1" give "35" where size 2 gives "34".
                    case 6:
                        if (0 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "35";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "26";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "38";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "41";
                            }
                        }
                        else if (1 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "29";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "26";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "44";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "41";
                            }
                        }
                        else if (2 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "35";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "32";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "38";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "47";
                            }
                        }
                        else if (3 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "29";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "32";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "44";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "47";
                            }
                        }
                        break;

                    // Same structure as size 2, with every code two higher. For example, size
                    // "12", rotation "2", first "2" and mixed "2" give "48" where size 2 gives
                    // "46".
                    case 12:
                        if (0 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "36";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "27";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "39";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "42";
                            }
                        }
                        else if (1 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "30";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "27";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "45";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "42";
                            }
                        }
                        else if (2 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "36";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "33";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "39";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "48";
                            }
                        }
                        else if (3 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "30";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "33";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "45";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "48";
                            }
                        }
                        break;

                    // Block for the lower code range. Worked trace: size "1", rotation "3", first
                    // orientation "2" and mixed orientation "1" return "19".
                    case 1:
                        if (0 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                // With rotation 0 and first orientation 1, mixed orientation 1
                                // gives "4" and mixed orientation 2 gives "1". Rotation 1 keeps
                                // "1" but gives "10" for mixed 1, which follows the same pairing
                                // as the upper range.
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "4";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "1";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "13";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "22";
                            }
                        }
                        else if (1 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "10";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "1";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "19";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "22";
                            }
                        }
                        else if (2 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "4";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "7";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "13";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "16";
                            }
                        }
                        else if (3 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "10";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "7";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "19";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "16";
                            }
                        }
                        break;

                    // Mirrors size 1 with every code one higher. For example, size "5", rotation
                    // "0", first "1" and mixed "2" give "2" where size 1 gives "1".
                    case 5:
                        if (0 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "5";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "2";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "14";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "23";
                            }
                        }
                        else if (1 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "11";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "2";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "20";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "23";
                            }
                        }
                        else if (2 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "5";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "8";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "14";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "17";
                            }
                        }
                        else if (3 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "11";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "8";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "20";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "17";
                            }
                        }
                        break;

                    // Mirrors size 1 with every code two higher. For example, size "16", rotation
                    // "1", first "2" and mixed "2" give "24" where size 1 gives "22".
                    case 16:
                        if (0 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "6";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "3";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "15";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "24";
                            }
                        }
                        else if (1 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "12";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "3";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "21";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "24";
                            }
                        }
                        else if (2 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "6";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "9";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "15";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "18";
                            }
                        }
                        else if (3 == uint.Parse(MixSizeRotation))
                        {
                            if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "12";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "9";
                            }
                            else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            {
                                if (1 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "21";
                                else if (2 == uint.Parse(MixSizeMixedPageOrientation))
                                    return "18";
                            }
                        }
                        break;

                    // Any other size code skips all lookups. Rotation and the orientations are
                    // never parsed on this path, so bad text in them cannot throw here.
                    default:
                        break;
                }
                // Shared fallback for an unknown size, a rotation outside 0 to 3, or an
                // orientation outside 1 and 2. Callers must treat "0" as no position found.
                return "0";
            }
        }

        /// <summary>
        /// Coarser position code for the mixed page that groups sizes into two families. Rotation
        /// and mixed page orientation are not read. Fold only affects the 2/6/12 family and is
        /// parsed only on that path. Unknown sizes or orientations return "0". As above, every
        /// comparison reparses its input, so unparsable text throws.
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("Fold")]
        public string MixSizeMixedPagePosition
        {
            get
            {
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    case 2:
                    case 6:
                    case 12:
                        // Worked trace: size "6", first orientation "1" and Fold "12" return "6".
                        // Any other numeric Fold returns "4". With orientation "2" the pair
                        // becomes "5" and "3".
                        if (1 == uint.Parse(MixSizeFirstPageOrientation))
                        {
                            // Fold is parsed only once the orientation matches, so non-numeric
                            // Fold throws only on these two paths.
                            if (12 == uint.Parse(Fold))
                                return "6";
                            else
                                return "4";
                        }
                        else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                        {
                            if (12 == uint.Parse(Fold))
                                return "5";
                            else
                                return "3";
                        }
                        // Reached only when the orientation is neither 1 nor 2, and leads to "0".
                        break;

                    // For sizes 1, 5 and 16 only the orientation matters. Fold is not read here,
                    // so changing Fold never changes the result for these sizes.
                    case 1:
                    case 5:
                    case 16:
                        if (1 == uint.Parse(MixSizeFirstPageOrientation))
                            return "2";
                        else if (2 == uint.Parse(MixSizeFirstPageOrientation))
                            return "1";
                        break;

                    default:
                        break;
                }
                // Shared fallback for an unknown size or an orientation outside 1 and 2.
                return "0";
            }
        }

        /// <summary>
        /// Plain pass-through to Model, like the other settings below. Reads always reflect Model's
        /// current value, and writes go straight to Model.
        /// </summary>
        public uint OutputMarkMode
        {
            get { return Model.OutputMarkMode; }
            set { Model.OutputMarkMode = value; }
        }

        public bool RecoverySeparator
        {
            get { return Model.RecoverySeparator; }
            set { Model.RecoverySeparator = value; }
        }

        public bool JobMarkOnRecoverySeparator
        {
            get { return Model.JobMarkOnRecoverySeparator;}
            set { Model.JobMarkOnRecoverySeparator = value; }
        }

        /// <summary>
        /// True only when the recovery separator unit is enabled and RecoverySeparator is on. When
        /// the unit is disabled the result is false regardless of the stored flag, and
        /// JobMarkOnRecoverySeparator keeps whatever value it had. The flag only gates the control;
        /// it doesn't clear the setting.
        /// </summary>
        [DependentProperty("IsRecoverySeparatorUnitEnabled")]
        [DependentProperty("RecoverySeparator")]
        [DependentProperty("OutputMarkMode")]
        public bool IsJobMarkOnRecoverySeparatorEnabled
        {
            get
            {
                // Checked first so that a stored RecoverySeparator of true cannot enable the
                // control when the unit is unavailable.
                if (false == IsRecoverySeparatorUnitEnabled)
                    return false;

                return Model.RecoverySeparator;
            }
        }

        public bool JobMark
        {
            get { return Model.JobMark; }
            set { Model.JobMark = value; }
        }

        /// <summary>
        /// Sheet count stored as int with no range check here. Its control is gated by
        /// IsJobMarkNumOfSheetsEnabled.
        /// </summary>
        public int JobMarkNumOfSheets
        {
            get { return Model.JobMarkNumOfSheets; }
            set { Model.JobMarkNumOfSheets = value; }
        }

        /// <summary>
        /// Gated by IsJobMarkUnitEnabled before looking at JobMark. A disabled unit always yields
        /// false even if JobMark is true.
        /// </summary>
        [DependentProperty("IsJobMarkUnitEnabled")]
        [DependentProperty("JobMark")]
        public bool IsJobMarkNumOfSheetsEnabled
        {
            get
            {
                if (false == IsJobMarkUnitEnabled)
                    return false;

                return Model.JobMark;
            }
        }

        /// <summary>
        /// Model stores CopyMark as uint and the view exchanges it as text. Writing "2" stores 2
        /// and reads back "2". The setter uses uint.Parse, so null text throws
        /// ArgumentNullException, non-numeric text throws FormatException, and negative or
        /// too-large text throws OverflowException. In each case Model is left unchanged.
        /// </summary>
        public string CopyMark
        {
            get { return Model.CopyMark.ToString(); }
            set { Model.CopyMark = uint.Parse(value); }
        }

        /// <summary>
        /// Count used when CopyMark is 1, as IsCopyMarkNumEnabled shows.
        /// </summary>
        public int CopyMarkNum
        {
            get { return Model.CopyMarkNum; }
            set { Model.CopyMarkNum = value; }
        }

        /// <summary>
        /// Value used when CopyMark is 2, as IsCopyMarkSwitchEnabled shows.
        /// </summary>
        public int CopyMarkSwitch
        {
            get { return Model.CopyMarkSwitch; }
            set { Model.CopyMarkSwitch = value; }
        }

        /// <summary>
        /// Enabled only for CopyMark 1 with the unit enabled. IsCopyMarkSwitchEnabled requires 2,
        /// so at most one of the two controls is enabled at a time. CopyMark 0, or any other value,
        /// disables both.
        /// </summary>
        [DependentProperty("OutputMarkMode")]
        [DependentProperty("IsCopyMarkUnitEnabled")]
        [DependentProperty("CopyMark")]
        public bool IsCopyMarkNumEnabled
        {
            get
            {
                if (false == IsCopyMarkUnitEnabled)
                    return false;

                return 1 == Model.CopyMark ? true : false;
            }
        }

        [DependentProperty("OutputMarkMode")]
        [DependentProperty("IsCopyMarkUnitEnabled")]
        [DependentProperty("CopyMark")]
        public bool IsCopyMarkSwitchEnabled
        {
            get
            {
                // The same unit gate as IsCopyMarkNumEnabled, applied before the CopyMark
                // comparison.
                if (false == IsCopyMarkUnitEnabled)
                    return false;

                return 2 == Model.CopyMark ? true : false;
            }
        }

        /// <summary>
        /// Exposes Model's uint OffsetMark as a bool. Only a stored 1 reads as true; 0, 2 or any
        /// other value reads as false. Writing stores exactly 1 or 0, so a round trip turns any
        /// other stored value into 0.
        /// </summary>
        public bool OffsetMark
        {
            get { return Model.OffsetMark == 1; }
            set { Model.OffsetMark = value ? 1 : (uint)0; }
        }

        public bool OffsetMarkByFilterControl
        {
            get { return Model.OffsetMarkByFilterControl; }
            set { Model.OffsetMarkByFilterControl = value; }
        }

        /// <summary>
        /// Hides the finishing section only when HistoryId is 0 and the first device entry reports
        /// no stitch, punch or fold availability. Any nonzero HistoryId keeps the section visible
        /// whatever the device reports. With HistoryId 0, a single available capability also keeps
        /// it visible.
        /// </summary>
        public Visibility IsFinisingVisible
        {
            get
            {
                // The conditions are combined with &&, so the device flags are not evaluated when
                // HistoryId is nonzero.
                if (0 == Model.HistoryId && false == DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable && false == DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable && false == DeviceInfo.Items[0].PaperDestinations.IsAllFoldAvailable)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// StapleModeUI and StapleMode are stored separately on Model. The staple key properties
        /// further down read StapleModeUI, while StapleImage reads StapleMode.
        /// </summary>
        public string StapleModeUI
        {
            get { return Model.StapleModeUI; }
            set { Model.StapleModeUI = value; }
        }

        public string StapleMode
        {
            get { return Model.StapleMode; }
            set { Model.StapleMode = value; }
        }

        /// <summary>
        /// The same HistoryId rule as IsFinisingVisible, narrowed to stitch availability alone.
        /// With HistoryId 0 and no stitch support the staple section collapses, even when punch or
        /// fold would keep the finishing section visible.
        /// </summary>
        public Visibility IsStapleVisible
        {
            get
            {
                if (0 == Model.HistoryId && false == DeviceInfo.Items[0].PaperDestinations.IsAllStitchAvailable)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Read-only access to the staple option list kept in the backing field. There is no
        /// setter, so the view cannot replace the list through this property.
        /// </summary>
        public StapleCollection StapleCollection
        {
            get { return _stapleCollection; }
        }

        /// <summary>
        /// Reads only Model.PresetStapleMode but is tied to StapleMode and StapleModeUI, so views
        /// refresh it whenever either of those changes.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        public string PresetStapleMode
        {
            get { return Model.PresetStapleMode; }
            set { Model.PresetStapleMode = value; }
        }

        /// <summary>
        /// Together with IsStapleDFinVisible and IsStapleBookletVisible, this partitions every flag
        /// combination. If none of the three finisher flags is on, only this is true. If any is on,
        /// booklet decides between the other two. Exactly one of the three is true at any time.
        /// </summary>
        public bool IsStapleNoneVisible
        {
            get { return false == DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn && false == DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn && false == DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn; }
        }

        /// <summary>
        /// True when any finisher flag is on and booklet is off. For example, IsCHFinisherOn true
        /// with IsBookletOn false makes this true and the other two false.
        /// </summary>
        public bool IsStapleDFinVisible
        {
            get { return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn || DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn || DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn) && false == DeviceInfo.Items[0].PaperDestinations.IsBookletOn; }
        }

        /// <summary>
        /// The booklet counterpart of IsStapleDFinVisible, differing only in requiring IsBookletOn.
        /// The booklet flag is ignored when no finisher flag is on.
        /// </summary>
        public bool IsStapleBookletVisible
        {
            get { return (DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn || DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn || DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn) && DeviceInfo.Items[0].PaperDestinations.IsBookletOn; }
        }

        /// <summary>
        /// Builds an image key by joining ColorMode's string form and StapleMode with an
        /// underscore. For example, ColorMode "1" and StapleMode "3" give "1_3". A null StapleMode
        /// contributes nothing, which leaves a trailing underscore.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("ColorMode")]
        public string StapleImage
        {
            get { return ColorMode + "_" + StapleMode; }
        }

        public string PunchUI
        {
            get { return Model.PunchUI; }
            set { Model.PunchUI = value; }
        }

        /// <summary>
        /// The same HistoryId rule as IsStapleVisible, applied to punch availability on the first
        /// device entry.
        /// </summary>
        public Visibility IsPunchVisible
        {
            get
            {
                if (0 == Model.HistoryId && false == DeviceInfo.Items[0].PaperDestinations.IsAllPunchAvailable)
                    return Visibility.Collapsed;
                else
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Reads only Model.PresetPunchUI but is tied to PunchUI, so it refreshes whenever PunchUI
        /// changes.
        /// </summary>
        [DependentProperty("PunchUI")]
        public string PresetPunchUI
        {
            get { return Model.PresetPunchUI; }
            set { Model.PresetPunchUI = value; }
        }

        /// <summary>
        /// The punch options follow a priority of 2-hole, then 3-hole, then 4-hole, then none. Each
        /// later option requires every earlier capability to be absent, so exactly one of the four
        /// visibility flags is true.
        /// </summary>
        public bool IsPunch2HoleVisible
        {
            get { return DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable; }
        }

        /// <summary>
        /// Hidden whenever 2-hole punching is available, even if 3-hole is too. With both
        /// available, only the 2-hole option shows.
        /// </summary>
        public bool IsPunch3HoleVisible
        {
            get { return false == DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable && DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable; }
        }

        /// <summary>
        /// True only when 4-hole is available and neither 2-hole nor 3-hole is.
        /// </summary>
        public bool IsPunch4HoleVisible
        {
            get { return false == DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable && false == DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable && DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable; }
        }

        /// <summary>
        /// True when the device reports none of the three punch capabilities. This complements the
        /// three flags above.
        /// </summary>
        public bool IsPunchNoneVisible
        {
            get { return false == DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable && false == DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable && false == DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable; }
        }

        public PunchCollection PunchCollection
        {
            get { return _punchCollection; }
        }

        /// <summary>
        /// Image key combining PunchUI with a 0 or 1 suffix. The suffix is 1 only when Fold parses
        /// to 7. For example, PunchUI "2" with Fold "7" gives "2_1", and with Fold "8" gives "2_0".
        /// int.Parse throws if Fold isn't integer text.
        /// </summary>
        [DependentProperty("PunchUI")]
        [DependentProperty("Fold")]
        public string Punch_IsZFoldRightDown
        {
            get
            {
                int zfold = 0;
                if (7 == int.Parse(Fold))
                    zfold = 1;

                return PunchUI + "_" + zfold.ToString();
            }
        }

        /// <summary>
        /// Like Punch_IsZFoldRightDown, but the suffix is 1 for Fold 8 or 12 instead of 7. The two
        /// keys are never both suffixed 1 for the same Fold.
        /// </summary>
        [DependentProperty("PunchUI")]
        [DependentProperty("Fold")]
        public string Punch_IsZFoldLeftUp
        {
            get
            {
                int zfold = 0;
                int value = int.Parse(Fold);
                // Fold is parsed once into value so that both comparisons use the same result.
                if (8 == value || 12 == value)
                    zfold = 1;

                return PunchUI + "_" + zfold.ToString();
            }
        }

        /// <summary>
        /// Staple counterpart of Punch_IsZFoldRightDown: the suffix is 1 only for Fold 7. The key
        /// is built from StapleModeUI, not StapleMode, although both are listed as dependencies.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        public string Staple_IsZFoldRightDown
        {
            get
            {
                int zfold = 0;
                if (7 == int.Parse(Fold))
                    zfold = 1;

                return StapleModeUI + "_" + zfold.ToString();
            }
        }

        /// <summary>
        /// Staple counterpart of Punch_IsZFoldLeftUp: the suffix is 1 for Fold 8 or 12, on a
        /// StapleModeUI base.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        public string Staple_IsZFoldLeftUp
        {
            get
            {
                int zfold = 0;
                int value = int.Parse(Fold);
                if (8 == value || 12 == value)
                    zfold = 1;

                return StapleModeUI + "_" + zfold.ToString();
            }
        }

        /// <summary>
        /// The union of the two staple keys above: the suffix is 1 for Fold 7, 8 or 12. For
        /// example, StapleModeUI "1" with Fold "12" gives "1_1", and with Fold "3" gives "1_0".
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("StapleModeUI")]
        [DependentProperty("Fold")]
        public string Staple_IsZFold
        {
            get
            {
                int zfold = 0;
                int value = int.Parse(Fold);
                if (7 == value || 8 == value || 12 == value)
                    zfold = 1;

                return StapleModeUI + "_" + zfold.ToString();
            }
        }

        /// <summary>
        /// Stored on Model as text but parsed as an integer by MixSizeMixedPagePosition and all
        /// five fold-key getters above. A value that isn't integer text makes those getters throw
        /// on their next read.
        /// </summary>
        public string Fold
        {
            get { return Model.Fold; }
            set { Model.Fold = value; }
        }
        #endregion Properties
    }
}
