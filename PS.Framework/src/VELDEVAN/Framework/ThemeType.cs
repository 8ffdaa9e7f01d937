/*
 * Integer codes for UI themes, running without gaps from 0 through 37.
 */
namespace VELDEVAN.Framework
{
    public enum ThemeType : int
    {
        Old = 0,
        Black = 1,
        White = 2,
        Ninth = 3,
        FFOEM = 4,
        NBWing = 5,
        NonBrand = 6,
        OEM = 7,
        /// <summary>
        /// Unvalued members continue counting from OEM, taking 8 through 31, so the explicit Aero =
        /// 32 onward follows without overlap.
        /// </summary>
        ColorWorkflow_UI_Predefined,
        Digital,
        EL6200,
        Fenviro,
        Fusion,
        Graphic,
        GreenBlue,
        HighContrastBlack64,
        Jalrovik1920,
        JalrovikTouchRV,
        Linear,
        Modern,
        NBTouch,
        NEWSlideView,
        New,
        NewBrand,
        Ophelia,
        PlatformPlusOperator,
        SilverKey,
        Simple,
        Small,
        Theme7075,
        TouchPanel,
        TouchUI,
        // Members the job property screens name (PS.JobProperty).
        Aero = 32,
        Classic = 33,
        Office2013 = 34,
        TabletMobile = 35,
        Touch = 36,
        TouchMonitor = 37,
    }
}
