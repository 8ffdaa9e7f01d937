/*
 * Left, Center and Right positions with implicit values 0, 1 and 2.
 */
namespace VELDEVAN.Framework.ViewModels
{
    public enum ThirdExtraBottonPosition
    {
        Left,
        Center,
        Right,
    }
}
