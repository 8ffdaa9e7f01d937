/*
 * Turns mixed-size job settings, held as numeric strings, into string position codes, and exposes
 * the recovery-separator, job-mark, copy-mark and offset-mark settings of the underlying model.
 * Four read-only properties parse MixSizeFirstPageSize, MixSizeRotation,
 * MixSizeFirstPageOrientation, MixSizeMixedPageOrientation and Fold with uint.Parse and walk
 * nested switches down to a code. They return "0" whenever a parsed value falls outside the listed
 * cases, and throw when a string they reach cannot be parsed. The mark and separator properties
 * read and write base.Model directly with no local state. Each Is...Enabled property pairs a
 * unit-enabled flag from elsewhere in the class with a model value, and every derived property
 * names the inputs it reads in DependentProperty attributes.
 */
using System.Resources;
using System.Windows;

using TalviTec.PPSP.Framework.ViewModels;

using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Job Completed Offset

        #region Mix Size

        /// <summary>
        /// Derives a first-page size code from three model strings: the size picks one of six
        /// blocks, the rotation picks one of four sub-blocks and the first-page orientation picks
        /// the code. Each block has one landscape base and one portrait base. The landscape code
        /// gains 12 only at rotation 1 or 3, and the portrait code gains 12 only at rotation 2 or
        /// 3. Bases are 1 to 3 and 4 to 6 for sizes 2, 6 and 12, and 7 to 9 and 10 to 12 for sizes
        /// 1, 5 and 16, so the twenty-four non-zero codes are exactly 1 to 24 and never repeat.
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("MixSizeRotation")]
        public string MixSizeFirstPageSizePosition
        {
            // Each uint.Parse runs only when its branch is reached. An unlisted size returns "0"
            // before MixSizeRotation is parsed, and an unlisted rotation returns "0" before
            // MixSizeFirstPageOrientation is parsed, so a malformed orientation string throws only
            // for a listed size and rotation. A string that does get parsed and is null,
            // non-numeric, negative or larger than uint throws instead of yielding "0".
            get
            {
                // uint.Parse uses the current culture's number format and allows leading and
                // trailing white space, so " 2 " selects the same block as "2".
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    // Example: size "2", rotation "0", orientation "1" returns "1". The same size
                    // and orientation at rotation "1" return "13", because at rotation 1 only the
                    // landscape code moves up by 12.
                    case 2: /* Standard 1 : A3 */
                        // The rotation is parsed again inside each size block, so each read parses
                        // it at most once. A value such as "4" reaches this block's default and
                        // yields "0" without the orientation being read.
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    // Only orientations 1 and 2 give a non-zero code; 0, 3 or
                                    // anything larger falls to the default even though size and
                                    // rotation matched.
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "1";
                                        case 2 /* Portrait */: return "4";
                                        default: return "0";
                                    }
                                }
                            // At rotation 1 the landscape code becomes 13 (1 + 12), while the
                            // portrait code stays 4, the same as at rotation 0.
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "13";
                                        case 2 /* Portrait */: return "4";
                                        default: return "0";
                                    }
                                }
                            // At rotation 2 the shift moves to the other orientation: landscape is
                            // back at 1 and portrait becomes 16 (4 + 12).
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "1";
                                        case 2 /* Portrait */: return "16";
                                        default: return "0";
                                    }
                                }
                            // Rotation 3 applies both shifts, giving 13 for landscape and 16 for
                            // portrait; it is the only rotation that shifts both codes.
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "13";
                                        case 2 /* Portrait */: return "16";
                                        default: return "0";
                                    }
                                }
                            // Rotations above 3 return "0" here without parsing the orientation,
                            // so an unparsable orientation does not throw in that case.
                            default: return "0";
                        }
                    // Every code in this block is the matching size 2 code plus 1: 2 and 5
                    // unshifted, 14 and 17 after the 12-step shift.
                    case 6: /* Standard 2 : B4 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "2";
                                        case 2 /* Portrait */: return "5";
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "14";
                                        case 2 /* Portrait */: return "5";
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "2";
                                        case 2 /* Portrait */: return "17";
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "14";
                                        case 2 /* Portrait */: return "17";
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // Every code in this block is the matching size 2 code plus 2: 3 and 6
                    // unshifted, 15 and 18 shifted.
                    case 12: /* Standard 3 : B5 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "3";
                                        case 2 /* Portrait */: return "6";
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "15";
                                        case 2 /* Portrait */: return "6";
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "3";
                                        case 2 /* Portrait */: return "18";
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "15";
                                        case 2 /* Portrait */: return "18";
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // Size 1 opens the second group, whose bases are 7 for landscape and 10 for
                    // portrait instead of 1 and 4. The same rotation rule then gives 19 and 22.
                    case 1: /* Standard 4 : A4 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "7";
                                        case 2 /* Portrait */: return "10";
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "19";
                                        case 2 /* Portrait */: return "10";
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "7";
                                        case 2 /* Portrait */: return "22";
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "19";
                                        case 2 /* Portrait */: return "22";
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // This block adds 1 to each size 1 code: 8 and 11 unshifted, 20 and 23
                    // shifted.
                    case 5: /* Standard 5 : A5 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "8";
                                        case 2 /* Portrait */: return "11";
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "20";
                                        case 2 /* Portrait */: return "11";
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "8";
                                        case 2 /* Portrait */: return "23";
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "20";
                                        case 2 /* Portrait */: return "23";
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // This block adds 2 to each size 1 code, giving 9, 12, 21 and 24, the highest
                    // codes this property returns.
                    case 16: /* Standard 6 : A6 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "9";
                                        case 2 /* Portrait */: return "12";
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "21";
                                        case 2 /* Portrait */: return "12";
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "9";
                                        case 2 /* Portrait */: return "24";
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */: return "21";
                                        case 2 /* Portrait */: return "24";
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // Any other size, including 0, returns "0" before rotation or orientation is
                    // parsed, so the other two strings may then hold anything.
                    default: return "0";
                }
            }
        }

        /// <summary>
        /// Derives the first page's position code from the size group, the first-page orientation
        /// and, for the smaller group only, Fold. Sizes 2, 6 and 12 share one table and sizes 1, 5
        /// and 16 share another through stacked case labels, and rotation plays no part. The
        /// results are "0" to "6".
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("Fold")]
        public string MixSizeFirstPagePosition
        {
            // Fold is parsed only for sizes 1, 5 and 16 with orientation 1 or 2. For sizes 2, 6
            // and 12 an unparsable Fold string never throws here, even though Fold is listed as a
            // dependency.
            get
            {
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    // The three stacked labels share the orientation switch below, so these sizes
                    // always get the same result for a given orientation and Fold has no effect on
                    // them.
                    case 2: /* Standard 1 : A3 */ 
                    case 6: /* Standard 2 : B4 */ 
                    case 12: /* Standard 3 : B5 */
                        // Orientation 1 gives "1", orientation 2 gives "2", and any other parsed
                        // value gives "0".
                        switch (uint.Parse(MixSizeFirstPageOrientation))
                        {
                            case 1 /* Landscape */: return "1";
                            case 2 /* Portrait */: return "2";
                            default: return "0";
                        }
                    // For this group, Fold equal to 12 moves the landscape code from "3" to "5"
                    // and the portrait code from "4" to "6". Any other parsed Fold, including 0,
                    // keeps the lower code.
                    case 1: /* Standard 4 : A4 */
                    case 5: /* Standard 5 : A5 */
                    case 16: /* Standard 6 : A6 */
                        switch (uint.Parse(MixSizeFirstPageOrientation))
                        {
                            // Example: size "1", orientation "1" and Fold "12" return "5", while
                            // Fold "11" returns "3".
                            case 1 /* Landscape */: return (uint.Parse(Fold) == 12 /*Fold*/) ? "5" : "3";
                            case 2 /* Portrait */: return (uint.Parse(Fold) == 12 /*Fold*/) ? "6" : "4";
                            // An unlisted orientation returns "0" before Fold is parsed, so Fold
                            // is not validated in that case.
                            default: return "0";
                        }
                    // Unlisted sizes return "0" before the orientation or Fold is parsed.
                    default: return "0";
                }
            }
        }

        /// <summary>
        /// Derives a code for the mixed pages from four parsed values, nested as size, rotation,
        /// first-page orientation, then mixed-page orientation. Each size block has four base
        /// codes, one for each orientation pair. Rotation 1 or 3 moves the two codes with mixed
        /// orientation 1 by 6, and rotation 2 or 3 moves the two with mixed orientation 2 by 6, up
        /// or down depending on the cell. Sizes 2, 6 and 12 yield 25 to 48, and sizes 1, 5 and 16
        /// yield 1 to 24, with no value repeated within a group.
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("MixSizeMixedPageOrientation")]
        [DependentProperty("MixSizeRotation")]
        public string MixSizeMixedPageSizePosition
        {
            // Each level is parsed only once the level above has matched a case, so
            // MixSizeMixedPageOrientation is read only after size, rotation and first-page
            // orientation are all listed values. Up to that point an unlisted value returns "0",
            // and an unparsable string throws.
            get
            {
                // The codes for sizes 1, 5 and 16 fall in the same 1 to 24 range as
                // MixSizeFirstPageSizePosition. Equal strings from the two properties therefore
                // say nothing about equal inputs: both can return "4", for example.
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    // Example trace: size "2", rotation "0", first "1", mixed "2" returns "25". At
                    // rotation "2" the same inputs return "31", because the mixed-orientation-2
                    // codes shift at rotations 2 and 3.
                    case 2: /* Standard 1 : A3 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            // Rotation 0 holds this block's base codes: 34 and 25 with a landscape
                            // first page, 37 and 40 with a portrait first page.
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                // Only at this innermost level is
                                                // MixSizeMixedPageOrientation parsed, so its value
                                                // changes only which of the two codes is returned.
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "34";
                                                    case 2 /* Portrait  */: return "25";
                                                    default: return "0";
                                                }
                                            }
                                        // With a portrait first page the base codes are 37 for
                                        // mixed landscape and 40 for mixed portrait.
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "37";
                                                    case 2 /* Portrait  */: return "40";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // At rotation 1 only the mixed-landscape codes move: 34 falls to 28
                            // and 37 rises to 43, while 25 and 40 stay as at rotation 0.
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "28";
                                                    case 2 /* Portrait  */: return "25";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "43";
                                                    case 2 /* Portrait  */: return "40";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // At rotation 2 only the mixed-portrait codes move: 25 rises to 31 and
                            // 40 to 46, while 34 and 37 return to their rotation 0 values.
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "34";
                                                    case 2 /* Portrait  */: return "31";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "37";
                                                    case 2 /* Portrait  */: return "46";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // Rotation 3 applies both shifts and gives 28, 31, 43 and 46.
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "28";
                                                    case 2 /* Portrait  */: return "31";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "43";
                                                    case 2 /* Portrait  */: return "46";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // A rotation above 3 returns "0" before either orientation is parsed.
                            default: return "0";
                        }
                    // This block repeats the size 2 block with every code plus 1: 35, 26, 38 and
                    // 41 at rotation 0, and 29, 32, 44 and 47 at rotation 3.
                    case 6: /* Standard 2 : B4 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "35";
                                                    case 2 /* Portrait  */: return "26";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "38";
                                                    case 2 /* Portrait  */: return "41";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "29";
                                                    case 2 /* Portrait  */: return "26";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "44";
                                                    case 2 /* Portrait  */: return "41";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "35";
                                                    case 2 /* Portrait  */: return "32";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "38";
                                                    case 2 /* Portrait  */: return "47";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "29";
                                                    case 2 /* Portrait  */: return "32";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "44";
                                                    case 2 /* Portrait  */: return "47";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // This block adds 2 to every size 2 code: 36, 27, 39 and 42 at rotation 0, and
                    // up to 48 for a portrait first and mixed page at rotation 2 or 3.
                    case 12: /* Standard 3 : B5 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "36";
                                                    case 2 /* Portrait  */: return "27";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "39";
                                                    case 2 /* Portrait  */: return "42";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "30";
                                                    case 2 /* Portrait  */: return "27";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "45";
                                                    case 2 /* Portrait  */: return "42";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "36";
                                                    case 2 /* Portrait  */: return "33";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "39";
                                                    case 2 /* Portrait  */: return "48";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "30";
                                                    case 2 /* Portrait  */: return "33";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "45";
                                                    case 2 /* Portrait  */: return "48";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // Size 1 starts the lower range. At rotation 0 the codes are 4 and 1 with a
                    // landscape first page and 13 and 22 with a portrait first page.
                    case 1: /* Standard 4 : A4 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "4";
                                                    case 2 /* Portrait  */: return "1";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "13";
                                                    case 2 /* Portrait  */: return "22";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // At rotation 1 the mixed-landscape codes rise by 6, 4 to 10 and 13 to
                            // 19, while 1 and 22 are unchanged.
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "10";
                                                    case 2 /* Portrait  */: return "1";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "19";
                                                    case 2 /* Portrait  */: return "22";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // At rotation 2 the mixed-portrait codes move by 6 in opposite
                            // directions: 1 rises to 7, but 22 falls to 16.
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "4";
                                                    case 2 /* Portrait  */: return "7";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "13";
                                                    case 2 /* Portrait  */: return "16";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // Rotation 3 combines both shifts and gives 10, 7, 19 and 16.
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "10";
                                                    case 2 /* Portrait  */: return "7";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "19";
                                                    case 2 /* Portrait  */: return "16";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            // As in the other blocks, an unlisted rotation yields "0" without
                            // parsing either orientation.
                            default: return "0";
                        }
                    // This block adds 1 to each size 1 code: 5, 2, 14 and 23 at rotation 0, and
                    // 11, 8, 20 and 17 at rotation 3.
                    case 5: /* Standard 5 : A5 */
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "5";
                                                    case 2 /* Portrait  */: return "2";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "14";
                                                    case 2 /* Portrait  */: return "23";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "11";
                                                    case 2 /* Portrait  */: return "2";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "20";
                                                    case 2 /* Portrait  */: return "23";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "5";
                                                    case 2 /* Portrait  */: return "8";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "14";
                                                    case 2 /* Portrait  */: return "17";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "11";
                                                    case 2 /* Portrait  */: return "8";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "20";
                                                    case 2 /* Portrait  */: return "17";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // This block adds 2 to each size 1 code: 6, 3, 15 and 24 at rotation 0, and
                    // 12, 9, 21 and 18 at rotation 3.
                    case 16: /* Standard 6 : A6 */ 
                        switch (uint.Parse(MixSizeRotation))
                        {
                            case 0 /* 0 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "6";
                                                    case 2 /* Portrait  */: return "3";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "15";
                                                    case 2 /* Portrait  */: return "24";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 1 /* 90 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "12";
                                                    case 2 /* Portrait  */: return "3";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "21";
                                                    case 2 /* Portrait  */: return "24";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 2 /* 180 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "6";
                                                    case 2 /* Portrait  */: return "9";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "15";
                                                    case 2 /* Portrait  */: return "18";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            case 3 /* 270 */:
                                {
                                    switch (uint.Parse(MixSizeFirstPageOrientation))
                                    {
                                        case 1 /* Landscape */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "12";
                                                    case 2 /* Portrait  */: return "9";
                                                    default: return "0";
                                                }
                                            }
                                        case 2 /* Portrait  */:
                                            {
                                                switch (uint.Parse(MixSizeMixedPageOrientation))
                                                {
                                                    case 1 /* Landscape */: return "21";
                                                    case 2 /* Portrait  */: return "18";
                                                    default: return "0";
                                                }
                                            }
                                        default: return "0";
                                    }
                                }
                            default: return "0";
                        }
                    // Unlisted sizes return "0" before rotation or either orientation is parsed.
                    default: return "0";
                }
            }
        }

        /// <summary>
        /// Derives the mixed pages' position code. Fold matters only for sizes 2, 6 and 12, the
        /// reverse of MixSizeFirstPagePosition. Only the size, the first-page orientation and Fold
        /// are read; MixSizeMixedPageOrientation and MixSizeRotation play no part.
        /// </summary>
        [DependentProperty("MixSizeFirstPageSize")]
        [DependentProperty("MixSizeFirstPageOrientation")]
        [DependentProperty("Fold")]
        public string MixSizeMixedPagePosition
        {
            // For a given size and first-page orientation this property never returns the same
            // non-zero code as MixSizeFirstPagePosition. For sizes 2, 6 and 12 that property gives
            // 1 or 2 and this one 3 to 6, and for sizes 1, 5 and 16 the ranges are swapped.
            get
            {
                switch (uint.Parse(MixSizeFirstPageSize))
                {
                    case 2: /* Standard 1 : A3 */
                    case 6: /* Standard 2 : B4 */
                    case 12: /* Standard 3 : B5 */
                        switch (uint.Parse(MixSizeFirstPageOrientation))
                        {
                            // Example: size "6", orientation "1", Fold "12" returns "6", while any
                            // other parsed Fold returns "4". Fold is parsed only after the
                            // orientation matched 1 or 2.
                            case 1 /* Landscape */: return (uint.Parse(Fold) == 12 /*Fold*/) ? "6" : "4";
                            // Here the portrait code is the lower one of each pair, 3 or 5,
                            // whereas MixSizeFirstPagePosition gives its smaller sizes 3 or 5 for
                            // landscape.
                            case 2 /* Portrait */: return (uint.Parse(Fold) == 12 /*Fold*/) ? "5" : "3";
                            default: return "0";
                        }
                    case 1: /* Standard 4 : A4 */
                    case 5: /* Standard 5 : A5 */
                    case 16: /* Standard 6 : A6 */
                        // Fold is never parsed in this branch, so its content cannot make these
                        // sizes throw.
                        switch (uint.Parse(MixSizeFirstPageOrientation))
                        {
                            // Landscape maps to "2" and portrait to "1", the reverse of the
                            // pairing MixSizeFirstPagePosition uses for sizes 2, 6 and 12.
                            case 1 /* Landscape */: return "2";
                            case 2 /* Portrait */: return "1";
                            default: return "0";
                        }
                    // Unlisted sizes return "0" before the orientation is parsed.
                    default: return "0";
                }
            }
        }
        #endregion

        #region Others

        #region Recovery Separator

        /// <summary>
        /// Reads and writes the model's RecoverySeparator directly; with no backing field here, the
        /// model holds the only copy of the value.
        /// </summary>
        public bool RecoverySeparator
        {
            get { return base.Model.RecoverySeparator; }
            set { base.Model.RecoverySeparator = value; }
        }

        /// <summary>
        /// Enables the job-mark-on-separator option only when the separator unit is enabled and
        /// RecoverySeparator is on. It reads base.Model.RecoverySeparator, the same value the
        /// RecoverySeparator property exposes, so the flag and that property cannot disagree.
        /// </summary>
        [DependentProperty("IsRecoverySeparatorUnitEnabled")]
        [DependentProperty("RecoverySeparator")]
        public bool IsJobMarkOnRecoverySeparatorEnabled 
        { 
            get 
            { 
                // The unit check comes first, so with the unit disabled the result is false
                // whatever the model holds.
                if (!IsRecoverySeparatorUnitEnabled)
                {
                    return false;
                }
                return base.Model.RecoverySeparator;
            }
        }

        /// <summary>
        /// Stored in the model separately from IsJobMarkOnRecoverySeparatorEnabled; the getter
        /// returns the stored value even while that flag is false.
        /// </summary>
        public bool JobMarkOnRecoverySeparator
        {
            get { return base.Model.JobMarkOnRecoverySeparator; }
            set { base.Model.JobMarkOnRecoverySeparator = value; }
        }
        #endregion

        #region Job Mark

        /// <summary>
        /// Pass-through to the model; its value is the second condition of
        /// IsJobMarkNumOfSheetsEnabled.
        /// </summary>
        public bool JobMark
        {
            get { return base.Model.JobMark; }
            set { base.Model.JobMark = value; }
        }

        /// <summary>
        /// Passed to the model as an int with no range check in this property, so zero or a
        /// negative number reaches the model unchanged.
        /// </summary>
        public int JobMarkNumOfSheets
        {
            get { return base.Model.JobMarkNumOfSheets; }
            set { base.Model.JobMarkNumOfSheets = value; }
        }

        /// <summary>
        /// True only when IsJobMarkUnitEnabled is true and the model's JobMark is true; either
        /// false gives false.
        /// </summary>
        [DependentProperty("IsJobMarkUnitEnabled")]
        [DependentProperty("JobMark")]
        public bool IsJobMarkNumOfSheetsEnabled 
        {
            get 
            {
                // The unit flag is tested first, so the model's JobMark is read only when the unit
                // is enabled.
                if (!IsJobMarkUnitEnabled)
                {
                    return false;
                }
                return base.Model.JobMark;
            }
        }
        #endregion

        #region Copy Mark

        /// <summary>
        /// An int rather than a bool; IsCopyMarkNumEnabled treats only the value 1 as on.
        /// </summary>
        public int CopyMark
        {
            get { return base.Model.CopyMark; }
            set { base.Model.CopyMark = value; }
        }

        /// <summary>
        /// Pass-through to the model with no range check here; whether it is editable is reported
        /// by IsCopyMarkNumEnabled.
        /// </summary>
        public int CopyMarkNum
        {
            get { return base.Model.CopyMarkNum; }
            set { base.Model.CopyMarkNum = value; }
        }

        /// <summary>
        /// Pass-through to the model; no enablement property in this class part depends on it.
        /// </summary>
        public int CopyMarkSwitch
        {
            get { return base.Model.CopyMarkSwitch; }
            set { base.Model.CopyMarkSwitch = value; }
        }

        /// <summary>
        /// Enables the copy-mark count only when the copy-mark unit is enabled and CopyMark is
        /// exactly 1.
        /// </summary>
        [DependentProperty("IsCopyMarkUnitEnabled")]
        [DependentProperty("CopyMark")]
        public bool IsCopyMarkNumEnabled
        { 
            get 
            {
                if (!IsCopyMarkUnitEnabled)
                {
                    return false;
                }
                // Any CopyMark other than 1 gives false. For example, CopyMark 2 with the unit
                // enabled still disables the count, as does 0.
                return base.Model.CopyMark == 1; 
            }
        }
        #endregion

        #region Offset Mark

        /// <summary>
        /// Pass-through to the model's OffsetMark, with no enablement property of its own here.
        /// </summary>
        public bool OffsetMark
        {
            get { return base.Model.OffsetMark; }
            set { base.Model.OffsetMark = value; }
        }

        /// <summary>
        /// Pass-through to the model; it is stored independently of OffsetMark, and neither setter
        /// changes the other.
        /// </summary>
        public bool OffsetMarkByFilterControl
        {
            get { return base.Model.OffsetMarkByFilterControl; }
            set { base.Model.OffsetMarkByFilterControl = value; }
        }
        #endregion
        #endregion
        #endregion
    }
}
