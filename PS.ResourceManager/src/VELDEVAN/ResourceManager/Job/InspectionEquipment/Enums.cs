/*
 * Defines enumerations for inspection-equipment settings: barcode formats, inspection methods,
 * editor modes, layout and rotation directions, colour-setting order, tab and button choices, and
 * unit precision. Most of these start at 1, and several give only the first value. In those,
 * inserting a member shifts the value of every member after it.
 */
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    #region Enum

    public enum CodeFormatType
    {
        Code39 = 1,
        Code128,
        NW7,
        EAN8,
        EAN13,
        ITF,
        QRCode,
        DataMatrix,
        /// <summary>
        /// OCR follows implicitly, so its value is 9.
        /// </summary>
        OCR
    }

    public enum CodeInspectionMethodType
    {
        Readability = 1,
        TwoSides,
        Continuity
    }

    public enum InspectionMode
    {
        New = 0x01,
        Edit = 0x02,
        FullInspection = 0x03,
        Reference = 0x04
    }

    public enum LayoutMode
    {
        Vertical = 0,
        Horizontal = 1
    }

    public enum PatternEditorMode
    {
        New = 0x01,
        Edit = 0x02
    }

    public enum RotationType
    {
        LeftToRight = 0x01,
        TopToBottom,
        RightToLeft,
        BottomToTop
    }

    public enum SelectedColorSetting
    {
        VERTICALLY = 0x01,
        HORIZONTALLY,
        ALTERNATELY,
    }

    public enum SettingTab
    {
        DETAILDE = 0,
        SETTING_LIST,
    }

    public enum ShapeSettingButtonType
    {
        OK = 0,
        CanCel,
    }

    public enum ShapeSettingMode
    {
        New = 0x01,
        Edit = 0x02,
        NewDecode = 0x03,
        EditDecode = 0x04,
        /// <summary>
        /// Standart has no explicit value, so it follows EditDecode as 5.
        /// </summary>
        Standart,
    }

    /// <summary>
    /// Precision of a size shown in the UI unit; the value is the number of decimal digits
    /// (UNIT_TYPE_MM_10: to a tenth).
    /// </summary>
    public enum UI_UNIT_TYPE
    {
        UNIT_TYPE_MM_10 = 1,
    }

    #endregion Enum
}
