using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;

using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// View model for the custom paper size dialog; width and height limits are kept as internal
    /// integer values and converted to the UI unit only when read, so every limit follows the
    /// current unit setting.
    /// </summary>
    public class PaperSizePropVM : PropsDialogViewModel<PaperSizePropModel>
    {
        private PaperSizePropModel _model;

        //! Minimum size of the paper in the X-direction
        private readonly int PAPERSIZE_WIDTH_MIN = 55559;
        //! Minimum size of the paper in the X-direction for Standard Model
        private readonly int PAPERSIZE_WIDTH_MIN_STAN = 56692;
        //! Maximum size of the paper in the X-direction
        private readonly int PAPERSIZE_WIDTH_MAX = 187200;
        //! Maximum size of the paper in the X-direction when the paper is not custom
        private readonly int PAPERSIZE_WIDTH_MAX2 = 374400;
        //! Minimum size of the paper in the Y-direction for UR4
        private readonly int PAPERSIZE_HEIGHT_MIN_UR4 = 83905;
        //! Minimum size of the paper in the Y-direction
        private readonly int PAPERSIZE_HEIGHT_MIN = 82771;
        //! Minimum size of the paper in the Y-direction for Standard Model
        private readonly int PAPERSIZE_HEIGHT_MIN_STAN = 83905;
        //! Maximum size of the paper in the Y-direction for UR4
        private readonly int PAPERSIZE_HEIGHT_MAX_UR4 = 374400;
        //! Maximum size of the paper in the Y-direction
        private readonly int PAPERSIZE_HEIGHT_MAX = 276662;
        //! Maximum size of the paper in the Y-direction for Standard Model
        private readonly int PAPERSIZE_HEIGHT_MAX_STAN = 374400;
        //!  Extended paper size
        private readonly int PAPERSIZE_MAXIMUM_EX = 680315;

        /// <summary>
        /// Decimal places and spin step default to the millimetre case; the constructor overwrites
        /// both, so these initial values only matter before it runs.
        /// </summary>
        private uint _DecimalPos = 1u;
        private double _IncrementValue = 0.1;

        #region Constructor / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public PaperSizePropVM(PaperSizePropModel model)
            : base(model)
        {
            _model = model;

            // Unit is read once here, so changing the unit preference while the dialog is open
            // does not change DecimalPos or IncrementValue; inch gets two decimals and a 0.01
            // step, anything else one decimal and a 0.1 step.
            if (InternationalPreference.Current.CurrentUnit == "inch")
            {
                _DecimalPos = 2u;
                _IncrementValue = 0.01;
            }
            else
            {
                _DecimalPos = 1u;
                _IncrementValue = 0.1;
            }
        }

        #endregion

        #region Property

        /// <summary>
        /// Paper size name
        /// </summary>
        public string PaperSizeName
        {
            get { return _model.PaperSizeName; }
            set { _model.PaperSizeName = value; }
        }

        /// <summary>
        /// Paper size comment
        /// </summary>
        public string PaperSizeComment
        {
            get { return _model.PaperSizeComment; }
            set { _model.PaperSizeComment = value; }
        }

        /// <summary>
        /// Paper size width
        /// </summary>
        public string PaperSizeWidth
        {
            get { return _model.PaperSizeWidth; }
            set { _model.PaperSizeWidth = value; }
        }

        /// <summary>
        /// Paper size height
        /// </summary>
        public string PaperSizeHeight
        {
            get { return _model.PaperSizeHeight; }
            set { _model.PaperSizeHeight = value; }
        }

        /// <summary>
        /// Paper Unit
        /// </summary>
        public string PaperUnit
        {
            get { return _model.PaperUnit; }
            // Setter is empty so a binding can write without effect; the unit always comes from
            // the model.
            set { }
        }

        /// <summary>
        /// Paper Size's visibility
        /// </summary>
        public bool IsPaperSizeVisible
        {
            get { return _model.IsPaperSizeVisible; }
            set { _model.IsPaperSizeVisible = value; }
        }

        /// <summary>
        /// Paper size area's collapsed state
        /// </summary>
        public bool IsPaperSizeCollapsed
        {
            get { return _model.IsPaperSizeCollapsed; }
            set { _model.IsPaperSizeCollapsed = value; }
        }

        /// <summary>
        /// Whether this instance is in edit mode
        /// </summary>
        public bool IsEditMode
        {
            get { return _model.IsEditMode; }
        }

        /// <summary>
        /// Paper size minimum value of width
        /// </summary>
        public string PaperSizeMinWidth
        {
            get 
            { 
                // Only the first device entry decides the engine type; an empty Items list throws
                // here rather than falling back to the general minimum.
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_STANDARD)
                {
                    // Minimum is rounded up so the shown lower limit is never below the internal
                    // limit after losing decimal places.
                    return InternationalPreference.Current.ConvertCepToUiRoundUp(PAPERSIZE_WIDTH_MIN_STAN, DecimalPos);
                }
                return InternationalPreference.Current.ConvertCepToUiRoundUp(PAPERSIZE_WIDTH_MIN, DecimalPos); 
            }
            private set { }
        }

        /// <summary>
        /// Paper size maximum value of width
        /// </summary>
        public string PaperSizeMaxWidth
        {
            get
            {
                // Custom paper uses the narrower maximum; any other paper gets the larger one,
                // which is exactly twice as wide (374400 against 187200).
                return InternationalPreference.Current.ConvertCepToUi(_model.IsPaperCustom ? PAPERSIZE_WIDTH_MAX : PAPERSIZE_WIDTH_MAX2, DecimalPos); 
            }
            private set { }
        }

        /// <summary>
        /// Paper size minimum value of height
        /// </summary>
        public string PaperSizeMinHeight
        {
            get 
            {
               // When Engine is Standard
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_STANDARD)
                {
                    // Standard and UR4 minimum heights share the value 83905, so only the
                    // fallthrough case uses the lower 82771.
                    return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_HEIGHT_MIN_STAN, DecimalPos);
                }// When Engine is Hybrid or Original
                else if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HYBRID || TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ORIGINAL)
                {
                    return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_HEIGHT_MIN_UR4, DecimalPos);
                }
                return InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_HEIGHT_MIN, DecimalPos);

            }
            private set { }
        }

        /// <summary>
        /// Paper size maximum value of height
        /// </summary>
        public string PaperSizeMaxHeight
        {
            get
            {
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_STANDARD)
                {
                    // Maximum is rounded down so the shown upper limit never exceeds the internal
                    // limit; the Standard engine ignores PaperSizeLimitBreak.
                    return InternationalPreference.Current.ConvertCepToUiRoundDown(PAPERSIZE_HEIGHT_MAX_STAN, DecimalPos);
                }
                else if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HYBRID || TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ORIGINAL)
                {
                    // With PaperSizeLimitBreak set, both non-Standard branches use the same
                    // extended maximum, so only the normal limit differs by engine.
                    return InternationalPreference.Current.ConvertCepToUiRoundDown(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX_UR4, DecimalPos);
                }
                return InternationalPreference.Current.ConvertCepToUiRoundDown(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX, DecimalPos);
            }

            private set { }
        }

        /// <summary>
        /// Paper size range value of width
        /// </summary>
        public string PaperWidthRange
        {
            get
            {
                // Range text always uses the custom-paper maximum and plain conversion, so for
                // non-custom paper it shows a smaller upper bound than PaperSizeMaxWidth allows.
                string paperwidth_max = InternationalPreference.Current.ConvertCepToUi(PAPERSIZE_WIDTH_MAX, DecimalPos);
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeMinWidth, paperwidth_max);
            }
             private set { }
        }
        /// <summary>
        /// Paper size range value of height
        /// </summary>
        public string PaperHeightRange
        {
            get
            {
                string paperheight_max = string.Empty;
                // This repeats the engine branching of PaperSizeMaxHeight; both must be changed
                // together or the range text and the spin limit will disagree.
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_STANDARD)
                {
                    paperheight_max = InternationalPreference.Current.ConvertCepToUiRoundDown(PAPERSIZE_HEIGHT_MAX_STAN, DecimalPos);
                }
                else if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HYBRID || TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ORIGINAL)
                {
                    paperheight_max = InternationalPreference.Current.ConvertCepToUiRoundDown(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX_UR4, DecimalPos);
                }
                else
                {
                    paperheight_max = InternationalPreference.Current.ConvertCepToUiRoundDown(SystemConfiguration.Current.PaperSizeLimitBreak ? PAPERSIZE_MAXIMUM_EX : PAPERSIZE_HEIGHT_MAX, DecimalPos);
                }

                // Range text reuses the localized pagination offset format with minimum first,
                // maximum second.
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeMinHeight, paperheight_max);
            }
             private set { }
        }
        
        /// <summary>
        /// Decimal Pos
        /// </summary>
        public uint DecimalPos
        {
            get { return _DecimalPos; }
            private set { }
        }
        /// <summary>
        /// Unit of Spin-Button
        /// </summary>
        public double IncrementValue
        {
            get { return _IncrementValue; }
            private set { }
        }

        #endregion
    }
}
