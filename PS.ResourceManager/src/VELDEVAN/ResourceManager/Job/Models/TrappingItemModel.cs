/*
 * Holds one trapping job resource as typed properties: trap widths, image options, combine and
 * edge styles, thresholds and the raw ink style list. The constructor fills them from a PropDict
 * by matching each key and casting its value, then copies the name and comment into the display
 * properties. Enums name the numeric IDs for errors, items and style choices, but the properties
 * themselves store plain ints.
 */
using System.ComponentModel;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Trapping
    /// </summary>
    public class TrappingItemModel : JobResourceItemModel
    {
        #region Enums
        public enum TRAPPING_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
        }

        /// <summary>
        /// IDs run from 0 to 13 in the same order as the trapping properties declared below.
        /// </summary>
        public enum TRAPPING_ITEM_ID
        {
            WidthDefault = 0,
            WidthBlack = 1,
            Distribution = 2,
            ObjectImages = 3,
            BetweenImages = 4,
            InsideImages = 5,
            OnebitImages = 6,
            ConbineStyle = 7,
            EdgeStyle = 8,
            ColorDifference = 9,
            BlackColorLimit = 10,
            BlackDensityLimit = 11,
            SlideTrapLimit = 12,
            ReducesColor = 13
        }

        public enum TRAPSTYLE_COMBINE_ID
        {
            ANGLE = 0,
            ROUND = 1,
            TILT = 2
        }

        public enum TRAPSTYLE_EDGE_ID
        {
            ANGLE = 0,
            OVERRAP = 1
        }

        /// <summary>
        /// TrapDistribution
        /// </summary>
        public enum TRAP_DISTRIBUTION_ID
        {
            CENTER = 0,
            CHOKE = 1,
            NDVALUE = 2,
            SPREAD = 3
        }
        #endregion Enums

        /// <summary>
        /// Style, distribution and threshold values are raw ints; nothing here ties them to the
        /// enum ranges above.
        /// </summary>
        public int TrapWidth_Default { get; set; }

        public int TrapWidth_Black { get; set; }

        public int TrapImage_Distribution { get; set; }

        public bool TrapImage_IsObject { get; set; }

        public bool TrapImage_IsBetweenImages { get; set; }

        public bool TrapImage_IsInsideImages { get; set; }

        public bool TrapImage_Is1bitImages { get; set; }

        public int TrapStyle_Combine { get; set; }

        public int TrapStyle_Edge { get; set; }

        public int TrapThreshold_ColorDiff { get; set; }

        public int TrapThreshold_BlackColorLimit { get; set; }

        public int TrapThreshold_BlackDensityLimit { get; set; }

        public int TrapThreshold_TrapLimitSlide { get; set; }

        public int TrapThreshold_TrapReducedColor { get; set; }

        /// <summary>
        /// Ink style entries are kept as received and are not converted into InkStyleItemModel
        /// objects here.
        /// </summary>
        public PropArray InkStyle_list { get; set; }

        public TrappingItemModel(PropDict props)
        {
            // With no items, every property keeps its default, and DisplayName and DisplayComment
            // are not set.
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue prop in props.item)
            {
                // Unknown keys are ignored, and a repeated key keeps its last value. Each cast is
                // a direct unbox, so the value must be exactly the stated type; for example, a
                // boxed long under an int key throws InvalidCastException.
                switch (prop.key)
                {
                    case "JobRecListName":
                        this.JobRecListName = (string)prop.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (string)prop.val;
                        break;
                    case "JobRecListDateTimeValue":
                        // The date and time arrive as a single int value.
                        this.JobRecListDateTimeValue = (int)prop.val;
                        break;
                    case "TrapWidth_Default":
                        this.TrapWidth_Default = (int)prop.val;
                        break;
                    case "TrapWidth_Black":
                        this.TrapWidth_Black = (int)prop.val;
                        break;
                    case "TrapImage_Distribution":
                        this.TrapImage_Distribution = (int)prop.val;
                        break;
                    case "TrapImage_IsObject":
                        this.TrapImage_IsObject = (bool)prop.val;
                        break;
                    case "TrapImage_IsBetweenImages":
                        this.TrapImage_IsBetweenImages = (bool)prop.val;
                        break;
                    case "TrapImage_IsInsideImages":
                        this.TrapImage_IsInsideImages = (bool)prop.val;
                        break;
                    case "TrapImage_Is1bitImages":
                        this.TrapImage_Is1bitImages = (bool)prop.val;
                        break;
                    case "TrapStyle_Combine":
                        this.TrapStyle_Combine = (int)prop.val;
                        break;
                    case "TrapStyle_Edge":
                        this.TrapStyle_Edge = (int)prop.val;
                        break;
                    case "TrapThreshold_ColorDiff":
                        this.TrapThreshold_ColorDiff = (int)prop.val;
                        break;
                    case "TrapThreshold_BlackColorLimit":
                        this.TrapThreshold_BlackColorLimit = (int)prop.val;
                        break;
                    case "TrapThreshold_BlackDensityLimit":
                        this.TrapThreshold_BlackDensityLimit = (int)prop.val;
                        break;
                    case "TrapThreshold_TrapLimitSlide":
                        this.TrapThreshold_TrapLimitSlide = (int)prop.val;
                        break;
                    case "TrapThreshold_TrapReducedColor":
                        this.TrapThreshold_TrapReducedColor = (int)prop.val;
                        break;
                    case "InkStyle_list":
                        this.InkStyle_list = (PropArray)prop.val;
                        break;
                }
            }

            // Display values are copied after the loop, so they reflect the final name and
            // comment, or null when those keys are absent.
            this.DisplayName = this.JobRecListName;
            this.DisplayComment = this.JobRecListComment;
        }
    }
}
