/*
 * Holds the imposition start-up preferences and the lookup tables a dialog can offer for them. The
 * constructor fills the two enum-to-display-string dictionaries from localized enum names. Load
 * copies the settings mode, display mode and page-size flag from AppSettings.Current, and Apply
 * writes them back, storing the enums by name. ReduceRatio and InterpolationMode are not part of
 * Load or Apply, so they keep their in-memory defaults of 20 and Bicubic unless set directly.
 */
using System;
using System.Collections.Generic;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    public class ImpositionStartUpSettingModel : PropsDialogModel
    {
        private int _reduceRatio = 20;
        /// <summary>
        /// The static dictionary is initialized before any instance exists, so this lookup of the
        /// "Bicubic" key is available to the field initializer.
        /// </summary>
        private InterpolationMode _interpolationMode = InterpolationModeDict["Bicubic"];    // ビットマップ補間モード.

        public ImpositionStartUpSettingModel()
        {
            // Each dictionary has one entry per offered enum value. The keys are the values and
            // the strings are their localized labels for display.
            PropsSettingModeDict = new Dictionary<PROPS_SETTING_MODE, string>();
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.LIGHT_USER, EnumUtility.GetString(PROPS_SETTING_MODE.LIGHT_USER));
            PropsSettingModeDict.Add(PROPS_SETTING_MODE.PROFESSIONAL_USER, EnumUtility.GetString(PROPS_SETTING_MODE.PROFESSIONAL_USER));

            DisplayModeDict = new Dictionary<DISPLAY_MODE, string>();
            DisplayModeDict.Add(DISPLAY_MODE.THUMBNAIL, EnumUtility.GetString(DISPLAY_MODE.THUMBNAIL));
            DisplayModeDict.Add(DISPLAY_MODE.PAGE_NUMBER, EnumUtility.GetString(DISPLAY_MODE.PAGE_NUMBER));
        }

        public PROPS_SETTING_MODE ImpositionPropsSettingMode { get; set; }
        public DISPLAY_MODE ImpositionDisplayMode { get; set; }
        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict { get; private set; }
        public IDictionary<DISPLAY_MODE, string> DisplayModeDict { get; private set; }

        public int ReduceRatio
        {
            get
            {
                return _reduceRatio;
            }
            set
            {
                _reduceRatio = value;
            }
        }

        public InterpolationMode InterpolationMode
        {
            get
            {
                return _interpolationMode;
            }
            set
            {
                _interpolationMode = value;
            }
        }

        public bool ImpositionShowPageSize { get; set; }

        public override void Load(Action<bool> completed)
        {
            // The stored strings are parsed back into enums; Apply writes them with ToString, so
            // they round-trip as enum names.
            ImpositionPropsSettingMode = ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(AppSettings.Current.ImpositionPropsSettingMode);
            ImpositionDisplayMode = ImpositionUtil.ToEnum<DISPLAY_MODE>(AppSettings.Current.ImpositionDisplayMode);
            ImpositionShowPageSize = AppSettings.Current.ImpositionShowPageSize;

            // Completion is reported only after all three values are copied.
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Values are assigned to AppSettings.Current only; nothing here saves them elsewhere.
            AppSettings.Current.ImpositionPropsSettingMode = ImpositionPropsSettingMode.ToString();
            AppSettings.Current.ImpositionDisplayMode = ImpositionDisplayMode.ToString();
            AppSettings.Current.ImpositionShowPageSize = ImpositionShowPageSize;

            completed(true);
        }

        /// <summary>
        /// Maps the text names of interpolation modes to their enum values, so a mode can be looked
        /// up by its name.
        /// </summary>
        public static IDictionary<string, InterpolationMode> InterpolationModeDict = new Dictionary<string, InterpolationMode>()
        {
            { "Bilinear", InterpolationMode.Bilinear },
            { "Bicubic", InterpolationMode.Bicubic },
            { "NearestNeighbor", InterpolationMode.NearestNeighbor },
            { "HighQualityBilinear", InterpolationMode.HighQualityBilinear },
            { "HighQualityBicubic", InterpolationMode.HighQualityBicubic },
        };
    }
}
