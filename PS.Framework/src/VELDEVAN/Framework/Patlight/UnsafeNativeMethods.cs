/*
 * Light colors and light positions, plus four unsafe native callback delegates that share one
 * signature.
 */
namespace VELDEVAN.Framework.Patlight
{
    public enum LightColor : int
    {
        Off = 0,
        Red = 1,
        Green = 2,
        Yellow = 3,
        Blue = 4,
        Magenta = 5,
        Cyan = 6,
        White = 7,
    }
    public enum LightPosition : int
    {
        /// <summary>
        /// The positions are the distinct bit values 1, 2 and 4.
        /// </summary>
        Left = 1,
        Center = 2,
        Right = 4,
    }
    /// <summary>
    /// The raw void* parameter means these delegates can be used only in an unsafe context.
    /// </summary>
    public unsafe delegate void PDMCOUNTCALLBACK(short Id, int wParam, int lParam, void* Param);
    public unsafe delegate void PDMSTOPCALLBACK(short Id, int wParam, int lParam, void* Param);
    public unsafe delegate void PINTCALLBACK(short Id, int wParam, int lParam, void* Param);
    public unsafe delegate void PTRGCALLBACK(short Id, int wParam, int lParam, void* Param);
}
